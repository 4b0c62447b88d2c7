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
		/// One entry per exportable setting of each plugin, sorted by plugin; the entry's Tag is
		/// the setting's control name.
		/// </summary>
		private void ListSettings(Guid currentPlugin)
		{
			PluginManager manager = MainForm.PluginManagerInstance;
			SortedList plugins = new SortedList();
			foreach (DictionaryEntry entry in manager.GetPluginIdentifiers())
				plugins[entry.Value + "\0" + entry.Key] = entry.Key;

			list.BeginUpdate();
			foreach (DictionaryEntry entry in plugins)
			{
				Guid guid = (Guid)entry.Value;
				string pluginText = manager.GetPluginText(guid);
				SortedList settings = new SortedList(manager.GetPluginExportableControlIdentifiers(guid));
				foreach (DictionaryEntry setting in settings)
				{
					ListViewItem item = AddEntry(guid, setting.Key, pluginText, Convert.ToString(setting.Value));
					item.Checked = guid == currentPlugin;
				}
			}
			list.EndUpdate();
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
					settings.Add(new KeyValuePair<Guid, string>(new Guid(item.Name), (string)item.Tag));
				return settings;
			}
		}

		/// <summary>
		/// Checks the entries of a plugin's setting.
		/// </summary>
		internal void Check(Guid plugin, string setting)
		{
			foreach (ListViewItem item in list.Items)
				if (item.Name == plugin.ToString() && (string)item.Tag == setting)
					item.Checked = true;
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
