/*
 * Seeds the RAM disk size and drive letter under the local machine and checks that the page shows
 * them. It then changes the size and expects the save to be refused: SaveSettings returns null,
 * CloseDialogs yields one entry and the stored size stays 4096.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class RAMDiskTests
	{
		private const string Parameters = @"SYSTEM\CurrentControlSet\Services\Ramdisk\Parameters";

		[Fact]
		public void LoadsSizeAndLetterAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Parameters, "DiskSize", 4096);
			PluginHost.Seed(Registry.LocalMachine, Parameters, "Driveletter", "R:");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.RAMDisk");
			plugin.LoadSettings();
			NumericUpDown size = PluginHost.Field<NumericUpDown>(plugin, "DiskSize");
			Assert.Equal(4096m, size.Value);
			Assert.Equal("R:", PluginHost.Field<ComboBox>(plugin, "DriveLetter").Text);

			size.Value = 8192;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(4096, PluginHost.Read(Registry.LocalMachine, Parameters, "DiskSize"));
		}
	}
}
