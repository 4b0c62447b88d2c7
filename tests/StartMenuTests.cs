/*
 * Checks that a MenuShowDelay string of "100" loads as 100. Changing it to 300 must be refused on
 * save, with one dialog entry and the stored string left as "100".
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class StartMenuTests
	{
		private const string Desktop = @"Control Panel\Desktop";

		[Fact]
		public void LoadsTheMenuDelayAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Desktop, "MenuShowDelay", "100");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.StartMenu");
			plugin.LoadSettings();
			NumericUpDown delay = PluginHost.Field<NumericUpDown>(plugin, "MenuShowDelay");
			Assert.Equal(100m, delay.Value);

			delay.Value = 300;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal("100", PluginHost.Read(Registry.CurrentUser, Desktop, "MenuShowDelay"));
		}
	}
}
