/*
 * Declares what every plug-in exposes: display name, component ID, author, its assembly file, an
 * editor control, and a Configure step that receives a settings provider.
 */
using System.Data.SqlClient;
using System.Web;
using System.Xml.XPath;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI;

namespace TorriTra.IXNOTRO.Interfaces {
   public interface ITorriTraPlugin {
	   string DisplayName { get; }
	   string ComponentID { get; }
      string Author { get; }
      string AssemblyFileName { get; set; }
	   WebControl Editor { get; }
      bool Configure(ref object owner, IConfigurationProvider context);
   }
}
