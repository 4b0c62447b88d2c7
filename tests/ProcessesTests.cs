using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ProcessesTests
	{
		[Fact]
		public void LoadsWithoutWmiAndSavesNothing()
		{
			// WMI (System.Management) is Windows-only: the list stays empty and the failure is logged.
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Processes");
			plugin.LoadSettings();
			Assert.StartsWith("Processes", plugin.Text);
			Assert.NotEmpty(PluginHost.Field<System.Windows.Forms.Control>(plugin, "ProcessList").Tag as string);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
