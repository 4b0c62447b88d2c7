/*
 * Checks that WriteProtect 1 loads as a ticked box. Unticking it must be refused on save:
 * SaveSettings returns null, CloseDialogs yields one entry and WriteProtect stays 1.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class USBTests
	{
		private const string Policies = @"SYSTEM\CurrentControlSet\Control\StorageDevicePolicies";

		[Fact]
		public void LoadsWriteProtectAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Policies, "WriteProtect", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.USB");
			plugin.LoadSettings();
			System.Windows.Forms.CheckBox writeProtect = PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "WriteProtect");
			Assert.True(writeProtect.Checked);

			writeProtect.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(1, PluginHost.Read(Registry.LocalMachine, Policies, "WriteProtect"));
		}
	}
}
