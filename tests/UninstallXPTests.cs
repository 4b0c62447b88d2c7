/*
 * Tests the XP component page in two ways. Without sysoc.inf the load leaves WBEM clear and the
 * save is refused. The sysoc parser is checked with lines shaped like those in the Windows 2000
 * test.
 */
using System.Text.RegularExpressions;
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class UninstallXPTests
	{
		[Fact]
		public void LoadsWithoutSysocAndSavingIsLocked()
		{
			// Mono names no System folder, so sysoc.inf is not found: the load is logged and the boxes stay clear.
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.UninstallXP");
			plugin.LoadSettings();
			Assert.False(PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "WBEM").Checked);
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
		}

		[Fact]
		public void SysocParserSeesTheHideFlag()
		{
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.UninstallXP");
			// Two component lines match and the header does not. WBEM carries "hide", and dtc
			// gives an empty group.
			MatchCollection matches = PluginHost.Field<Regex>(plugin, "sysocParser").Matches("[Components]\nWBEM=ocgen.dll,OcEntry,wbemoc.inf,hide,7\ndtc=ocgen.dll,OcEntry,dtcoc.inf,,7\n");
			Assert.Equal(2, matches.Count);
			Assert.Equal("hide", matches[0].Groups["hidden"].Value);
			Assert.Equal("", matches[1].Groups["hidden"].Value);
		}
	}
}
