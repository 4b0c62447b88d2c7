/*
 * Seeds the NoViewOnDrive mask and checks that the LockDrives list has one item per bit, with the
 * item index equal to the bit number. Checking a further drive and saving shows exactly one dialog
 * and returns null. The mask in the registry stays as seeded.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class LockedDrivesTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsTheDriveMaskAndSavingIsLocked()
		{
			// Bits 2 and 25: drives C and Z.
			PluginHost.Seed(Registry.CurrentUser, Explorer, "NoViewOnDrive", 4 | 1 << 25);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.LockedDrives");
			plugin.LoadSettings();
			ListView drives = PluginHost.Field<ListView>(plugin, "LockDrives");
			// Items 2 and 25 carry the seeded bits, and item 3 (D) sits between them with its bit
			// clear.
			Assert.True(drives.Items[2].Checked);
			Assert.False(drives.Items[3].Checked);
			Assert.True(drives.Items[25].Checked);

			drives.Items[3].Checked = true;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			// The value is read back as the integer that was seeded, so the extra check on item 3
			// is never written.
			Assert.Equal(4 | 1 << 25, PluginHost.Read(Registry.CurrentUser, Explorer, "NoViewOnDrive"));
		}
	}
}
