/*
 * Points the user's Startup shell folder at a temporary folder holding one shortcut and checks
 * that the plugin lists it. It then checks that emptying the list and saving is refused with one
 * dialog and that the file is still there.
 */
using System.IO;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class AutostartProgramsTests
	{
		[Fact]
		public void ListsTheStartupFolderAndSavingIsLocked()
		{
			// The folder name is fixed, so runs share it; CreateDirectory does nothing when the
			// folder already exists.
			string folder = Path.Combine(Path.GetTempPath(), "Startup025");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "Editor.lnk"), "");
			const string shellFolders = @"Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders";
			PluginHost.Seed(Registry.CurrentUser, shellFolders, "Startup", folder);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.AutostartPrograms");
			plugin.LoadSettings();
			ListView user = PluginHost.Field<ListView>(plugin, "StartupUser");
			Assert.Equal("Editor.lnk", ((ListViewItem) Assert.Single(user.Items)).Text);

			user.Items.Clear();
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.True(File.Exists(Path.Combine(folder, "Editor.lnk")));
		}
	}
}
