/*
 * Seeds EnableUDMA66 as the string "1" under the 0000 instance of the controller class key and
 * checks that it ticks the box. Clearing the box and saving then reports one change and deletes
 * the value.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class DrivesTests
	{
		private const string Ide = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E96A-E325-11CE-BFC1-08002BE10318}\0000";

		[Fact]
		public void LoadsAndSavesUdma66()
		{
			PluginHost.Seed(Registry.LocalMachine, Ide, "EnableUDMA66", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Drives");
			plugin.LoadSettings();
			CheckBox udma = PluginHost.Field<CheckBox>(plugin, "EnableUDMA66");
			Assert.True(udma.Checked);

			udma.Checked = false;
			Assert.Single(plugin.SaveSettings());
			Assert.Null(PluginHost.Read(Registry.LocalMachine, Ide, "EnableUDMA66"));
		}
	}
}
