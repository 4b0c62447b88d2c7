/*
 * Seeds the UserPreferencesMask bytes and checks that XMouse and AutoRaise both load checked.
 * Clearing XMouse and saving shows one dialog and returns null. The mask bytes stay as seeded.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class MouseTests
	{
		[Fact]
		public void LoadsTheMaskBitsAndSavingIsLocked()
		{
			byte[] mask = {0x41, 0x1E, 0x05, 0x80};
			PluginHost.Seed(Registry.CurrentUser, @"Control Panel\Desktop", "UserPreferencesMask", mask);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Mouse");
			plugin.LoadSettings();
			System.Windows.Forms.CheckBox xMouse = PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "XMouse");
			Assert.True(xMouse.Checked);
			Assert.True(PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "AutoRaise").Checked);

			xMouse.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			// The bytes are compared by value against the seeded array.
			Assert.Equal(mask, PluginHost.Read(Registry.CurrentUser, @"Control Panel\Desktop", "UserPreferencesMask"));
		}
	}
}
