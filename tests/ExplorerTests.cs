/*
 * Exercises the Explorer plugin through the PluginManager the main form exposes, addressed by the
 * plugin's GUID, with MainProgramFixture shared across the class. One test round-trips colour,
 * drive-letter and smooth-scroll settings. The other checks that the no-shortcut-arrow option
 * stores the plugin DLL's path as Shell Icons value 29 and reads back as ticked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	/// <summary>The Explorer plugin as the program loads it: by the PluginManager, from a byte copy of its DLL.</summary>
	public class ExplorerTests : IClassFixture<MainProgramFixture>
	{
		private const string Explorer = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer";
		private static readonly Guid Id = new Guid("{AC6F471E-A49E-40a6-B212-336CB56CB6A8}");
		private readonly PluginManager manager = MainForm.PluginManagerInstance;

		private Plugin Reloaded()
		{
			// Reset then load, so each test's plugin is expected to read the registry values it
			// has just seeded.
			manager.ResetPlugin(Id);
			return manager.LoadPlugin(Id);
		}

		[Fact]
		public void LoadsAndSavesTheSettings()
		{
			PluginHost.Seed(Registry.CurrentUser, @"Control Panel\Colors", "GrayText", "200 10 10");
			PluginHost.Seed(Registry.LocalMachine, Explorer, "ShowDriveLettersFirst", 4);
			Plugin plugin = Reloaded();
			Assert.Equal(Color.FromArgb(200, 10, 10).ToArgb(), PluginHost.Field<Control>(plugin, "GrayText").BackColor.ToArgb());
			ComboBox driveLetters = PluginHost.Field<ComboBox>(plugin, "ShowDriveLettersFirst");
			// The stored 4 shows as index 2, and selecting index 1 then saves 2: the combo indexes
			// are not the stored numbers.
			Assert.Equal(2, driveLetters.SelectedIndex);

			driveLetters.SelectedIndex = 1;
			PluginHost.Field<CheckBox>(plugin, "SmoothScrolling").Checked = true;
			manager.SavePlugin(Id);
			Assert.Equal(2, PluginHost.Read(Registry.LocalMachine, Explorer, "ShowDriveLettersFirst"));
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, @"Control Panel\Desktop", "SmoothScroll"));
			// The colour that was not touched still reads "200 10 10" after saving.
			Assert.Equal("200 10 10", PluginHost.Read(Registry.CurrentUser, @"Control Panel\Colors", "GrayText"));
		}

		[Fact]
		public void NoShortcutArrowNamesThePluginFile()
		{
			string icons = Explorer + @"\Shell Icons";
			// With false, DeleteValue raises no error when 29 is absent; clearing it first lets
			// the first load start with the box clear.
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(icons))
				key.DeleteValue("29", false);
			CheckBox noArrow = PluginHost.Field<CheckBox>(Reloaded(), "NoShortcutOverlayIcon");
			Assert.False(noArrow.Checked);
			manager.SavePlugin(Id);
			Assert.Null(PluginHost.Read(Registry.LocalMachine, icons, "29"));

			noArrow.Checked = true;
			manager.SavePlugin(Id);
			string file = Path.Combine(PluginHost.OutputFolder, "Plugins", "MelraFen.IxvaLin.Plugins.Explorer.dll");
			Assert.Equal(file, PluginHost.Read(Registry.LocalMachine, icons, "29"));
			Assert.True(PluginHost.Field<CheckBox>(Reloaded(), "NoShortcutOverlayIcon").Checked);
		}
	}
}
