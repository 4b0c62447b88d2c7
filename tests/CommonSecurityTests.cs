/*
 * Checks how a seeded DisableCmd of 1 ticks both command-prompt boxes and how clearing one of them
 * is saved. It also checks that a ticked task-manager box is written under a different policy key.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class CommonSecurityTests
	{
		private const string Cmd = @"Software\Policies\Microsoft\Windows\System";

		[Fact]
		public void LoadsAndSavesTheCommandPromptPolicy()
		{
			PluginHost.Seed(Registry.CurrentUser, Cmd, "DisableCmd", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.CommonSecurity");
			plugin.LoadSettings();
			Assert.True(PluginHost.Field<CheckBox>(plugin, "DisableCMD").Checked);
			CheckBox andBatch = PluginHost.Field<CheckBox>(plugin, "DisableCMDAndBatch");
			Assert.True(andBatch.Checked);

			// Prompt only, batch files allowed: the value 2.
			andBatch.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "DisableTaskMgr").Checked = true;
			// The two changed settings give an array of length 2; DisableCmd is stored as a
			// number, DisableTaskMgr as the string "1".
			Assert.Equal(2, plugin.SaveSettings().Length);
			Assert.Equal(2, PluginHost.Read(Registry.CurrentUser, Cmd, "DisableCmd"));
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableTaskMgr"));
		}
	}
}
