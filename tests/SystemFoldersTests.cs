/*
 * Seeds one folder under User Shell Folders and another only under Shell Folders, checks how each
 * one loads, then edits one and checks the save.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SystemFoldersTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer";

		[Fact]
		public void LoadsAndSavesTheFolders()
		{
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\User Shell Folders", "Personal", @"D:\Documents");
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\Shell Folders", "Desktop", @"C:\Profile\Desktop");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SystemFolders");
			plugin.LoadSettings();
			Control personal = PluginHost.Field<Control>(plugin, "Personal");
			Assert.Equal(@"D:\Documents", personal.Text);
			// Desktop, found only under Shell Folders, comes back in lower case, while Personal
			// from User Shell Folders keeps its case.
			Assert.Equal(@"c:\profile\desktop", PluginHost.Field<Control>(plugin, "Desktop").Text);

			personal.Text = @"E:\Documents";
			// One edited folder gives one entry from SaveSettings, and it is written under User
			// Shell Folders.
			Assert.Single(plugin.SaveSettings());
			Assert.Equal(@"E:\Documents", PluginHost.Read(Registry.CurrentUser, Explorer + @"\User Shell Folders", "Personal"));
			// A folder that has no value anywhere gets none.
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Explorer + @"\User Shell Folders", "Recent"));
		}
	}
}
