/*
 * Reads the machine's Max Cached Icons string "2048" into a NumericUpDown and sets 1024. It then
 * checks that saving reports one change and writes the value back.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	// Both Explorer plugins write "Max Cached Icons": their tests do not run at the same time.
	[Collection("Max Cached Icons")]
	public class Explorer2000Tests
	{
		private const string Explorer = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer";

		[Fact]
		public void LoadsAndSavesTheIconCacheSize()
		{
			PluginHost.Seed(Registry.LocalMachine, Explorer, "Max Cached Icons", "2048");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Explorer2000");
			plugin.LoadSettings();
			NumericUpDown maxCachedIcons = PluginHost.Field<NumericUpDown>(plugin, "MaxCachedIcons");
			Assert.Equal(2048m, maxCachedIcons.Value);

			maxCachedIcons.Value = 1024;
			Assert.Single(plugin.SaveSettings());
			// The value comes back as the string "1024", keeping its string type rather than
			// becoming a number.
			Assert.Equal("1024", PluginHost.Read(Registry.LocalMachine, Explorer, "Max Cached Icons"));
		}
	}
}
