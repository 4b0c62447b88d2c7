/*
 * Loads the Start menu expansion switches with ShellState set for the classic menu, then unticks
 * one box and checks the values that both menus read.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class StartMenuXPTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer";
		private const string Advanced = Explorer + @"\Advanced";

		[Fact]
		public void LoadsTheClassicMenuAndSavesBothMenus()
		{
			// Byte 32 of ShellState is 0 in the classic Start menu, which keeps the Cascade values.
			PluginHost.Seed(Registry.CurrentUser, Explorer, "ShellState", new byte[36]);
			PluginHost.Seed(Registry.CurrentUser, Advanced, "CascadeMyPictures", 1);
			PluginHost.Seed(Registry.CurrentUser, Advanced, "Start_ShowMyDocs", 2);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.StartMenuXP");
			plugin.LoadSettings();
			// CascadeMyPictures 1 ticks ExpandMyPictures, and the test expects Start_ShowMyDocs 2
			// to leave ExpandDocuments clear.
			CheckBox pictures = PluginHost.Field<CheckBox>(plugin, "ExpandMyPictures");
			Assert.True(pictures.Checked);
			Assert.False(PluginHost.Field<CheckBox>(plugin, "ExpandDocuments").Checked);

			// Unticking removes CascadeMyPictures outright, while Start_ShowMyPics is written as
			// 1, so one box sets a value for each menu.
			pictures.Checked = false;
			plugin.SaveSettings();
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Advanced, "CascadeMyPictures"));
			Assert.Equal(1, PluginHost.Read(Registry.CurrentUser, Advanced, "Start_ShowMyPics"));
		}
	}
}
