using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Writes the chosen settings of the plugins to an export file: the list shows every setting
	/// that a plugin can export, those of the current plugin checked.
	/// </summary>
	public class ExportAssistantForm : AssistantFormBase
	{
		private SaveFileDialog saveFileDialog;

		/// <param name="currentPlugin">The plugin shown in the main window, or Guid.Empty.</param>
		public ExportAssistantForm(ILog rollingFileLog, ILog callbackLog, Guid currentPlugin)
			: base(rollingFileLog, callbackLog)
		{
			this.Name = "ExportAssistantForm";
			this.Text = resourceManager.GetString("ExportAssistantForm.Text");
			this.guide.Text = resourceManager.GetString("ExportAssistantForm.guide.Text");
			this.list.CheckBoxes = true;
			AddColumn("Column.Plugin", 220);
			AddColumn("Column.Setting", 380);
			AddCloseButton();
			AcceptButton = AddButton("ExportAssistantForm.btnExport.Text", new EventHandler(this.btnExport_Click));

			saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = resourceManager.GetString("FileDialog.Filter");
			saveFileDialog.DefaultExt = "ixv";
			saveFileDialog.OverwritePrompt = true;

			ListSettings(currentPlugin);
		}

		/// <summary>
		/// One entry per plugin, sorted by text; the current plugin's exportable settings are
		/// listed and checked at once. A plugin's settings are read when its entry is checked,
		/// since that loads the plugin.
		/// </summary>
		private void ListSettings(Guid currentPlugin)
		{
			PluginManager manager = MainForm.PluginManagerInstance;
			SortedList plugins = new SortedList();
			Hashtable names = manager.GetPluginIdentifiers();
			foreach (DictionaryEntry entry in names)
				plugins[entry.Value + "\0" + entry.Key] = entry.Key;

			list.BeginUpdate();
			foreach (DictionaryEntry entry in plugins)
			{
				Guid guid = (Guid)entry.Value;
				if (guid == currentPlugin)
					InsertSettings(guid, list.Items.Count);
				else
					AddEntry(guid, null, (string)names[guid], resourceManager.GetString("ExportAssistantForm.AllSettings"));
			}
			list.EndUpdate();
			list.ItemChecked += new ItemCheckedEventHandler(this.list_ItemChecked);
		}

		/// <summary>
		/// Inserts the plugin's exportable settings at the index, checked; the entry's Tag is the
		/// setting's control name.
		/// </summary>
		private void InsertSettings(Guid plugin, int index)
		{
			PluginManager manager = MainForm.PluginManagerInstance;
			string pluginText = (string)manager.GetPluginIdentifiers()[plugin];
			SortedList settings = new SortedList(manager.GetPluginExportableControlIdentifiers(plugin));
			foreach (DictionaryEntry setting in settings)
			{
				ListViewItem item = new ListViewItem(new string[] { pluginText, Convert.ToString(setting.Value) });
				item.Name = plugin.ToString();
				item.Tag = setting.Key;
				item.Checked = true;
				list.Items.Insert(index++, item);
			}
		}

		/// <summary>
		/// A checked plugin entry gives way to the plugin's settings.
		/// </summary>
		private void list_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (e.Item.Tag != null || !e.Item.Checked)
				return;
			int index = e.Item.Index;
			Guid plugin = new Guid(e.Item.Name);
			this.Cursor = Cursors.WaitCursor;
			list.BeginUpdate();
			list.Items.RemoveAt(index);
			InsertSettings(plugin, index);
			list.EndUpdate();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The checked settings, as (plugin, control name) pairs.
		/// </summary>
		internal List<KeyValuePair<Guid, string>> CheckedSettings
		{
			get
			{
				List<KeyValuePair<Guid, string>> settings = new List<KeyValuePair<Guid, string>>();
				foreach (ListViewItem item in list.CheckedItems)
					if (item.Tag != null)
						settings.Add(new KeyValuePair<Guid, string>(new Guid(item.Name), (string)item.Tag));
				return settings;
			}
		}

		/// <summary>
		/// Writes the settings to the file, each with its current value; returns how many were
		/// written.
		/// </summary>
		internal int Export(string fileName, List<KeyValuePair<Guid, string>> settings)
		{
			ExportFileManager exportFileManager = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Export);
			DateTime now = DateTime.Now;
			int count = 0;
			foreach (KeyValuePair<Guid, string> setting in settings)
			{
				SerializablePropertyWrapper wrapper = MainForm.PluginManagerInstance.GetPluginExportSetting(setting.Key, setting.Value);
				if (wrapper != null && exportFileManager.AddExportSettingSafety(new SerializableExportInfo(setting.Key, now, wrapper)))
					count++;
			}
			exportFileManager.SaveToFile(fileName);
			CallbackLog.Info(string.Format(resourceManager.GetString("ExportAssistantForm.Exported"), count, fileName));
			return count;
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			List<KeyValuePair<Guid, string>> settings = CheckedSettings;
			if (settings.Count == 0)
			{
				ShowMessage("Message.NothingChecked");
				return;
			}
			if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			try
			{
				int count = Export(saveFileDialog.FileName, settings);
				ShowMessage("ExportAssistantForm.Exported", count, saveFileDialog.FileName);
				Close();
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
				ShowMessage("Message.Failed", ex.Message);
			}
		}
	}
}
