/*
 * Seeds one user Access value and one machine Jet value and checks that both reach the AccessJet
 * plugin's controls. It then checks that saving a changed undo count returns null, raises one
 * dialog and leaves the stored value as it was.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class AccessJetTests
	{
		// Office 11.0, the newest version the search looks for, wins over any older one.
		private const string Access = @"Software\Microsoft\Office\11.0\Access\Settings";

		[Fact]
		public void LoadsTheSettingsAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Access, "Number Of Undos", "5");
			// SandboxMode is seeded as a number under the machine hive, and the test expects it to
			// become the combo box's selected index, 3.
			PluginHost.Seed(Registry.LocalMachine, @"SOFTWARE\Microsoft\Jet\4.0\Engines", "SandboxMode", 3);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.AccessJet");
			plugin.LoadSettings();
			NumericUpDown undos = PluginHost.Field<NumericUpDown>(plugin, "NumberOfUndos");
			Assert.Equal(5m, undos.Value);
			Assert.Equal(3, PluginHost.Field<ComboBox>(plugin, "SandboxMode").SelectedIndex);

			undos.Value = 10;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			// The stored text is still "5", so the 10 set on the control never reached the
			// registry.
			Assert.Equal("5", PluginHost.Read(Registry.CurrentUser, Access, "Number Of Undos"));
		}
	}
}
