/*
 * Applets are hidden by named values in the user's don't load key. A seeded "no" for Inetcpl.cpl
 * ticks HideIntecpl. Saving removes that value when the box is cleared and writes "no" for
 * Desk.cpl when HideDesk is ticked.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ControlPanelTests
	{
		private const string DontLoad = @"Control Panel\don't load";

		[Fact]
		public void LoadsAndSavesHiddenApplets()
		{
			PluginHost.Seed(Registry.CurrentUser, DontLoad, "Inetcpl.cpl", "no");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.ControlPanel");
			plugin.LoadSettings();
			CheckBox internetOptions = PluginHost.Field<CheckBox>(plugin, "HideIntecpl");
			Assert.True(internetOptions.Checked);

			internetOptions.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "HideDesk").Checked = true;
			plugin.SaveSettings();
			Assert.Null(PluginHost.Read(Registry.CurrentUser, DontLoad, "Inetcpl.cpl"));
			Assert.Equal("no", PluginHost.Read(Registry.CurrentUser, DontLoad, "Desk.cpl"));
		}
	}
}
