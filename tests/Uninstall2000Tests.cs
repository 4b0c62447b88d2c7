/*
 * Tests the Windows 2000 component page in two ways. Saving a ticked component must be refused
 * with one dialog entry. The page's sysoc parser, read from its private field, must pull the hide
 * flag out of component lines.
 */
using System.Text.RegularExpressions;
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class Uninstall2000Tests
	{
		[Fact]
		public void SavingIsLocked()
		{
			// The page reads %windir%\inf\sysoc.inf, which Mono has no path for; loading goes on without it.
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Uninstall2000");
			plugin.LoadSettings();
			PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "Fax").Checked = true;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
		}

		[Fact]
		public void FindsTheHideFlagInSysocLines()
		{
			Regex parser = PluginHost.Field<Regex>(PluginHost.Create("MelraFen.IxvaLin.Plugins.Uninstall2000"), "sysocParser");
			// The [Components] header does not match, so two lines give two matches. The fax
			// line's fourth field is "hide", and the dtc line's empty fourth field gives an empty
			// group.
			MatchCollection matches = parser.Matches("[Components]\nfax=fxsocm.dll,FaxOcmSetupProc,fxsocm.inf,hide,7\ndtc=msdtcstp.dll,OcEntry,msdtcstp.inf,,7\n");
			Assert.Equal(2, matches.Count);
			Assert.Equal("hide", matches[0].Groups["hidden"].Value);
			Assert.Equal("", matches[1].Groups["hidden"].Value);
		}
	}
}
