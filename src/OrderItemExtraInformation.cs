/*
 * Provides a DataSet holding one table, ExtraInformationDictionary, of string Key/Value pairs
 * where Key is required and unique and Value may be null. The outer class builds that table fresh
 * through InitClass, or rebuilds it from a serialized schema or from XML by reading into a scratch
 * DataSet, adding a typed table and merging the data in. Its cached table field, and the table's
 * cached column fields, are bound by name in InitVars, which has to run after every load, clone or
 * table removal. The nested table class adds typed row creation, lookup by key and typed row
 * events. The row class gives typed Key and Value access, and an event-args class carries the row
 * and action to those events.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
namespace TorriTra.IXNOTRO.Interfaces {
	using System.Xml.Serialization;
	[Serializable()]
	[ToolboxItem(true)]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class OrderItemExtraInformation : DataSet {
        /// <summary>
        /// Cached reference to the table; InitVars refreshes it from Tables by name, leaving it
        /// null if no table of that name exists.
        /// </summary>
        private ExtraInformationDictionaryDataTable tableExtraInformationDictionary;
		/// <summary>
		/// Builds the default schema, then watches table and relation changes so that a removal
		/// re-runs InitVars.
		/// </summary>
		public OrderItemExtraInformation() {
			this.InitClass();
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
		}
		/// <summary>
		/// Restores from runtime serialization: with a stored XmlSchema string the schema is read
		/// into a scratch DataSet, dataset settings are copied and its data merged in. Without one
		/// the default schema is built. In both cases the serialized data is then loaded.
		/// </summary>
		protected OrderItemExtraInformation(SerializationInfo info, StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["ExtraInformationDictionary"] != null)) {
                    // The typed table is added before Merge so that merged rows land in it,
                    // instead of in a plain DataTable that Merge would otherwise add under the
                    // same name.
                    base.Tables.Add(new ExtraInformationDictionaryDataTable(ds.Tables["ExtraInformationDictionary"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add copies rows into the matching table and adds any other
                // tables or columns from ds. Passing false lets incoming values replace current
                // ones.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds the cached table and column fields to what the merge produced.
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		/// <summary>
		/// Returns the cached table, which is null if the loaded schema lacked it or it was
		/// removed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ExtraInformationDictionaryDataTable ExtraInformationDictionary {
			get {
				return this.tableExtraInformationDictionary;
			}
		}
		/// <summary>
		/// InitVars re-reads the table by name so the clone's cached fields match the tables the
		/// clone actually holds.
		/// </summary>
		public override DataSet Clone() {
            OrderItemExtraInformation cln = ((OrderItemExtraInformation)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		/// <summary>
		/// Returning false keeps Tables and Relations out of design-time serialization; the typed
		/// property marked Content is persisted instead.
		/// </summary>
		protected override bool ShouldSerializeTables() {
			return false;
		}
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		/// <summary>
		/// Reads the dataset back from XML: existing content is cleared and the XML is read into a
		/// scratch DataSet. The table is then rebuilt the same way as in the serialization
		/// constructor.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader) {
			// Without Reset, the old table and rows would remain and the merge would add to them.
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			if ((ds.Tables["ExtraInformationDictionary"] != null)) {
				base.Tables.Add(new ExtraInformationDictionaryDataTable(ds.Tables["ExtraInformationDictionary"]));
			}
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.InitVars();
		}
		/// <summary>
		/// Writes the current schema to memory and reads it back as an XmlSchema.
		/// </summary>
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// Rewinds the stream so the reader starts at the written schema rather than at its
			// end.
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}
		/// <summary>
		/// Rebinds the cached table by name; if it is present its column fields are rebound too,
		/// otherwise the field stays null.
		/// </summary>
		internal void InitVars() {
            this.tableExtraInformationDictionary = ((ExtraInformationDictionaryDataTable)(base.Tables["ExtraInformationDictionary"]));
            if ((this.tableExtraInformationDictionary != null)) {
                this.tableExtraInformationDictionary.InitVars();
            }
		}
		/// <summary>
		/// Sets dataset-wide defaults. Because CaseSensitive is false, the unique Key and FindByKey
		/// compare without case, so "Size" and "size" count as the same key.
		/// </summary>
		private void InitClass() {
            this.DataSetName = "OrderItemExtraInformation";
            this.Prefix = "";
            this.Namespace = "http://www.schemas.example/2003/commerce3/OrderItemExtraInformation.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this.tableExtraInformationDictionary = new ExtraInformationDictionaryDataTable();
            base.Tables.Add(this.tableExtraInformationDictionary);
		}
		/// <summary>
		/// Keeps the typed table property out of design-time serialization.
		/// </summary>
		private bool ShouldSerializeExtraInformationDictionary() {
			return false;
		}
		/// <summary>
		/// Only removals re-run InitVars, which sets the field to null when the dictionary table
		/// itself was removed; additions are not tracked here.
		/// </summary>
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		/// <summary>
		/// Typed table whose Key column is required, unique and the primary key, and whose Value
		/// column is nullable; it raises typed events around each row change or delete.
		/// </summary>
		[DebuggerStepThrough()]
		public class ExtraInformationDictionaryDataTable : DataTable, IEnumerable {
			/// <summary>
			/// Column references used by the row accessors; InitVars rebinds them by column name.
			/// </summary>
			private DataColumn columnKey;
			private DataColumn columnValue;
			internal ExtraInformationDictionaryDataTable() : 
					base("ExtraInformationDictionary") {
				this.InitClass();
			}
			/// <summary>
			/// Copies a source table's name and settings, taking case sensitivity, locale and
			/// namespace only where they differ from its dataset so the others keep inheriting from
			/// the new parent. Columns and rows come from the caller's later Merge, and InitVars
			/// then binds the column fields.
			/// </summary>
			internal ExtraInformationDictionaryDataTable(DataTable table) : 
					base(table.TableName) {
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			/// <summary>
			/// Equals Rows.Count, which includes rows marked Deleted until changes are accepted.
			/// </summary>
			[Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			internal DataColumn KeyColumn {
				get {
					return this.columnKey;
				}
			}
			internal DataColumn ValueColumn {
				get {
					return this.columnValue;
				}
			}
            /// <summary>
            /// Indexes Rows by position; an out-of-range index throws from the row collection.
            /// </summary>
            public ExtraInformationDictionaryRow this[int index] {
				get {
                    return ((ExtraInformationDictionaryRow)(this.Rows[index]));
				}
			}
			/// <summary>
			/// Typed events raised by the row-event overrides below, after the base DataTable
			/// events.
			/// </summary>
			public event ExtraInformationDictionaryRowChangeEventHandler ExtraInformationDictionaryRowChanging;
			
			public event ExtraInformationDictionaryRowChangeEventHandler ExtraInformationDictionaryRowChanged;
			
			public event ExtraInformationDictionaryRowChangeEventHandler ExtraInformationDictionaryRowDeleting;
			
			public event ExtraInformationDictionaryRowChangeEventHandler ExtraInformationDictionaryRowDeleted;
			
			/// <summary>
			/// Adds a row built with NewExtraInformationDictionaryRow; Key rules are checked on
			/// Add.
			/// </summary>
			public void AddExtraInformationDictionaryRow(ExtraInformationDictionaryRow row) {
				this.Rows.Add(row);
			}
			/// <summary>
			/// Creates, fills and adds a row. A null Key is rejected, and a Key already present
			/// throws ConstraintException, so adding ("size","L") after ("Size","M") fails.
			/// </summary>
			public ExtraInformationDictionaryRow AddExtraInformationDictionaryRow(string Key, string Value) {
				ExtraInformationDictionaryRow rowExtraInformationDictionaryRow = ((ExtraInformationDictionaryRow)(this.NewRow()));
				// ItemArray follows column order, Key then Value, as created in InitClass.
				rowExtraInformationDictionaryRow.ItemArray = new object[] {
						Key,
						Value};
				this.Rows.Add(rowExtraInformationDictionaryRow);
				return rowExtraInformationDictionaryRow;
			}
			/// <summary>
			/// Uses the primary key set in InitClass and returns null when no row has that key.
			/// </summary>
			public ExtraInformationDictionaryRow FindByKey(string Key) {
                return ((ExtraInformationDictionaryRow)(this.Rows.Find(new object[] {
                            Key})));
			}
			/// <summary>
			/// Enumerates every row in Rows, including rows marked Deleted; reading Key or Value on
			/// such a row throws.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			/// <summary>
			/// Rebinds the clone's column fields to its own columns.
			/// </summary>
			public override DataTable Clone() {
                ExtraInformationDictionaryDataTable cln = ((ExtraInformationDictionaryDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Lets base cloning and copying create this typed table instead of a plain DataTable.
			/// </summary>
			protected override DataTable CreateInstance() {
                return new ExtraInformationDictionaryDataTable();
			}
			/// <summary>
			/// Rebinds the column fields by name; a missing column leaves its field null.
			/// </summary>
			internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnValue = base.Columns["Value"];
			}
			private void InitClass() {
                this.columnKey = new DataColumn("Key", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnValue = new DataColumn("Value", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                // Passing true makes Key the primary key, which FindByKey relies on.
                this.Constraints.Add(new System.Data.UniqueConstraint("OrderItemExtraInformationKey1", new DataColumn[] {this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
			}
			/// <summary>
			/// Returns a detached row that is not in the table until it is added.
			/// </summary>
			public ExtraInformationDictionaryRow NewExtraInformationDictionaryRow() {
                return ((ExtraInformationDictionaryRow)(this.NewRow()));
			}
			/// <summary>
			/// Makes NewRow return the typed row class, which every cast to
			/// ExtraInformationDictionaryRow here depends on.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ExtraInformationDictionaryRow(builder);
			}
			protected override System.Type GetRowType() {
                return typeof(ExtraInformationDictionaryRow);
			}
			/// <summary>
			/// Each override lets the base raise its standard event first, then raises the typed
			/// one with the same row and action.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.ExtraInformationDictionaryRowChanged != null)) {
                    this.ExtraInformationDictionaryRowChanged(this, new ExtraInformationDictionaryRowChangeEvent(((ExtraInformationDictionaryRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.ExtraInformationDictionaryRowChanging != null)) {
                    this.ExtraInformationDictionaryRowChanging(this, new ExtraInformationDictionaryRowChangeEvent(((ExtraInformationDictionaryRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.ExtraInformationDictionaryRowDeleted != null)) {
                    this.ExtraInformationDictionaryRowDeleted(this, new ExtraInformationDictionaryRowChangeEvent(((ExtraInformationDictionaryRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.ExtraInformationDictionaryRowDeleting != null)) {
                    this.ExtraInformationDictionaryRowDeleting(this, new ExtraInformationDictionaryRowChangeEvent(((ExtraInformationDictionaryRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// Rows.Remove deletes and accepts in one step, so the row is gone rather than kept as
			/// Deleted.
			/// </summary>
			public void RemoveExtraInformationDictionaryRow(ExtraInformationDictionaryRow row) {
				this.Rows.Remove(row);
			}
		}
		/// <summary>
		/// Typed row whose accessors read the parent table's cached column fields, so those must be
		/// bound before rows are read.
		/// </summary>
		[DebuggerStepThrough()]
		public class ExtraInformationDictionaryRow : DataRow {
            private ExtraInformationDictionaryDataTable tableExtraInformationDictionary;
			internal ExtraInformationDictionaryRow(DataRowBuilder rb) : base(rb) {
                this.tableExtraInformationDictionary = ((ExtraInformationDictionaryDataTable)(this.Table));
			}
			/// <summary>
			/// Key needs no null handling because its column disallows nulls.
			/// </summary>
			public string Key {
				get {
                    return ((string)(this[this.tableExtraInformationDictionary.KeyColumn]));
				}
				set {
                    this[this.tableExtraInformationDictionary.KeyColumn] = value;
				}
			}
			/// <summary>
			/// When Value is DBNull, the cast throws and is rethrown as StrongTypingException; call
			/// IsValueNull first.
			/// </summary>
			public string Value {
				get {
					try {
                        return ((string)(this[this.tableExtraInformationDictionary.ValueColumn]));
					}
					catch (System.InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
                    this[this.tableExtraInformationDictionary.ValueColumn] = value;
				}
			}
			public bool IsValueNull() {
                return this.IsNull(this.tableExtraInformationDictionary.ValueColumn);
			}
			/// <summary>
			/// Stores DBNull, after which reading Value throws until a string is set again.
			/// </summary>
			public void SetValueNull() {
                this[this.tableExtraInformationDictionary.ValueColumn] = System.Convert.DBNull;
			}
		}
		/// <summary>
		/// Carries the typed row and its DataRowAction, such as Add or Delete, to the typed row
		/// events.
		/// </summary>
		[DebuggerStepThrough()]
		public class ExtraInformationDictionaryRowChangeEvent : EventArgs {
			private ExtraInformationDictionaryRow eventRow;
			private DataRowAction eventAction;
			public ExtraInformationDictionaryRowChangeEvent(ExtraInformationDictionaryRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			public ExtraInformationDictionaryRow Row {
				get {
					return this.eventRow;
				}
			}
			public DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
        /// <summary>
        /// Handler signature shared by the four typed row events.
        /// </summary>
        public delegate void ExtraInformationDictionaryRowChangeEventHandler(object sender, ExtraInformationDictionaryRowChangeEvent e);
	}
}
