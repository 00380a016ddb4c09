/*
 * Checks TorriTraPlugin's defaults through BarePlugin, a subclass that only exposes the protected
 * provider and editor fields. The tests cover the default identity strings, that Configure keeps
 * the provider, and how Editor falls back or casts.
 */
using System;
using System.Web.UI.WebControls;
using Xunit;

namespace TorriTra.IXNOTRO.Interfaces {
	public class PluginTests {
		class BarePlugin : TorriTraPlugin {
			public string Setting(string name) {
				return _ConfigurationProvider.GetSetting(ComponentID, name);
			}
			public void SetEditor(object editor) {
				_Editor = editor;
			}
		}

		[Fact]
		public void BaseReportsDefaultIdentityAndKeepsTheProvider() {
			BarePlugin plugin = new BarePlugin();
			Assert.Equal("Unknown", plugin.Author);
			Assert.Equal("0", plugin.ComponentID);
			Assert.Equal("Unknown Component", plugin.DisplayName);
			MemoryConfigurationProvider provider = new MemoryConfigurationProvider("");
			// "0" is the default ComponentID, so the setting is stored where Setting will look for
			// it.
			provider.SaveSetting("0", "Greeting", "Hello");
			object owner = null;
			Assert.True(plugin.Configure(ref owner, provider));
			Assert.Equal("Hello", plugin.Setting("Greeting"));
		}

		[Fact]
		public void EditorFallsBackToLabelAndOtherwiseGivesTheSetControl() {
			BarePlugin plugin = new BarePlugin();
			Label label = Assert.IsType<Label>(plugin.Editor);
			Assert.Equal("No Editor is configured for this component", label.Text);
			TextBox editor = new TextBox();
			plugin.SetEditor(editor);
			Assert.Same(editor, plugin.Editor);
			// A non-control editor is rejected only when Editor is read, and then as an
			// InvalidCastException.
			plugin.SetEditor("not a control");
			Assert.Throws<InvalidCastException>(() => plugin.Editor);
		}
	}
}
