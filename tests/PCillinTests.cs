/*
 * Seeds the stream-scan flag as DWORD 1 and checks that AllowADSScan loads checked. Clearing the
 * box and saving returns one wrapper for the change and removes the value from the registry
 * instead of writing 0.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class PCillinTests
	{
		private const string Filter = @"SYSTEM\CurrentControlSet\Services\TmFilter\Parameters";

		[Fact]
		public void LoadsAndSavesTheStreamScan()
		{
			PluginHost.Seed(Registry.LocalMachine, Filter, "TrapHiddenDataStream", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.PCillin");
			plugin.LoadSettings();
			CheckBox scan = PluginHost.Field<CheckBox>(plugin, "AllowADSScan");
			Assert.True(scan.Checked);

			scan.Checked = false;
			Assert.Single(plugin.SaveSettings());
			Assert.Null(PluginHost.Read(Registry.LocalMachine, Filter, "TrapHiddenDataStream"));
		}
	}
}
