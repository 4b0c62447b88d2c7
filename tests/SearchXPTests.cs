/*
 * Checks the Explorer and Internet Explorer search assistant switches. A "no" under CabinetState
 * loads as a ticked box, and saving writes or removes "Use Search Asst" under each key according
 * to its box.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SearchXPTests
	{
		private const string Cabinet = @"Software\Microsoft\Windows\CurrentVersion\Explorer\CabinetState";
		private const string IE = @"Software\Microsoft\Internet Explorer\Main";

		[Fact]
		public void LoadsAndSavesTheClassicSearch()
		{
			PluginHost.Seed(Registry.CurrentUser, Cabinet, "Use Search Asst", "no");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SearchXP");
			plugin.LoadSettings();
			CheckBox explorer = PluginHost.Field<CheckBox>(plugin, "UseSearchAsst");
			Assert.True(explorer.Checked);

			// Unticking the Explorer box removes its value entirely rather than writing another
			// string, while ticking the IE box writes "no" under the IE key.
			explorer.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "UseSearchAsstIE").Checked = true;
			plugin.SaveSettings();
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Cabinet, "Use Search Asst"));
			Assert.Equal("no", PluginHost.Read(Registry.CurrentUser, IE, "Use Search Asst"));
		}
	}
}
