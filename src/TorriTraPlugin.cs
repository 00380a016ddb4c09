/*
 * Gives plug-ins placeholder identity values, stores the configuration provider passed to
 * Configure, and returns a message label when no editor has been set.
 */
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TorriTra.IXNOTRO.Interfaces;

namespace TorriTra.IXNOTRO.Interfaces {
	public abstract class TorriTraPlugin : ITorriTraPlugin {
		protected string _Author;
		protected string _ComponentID;
		protected string _DisplayName;
        /// <summary>
        /// Held as object and cast on read, so anything a subclass stores here must be a WebControl
        /// or the getter throws.
        /// </summary>
        protected object _Editor;
        protected IConfigurationProvider _ConfigurationProvider;
        protected string _AssemblyFileName;

		public TorriTraPlugin() {
			_Author = "Unknown";
			_ComponentID = "0";
			_DisplayName = "Unknown Component";
            _Editor = null;
            _AssemblyFileName = "";
		}

        public virtual string Author {
            get { return _Author; }
        }

        public virtual string ComponentID {
            get { return _ComponentID; }
        }

        /// <summary>
        /// Ignores owner and always returns true; in this class _ConfigurationProvider is only
        /// assigned here, so overrides should still store context.
        /// </summary>
        public virtual bool Configure(ref object owner, IConfigurationProvider context) {
            _ConfigurationProvider = context;
            return true;
        }

        public virtual string DisplayName {
            get { return _DisplayName; }
        }

        public virtual string AssemblyFileName {
            get { return _AssemblyFileName; }
            set { _AssemblyFileName = value; }
        }

        public virtual WebControl Editor {
            get {
                if (_Editor != null) return (WebControl)_Editor;
				// A new label is built on each read when no editor is stored, so the getter never
				// returns null.
				Label l = new Label();
				l.Text = "No Editor is configured for this component";
				return l;
            }
		}
	}
}
