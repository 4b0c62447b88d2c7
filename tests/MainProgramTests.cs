/*
 * Runs the main program's parts against real plugins that are loaded once per test class through
 * the shared MainForm.PluginManagerInstance. TestPlugin is the one plugin under test: a single
 * exportable check box whose value is stored as "1" or "0" under the test registry key. The tests
 * go through search, save and reset, export and import, undo, favorites, options, password, tips,
 * update check, addons and user settings. The manager, Settings.Default and the registry are
 * shared by all tests, so Edit reseeds the stored value and resets the plugin before each test
 * that needs a known state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using log4net;
using MelraFen.IxvaLin.Plugins;
using MelraFen.IxvaLin.Properties;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Tests.MainProgramTestPlugin;
using MelraFen.Win32;
using Microsoft.Win32;
using Xunit;

// The test plugin below is loaded by the main program's PluginManager from a copy of this assembly.
[assembly: CompatibleWindowsVersion(WinVersions.Windows2000 | WinVersions.WindowsXP)]

namespace MelraFen.IxvaLin.Tests.MainProgramTestPlugin
{
	/// <summary>A plugin with one exportable check box, kept in the test run's registry.</summary>
	public class TestPlugin : Plugin
	{
		/// <summary>
		/// A fixed Guid lets the tests look the plugin up in the manager whatever order it was
		/// loaded in.
		/// </summary>
		public static readonly Guid Id = new Guid("5d3c2a6e-8f0b-4c47-9a51-0c7e2b9d4f10");
		/// <summary>
		/// The full path with the hive name, as passed to GetRegValue and SetRegValue; the tests
		/// reach the same key through Registry.CurrentUser with the part after the hive.
		/// </summary>
		public const string Key = @"HKEY_CURRENT_USER\Software\IxvaLinTests";
		/// <summary>
		/// The field must stay named "Option", because PluginHost.Field finds it by that name.
		/// </summary>
		private UltraCheckEditor Option;

		public TestPlugin(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			Option = new UltraCheckEditor();
			Option.Name = "Option";
			// Checked is the property that save, export and undo handle, so the wrappers they pass
			// on hold a bool.
			extender.SetSerializedProperty(Option, "Checked");
			extender.SetCanExport(Option, true);
			extender.SetTextResource(Option, "Option.Text");
			extender.SetTagResource(Option, "Option.Tag");
			extender.SetUseDescriptionTextFrom(Option, "Option");
			extender.SetUseDescriptionTagFrom(Option, "Option");
			Controls.Add(Option);
		}

		public override Guid Guid
		{
			get { return Id; }
		}

		public override void LoadSettings()
		{
			// Only a stored "1" checks the box; "0", any other text, or a missing value (read as
			// the default "0") leaves it clear.
			Option.Checked = "1".Equals(GetRegValue(Key, "Option", "0"));
			base.LoadSettings();
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// The value is written before the base call, which returns the wrappers of the changed
			// properties; the save test receives one of these with the old value.
			SetRegValue(Key, "Option", Option.Checked ? "1" : "0");
			return base.SaveSettings();
		}
	}
}

namespace MelraFen.IxvaLin.Tests
{
	/// <summary>
	/// Loads the plugins into the main program's PluginManager as the main window does: those of
	/// out/Plugins, then the test plugin from a scratch plugin folder.
	/// </summary>
	public class MainProgramFixture
	{
		/// <summary>
		/// A fresh folder for each fixture keeps the copied plugin and the written files of one run
		/// apart from those of another.
		/// </summary>
		public readonly string Scratch = Path.Combine(Path.GetTempPath(), "ixvalin-main-" + Guid.NewGuid().ToString("N"));

		public MainProgramFixture()
		{
			string plugins = Path.Combine(Scratch, "Plugins");
			Directory.CreateDirectory(plugins);
			// This test assembly itself is copied in as the plugin DLL, so the manager finds
			// TestPlugin and the assembly-level CompatibleWindowsVersion attribute in it.
			File.Copy(typeof(MainProgramFixture).Assembly.Location, Path.Combine(plugins, "TestPlugin.dll"));
			SynchronizationContext previous = SynchronizationContext.Current;
			// A Windows Forms context posts its callbacks to the message loop, which Load pumps
			// with DoEvents while it waits. The previous context is put back afterwards.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			Load(Path.Combine(PluginHost.OutputFolder, "Plugins"));
			// Loading twice with different folders has to keep both sets, because the tree test
			// expects the out/Plugins DLLs plus one.
			Load(plugins);
			SynchronizationContext.SetSynchronizationContext(previous);
		}

		/// <summary>
		/// Points the PluginDirectory setting at the folder, starts loading, and pumps messages
		/// every 5 ms until PluginsLoaded fires or 120 seconds pass. A load that never finishes
		/// only ends the wait; the tests then fail on the missing plugins.
		/// </summary>
		private static void Load(string folder)
		{
			bool loaded = false;
			EventHandler handler = delegate { loaded = true; };
			Settings.Default.PluginDirectory = folder;
			MainForm.PluginManagerInstance.PluginsLoaded += handler;
			MainForm.PluginManagerInstance.LoadPlugins();
			for (Stopwatch watch = Stopwatch.StartNew(); !loaded && watch.Elapsed.TotalSeconds < 120; Thread.Sleep(5))
				Application.DoEvents();
			// The handler is removed so that a later load cannot set the flag of an earlier,
			// finished wait.
			MainForm.PluginManagerInstance.PluginsLoaded -= handler;
		}
	}

	public class MainProgramTests : IClassFixture<MainProgramFixture>
	{
		private static readonly ILog Log = PluginHost.Log;
		private readonly MainProgramFixture fixture;
		/// <summary>
		/// The static manager instance is the same object the fixture loaded into, so every test
		/// sees the plugins loaded there.
		/// </summary>
		private readonly PluginManager manager = MainForm.PluginManagerInstance;

		public MainProgramTests(MainProgramFixture fixture)
		{
			this.fixture = fixture;
		}

		/// <summary>The test plugin, loaded, with its check box set as given (not saved).</summary>
		private UltraCheckEditor Edit(string stored, bool check)
		{
			// Seeds the stored value, resets the plugin and loads it again so that it reads the
			// seed. The box is set afterwards; when check differs from stored, for example stored
			// "0" and check true, the plugin counts as edited but unsaved.
			PluginHost.Seed(Registry.CurrentUser, @"Software\IxvaLinTests", "Option", stored);
			manager.ResetPlugin(TestPlugin.Id);
			UltraCheckEditor option = PluginHost.Field<UltraCheckEditor>(manager.LoadPlugin(TestPlugin.Id), "Option");
			option.Checked = check;
			return option;
		}

		private static string Stored()
		{
			// Returns null when the value is missing.
			return (string)PluginHost.Read(Registry.CurrentUser, @"Software\IxvaLinTests", "Option");
		}

		[Fact]
		public void ASecondInstanceIsNotTheFirst()
		{
			// Two instances with the same name in one process: only the one created first reports
			// IsFirst.
			using (Common.SingleProgramInstance first = new Common.SingleProgramInstance("ixvalin-test-instance", false))
			using (Common.SingleProgramInstance second = new Common.SingleProgramInstance("ixvalin-test-instance", false))
			{
				Assert.True(first.IsFirst);
				Assert.False(second.IsFirst);
			}
		}

		[Fact]
		public void TheProtocolGetsInfoMessagesOnly()
		{
			List<string> protocol = new List<string>();
			// The callback records each rendered message the callback logger passes on.
			Utilities.SetCallbackAppenderCallback(delegate(log4net.Core.LoggingEvent e, log4net.Layout.ILayout layout) { protocol.Add(e.RenderedMessage); });
			Utilities.CallbackLogger.Info("shown");
			// An Error message must not reach the protocol; only Info messages do.
			Utilities.CallbackLogger.Error("not shown");
			// With the callback set back to null, the Info message that follows is dropped without
			// an error and is not recorded.
			Utilities.SetCallbackAppenderCallback(null);
			Utilities.CallbackLogger.Info("dropped");
			Assert.Equal(new[] { "shown" }, protocol);
		}

		[Fact]
		public void LoadedPluginsMakeTheTreeByTheirPath()
		{
			UltraTree tree = new UltraTree();
			manager.CreatePluginsTree(tree, new Hashtable());
			UltraTreeNode folder = null;
			// The test plugin's node sits under a top-level node named Tests; if that node is
			// missing, folder stays null and the next line fails.
			foreach (UltraTreeNode node in tree.Nodes)
				if (node.Text == "Tests")
					folder = node;
			Assert.Equal(TestPlugin.Id, folder.Nodes[0].DataKey);
			// The node of the test plugin carries its Guid as DataKey and is drawn in blue.
			Assert.Equal(System.Drawing.Color.Blue, folder.Nodes[0].Override.NodeAppearance.ForeColor);
			// The plugins of out/Plugins are there too, such as VB6's: every DLL there, each its own Guid.
			Assert.True(manager.GetPluginIdentifiers().Contains(new Guid("AE6F5F4C-1BBF-41c7-BC3E-757864D94FE0")));
			// Each DLL in out/Plugins must give one plugin with its own Guid; the extra one is
			// TestPlugin.
			Assert.Equal(Directory.GetFiles(Path.Combine(PluginHost.OutputFolder, "Plugins"), "*.dll").Length + 1, manager.GetPluginIdentifiers().Count);
		}

		private Search NewSearch()
		{
			Search search = new Search(Log, Log);
			// As the main window answers the Search panel.
			search.SearchRequested += delegate(object sender, SearchRequestedEventArgs e)
			{
				// The panel's callback is attached only for this one search, so results of later
				// searches are not delivered to it.
				manager.SearchResultFound += e.Callback;
				manager.SearchPlugins(e.SearchPhrase, e.ConsiderHelp, e.WholeWord, e.MatchCase);
				manager.SearchResultFound -= e.Callback;
			};
			return search;
		}

		[Fact]
		public void SearchListsTheHitAndPickingItShowsItsPlugin()
		{
			Search search = NewSearch();
			Guid shown = Guid.Empty;
			search.PluginSelectedExternally += delegate(object sender, PluginSelectedExternallyEventArgs e) { shown = e.Guid; };
			// The lowercase phrase finds exactly the test plugin's option with all flags clear,
			// and selecting that hit reports the plugin's Guid.
			Assert.Equal(1, search.SearchFor("ixvalin test option", false, false, false));
			search.SelectHit(0);
			Assert.Equal(TestPlugin.Id, shown);
			// A phrase of only a space gives no hits, and the result label shows the count.
			Assert.Equal(0, search.SearchFor(" ", false, false, false));
			Assert.Equal("0 hits", PluginHost.Field<Label>(search, "lblResults").Text);
		}

		[Fact]
		public void SearchHonoursCaseWholeWordsAndHelpTexts()
		{
			Search search = NewSearch();
			// The same phrase that gives one hit with all flags clear gives none with the first
			// flag set.
			Assert.Equal(0, search.SearchFor("ixvalin test option", true, false, false));
			// A cut-off word misses with the last flag set.
			Assert.Equal(0, search.SearchFor("ixvalin test opt", false, false, true));
			Assert.Equal(0, search.SearchFor("scratch registry", false, false, false));
			// The phrase of the help text hits only with the middle flag set.
			Assert.Equal(1, search.SearchFor("scratch registry", false, true, false));
		}

		[Fact]
		public void SaveWritesTheEditedPluginAndHandsOnTheOldValue()
		{
			// Stored "0" with the box checked, so the plugin is edited.
			Edit("0", true);
			List<SerializablePropertyWrapper> undo = new List<SerializablePropertyWrapper>();
			UndoInfosSaveRequestedEventHandler handler = delegate(object sender, UndoInfosSaveRequestedEventArgs e) { undo.AddRange(e.Changes); };
			manager.UndoInfosSaveRequested += handler;
			using (SaveAndResetForm form = new SaveAndResetForm(Log, Log, TestPlugin.Id))
			{
				Assert.Contains(TestPlugin.Id, form.EditedPlugins);
				// Saving removes the plugin from the form's edited list.
				form.SaveOrReset(true);
				Assert.DoesNotContain(TestPlugin.Id, form.EditedPlugins);
			}
			manager.UndoInfosSaveRequested -= handler;
			Assert.Equal("1", Stored());
			// The only change handed to UndoInfosSaveRequested holds the value from before the
			// save, false, while the registry now holds "1".
			Assert.Equal(false, Assert.Single(undo).Property);
		}

		[Fact]
		public void ResetTakesTheStoredValueBack()
		{
			UltraCheckEditor option = Edit("0", true);
			using (SaveAndResetForm form = new SaveAndResetForm(Log, Log, TestPlugin.Id))
				form.SaveOrReset(false);
			Assert.False(option.Checked);
			Assert.Equal("0", Stored());
		}

		[Fact]
		public void ExportedSettingsImportIntoThePlugin()
		{
			string file = Path.Combine(fixture.Scratch, "settings.ixv");
			// Stored "1" and checked, so the single exported setting holds true.
			Edit("1", true);
			using (ExportAssistantForm form = new ExportAssistantForm(Log, Log, TestPlugin.Id))
				Assert.Equal(1, form.Export(file, form.CheckedSettings));
			// Registry and box are both at "0" before the import, so a stored "1" afterwards can
			// only come from the file.
			Edit("0", false);
			using (ImportAssistantForm form = new ImportAssistantForm(Log, Log, Guid.Empty, file))
				Assert.Equal(1, form.ImportChecked());
			Assert.Equal("1", Stored());
		}

		[Fact]
		public void ImportLeavesSettingsOfMissingPluginsUnchecked()
		{
			string file = Path.Combine(fixture.Scratch, "other.ixv");
			ExportFileManager export = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Export);
			// The record names a random plugin Guid, so no loaded plugin matches it.
			export.AddExportSettingSafety(new SerializableExportInfo(Guid.NewGuid(), DateTime.Now, manager.GetPluginExportSetting(TestPlugin.Id, "Option")));
			export.SaveToFile(file);
			using (ImportAssistantForm form = new ImportAssistantForm(Log, Log, Guid.Empty, file))
				Assert.Equal(0, form.ImportChecked());
		}

		[Fact]
		public void AnExportFileIsReadUpToAnObjectThatIsNoRecord()
		{
			string file = Path.Combine(fixture.Scratch, "foreign.ixv");
			ExportFileManager export = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Undo);
			export.AddExportSetting(new SerializableExportInfo(TestPlugin.Id, DateTime.Now, new SerializableBackColorWrapper("Option", System.Drawing.Color.Red)));
			export.AddExportSetting(new SerializableExportInfo(TestPlugin.Id, DateTime.Now, new SerializableValueWrapper("Option", 2.5m)));
			export.SaveToFile(file);
			using (FileStream stream = new FileStream(file, FileMode.Append))
				new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new Version(1, 2));

			ExportFileManager import = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Undo);
			// Reading throws at the appended object but keeps the records read before it.
			Assert.Throws<System.Runtime.Serialization.SerializationException>(() => import.ReadFromFile(file));
			Assert.Equal(2, import.Settings.Length);
			// The records keep the file's order: the color wrapper comes first.
			Assert.Equal(System.Drawing.Color.Red, import.Settings[0].PropertyWrapper.Property);
		}

		[Fact]
		public void RestoreWritesTheValueFromBeforeTheSave()
		{
			string undoFile = Path.Combine(fixture.Scratch, "Undo.bin");
			Edit("0", true);
			// As the main window records a save in the undo file.
			UndoInfosSaveRequestedEventHandler record = delegate(object sender, UndoInfosSaveRequestedEventArgs e)
			{
				ExportFileManager undo = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Undo);
				foreach (SerializablePropertyWrapper change in e.Changes)
					undo.AddExportSetting(new SerializableExportInfo(e.Plugin.Guid, DateTime.Now, change));
				undo.SaveToFile(undoFile);
			};
			manager.UndoInfosSaveRequested += record;
			// Saves stored "0" with the box checked, so the undo file gets the old value false and
			// the registry gets "1".
			manager.SavePlugin(TestPlugin.Id);
			manager.UndoInfosSaveRequested -= record;
			Assert.Equal("1", Stored());
			using (UndoAssistantForm form = new UndoAssistantForm(Log, Log, TestPlugin.Id))
			{
				Assert.Equal(1, form.ReadUndoFile(undoFile, TestPlugin.Id));
				// Restoring the single entry read from the file writes the old value back.
				Assert.Equal(1, form.RestoreChecked());
			}
			Assert.Equal("0", Stored());
		}

		[Fact]
		public void FavoritesAreRenamedAndRemovedInPlace()
		{
			Hashtable favorites = new Hashtable();
			favorites.Add("Mine", TestPlugin.Id);
			favorites.Add("Other", Guid.NewGuid());
			using (FavoritesEditorForm form = new FavoritesEditorForm(Log, Log, favorites))
			{
				// A rename onto a name already in use fails, and so does a blank name.
				Assert.False(form.Rename("Mine", "Other"));
				Assert.False(form.Rename("Mine", " "));
				Assert.True(form.Rename("Mine", "Renamed"));
				form.Remove("Other");
			}
			// The form edits the given Hashtable itself: after the rename and the removal only the
			// renamed entry is left.
			Assert.Equal(TestPlugin.Id, Assert.Single(favorites.Values));
			Assert.True(favorites.ContainsKey("Renamed"));
		}

		[Fact]
		public void OptionsAreStoredOnOkOnly()
		{
			int interval = Settings.Default.UpdateInterval;
			using (OptionsForm form = new OptionsForm(Log, Log))
			{
				PluginHost.Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "UpdateInterval").Value = 7;
				// Abort leaves the setting unchanged, even though the editor already shows 7.
				Click(form, "btnAbort");
				Assert.Equal(interval, Settings.Default.UpdateInterval);
				// OK stores the edited value.
				Click(form, "btnOk");
			}
			Assert.Equal(7, Settings.Default.UpdateInterval);
		}

		private static void Click(Form form, string button)
		{
			// Both buttons go through one handler that tells them apart by the sender, so the
			// button field is passed as the sender.
			form.GetType().GetMethod("button_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(form, new object[] { PluginHost.Field<object>(form, button), EventArgs.Empty });
		}

		[Fact]
		public void PasswordIsSetAfterTheOldOneAndCheckedAtStart()
		{
			// The form asks for the current password before it will set a new one.
			Settings.Default.Password = "old";
			using (PasswordForm form = new PasswordForm(Log, Log))
			{
				PluginHost.Field<UltraTextEditor>(form, "OldPassword").Text = "old";
				PluginHost.Field<UltraTextEditor>(form, "NewPassword").Text = "new";
				PluginHost.Field<UltraTextEditor>(form, "RepeatNewPassword").Text = "new";
				form.GetType().GetMethod("btnOk_Clicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.Invoke(form, new object[] { null, EventArgs.Empty });
			}
			// After OK the setting holds a form of the password that PasswordCheck accepts for
			// "new" and rejects for "old".
			using (PasswordCheck check = new PasswordCheck(Settings.Default.Password))
			{
				Assert.True(check.IsRight("new"));
				Assert.False(check.IsRight("old"));
			}
			// Cleared so that later tests start without a password.
			Settings.Default.Password = string.Empty;
		}

		[Fact]
		public void TipOfTheDayShowsATipOfTheTable()
		{
			using (TipOfDayForm form = new TipOfDayForm(Log, Log))
			{
				// The label must show a tip, not the text it starts with.
				Assert.NotEqual("lblTip", PluginHost.Field<Label>(form, "lblTip").Text);
				// The counter shows the position among the six tips in the table.
				Assert.EndsWith(" of 6", PluginHost.Field<Label>(form, "lblCurrentTip").Text);
			}
		}

		[Fact]
		public void TheUpdateServiceRefusesTheSubscriptionAndTheCheckIsRecorded()
		{
			// Cleared first so that the date the check writes can be seen.
			Settings.Default.LastUpdateDate = DateTime.MinValue;
			// Starts the update service under mono with its output redirected.
			Process service = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(PluginHost.OutputFolder, "UpdateService", "IxvaLinUpdateService.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			try
			{
				// Waits for the first line the service writes, so the check does not start before
				// the service is up.
				service.StandardOutput.ReadLine();
				using (UpdateAssistantForm form = new UpdateAssistantForm(Log, Log))
					Assert.Contains("\"someone\" is not valid", form.CheckForUpdate("someone", "secret"));
			}
			finally
			{
				// Killed in finally so the service never outlives the test; the next test expects
				// no service to be running.
				service.Kill();
			}
			// The check that reached the service records its date.
			Assert.True(Settings.Default.LastUpdateDate > DateTime.Now.AddMinutes(-1));
		}

		[Fact]
		public void AnUnreachedUpdateServiceRecordsNoCheck()
		{
			Settings.Default.LastUpdateDate = DateTime.MinValue;
			using (UpdateAssistantForm form = new UpdateAssistantForm(Log, Log))
				Assert.StartsWith("The update service could not be reached", form.CheckForUpdate("someone", "secret"));
			// A check that does not reach the service leaves the date unchanged.
			Assert.Equal(DateTime.MinValue, Settings.Default.LastUpdateDate);
		}

		[Fact]
		public void AddonsAreTheProgramsOfTheAddonFolder()
		{
			string addons = Path.Combine(fixture.Scratch, "Addons");
			Directory.CreateDirectory(addons);
			// A copy of the service executable serves as the program under a new name.
			File.Copy(Path.Combine(PluginHost.OutputFolder, "UpdateService", "IxvaLinUpdateService.exe"), Path.Combine(addons, "tool.exe"));
			// A text file in the same folder must not be reported.
			File.WriteAllText(Path.Combine(addons, "readme.txt"), "not a program");
			Settings.Default.AddOnDirectory = addons;
			List<string> found = new List<string>();
			AddonManager addonManager = new AddonManager(Log, Log);
			addonManager.AddonFound += delegate(object sender, AddonFoundEventArgs e) { found.Add(Path.GetFileName(e.FileName)); };
			addonManager.LoadAddons();
			// Only file names are compared, because the reported paths depend on the scratch
			// folder.
			Assert.Equal(new[] { "tool.exe" }, found);
		}

		[Fact]
		public void UserSettingsAreSavedAndLoadedAgain()
		{
			Hashtable favorites = new Hashtable();
			favorites.Add("Saved", TestPlugin.Id);
			// The Hashtable of favorites must survive Save and Reload together with a plain
			// number.
			Settings.Default.Favorites = favorites;
			Settings.Default.NavigationBarWidth = 321;
			Settings.Default.Save();
			Settings.Default.Reload();
			Assert.Equal(321, Settings.Default.NavigationBarWidth);
			Assert.Equal(TestPlugin.Id, Settings.Default.Favorites["Saved"]);
		}
	}
}
