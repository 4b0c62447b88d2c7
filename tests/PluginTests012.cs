using System.Linq;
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
			Assert.Equal(new[] {"C", "Z"}, new[] {drives.Items[2], drives.Items[3], drives.Items[25]}.Where(i => i.Checked).Select(i => i.Text));

			drives.Items[3].Checked = true;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(4 | 1 << 25, PluginHost.Read(Registry.CurrentUser, Explorer, "NoViewOnDrive"));
		}
	}
}
