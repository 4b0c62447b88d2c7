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
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SystemStart");
			plugin.LoadSettings();
			TextBox userName = PluginHost.Field<TextBox>(plugin, "DefaultUserName");
			Assert.Equal("alice", userName.Text);

			// The stored password fills both boxes, so a save that leaves it alone passes the check.
			userName.Text = "bob";
			Assert.Single(plugin.SaveSettings());
			Assert.Equal("bob", PluginHost.Read(Registry.LocalMachine, Winlogon, "DefaultUserName"));
			Assert.Equal("secret", PluginHost.Read(Registry.LocalMachine, Winlogon, "DefaultPassword"));
		}
	}
}
