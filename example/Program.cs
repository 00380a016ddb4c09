/*
 * Acts as the host for GreetingPlugin. It stores a greeting in an in-memory provider under the
 * plug-in's component ID, configures the plug-in, prints its identity and renders its editor to
 * the console as HTML. It then turns each KEY=VALUE argument into a row of an
 * OrderItemExtraInformation table and writes the table as XML, or returns 1 when two keys clash.
 */
using System;
using System.Data;
using System.Web.UI;

namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>A plug-in built on TorriTraPlugin that reads its greeting from the host's settings.</summary>
	public class GreetingPlugin : TorriTraPlugin {
		public string Greeting;

		public GreetingPlugin() {
			_Author = "Example Author";
			_ComponentID = "greeting-plugin";
			_DisplayName = "Greeting Plug-in";
		}

		public override bool Configure(ref object owner, IConfigurationProvider context) {
			bool configured = base.Configure(ref owner, context);
			// base.Configure runs first because it stores the provider in _ConfigurationProvider,
			// which this read uses.
			Greeting = _ConfigurationProvider.GetSetting(ComponentID, "Greeting");
			return configured;
		}
	}

	///<summary>Does the host's part: configures the plug-in, shows it, and fills its extra information from KEY=VALUE arguments.</summary>
	public static class Program {
		public static int Main(string[] args) {
			GreetingPlugin plugin = new GreetingPlugin();
			MemoryConfigurationProvider provider = new MemoryConfigurationProvider("");
			provider.SaveSetting(plugin.ComponentID, "Greeting", "Hello from the host's settings");
			object owner = null;
			plugin.Configure(ref owner, provider);
			Console.WriteLine("DisplayName: " + plugin.DisplayName);
			Console.WriteLine("ComponentID: " + plugin.ComponentID);
			Console.WriteLine("Author: " + plugin.Author);
			Console.WriteLine("Greeting: " + plugin.Greeting);
			HtmlTextWriter html = new HtmlTextWriter(Console.Out);
			// No editor is ever set on this plug-in, so the base class supplies its fallback
			// Label.
			plugin.Editor.RenderControl(html);
			html.WriteLine();
			html.Flush();

			OrderItemExtraInformation info = new OrderItemExtraInformation();
			try {
				foreach (string arg in args) {
					// The count of 2 splits only at the first '=', so "Note=a=b" gives key "Note"
					// and value "a=b".
					string[] pair = arg.Split(new char[] { '=' }, 2);
					info.ExtraInformationDictionary.AddExtraInformationDictionaryRow(pair[0], pair[1]);
				}
			}
			catch (ConstraintException e) {
				// Keys must be unique ignoring case, so "Color=Red" followed by "color=Blue" ends
				// here.
				Console.Error.WriteLine(e.Message);
				return 1;
			}
			info.WriteXml(Console.Out);
			Console.WriteLine();
			return 0;
		}
	}
}
