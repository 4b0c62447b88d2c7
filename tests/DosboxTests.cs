/*
 * Reads a user DelayedExpansion and a machine CompletionChar into their boxes and checks that
 * saving a change is refused with the value kept. A second test checks that the NTCMDPROMPT box
 * follows whether Config.NT holds an active ntcmdprompt line.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class DosboxTests
	{
		private const string Cmd = @"Software\Microsoft\Command Processor";

		[Fact]
		public void LoadsTheSettingsAndSavingIsLocked()
		{
			PluginHost.Seed(Registry.CurrentUser, Cmd, "DelayedExpansion", 1);
			// CompletionChar is seeded only under the machine hive, so CompletionCharComputer
			// ticks while the user box, CompletionChar, stays clear.
			PluginHost.Seed(Registry.LocalMachine, Cmd, "CompletionChar", 9);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Dosbox");
			plugin.LoadSettings();
			CheckBox delayed = PluginHost.Field<CheckBox>(plugin, "DelayedExpansion");
			Assert.True(delayed.Checked);
			Assert.True(PluginHost.Field<CheckBox>(plugin, "CompletionCharComputer").Checked);
			Assert.False(PluginHost.Field<CheckBox>(plugin, "CompletionChar").Checked);

			delayed.Checked = false;
			string[] dialogs = PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings()));
			Assert.NotEmpty(dialogs);
			Assert.Equal(1, PluginHost.Read(Registry.CurrentUser, Cmd, "DelayedExpansion"));
		}

		[Fact]
		public void ChecksNtCmdPromptOnlyForAnActiveLine()
		{
			// Under Mono the system folder is empty, so Config.NT is read from the working folder.
			string folder = Environment.CurrentDirectory;
			// The relative Config.NT paths below resolve against the temp folder; the finally
			// block deletes the file and puts the previous folder back.
			Environment.CurrentDirectory = Path.GetTempPath();
			try
			{
				Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.Dosbox");
				CheckBox ntCmdPrompt = PluginHost.Field<CheckBox>(plugin, "NTCMDPROMPT");
				File.WriteAllText("Config.NT", "dos=high, umb\r\nfiles=40\r\n");
				plugin.LoadSettings();
				Assert.False(ntCmdPrompt.Checked);
				// The match ignores case: a lowercase ntcmdprompt on its own line ticks the box.
				File.WriteAllText("Config.NT", "files=40\r\nntcmdprompt\r\n");
				plugin.LoadSettings();
				Assert.True(ntCmdPrompt.Checked);
				// The word after REM does not count, so a commented-out line leaves the box clear.
				File.WriteAllText("Config.NT", "REM NTCMDPROMPT\r\n");
				plugin.LoadSettings();
				Assert.False(ntCmdPrompt.Checked);
			}
			finally
			{
				File.Delete("Config.NT");
				Environment.CurrentDirectory = folder;
			}
		}
	}
}
