/*
 * Reads the link colour from "R,G,B" text and the window caption and checks that the Microsoft
 * search button is chosen. It then saves with an empty caption and the Google button chosen, and
 * checks each value that results.
 */
using System.Drawing;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class InternetExplorerTests
	{
		private const string IE = @"Software\Microsoft\Internet Explorer\";

		[Fact]
		public void LoadsAndSavesTheSettings()
		{
			PluginHost.Seed(Registry.CurrentUser, IE + "Settings", "Anchor Color", "255,0,0");
			PluginHost.Seed(Registry.CurrentUser, IE + "Main", "Window Title", "Browser");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.InternetExplorer");
			plugin.LoadSettings();
			Assert.Equal(Color.Red.ToArgb(), PluginHost.Field<Control>(plugin, "LinkColor").BackColor.ToArgb());
			TextBox caption = PluginHost.Field<TextBox>(plugin, "IECaption");
			Assert.Equal("Browser", caption.Text);
			Assert.True(PluginHost.Field<RadioButton>(plugin, "Microsoft").Checked);

			// An empty caption is expected to delete Window Title rather than store empty text.
			caption.Text = "";
			PluginHost.Field<RadioButton>(plugin, "Google").Checked = true;
			plugin.SaveSettings();
			Assert.Null(PluginHost.Read(Registry.CurrentUser, IE + "Main", "Window Title"));
			Assert.Equal("http://www.google.com/keyword/%s", PluginHost.Read(Registry.CurrentUser, IE + "SearchURL", ""));
			// The link colour was not changed and keeps its "255,0,0" text after saving.
			Assert.Equal("255,0,0", PluginHost.Read(Registry.CurrentUser, IE + "Settings", "Anchor Color"));
		}
	}
}
