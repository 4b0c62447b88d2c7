/*
 * Loads two NTFS settings from the machine FileSystem key into a check box and a combo box and
 * changes both. It checks that saving reports two changes, deletes the cleared flag and stores the
 * new zone number.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class FilesystemTests
	{
		private const string FileSystem = @"System\CurrentControlSet\Control\FileSystem";

		[Fact]
		public void LoadsAndSavesTheNtfsSettings()
		{
			PluginHost.Seed(Registry.LocalMachine, FileSystem, "NtfsDisable8dot3NameCreation", 1);
			PluginHost.Seed(Registry.LocalMachine, FileSystem, "NtfsMftZoneReservation", 3);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Filesystem");
			plugin.LoadSettings();
			CheckBox noShortNames = PluginHost.Field<CheckBox>(plugin, "NoShortFileNames");
			ComboBox mftZone = PluginHost.Field<ComboBox>(plugin, "NtfsMftZoneReservation");
			Assert.True(noShortNames.Checked);
			// A stored 3 shows as combo text starting with "3"; selecting index 3 later saves 4,
			// one more than the index.
			Assert.StartsWith("3", mftZone.Text);

			noShortNames.Checked = false;
			mftZone.SelectedIndex = 3;
			Assert.Equal(2, plugin.SaveSettings().Length);
			Assert.Null(PluginHost.Read(Registry.LocalMachine, FileSystem, "NtfsDisable8dot3NameCreation"));
			Assert.Equal(4, PluginHost.Read(Registry.LocalMachine, FileSystem, "NtfsMftZoneReservation"));
		}
	}
}
