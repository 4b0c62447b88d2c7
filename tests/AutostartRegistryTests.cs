/*
 * Seeds one user Run value and one machine RunOnce value and checks that the Run list shows the
 * command in its second column. It checks that saving an emptied Run list is refused with one
 * dialog. It also checks that deleting a RunOnce row removes that value from the registry straight
 * away, with no save.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class AutostartRegistryTests
	{
		private const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
		private const string RunOnce = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";

		[Fact]
		public void ListsRunValuesSavingIsLockedAndRunOnceDeletesAtOnce()
		{
			PluginHost.Seed(Registry.CurrentUser, Run, "Editor", @"C:\Tools\editor.exe");
			PluginHost.Seed(Registry.LocalMachine, RunOnce, "Setup", "setup.exe /finish");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.AutostartRegistry");
			plugin.LoadSettings();
			ListView runUser = PluginHost.Field<ListView>(plugin, "RunUser");
			Assert.Equal(@"C:\Tools\editor.exe", ((ListViewItem) Assert.Single(runUser.Items)).SubItems[1].Text);

			runUser.Items.Clear();
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(@"C:\Tools\editor.exe", PluginHost.Read(Registry.CurrentUser, Run, "Editor"));

			// Deleting a RunOnce entry removes its value from the key it came from.
			ListView runOnce = PluginHost.Field<ListView>(plugin, "RunOnce");
			// Forces the plugin's controls to be created, so the selection and the Delete key
			// event below act on created list views.
			plugin.CreateControl();
			((ListViewItem) Assert.Single(runOnce.Items)).Selected = true;
			// OnKeyDown is protected, so reflection calls it with a Delete key event, as a key
			// press would, without focus or a message loop.
			runOnce.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(runOnce, new object[] {new KeyEventArgs(Keys.Delete)});
			Assert.Empty(runOnce.Items);
			Assert.Null(PluginHost.Read(Registry.LocalMachine, RunOnce, "Setup"));
		}
	}
}
