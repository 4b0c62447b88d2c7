/*
 * Round-trips the Active Desktop policies under the machine hive. A seeded NoDeletingComponents of
 * 1 ticks its box; after saving, the cleared box has removed its value and the newly ticked box
 * has written "1".
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ActiveDesktopTests
	{
		private const string Machine = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop";

		[Fact]
		public void LoadsAndSavesThePolicies()
		{
			PluginHost.Seed(Registry.LocalMachine, Machine, "NoDeletingComponents", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.ActiveDesktop");
			plugin.LoadSettings();
			CheckBox deleting = PluginHost.Field<CheckBox>(plugin, "DenyDeletingActiveElements");
			Assert.True(deleting.Checked);

			deleting.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "DenyAddingActiveElements").Checked = true;
			plugin.SaveSettings();
			// A cleared box is expected to delete its value rather than store 0.
			Assert.Null(PluginHost.Read(Registry.LocalMachine, Machine, "NoDeletingComponents"));
			Assert.Equal("1", PluginHost.Read(Registry.LocalMachine, Machine, "NoAddingComponents"));
		}
	}
}
