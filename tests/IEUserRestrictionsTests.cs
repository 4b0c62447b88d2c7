/*
 * Restrictions sit under two policy subkeys: NoBrowserClose under Restrictions ticks
 * DenyClosingIE. The test checks that saving deletes that value when the box is cleared and writes
 * SecurityTab "1" under Control Panel, two changes in all.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class IEUserRestrictionsTests
	{
		/// <summary>
		/// The trailing backslash lets the subkey names be appended directly.
		/// </summary>
		private const string Policies = @"Software\Policies\Microsoft\Internet Explorer\";

		[Fact]
		public void LoadsAndSavesTheRestrictions()
		{
			PluginHost.Seed(Registry.CurrentUser, Policies + "Restrictions", "NoBrowserClose", "1");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.IEUserRestrictions");
			plugin.LoadSettings();
			CheckBox denyClosing = PluginHost.Field<CheckBox>(plugin, "DenyClosingIE");
			Assert.True(denyClosing.Checked);

			denyClosing.Checked = false;
			PluginHost.Field<CheckBox>(plugin, "HideIEOptionsSecurity").Checked = true;
			Assert.Equal(2, plugin.SaveSettings().Length);
			Assert.Null(PluginHost.Read(Registry.CurrentUser, Policies + "Restrictions", "NoBrowserClose"));
			Assert.Equal("1", PluginHost.Read(Registry.CurrentUser, Policies + "Control Panel", "SecurityTab"));
		}
	}
}
