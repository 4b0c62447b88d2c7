/*
 * Seeds SilentAcquisition as a DWORD 0 and SendUserGUID as the binary value 1. The first loads
 * checked and the second clear. The plugin offers an export setting for SilentAcquisition. Saving
 * after flipping both boxes shows one dialog, returns null and leaves the stored value at 0.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class MediaPlayerTests
	{
		private const string Preferences = @"Software\Microsoft\MediaPlayer\Preferences";

		[Fact]
		public void LoadsThePrivacyValuesAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Preferences, "SilentAcquisition", 0);
			// A binary value, unlike the DWORD seeded above it.
			PluginHost.Seed(Registry.CurrentUser, Preferences, "SendUserGUID", new byte[] {1});
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.MediaPlayer");
			plugin.LoadSettings();
			CheckBox silent = PluginHost.Field<CheckBox>(plugin, "SilentAcquisition");
			CheckBox sendGuid = PluginHost.Field<CheckBox>(plugin, "SendUserGUID");
			Assert.True(silent.Checked);
			Assert.False(sendGuid.Checked);
			Assert.NotNull(plugin.GetExportSetting("SilentAcquisition"));

			silent.Checked = false;
			sendGuid.Checked = true;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			// The flipped box is not written, because saving is refused.
			Assert.Equal(0, PluginHost.Read(Registry.CurrentUser, Preferences, "SilentAcquisition"));

			// Reset reads the registry again: the box of a non-zero value is unchecked.
			plugin.LoadSettings();
			Assert.True(silent.Checked);
			Assert.False(sendGuid.Checked);
		}
	}
}
