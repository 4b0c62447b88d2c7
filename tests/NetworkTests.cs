/*
 * Checks the network plugin's mapping of two values. An AutoShareWks DWORD of 0 checks AutoShare,
 * and clearing the box removes the value rather than writing another number. CachedLogonsCount is
 * a string: "5" loads as 5 in the number box, and 20 is written back as "20".
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class NetworkTests
	{
		private const string Server = @"SYSTEM\CurrentControlSet\Services\lanmanserver\parameters";
		private const string Winlogon = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";

		[Fact]
		public void LoadsAndSavesTheNetworkSettings()
		{
			PluginHost.Seed(Registry.LocalMachine, Server, "AutoShareWks", 0);
			PluginHost.Seed(Registry.LocalMachine, Winlogon, "CachedLogonsCount", "5");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Network");
			plugin.LoadSettings();
			CheckBox autoShare = PluginHost.Field<CheckBox>(plugin, "AutoShare");
			NumericUpDown cachedLogons = PluginHost.Field<NumericUpDown>(plugin, "CachedLogonsCount");
			// A stored 0 shows as checked, so the box and the value are inverted.
			Assert.True(autoShare.Checked);
			Assert.Equal(5m, cachedLogons.Value);

			autoShare.Checked = false;
			cachedLogons.Value = 20;
			plugin.SaveSettings();
			// Clearing the box deletes the value, so Read finds nothing.
			Assert.Null(PluginHost.Read(Registry.LocalMachine, Server, "AutoShareWks"));
			Assert.Equal("20", PluginHost.Read(Registry.LocalMachine, Winlogon, "CachedLogonsCount"));
		}
	}
}
