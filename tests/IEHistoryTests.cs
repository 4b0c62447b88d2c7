/*
 * Seeds two typed addresses and checks that both are listed, url1 first, with the address in the
 * second column. It then checks that removing a row and saving is refused with the registry
 * unchanged, and that reloading lists two rows, not duplicates.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class IEHistoryTests
	{
		private const string TypedUrls = @"Software\Microsoft\Internet Explorer\TypedURLs";

		[Fact]
		public void LoadsTheAddressesAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, TypedUrls, "url1", "http://example.org/");
			PluginHost.Seed(Registry.CurrentUser, TypedUrls, "url2", "http://example.com/");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.IEHistory");
			plugin.LoadSettings();
			ListView urls = PluginHost.Field<ListView>(plugin, "TypedUrls");
			Assert.Equal(2, urls.Items.Count);
			Assert.Equal("http://example.org/", urls.Items[0].SubItems[1].Text);

			// Removing the row changes only the list; the refused save leaves url1 in the
			// registry.
			urls.Items.RemoveAt(0);
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.NotEmpty(dialogs);
			Assert.Equal("http://example.org/", PluginHost.Read(Registry.CurrentUser, TypedUrls, "url1"));
			// Reset shows the stored list again, each address once.
			plugin.LoadSettings();
			Assert.Equal(2, urls.Items.Count);
		}
	}
}
