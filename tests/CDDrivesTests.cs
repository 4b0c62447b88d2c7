using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class CDDrivesTests
	{
		[Fact]
		public void LoadsWithoutWmi()
		{
			// Mono has no WMI: the query fails, is logged, and the list stays empty.
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.CDDrives");
			plugin.LoadSettings();
			Assert.StartsWith("CD drives", plugin.Text);
			Assert.Empty(PluginHost.Field<TreeView>(plugin, "DriveList").Nodes);
			Assert.Empty(plugin.SaveSettings());
		}
	}
}
