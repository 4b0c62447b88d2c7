/*
 * Drives the Cleaner's main form through reflection against a per-instance temporary tree: a.bak
 * of 3000 bytes and a kept a.txt at the root, and sub\b.bak of 2000 bytes. One test calls
 * cleanFolder directly and one saves and reloads the configuration file. The third runs the
 * Cleaner executable under mono with a hand-written configuration and checks which files remain;
 * Dispose removes the tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	/// <summary>
	/// The Cleaner's jobs on folders made under the test's own temporary folder.
	/// </summary>
	public class CleanerTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so the GUID gives every test its own folder.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "cleaner-" + Guid.NewGuid().ToString("N"));

		public CleanerTests()
		{
			Directory.CreateDirectory(Path.Combine(root, "sub"));
			File.WriteAllText(Path.Combine(root, "a.bak"), new string('x', 3000));
			File.WriteAllText(Path.Combine(root, "a.txt"), "keep");
			File.WriteAllText(Path.Combine(root, "sub", "b.bak"), new string('x', 2000));
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		private static object Call(object form, string method, params object[] args)
		{
			return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
		}

		private static Form NewMainForm()
		{
			Form form = null;
			// MainForm is found by name through InfoForm's assembly, and creating it is expected
			// to raise exactly one dialog.
			string[] dialogs = PluginHost.CloseDialogs(() => form = (Form) Activator.CreateInstance(typeof(MelraFen.Cleaner.InfoForm).Assembly.GetType("MelraFen.Cleaner.MainForm")));
			Assert.Single(dialogs); // the warning
			return form;
		}

		[Fact]
		public void CleansWithMaskWithAndWithoutSubfoldersAndCountsTheFreedBytes()
		{
			Form form = NewMainForm();
			// The first call leaves sub\b.bak and a.txt and returns 3000, the size of a.bak alone
			// (3000 ASCII characters, one byte each). The second call has an empty mask and its
			// two flags swapped; it removes every entry, subfolder included, yet returns 0.
			Assert.Equal(3000L, Call(form, "cleanFolder", root, "*.bak", false, true));
			Assert.True(File.Exists(Path.Combine(root, "sub", "b.bak")));
			Assert.True(File.Exists(Path.Combine(root, "a.txt")));

			Assert.Equal(0L, Call(form, "cleanFolder", root, string.Empty, true, false));
			Assert.Empty(Directory.GetFileSystemEntries(root));
			form.Dispose();
		}

		[Fact]
		public void ConfigurationFileComesBack()
		{
			string file = Path.Combine(root, "cleaner.xml");
			Form form = NewMainForm();
			CheckBox(form, "Cookies").Checked = true;
			CheckBox(form, "DeleteFileMask").Checked = true;
			// Items.Add returns the new item, so the folder row is ticked in the same statement;
			// the mask row stays unticked.
			Field<ListView>(form, "DeleteFileMaskFolders").Items.Add(root).Checked = true;
			Field<ListView>(form, "DeleteFileMaskFiles").Items.Add("*.bak");
			Call(form, "SaveConfigFile", file);
			form.Dispose();

			form = NewMainForm();
			Call(form, "LoadConfigFile", file);
			Assert.True(CheckBox(form, "Cookies").Checked);
			Assert.False(CheckBox(form, "TempUser").Checked);
			ListView folders = Field<ListView>(form, "DeleteFileMaskFolders");
			Assert.Contains(folders.Items.Cast<ListViewItem>(), i => i.Text == root && i.Checked);
			Assert.Contains(Field<ListView>(form, "DeleteFileMaskFiles").Items.Cast<ListViewItem>(), i => i.Text == "*.bak");
			form.Dispose();
		}

		[Fact]
		public void SilentRunWithConfigurationCleansAndCloses()
		{
			string file = Path.Combine(root, "cleaner.xml");
			// Each anyType string is one entry: DeleteFileMask on its own, then list rows written
			// as the list's name, the escaped "->", the row text and, for the folder row, a
			// trailing "*True" for its tick.
			File.WriteAllText(file, "<?xml version=\"1.0\"?><ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
				+ "<anyType xsi:type=\"xsd:string\">DeleteFileMask</anyType>"
				+ "<anyType xsi:type=\"xsd:string\">DeleteFileMaskFolders-&gt;" + root + "*True</anyType>"
				+ "<anyType xsi:type=\"xsd:string\">DeleteFileMaskFiles-&gt;*.bak</anyType></ArrayOfAnyType>");
			// The whole -f: option is quoted, so a temporary path containing spaces stays one
			// argument.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(MelraFen.Cleaner.InfoForm).Assembly.Location + "\" -s -c \"-f:" + file + "\"") { UseShellExecute = false };
			using(Process process = Process.Start(start))
				Assert.True(process.WaitForExit(60000));
			Assert.False(File.Exists(Path.Combine(root, "a.bak")));
			Assert.False(File.Exists(Path.Combine(root, "sub", "b.bak")));
			Assert.True(File.Exists(Path.Combine(root, "a.txt")));
		}

		private static CheckBox CheckBox(Form form, string name)
		{
			return Field<CheckBox>(form, name);
		}

		private static T Field<T>(Form form, string name)
		{
			return (T) form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}
	}
}
