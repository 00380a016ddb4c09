using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines a configurable plug-in component that implements an editor control.</summary>
	public interface ITorriTraPluginEditor {
		///<summary>The primary editor control will raise this event whenever the settings have been canceled at the parent level.</summary>
		event SettingsCanceledEventHandler SettingsCanceled;
		///<summary>The primary editor control will raise this event whenever the settings have been saved at the parent level.</summary>
		event SettingsSavedEventHandler SettingsSaved;
		///<summary>Gets or sets the component ID used to identify the type of provider to use.  Assigned by the editor page.</summary>
		string ComponentID { get; set; }
		///<summary>Calls a procedure to configure the editor and supporting code.</summary>
		bool Configure(IConfigurationProvider context);
		///<summary>Calls a procedure to populate the editor.</summary>
		bool Populate();
	}
	///<summary>Defines a sink for the SettingsCanceled event.</summary>
	public delegate void SettingsCanceledEventHandler(object sender, System.EventArgs e);
	///<summary>Defines a sink for the SettingsSaved event.</summary>
	public delegate void SettingsSavedEventHandler(object sender, System.EventArgs e);
}
