/*
 * Loads the hung application timeout from the current user and the SFC quota from the local
 * machine, edits both, and checks the strings that are written back.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class StabilityTests
	{
		private const string Desktop = @"Control Panel\Desktop";
		private const string Winlogon = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";

		[Fact]
		public void LoadsAndSavesTimeoutAndQuota()
		{
			// The timeout is stored in milliseconds, the quota as a hex string.
			PluginHost.Seed(Registry.CurrentUser, Desktop, "HungAppTimeout", "8000");
			PluginHost.Seed(Registry.LocalMachine, Winlogon, "SFCQuota", "64");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Stability");
			plugin.LoadSettings();
			NumericUpDown hung = PluginHost.Field<NumericUpDown>(plugin, "HungAppTimeout");
			NumericUpDown quota = PluginHost.Field<NumericUpDown>(plugin, "SFCQuota");
			// 8000 ms divided by 1000 shows as 8 seconds, and hex "64" shows as 100.
			Assert.Equal(8m, hung.Value);
			Assert.Equal(100m, quota.Value);

			hung.Value = 10;
			quota.Value = 50;
			plugin.SaveSettings();
			// 10 seconds times 1000 is written as "10000", and 50 is written in hex as "32".
			Assert.Equal("10000", PluginHost.Read(Registry.CurrentUser, Desktop, "HungAppTimeout"));
			Assert.Equal("32", PluginHost.Read(Registry.LocalMachine, Winlogon, "SFCQuota"));
		}
	}
}
