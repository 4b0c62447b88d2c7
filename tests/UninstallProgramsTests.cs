/*
 * Seeds uninstall entries with their ARPCache SlowInfoCache records, loads the programs page, and
 * checks its columns, sorting and in-place command editing. SlowInfoCache builds the binary
 * record, and Column reads one column of the list in display order. The single test runs in order:
 * load and check the name order, sort by size, edit Beta's command, then add two entries with the
 * same display name, reload and edit one of them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class UninstallProgramsTests
	{
		private const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
		private const string ArpCache = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Management\ARPCache\";

		/// <summary>A SlowInfoCache record: length, size in bytes, last use, times used, folder.</summary>
		private static byte[] SlowInfoCache(long size, DateTime lastUse, int used, string folder)
		{
			byte[] path = Encoding.Unicode.GetBytes(folder);
			// The record is 28 header bytes plus the UTF-16 folder. For example, @"C:\Beta" is 7
			// characters, or 14 bytes, giving a 42-byte record. Bytes 4 to 7 are never written and
			// stay zero.
			byte[] cache = new byte[28 + path.Length];
			BitConverter.GetBytes(cache.Length).CopyTo(cache, 0);
			BitConverter.GetBytes(size).CopyTo(cache, 8);
			// The last use is stored as a UTC FILETIME.
			BitConverter.GetBytes(lastUse.ToFileTimeUtc()).CopyTo(cache, 16);
			BitConverter.GetBytes(used).CopyTo(cache, 24);
			path.CopyTo(cache, 28);
			return cache;
		}

		private static string[] Column(ListView list, int column)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
		}

		[Fact]
		public void ListsTheProgramsAndWritesAnEditedUninstallCommandAtOnce()
		{
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Beta", "DisplayName", "Beta");
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Beta", "UninstallString", "beta.exe /u");
			// 9 << 20 is 9437184 bytes, which shows as 9.00. Beta's 12 uses show as Frequently,
			// and Alpha's 1 as Rarely.
			PluginHost.Seed(Registry.LocalMachine, ArpCache + "Beta", "SlowInfoCache", SlowInfoCache(9 << 20, new DateTime(2005, 3, 1), 12, @"C:\Beta"));
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Alpha", "DisplayName", "Alpha");
			PluginHost.Seed(Registry.LocalMachine, ArpCache + "Alpha", "SlowInfoCache", SlowInfoCache(10 << 20, new DateTime(2004, 1, 1), 1, @"C:\Alpha"));
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.UninstallPrograms");
			// Mono's ListView sorts only once its window exists, as it does when the page is shown.
			plugin.CreateControl();
			plugin.LoadSettings();
			ListView list = PluginHost.Field<ListView>(plugin, "Uninstall");
			Assert.Equal(new[] {"Alpha", "Beta"}, Column(list, 0));
			Assert.Equal(new[] {"Rarely", "Frequently"}, Column(list, 1));
			// Formatting through ToString keeps the current culture's decimal separator, as the
			// page's own texts do.
			Assert.Equal(new[] {10.0.ToString("0.00"), 9.0.ToString("0.00")}, Column(list, 2));

			// By size: the numbers, not the texts, decide.
			list.GetType().GetMethod("OnColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] {new ColumnClickEventArgs(2)});
			Assert.Equal(new[] {"Beta", "Alpha"}, Column(list, 0));

			list.Items[0].Selected = true;
			Control command = PluginHost.Field<Control>(plugin, "UninstallString");
			Assert.Equal("beta.exe /u", command.Text);
			// SaveSettings is never called, so the edit must reach Beta's key as soon as the text
			// changes.
			command.Text = "beta.exe /uninstall";
			Assert.Equal("beta.exe /uninstall", PluginHost.Read(Registry.LocalMachine, Uninstall + "Beta", "UninstallString"));
			list.Items[0].Selected = false;

			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Gamma1", "DisplayName", "Gamma");
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Gamma1", "UninstallString", "one.exe");
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Gamma2", "DisplayName", "Gamma");
			PluginHost.Seed(Registry.LocalMachine, Uninstall + "Gamma2", "UninstallString", "two.exe");
			// Two keys now share the display name Gamma, and the reload lists both.
			plugin.LoadSettings();
			// Each entry shows its own command, and an edit goes to the selected one's key.
			foreach(ListViewItem item in list.Items.Cast<ListViewItem>().Where(i => i.Text == "Gamma").ToArray())
			{
				// Only the item from Gamma2 shows two.exe and gets three.exe, so Gamma1 must keep
				// one.exe.
				item.Selected = true;
				if(command.Text == "two.exe")
					command.Text = "three.exe";
				item.Selected = false;
			}
			Assert.Equal("one.exe", PluginHost.Read(Registry.LocalMachine, Uninstall + "Gamma1", "UninstallString"));
			Assert.Equal("three.exe", PluginHost.Read(Registry.LocalMachine, Uninstall + "Gamma2", "UninstallString"));
		}
	}
}
