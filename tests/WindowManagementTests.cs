/*
 * Checks that the WindowManagement plugin reads Foregroundlocktimeout from the current user's
 * Control Panel\Desktop key and that saving a changed value does not write it, leaving the
 * registry as seeded.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class WindowManagementTests
	{
		private const string Desktop = @"Control Panel\Desktop";

		[Fact]
		public void LoadsTheTimeoutInSecondsAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Desktop, "Foregroundlocktimeout", 30000);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.WindowManagement");
			plugin.LoadSettings();
			NumericUpDown timeout = PluginHost.Field<NumericUpDown>(plugin, "ForegroundLockTimeout");
			// The seeded 30000 appears as 30, a factor of 1000 between the stored and shown
			// values.
			Assert.Equal(30m, timeout.Value);

			timeout.Value = 60;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(30000, PluginHost.Read(Registry.CurrentUser, Desktop, "Foregroundlocktimeout"));
		}
	}
}
