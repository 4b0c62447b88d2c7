/*
 * Checks that IsInstalled 0 for the component key loads as a ticked UninstallIE box. Unticking it
 * must be refused on save: SaveSettings returns null, there is one dialog entry, and IsInstalled
 * stays 0.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class UninstallTests
	{
		private const string IE = @"SOFTWARE\Microsoft\Active Setup\Installed Components\{89820200-ECBD-11cf-8B85-00AA005B4383}";

		[Fact]
		public void LoadsTheFlagAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, IE, "IsInstalled", 0);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Uninstall");
			plugin.LoadSettings();
			System.Windows.Forms.CheckBox uninstallIE = PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "UninstallIE");
			Assert.True(uninstallIE.Checked);

			uninstallIE.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(0, PluginHost.Read(Registry.LocalMachine, IE, "IsInstalled"));
		}
	}
}
