/*
 * Seeds one update key and loads the page twice. The tree must hold one top node, not two, and
 * nest product, service pack, update and value four levels deep, with the value shown as its name
 * and data.
 */
using Infragistics.Win.UltraWinTree;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class UpdatesTests
	{
		[Fact]
		public void ListsTheUpdatesOnceAfterAReload()
		{
			// Mono's registry gives key names back in lower case.
			PluginHost.Seed(Registry.LocalMachine, @"SOFTWARE\Microsoft\Updates\windowsxp\sp3\kb123456", "Description", "Security update");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Updates");
			plugin.LoadSettings();
			plugin.LoadSettings();
			UltraTree list = PluginHost.Field<UltraTree>(plugin, "UpdateList");
			Assert.Equal(1, list.Nodes.Count);
			Assert.Equal("windowsxp", list.Nodes[0].Text);
			Assert.Equal("Description: Security update", list.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Text);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
