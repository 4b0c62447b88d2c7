/*
 * Seeds the DisallowRun flag and two numbered program entries below it, then loads the
 * LockedPrograms plugin twice. The list must hold each program once. Clearing the list with
 * btnDeleteAll empties it in the view only, because saving is refused with one dialog and the
 * registry entries stay.
 */
using System.Linq;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class LockedProgramsTests
	{
		private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

		[Fact]
		public void LoadsTheListOnceAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Explorer, "DisallowRun", 1);
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\DisallowRun", "1", "game.exe");
			PluginHost.Seed(Registry.CurrentUser, Explorer + @"\DisallowRun", "2", "chat.exe");
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.LockedPrograms");
			plugin.LoadSettings();
			// The second load must rebuild the list rather than append to it, or each program
			// would appear twice.
			plugin.LoadSettings();
			ListView programs = PluginHost.Field<ListView>(plugin, "DisallowRun");
			// The texts are sorted first, so the test does not depend on the order in which the
			// entries are listed.
			Assert.Equal(new[] {"chat.exe", "game.exe"}, programs.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));

			PluginHost.Click(PluginHost.Field<Control>(plugin, "btnDeleteAll"));
			Assert.Empty(programs.Items);
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.Single(dialogs);
			// The seeded entry "1" is still in place after Delete All and the refused save.
			Assert.Equal("game.exe", PluginHost.Read(Registry.CurrentUser, Explorer + @"\DisallowRun", "1"));
		}
	}
}
