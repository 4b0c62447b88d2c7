/*
 * Checks that the XPTaskBar plugin loads TaskbarSizeMove from the current user's Explorer Advanced
 * key into DisableMoving and saves it back when changed.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class XPTaskBarTests
	{
		private const string Advanced = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";

		[Fact]
		public void LoadsAndSavesTheTaskbarLock()
		{
			PluginHost.Seed(Registry.CurrentUser, Advanced, "TaskbarSizeMove", "0");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.XPTaskBar");
			plugin.LoadSettings();
			System.Windows.Forms.CheckBox disableMoving = PluginHost.Field<System.Windows.Forms.CheckBox>(plugin, "DisableMoving");
			Assert.True(disableMoving.Checked);

			disableMoving.Checked = false;
			Assert.Single(plugin.SaveSettings());
			// Reading back null shows that clearing the box removes TaskbarSizeMove instead of
			// storing a different string.
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Advanced, "TaskbarSizeMove"));
		}
	}
}
