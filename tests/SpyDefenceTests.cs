/*
 * Seeds the automatic update state and option, checks how each loads into its box, and then
 * expects a changed option not to be saved.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SpyDefenceTests
	{
		private const string AutoUpdate = @"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update";

		[Fact]
		public void LoadsTheAutoUpdateStateAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, AutoUpdate, "AuState", 2);
			PluginHost.Seed(Registry.LocalMachine, AutoUpdate, "AuOptions", 3);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SpyDefence");
			plugin.LoadSettings();
			CheckBox auOptions = PluginHost.Field<CheckBox>(plugin, "AuOptions");
			// AuState 2 ticks the AuState box, while AuOptions 3 leaves the AuOptions box clear.
			// After that box is ticked, the save must return null and AuOptions must keep 3.
			Assert.True(PluginHost.Field<CheckBox>(plugin, "AuState").Checked);
			Assert.False(auOptions.Checked);

			auOptions.Checked = true;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(3, PluginHost.Read(Registry.LocalMachine, AutoUpdate, "AuOptions"));
		}
	}
}
