/*
 * Seeds two time servers under numbered value names, plus the value with the empty name holding
 * "2". It checks that the list loads both servers with only the one stored under "2" checked.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class TimeXPTests
	{
		private const string Servers = @"SOFTWARE\Microsoft\Windows\CurrentVersion\DateTime\Servers";

		[Fact]
		public void LoadsTheServersWithThePreferredOneAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Servers, "1", "time.windows.com");
			PluginHost.Seed(Registry.LocalMachine, Servers, "2", "time.nist.gov");
			PluginHost.Seed(Registry.LocalMachine, Servers, "", "2");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.TimeXP");
			plugin.LoadSettings();
			ListView servers = PluginHost.Field<ListView>(plugin, "TimeServer");
			Assert.Equal(2, servers.Items.Count);
			Assert.Equal("time.nist.gov", servers.CheckedItems[0].Text);
			Assert.Single(servers.CheckedItems);

			// Emptying the list is a change the save must refuse: null comes back, there is one
			// dialog entry, and server "2" is still stored.
			servers.Items.Clear();
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal("time.nist.gov", PluginHost.Read(Registry.LocalMachine, Servers, "2"));
		}
	}
}
