/*
 * Checks the plugin's list of file types. Extensions registered under the classes root appear in
 * the Level1Remove list, and those named in the stored semicolon-separated value are checked.
 * Checking another type and saving shows dialogs, returns null and leaves the stored list
 * unchanged. Loading again shows the stored state.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class OutlookTests
	{
		private const string Security = @"Software\Microsoft\Office\10.0\Outlook\Security";

		[Fact]
		public void LoadsTheAllowedTypesAndSavingIsLocked()
		{
			// Both extensions are registered so that the list has items for them to find.
			PluginHost.Seed(Registry.ClassesRoot, ".vbs", "", "VBSFile");
			PluginHost.Seed(Registry.ClassesRoot, ".exe", "", "exefile");
			// .zip is also in the stored list; the value is read back whole after the refused
			// save.
			PluginHost.Seed(Registry.CurrentUser, Security, "Level1Remove", ".vbs;.zip");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Outlook");
			plugin.LoadSettings();
			ListView types = PluginHost.Field<ListView>(plugin, "Level1Remove");
			ListViewItem vbs = types.FindItemWithText(".vbs");
			ListViewItem exe = types.FindItemWithText(".exe");
			Assert.True(vbs.Checked);
			Assert.False(exe.Checked);

			exe.Checked = true;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.NotEmpty(dialogs);
			Assert.Equal(".vbs;.zip", PluginHost.Read(Registry.CurrentUser, Security, "Level1Remove"));
			// Reset shows the stored list again.
			plugin.LoadSettings();
			// The same item object is checked again after the reload, so the list keeps its items
			// and only their check marks change.
			Assert.False(exe.Checked);
		}
	}
}
