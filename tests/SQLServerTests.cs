/*
 * Checks that LoginMode 2 loads as the mixed login choice with the integrated one clear. Switching
 * to integrated login must then be refused on save: SaveSettings returns null, the dialogs array
 * has a single entry, and LoginMode keeps 2.
 */
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SQLServerTests
	{
		private const string Server = @"SOFTWARE\Microsoft\MSSQLServer\MSSQLServer";

		[Fact]
		public void LoadsTheLoginModeAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Server, "LoginMode", 2);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SQLServer");
			plugin.LoadSettings();
			System.Windows.Forms.RadioButton integrated = PluginHost.Field<System.Windows.Forms.RadioButton>(plugin, "LoginIntegrated");
			Assert.True(PluginHost.Field<System.Windows.Forms.RadioButton>(plugin, "LoginMixed").Checked);
			Assert.False(integrated.Checked);

			integrated.Checked = true;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(2, PluginHost.Read(Registry.LocalMachine, Server, "LoginMode"));
		}
	}
}
