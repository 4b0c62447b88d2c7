/*
 * Loads the NoDrives bit mask into the HiddenDrives ticks and reads it in item order. It then
 * checks that a save with one more drive ticked is refused and keeps the stored mask, and that
 * reloading after the value is deleted clears all ticks.
 */
using System.Linq;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class HideDrivesTests
	{
		private const string Policies = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsTheDriveBitsAndSavingIsLocked()
		{
			// 9 = bit 0 (A) + bit 3 (D).
			PluginHost.Seed(Registry.CurrentUser, Policies, "NoDrives", 9);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.HideDrives");
			plugin.LoadSettings();
			ListView drives = PluginHost.Field<ListView>(plugin, "HiddenDrives");
			Assert.Equal("AD", string.Concat(drives.Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => i.Text)));

			// Ticking another drive would change the mask, but the save is refused, so 9 is still
			// what the registry holds.
			drives.Items[1].Checked = true;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(9, PluginHost.Read(Registry.CurrentUser, Policies, "NoDrives"));

			// Reset without the value: no drive stays ticked.
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(Policies, true))
				key.DeleteValue("NoDrives");
			plugin.LoadSettings();
			Assert.DoesNotContain(drives.Items.Cast<ListViewItem>(), i => i.Checked);
		}
	}
}
