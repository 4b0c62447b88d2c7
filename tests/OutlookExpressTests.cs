/*
 * Checks the mail client plugin both with and without a user identity. With an identity, its
 * window title and the Save Attachments DWORD are read from below the identity's key, and an
 * edited title is written back there. Loading again must not list the identity twice. Without any
 * identity, the options outside the identity keys are still read from the current user and written
 * to the local machine.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class OutlookExpressTests
	{
		/// <summary>
		/// Options is built under this identity, so the seeded values belong to it.
		/// </summary>
		private const string Identity = @"Identities\{5F3A1B2C-0000-4000-8000-000000000001}";
		private const string Options = Identity + @"\Software\Microsoft\Outlook Express\5.0";

		[Fact]
		public void LoadsAndSavesTheOptionsOfAnIdentity()
		{
			PluginHost.Seed(Registry.CurrentUser, Identity, "UserName", "Main");
			PluginHost.Seed(Registry.CurrentUser, Options, "WindowTitle", "Mail");
			// A DWORD 1 in the Mail subkey checks SaveAttachments.
			PluginHost.Seed(Registry.CurrentUser, Options + @"\Mail", "Save Attachments", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.OutlookExpress");
			plugin.LoadSettings();
			TextBox caption = PluginHost.Field<TextBox>(plugin, "OECaption");
			Assert.Equal("Mail", caption.Text);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "SaveAttachments").Checked);

			caption.Text = "Post";
			plugin.SaveSettings();
			Assert.Equal("Post", PluginHost.Read(Registry.CurrentUser, Options, "WindowTitle"));
			// Reset loads again: the identity is listed once.
			plugin.LoadSettings();
			// A second load must rebuild the identity list rather than append to it.
			Assert.Equal(1, PluginHost.Field<ComboBox>(plugin, "Identity").Items.Count);
		}

		[Fact]
		public void LoadsAndSavesTheOtherOptionsWithoutAnIdentity()
		{
			// Passing false makes the call succeed when no Identities key exists, for example
			// after an earlier run.
			Registry.CurrentUser.DeleteSubKeyTree("Identities", false);
			PluginHost.Seed(Registry.CurrentUser, @"Software\Microsoft\WAB\WAB4", "UseOutlook", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.OutlookExpress");
			plugin.LoadSettings();
			Assert.True(PluginHost.Field<CheckBox>(plugin, "UseOutlookContacts").Checked);

			PluginHost.Field<CheckBox>(plugin, "NoModifyAccs").Checked = true;
			plugin.SaveSettings();
			// Checking NoModifyAccs writes a DWORD 1 under the local machine hive, even though no
			// identity exists.
			Assert.Equal(1, PluginHost.Read(Registry.LocalMachine, @"SOFTWARE\Microsoft\Outlook Express", "No Modify Accts"));
		}
	}
}
