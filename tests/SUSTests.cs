/*
 * Seeds three Windows Update policy values, checks how the page maps them onto its controls, and
 * expects a changed option not to be saved.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SUSTests
	{
		private const string AU = @"Software\Policies\Microsoft\Windows\WindowsUpdate\AU";

		[Fact]
		public void LoadsThePoliciesAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, AU, "NoAutoUpdate", 0);
			PluginHost.Seed(Registry.LocalMachine, AU, "AUOptions", 4);
			PluginHost.Seed(Registry.LocalMachine, AU, "NoAutoRebootWithLoggedOnUsers", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SUS");
			plugin.LoadSettings();
			ComboBox options = PluginHost.Field<ComboBox>(plugin, "AUOptions");
			// AUOptions 4 comes out as index 2 of the combo box, and NoAutoRebootWithLoggedOnUsers
			// 1 ticks its box.
			Assert.Equal(2, options.SelectedIndex);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "NoAutoRebootWithLoggedOnUsers").Checked);

			// Index 0 differs from the loaded 2, so the save has a change to refuse, and the
			// stored AUOptions must stay 4.
			options.SelectedIndex = 0;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(4, PluginHost.Read(Registry.LocalMachine, AU, "AUOptions"));
		}
	}
}
