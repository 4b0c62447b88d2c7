/*
 * Seeds the FreeCell statistics as four-byte integers from BitConverter and loads them into the
 * page. It then edits one counter and checks what the save writes back, and finally reloads with
 * one counter removed. Load, edit, save and reload run in that order against the same registry
 * values, so each step sees what the one before it wrote.
 */
using System;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class PluginTemplateTests
	{
		private const string FreeCell = @"Software\Microsoft\Windows\CurrentVersion\Applets\FreeCell";

		[Fact]
		public void LoadsAndSavesTheStatistics()
		{
			foreach(string name in new[] {"AlreadyPlayed", "Won", "Lost", "Wins", "Losses"})
				PluginHost.Seed(Registry.CurrentUser, FreeCell, name, BitConverter.GetBytes(7));
			PluginHost.Seed(Registry.CurrentUser, FreeCell, "Streak", BitConverter.GetBytes(3));
			PluginHost.Seed(Registry.CurrentUser, FreeCell, "Stype", BitConverter.GetBytes(0));
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.PluginTemplate");
			plugin.LoadSettings();
			NumericUpDown won = PluginHost.Field<NumericUpDown>(plugin, "Won");
			Assert.Equal(7m, won.Value);
			// Stype 0 marks a losing streak, shown as negative.
			Assert.Equal(-3m, PluginHost.Field<NumericUpDown>(plugin, "Streak").Value);

			won.Value = 12;
			// One changed counter gives one entry from SaveSettings, and Streak, shown as -3, is
			// stored back as 3.
			Assert.Single(plugin.SaveSettings());
			Assert.Equal(BitConverter.GetBytes(12), PluginHost.Read(Registry.CurrentUser, FreeCell, "Won"));
			Assert.Equal(BitConverter.GetBytes(3), PluginHost.Read(Registry.CurrentUser, FreeCell, "Streak"));

			// A missing first counter leaves the others loading.
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(FreeCell, true))
				key.DeleteValue("AlreadyPlayed");
			// Won is set to 0 first, so the 12 checked below can only come from the reload, which
			// must skip the deleted AlreadyPlayed and still read Won.
			won.Value = 0;
			plugin.LoadSettings();
			Assert.Equal(12m, won.Value);
		}
	}
}
