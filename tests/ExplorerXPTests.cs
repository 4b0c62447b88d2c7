using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	// Both Explorer plugins write "Max Cached Icons": their tests do not run at the same time.
	[Collection("Max Cached Icons")]
	public class ExplorerXPTests
	{
		private const string Policies = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsAndSavesThePolicies()
		{
			PluginHost.Seed(Registry.CurrentUser, Policies, "NoStrCmpLogical", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.ExplorerXP");
			plugin.LoadSettings();
			CheckBox noStrCmpLogical = PluginHost.Field<CheckBox>(plugin, "NoStrCmpLogical");
			Assert.True(noStrCmpLogical.Checked);

			// The values are written before RegSvr32 (absent here) is started for the ZIP folders.
			noStrCmpLogical.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "DisablePersonalDirChange").Checked = true;
			plugin.SaveSettings();
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Policies, "NoStrCmpLogical"));
			Assert.Equal(1, PluginHost.Read(Registry.CurrentUser, Policies, "DisablePersonalDirChange"));
		}
	}
}
