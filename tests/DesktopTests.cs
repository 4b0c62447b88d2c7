/*
 * Seeds a DWORD desktop policy and a string under Control Panel\Desktop and checks that each ticks
 * its box while HideInternet stays clear. It then checks that saving with NoDesktop cleared is
 * refused with one dialog and that the stored 1 stays.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class DesktopTests
	{
		private const string Policies = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsTheDesktopPoliciesAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Policies, "NoDesktop", 1);
			PluginHost.Seed(Registry.CurrentUser, @"Control Panel\Desktop", "PaintDesktopVersion", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Desktop");
			plugin.LoadSettings();
			CheckBox noDesktop = PluginHost.Field<CheckBox>(plugin, "DisableDesktop");
			Assert.True(noDesktop.Checked);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "PaintDesktopVersion").Checked);
			Assert.False(PluginHost.Field<CheckBox>(plugin, "HideInternet").Checked);

			noDesktop.Checked = false;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(1, PluginHost.Read(Registry.CurrentUser, Policies, "NoDesktop"));
		}
	}
}
