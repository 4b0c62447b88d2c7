using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class BIOSInfoTests
	{
		[Fact]
		public void LoadsWithoutWmi()
		{
			// Mono has no WMI: the query fails, is logged, and the list stays empty.
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.BIOSInfo");
			plugin.LoadSettings();
			Assert.StartsWith("BIOS", plugin.Text);
			Assert.Empty(PluginHost.Field<TreeView>(plugin, "BIOSList").Nodes);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
