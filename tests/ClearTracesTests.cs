/*
 * Points the user's Cache shell folder at a temporary folder holding a file and a subfolder with a
 * file, and seeds one RunMRU entry. It then clicks the plugin's two clear buttons and checks that
 * the RunMRU key is gone and that the cache folder remains but is empty.
 */
using System.IO;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class ClearTracesTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer";

		[Fact]
		public void ClearsTheRunHistoryAndEmptiesTheCacheFolder()
		{
			string cache = Path.Combine(Path.GetTempPath(), "Cache");
			Directory.CreateDirectory(Path.Combine(cache, "Content"));
			File.WriteAllText(Path.Combine(cache, "a.htm"), "a");
			File.WriteAllText(Path.Combine(cache, "Content", "b.gif"), "b");
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\User Shell Folders", "Cache", cache);
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\RunMRU", "a", @"notepad\1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.ClearTraces");
			plugin.LoadSettings();

			PluginHost.Click(PluginHost.Field<Control>(plugin, "RunMRU"));
			PluginHost.Click(PluginHost.Field<Control>(plugin, "ClearCache"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(Explorer + @"\RunMRU"));
			// The folder itself is kept; only its contents, subfolders included, are removed.
			Assert.True(Directory.Exists(cache));
			Assert.Empty(Directory.GetFileSystemEntries(cache));
		}
	}
}
