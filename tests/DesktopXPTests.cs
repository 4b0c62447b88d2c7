/*
 * Loads the desktop cleanup interval from a DWORD into a NumericUpDown. It then checks that saving
 * 90 instead is refused, raises dialogs and leaves 30 stored as a number.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class DesktopXPTests
	{
		private const string CleanupWiz = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Desktop\CleanupWiz";

		[Fact]
		public void LoadsTheSettingsAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, CleanupWiz, "Days between clean up", 30);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.DesktopXP");
			plugin.LoadSettings();
			NumericUpDown days = PluginHost.Field<NumericUpDown>(plugin, "Daysbetweencleanup");
			Assert.Equal(30m, days.Value);

			days.Value = 90;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			// NotEmpty rather than Single: this test accepts more than one dialog.
			Assert.NotEmpty(dialogs);
			Assert.Equal(30, PluginHost.Read(Registry.CurrentUser, CleanupWiz, "Days between clean up"));
		}
	}
}
