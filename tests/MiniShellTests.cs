/*
 * The MiniShell plugin has nothing to store: it loads with its caption and a Regedit control whose
 * Tag holds a help text, and saving gives an empty array.
 */
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class MiniShellTests
	{
		[Fact]
		public void LoadsWithCaptionPathAndHelpText()
		{
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.MiniShell");
			plugin.LoadSettings();
			Assert.Equal("Mini Shell", plugin.Text);
			Assert.NotEmpty(PluginHost.Field<System.Windows.Forms.Control>(plugin, "Regedit").Tag as string);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
