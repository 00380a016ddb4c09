/*
 * Checks the typed OrderItemExtraInformation data set: lookup by key ignoring case, unique keys,
 * null values, and that the typed table survives binary and XML round trips, cloning and table
 * removal. Filled builds the shared two-row fixture, and AssertTypedCopy holds the checks that
 * every copy must pass.
 */
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Xunit;

namespace TorriTra.IXNOTRO.Interfaces {
	public class ExtraInformationTests {
		static OrderItemExtraInformation Filled() {
			OrderItemExtraInformation info = new OrderItemExtraInformation();
			info.ExtraInformationDictionary.AddExtraInformationDictionaryRow("Color", "Red");
			info.ExtraInformationDictionary.AddExtraInformationDictionaryRow("Size", "XL");
			return info;
		}

		[Fact]
		public void RowsAreFoundByKeyInAnyCaseAndKeysStayUnique() {
			OrderItemExtraInformation.ExtraInformationDictionaryDataTable table = Filled().ExtraInformationDictionary;
			Assert.Equal("Red", table.FindByKey("COLOR").Value);
			Assert.Equal("XL", table.FindByKey("size").Value);
			Assert.Null(table.FindByKey("Weight"));
			// "color" clashes with "Color" because keys compare without case, and the failed add
			// leaves the count at 2.
			Assert.Throws<ConstraintException>(() => table.AddExtraInformationDictionaryRow("color", "Blue"));
			Assert.Equal(2, table.Count);
			OrderItemExtraInformation.ExtraInformationDictionaryRow row = table.AddExtraInformationDictionaryRow("Note", null);
			Assert.True(row.IsValueNull());
			// A null value can be stored, but reading it through Value throws, so callers must
			// check IsValueNull first.
			Assert.Throws<StrongTypingException>(() => row.Value);
		}

		static void AssertTypedCopy(OrderItemExtraInformation copy) {
			// The type check catches a copy that came back holding a plain DataTable instead of
			// the typed one, and the mixed-case lookups confirm that the case rule came back too.
			Assert.IsType<OrderItemExtraInformation.ExtraInformationDictionaryDataTable>(copy.ExtraInformationDictionary);
			Assert.Equal(2, copy.ExtraInformationDictionary.Count);
			Assert.Equal("Red", copy.ExtraInformationDictionary.FindByKey("color").Value);
			Assert.Equal("XL", copy.ExtraInformationDictionary.FindByKey("Size").Value);
		}

		[Fact]
		public void SurvivesBinaryAndXmlRoundTrips() {
			MemoryStream binary = new MemoryStream();
			new BinaryFormatter().Serialize(binary, Filled());
			// Serialize leaves the stream at its end, so it must be rewound before Deserialize can
			// read from the start.
			binary.Position = 0;
			AssertTypedCopy((OrderItemExtraInformation)new BinaryFormatter().Deserialize(binary));

			XmlSerializer serializer = new XmlSerializer(typeof(OrderItemExtraInformation));
			StringWriter xml = new StringWriter();
			serializer.Serialize(xml, Filled());
			AssertTypedCopy((OrderItemExtraInformation)serializer.Deserialize(new StringReader(xml.ToString())));
		}

		[Fact]
		public void CloneGivesATypedEmptyTableThatTakesRows() {
			// Clone copies the schema but no rows, and the clone's typed property must point at
			// the same table as its Tables collection.
			OrderItemExtraInformation clone = (OrderItemExtraInformation)Filled().Clone();
			Assert.Same(clone.Tables["ExtraInformationDictionary"], clone.ExtraInformationDictionary);
			Assert.Equal(0, clone.ExtraInformationDictionary.Count);
			clone.ExtraInformationDictionary.AddExtraInformationDictionaryRow("Color", "Blue");
			Assert.Equal("Blue", clone.ExtraInformationDictionary.FindByKey("COLOR").Value);
		}

		[Fact]
		public void TypedEventCarriesTheAddedRowAndRemovedTableLeavesNull() {
			OrderItemExtraInformation info = new OrderItemExtraInformation();
			OrderItemExtraInformation.ExtraInformationDictionaryRowChangeEvent seen = null;
			info.ExtraInformationDictionary.ExtraInformationDictionaryRowChanged += (sender, e) => seen = e;
			OrderItemExtraInformation.ExtraInformationDictionaryRow row = info.ExtraInformationDictionary.AddExtraInformationDictionaryRow("Color", "Red");
			Assert.Same(row, seen.Row);
			Assert.Equal(DataRowAction.Add, seen.Action);
			// Once the table is removed, the typed property reads null rather than keeping the old
			// table.
			info.Tables.Remove("ExtraInformationDictionary");
			Assert.Null(info.ExtraInformationDictionary);
		}
	}
}
