using System.Drawing;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ExplorerTests
	{
		private const string Explorer = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer";

		[Fact]
		public void LoadsAndSavesTheSettings()
		{
			PluginHost.Seed(Registry.CurrentUser, @"Control Panel\Colors", "GrayText", "200 10 10");
			PluginHost.Seed(Registry.LocalMachine, Explorer, "ShowDriveLettersFirst", 4);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Explorer");
			plugin.LoadSettings();
			Assert.Equal(Color.FromArgb(200, 10, 10).ToArgb(), PluginHost.Field<Control>(plugin, "GrayText").BackColor.ToArgb());
			ComboBox driveLetters = PluginHost.Field<ComboBox>(plugin, "ShowDriveLettersFirst");
			Assert.Equal(2, driveLetters.SelectedIndex);

			driveLetters.SelectedIndex = 1;
			PluginHost.Field<CheckBox>(plugin, "SmoothScrolling").Checked = true;
			plugin.SaveSettings();
			Assert.Equal(2, PluginHost.Read(Registry.LocalMachine, Explorer, "ShowDriveLettersFirst"));
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, @"Control Panel\Desktop", "SmoothScroll"));
			Assert.Equal("200 10 10", PluginHost.Read(Registry.CurrentUser, @"Control Panel\Colors", "GrayText"));
		}
	}
}
