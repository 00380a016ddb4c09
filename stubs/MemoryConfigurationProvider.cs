// Stand-in for the host application's configuration provider: the commerce application that hosts
// the plug-ins hands each one an IConfigurationProvider and is not part of this project. This one
// keeps settings in memory; tests and the example compile it in, the library does not.
using System.Collections;

namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>In-memory IConfigurationProvider that keeps settings per component ID and name.</summary>
	public class MemoryConfigurationProvider : IConfigurationProvider {
		private readonly Hashtable _Components = new Hashtable();
		private readonly string _ConnectionString;

		public MemoryConfigurationProvider(string connectionString) {
			_ConnectionString = connectionString;
		}

		public string GetSetting(string componentID, string name) {
			Hashtable settings = (Hashtable)_Components[componentID];
			return settings == null ? null : (string)settings[name];
		}

		public bool SaveSetting(string componentID, string name, string value) {
			Hashtable settings = (Hashtable)_Components[componentID];
			if (settings == null) {
				settings = new Hashtable();
				_Components[componentID] = settings;
			}
			settings[name] = value;
			return true;
		}

		public Hashtable GetAllSettings(string componentID) {
			Hashtable settings = (Hashtable)_Components[componentID];
			return settings == null ? new Hashtable() : (Hashtable)settings.Clone();
		}

		public string GetConnectionString() {
			return _ConnectionString;
		}
	}
}
