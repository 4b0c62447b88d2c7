/*
 * Checks that DoReport 0 loads as a ticked DoReport box, so the box is the inverse of the value.
 * Unticking it must be refused on save: SaveSettings returns null, the dialogs array has one entry
 * and DoReport stays 0.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SpyDefenceXPTests
	{
		private const string Reporting = @"SOFTWARE\Microsoft\PCHealth\ErrorReporting";

		[Fact]
		public void LoadsTheErrorReportingAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.LocalMachine, Reporting, "DoReport", 0);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SpyDefenceXP");
			plugin.LoadSettings();
			CheckBox doReport = PluginHost.Field<CheckBox>(plugin, "DoReport");
			Assert.True(doReport.Checked);

			doReport.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			Assert.Equal(0, PluginHost.Read(Registry.LocalMachine, Reporting, "DoReport"));
		}
	}
}
