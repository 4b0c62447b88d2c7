/*
 * Checks the keyboard plugin against a Scancode Map value seeded under the local machine hive. A
 * value equal to NoWinKeysMap loads with the KeyBoardLayout box checked, and any other value
 * leaves it clear. A change is not saved: SaveSettings returns null after showing at least one
 * dialog, and the stored bytes stay as seeded.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class KeyboardTests
	{
		private const string Layout = @"SYSTEM\CurrentControlSet\Control\Keyboard Layout";

		/// <summary>
		/// The same array is both seeded and expected back after the save, so the bytes themselves
		/// need no meaning here.
		/// </summary>
		private static readonly byte[] NoWinKeysMap = {0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 0, 0, 0x5B, 0xE0, 0, 0, 0x5C, 0xE0, 0, 0, 0, 0};

		[Fact]
		public void LoadsTheKeyMapAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Layout, "Scancode Map", NoWinKeysMap);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Keyboard");
			plugin.LoadSettings();
			CheckBox layout = PluginHost.Field<CheckBox>(plugin, "KeyBoardLayout");
			Assert.True(layout.Checked);

			layout.Checked = false;
			// The dialog is closed by CloseDialogs as soon as it shows; otherwise SaveSettings
			// would block on the modal box and the test would hang.
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.NotEmpty(dialogs);
			Assert.Equal(NoWinKeysMap, (byte[]) PluginHost.Read(Registry.LocalMachine, Layout, "Scancode Map"));
		}

		[Fact]
		public void AnotherKeyMapIsNotTheDisabledWindowsKeys()
		{
			// An eight-byte value of a different length from NoWinKeysMap must not count as a
			// match.
			PluginHost.Seed(Registry.LocalMachine, Layout, "Scancode Map", new byte[] {0, 0, 0, 0, 0, 0, 0, 0});
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Keyboard");
			plugin.LoadSettings();
			Assert.False(PluginHost.Field<CheckBox>(plugin, "KeyBoardLayout").Checked);
		}
	}
}
