/*
 * Seeds a recorder option as the string "1" and checks that it loads with the
 * ShowSingleRecorderSpeed box checked. ShowHiddenAndSystemFiles loads checked too, although this
 * test seeds no value for it. Saving after clearing the first box shows dialogs, returns null and
 * leaves the string as "1".
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class NeroBurningTests
	{
		private const string Recorder = @"Software\Ahead\Nero - Burning Rom\Recorder";

		[Fact]
		public void LoadsTheSettingsAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Recorder, "ShowSingleRecorderSpeed", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.NeroBurning");
			plugin.LoadSettings();
			CheckBox singleSpeed = PluginHost.Field<CheckBox>(plugin, "ShowSingleRecorderSpeed");
			Assert.True(singleSpeed.Checked);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "ShowHiddenAndSystemFiles").Checked);

			singleSpeed.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.NotEmpty(dialogs);
			// The value stays a string; the cleared box is not written.
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, Recorder, "ShowSingleRecorderSpeed"));
		}
	}
}
