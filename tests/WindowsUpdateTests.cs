/*
 * Checks that the WindowsUpdate plugin loads RebootWarningTimeout from the machine's WindowsUpdate
 * AU policy key without scaling, and that saving a new value leaves the seeded 30 in place.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class WindowsUpdateTests
	{
		private const string AU = @"SOFTWARE\Policies\Microsoft\Windows\WindowsUpdate\AU";

		[Fact]
		public void LoadsTheTimeoutAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, AU, "RebootWarningTimeout", 30);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.WindowsUpdate");
			plugin.LoadSettings();
			NumericUpDown timeout = PluginHost.Field<NumericUpDown>(plugin, "RebootWarningTimeout");
			Assert.Equal(30m, timeout.Value);

			timeout.Value = 60;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(30, PluginHost.Read(Registry.LocalMachine, AU, "RebootWarningTimeout"));

			// A stored 0 (a DWORD, as the policy editor writes it) shows the default of 10 minutes.
			PluginHost.Seed(Registry.LocalMachine, AU, "RebootWarningTimeout", 0);
			// Reloading into the same plugin instance updates the timeout control fetched earlier,
			// so its Value reflects the new load.
			plugin.LoadSettings();
			Assert.Equal(10m, timeout.Value);
		}
	}
}
