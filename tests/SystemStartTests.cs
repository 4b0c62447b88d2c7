using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SystemStartTests
	{
		private const string Winlogon = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";

		[Fact]
		public void LoadsAndSavesTheAutomaticLogon()
		{
			PluginHost.Seed(Registry.LocalMachine, Winlogon, "AutoAdminLogon", "1");
			PluginHost.Seed(Registry.LocalMachine, Winlogon, "DefaultUserName", "alice");
			// The page reads "DefaultPassWord"; Windows matches value names in any case, Mono's registry only exactly.
			PluginHost.Seed(Registry.LocalMachine, Winlogon, "DefaultPassWord", "secret");
			PluginHost.Seed(Registry.CurrentUser, @"Software\Microsoft\Windows NT\CurrentVersion\Winlogon", "ParseAutoexec", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SystemStart");
			plugin.LoadSettings();
			TextBox userName = PluginHost.Field<TextBox>(plugin, "DefaultUserName");
			Assert.Equal("alice", userName.Text);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "ParseAutoexecBat").Checked);

			// The stored password fills both boxes, so a save that leaves it alone passes the check.
			userName.Text = "bob";
			Assert.Single(plugin.SaveSettings());
			Assert.Equal("bob", PluginHost.Read(Registry.LocalMachine, Winlogon, "DefaultUserName"));
			Assert.Equal("secret", PluginHost.Read(Registry.LocalMachine, Winlogon, "DefaultPassword"));
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, @"Software\Microsoft\Windows NT\CurrentVersion\Winlogon", "ParseAutoexec"));
		}
	}
}
