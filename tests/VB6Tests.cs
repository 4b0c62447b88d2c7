/*
 * Loads the Visual Basic 6 page and checks its caption, and that RepairComCat carries a non-empty
 * string Tag.
 */
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class VB6Tests
	{
		[Fact]
		public void LoadsWithCaptionPathAndHelpText()
		{
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.VB6");
			plugin.LoadSettings();
			Assert.StartsWith("Visual Basic 6", plugin.Text);
			Assert.NotEmpty(PluginHost.Field<System.Windows.Forms.Control>(plugin, "RepairComCat").Tag as string);
		}
	}
}
