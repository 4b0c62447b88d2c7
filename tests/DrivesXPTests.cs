/*
 * Checks the inverted NoLowDiskSpaceChecks flag: a stored 1 leaves the box clear. Ticking the box
 * and saving is then refused with one dialog, and the stored 1 stays.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class DrivesXPTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsTheInvertedFlagAndSavingIsLocked()
		{
			// The value turns the checks off, so the box (the warning is on) is clear.
			PluginHost.Seed(Registry.CurrentUser, Explorer, "NoLowDiskSpaceChecks", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.DrivesXP");
			plugin.LoadSettings();
			// The full System.Windows.Forms name is spelled out because this file has no using for
			// that namespace.
			System.Windows.Forms.CheckBox checks = PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "NoLowDiskSpaceChecks");
			Assert.False(checks.Checked);

			checks.Checked = true;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(1, PluginHost.Read(Registry.CurrentUser, Explorer, "NoLowDiskSpaceChecks"));
		}
	}
}
