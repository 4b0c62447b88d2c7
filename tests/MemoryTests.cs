/*
 * Seeds the memory settings under the local machine hive and checks how the plugin maps them to
 * its controls: DWORD 1 checks ClearPagingFileAtShutdown, and a SecondLevelDataCache of 512
 * selects index 1 of the combo box. After three controls are changed, SaveSettings returns one
 * wrapper for each and writes the values as DWORDs.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class MemoryTests
	{
		private const string Memory = @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management";

		[Fact]
		public void LoadsAndSavesTheMemorySettings()
		{
			PluginHost.Seed(Registry.LocalMachine, Memory, "ClearPageFileAtShutdown", 1);
			PluginHost.Seed(Registry.LocalMachine, Memory, "SecondLevelDataCache", 512);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Memory");
			plugin.LoadSettings();
			CheckBox clear = PluginHost.Field<CheckBox>(plugin, "ClearPagingFileAtShutdown");
			ComboBox cache = PluginHost.Field<ComboBox>(plugin, "SecondLevelCache");
			Assert.True(clear.Checked);
			// 512 selects index 1 of the combo box.
			Assert.Equal(1, cache.SelectedIndex);

			// The flags are DWORDs, as Windows reads them.
			clear.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "DisablePagingExecutive").Checked = true;
			cache.SelectedIndex = 2;
			// Three wrappers, one each for the cleared box, the newly checked box and the new
			// cache index.
			Assert.Equal(3, plugin.SaveSettings().Length);
			Assert.Equal(0, PluginHost.Read(Registry.LocalMachine, Memory, "ClearPageFileAtShutdown"));
			Assert.Equal(1, PluginHost.Read(Registry.LocalMachine, Memory, "DisablePagingExecutive"));
			// Index 2 is written as 1024.
			Assert.Equal(1024, PluginHost.Read(Registry.LocalMachine, Memory, "SecondLevelDataCache"));
		}
	}
}
