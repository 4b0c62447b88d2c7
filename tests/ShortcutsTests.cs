/*
 * Loads the fixed shortcut list and checks that it starts with "Windows key" and a tab, keeps no
 * %Tab% marker, and has 14 line breaks. It also checks that the page has nothing to save.
 */
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ShortcutsTests
	{
		[Fact]
		public void ListsTheShortcutLinesWithTabs()
		{
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Shortcuts");
			plugin.LoadSettings();
			string list = PluginHost.Field<System.Windows.Forms.TextBox>(plugin, "ShortCutList").Text;
			Assert.StartsWith("Windows key\t", list);
			Assert.DoesNotContain("%Tab%", list);
			Assert.Equal(14, list.Split('\n').Length - 1);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
