using System.Reflection;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class MSOfficeTests
	{
		[Fact]
		public void LoadsAndSavesTheOfficeSettings()
		{
			// The plugin takes the newest Office key from 11.0 down; 9.0 (as in the AccessJet test)
			// is there at least, and another test may have added a newer one.
			PluginHost.Seed(Registry.CurrentUser, @"Software\Microsoft\Office\9.0\Word\Options", "NoFontMRUList", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.MSOffice");
			string office = ((string) plugin.GetType().GetProperty("officeKey", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(plugin, null)).Substring(@"HKEY_CURRENT_USER\".Length);
			PluginHost.Seed(Registry.CurrentUser, office + @"\Word\Options", "NoFontMRUList", "1");
			PluginHost.Seed(Registry.CurrentUser, office + @"\Excel\Options", "UndoHistory", 50);
			plugin.LoadSettings();
			NumericUpDown undoSteps = PluginHost.Field<NumericUpDown>(plugin, "ExcelUndoSteps");
			Assert.True(PluginHost.Field<CheckBox>(plugin, "NoFontMruList").Checked);
			Assert.Equal(50m, undoSteps.Value);

			// The clipboard box is inverted: clearing it writes AcbControl "1".
			PluginHost.Field<CheckBox>(plugin, "AcbControl").Checked = false;
			undoSteps.Value = 30;
			plugin.SaveSettings();
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, office + @"\Common\General", "AcbControl"));
			Assert.Equal(30, PluginHost.Read(Registry.CurrentUser, office + @"\Excel\Options", "UndoHistory"));
		}
	}
}
