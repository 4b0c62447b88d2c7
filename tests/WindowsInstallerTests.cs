/*
 * Seeds Installer policy values under both the machine and user hives and checks how the
 * WindowsInstaller plugin maps them onto its controls. It then confirms that saving writes nothing
 * back and that the security recommendation clears AlwaysInstallElevated.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class WindowsInstallerTests
	{
		private const string Installer = @"SOFTWARE\Policies\Microsoft\Windows\Installer";

		[Fact]
		public void LoadsThePoliciesAndSavingIsLocked()
		{
			// Loading this Logging value must check LogErrors, and the same string must survive
			// the later save.
			PluginHost.Seed(Registry.LocalMachine, Installer, "Logging", "voicewarmup");
			PluginHost.Seed(Registry.CurrentUser, @"Software\Policies\Microsoft\Windows\Installer", "SearchOrder", "mun");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.WindowsInstaller");
			plugin.LoadSettings();
			CheckBox logErrors = PluginHost.Field<CheckBox>(plugin, "LogErrors");
			Assert.True(logErrors.Checked);
			// The seeded SearchOrder string must select index 3 of the combo box.
			Assert.Equal(3, PluginHost.Field<ComboBox>(plugin, "SearchOrder").SelectedIndex);
			// Only the prefix is compared, so the rest of the text is free to vary.
			Assert.StartsWith("msiexec /i", PluginHost.Field<TextBox>(plugin, "CommandLineArgsList").Text);

			logErrors.Checked = false;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal("voicewarmup", PluginHost.Read(Registry.LocalMachine, Installer, "Logging"));

			// The recommended security value turns elevated installs off.
			CheckBox elevated = PluginHost.Field<CheckBox>(plugin, "AlwaysInstallElevated");
			elevated.Checked = true;
			plugin.SetRecommendedValue(elevated, Plugin.RecommendedValueType.Security);
			Assert.False(elevated.Checked);
		}
	}
}
