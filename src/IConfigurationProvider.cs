using System.Collections;
using System.Web;
using System.Xml.XPath;
using TorriTra.IXNOTRO.Interfaces;

namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines the primary interface for ITorriTraPlugin components to save and load settings.</summary>
	public interface IConfigurationProvider {
		///<summary>Retrieves a setting from the underlying provider.</summary>
		string GetSetting(string componentID, string name);
		///<summary>Saves a setting to the underlying provider.</summary>
		bool SaveSetting(string componentID, string name, string value);
		///<summary>Retrieves all settings for a given component.</summary>
		Hashtable GetAllSettings(string componentID);
		///<summary>Gets a connection string for the current configuration provider.</summary>
		string GetConnectionString();

		
	}
}
