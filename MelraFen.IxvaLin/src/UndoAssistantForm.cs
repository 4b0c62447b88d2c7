using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Lists the changes saved in the undo file, newest first, each with the value the setting had
	/// before; restores the checked ones: each value is set in its plugin, which is then saved.
	/// </summary>
	public class UndoAssistantForm : AssistantFormBase
	{
		/// <param name="currentPlugin">The plugin shown in the main window, or Guid.Empty; its
		/// newest changes are checked.</param>
		public UndoAssistantForm(ILog rollingFileLog, ILog callbackLog, Guid currentPlugin)
			: base(rollingFileLog, callbackLog)
		{
			this.Name = "UndoAssistantForm";
			this.Text = resourceManager.GetString("UndoAssistantForm.Text");
			this.guide.Text = resourceManager.GetString("UndoAssistantForm.guide.Text");
			this.list.CheckBoxes = true;
			AddColumn("Column.Date", 130);
			AddColumn("Column.Plugin", 180);
			AddColumn("Column.Setting", 220);
			AddColumn("Column.Value", 90);
			AddCloseButton();
			AcceptButton = AddButton("UndoAssistantForm.btnRestore.Text", new EventHandler(this.btnRestore_Click));

			ReadUndoFile(MainForm.UndoInfoFilePath, currentPlugin);
		}

		/// <summary>
		/// Lists the records of the undo file, newest first; the records of the current plugin's
		/// newest save are checked. Returns how many records there are.
		/// </summary>
		internal int ReadUndoFile(string fileName, Guid currentPlugin)
		{
			ExportFileManager undoFileManager = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Undo);
			list.Items.Clear();
			if (File.Exists(fileName))
			{
				try
				{
					undoFileManager.ReadFromFile(fileName);
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
			}

			PluginManager manager = MainForm.PluginManagerInstance;
			Hashtable names = manager.GetPluginIdentifiers();
			SerializableExportInfo[] records = undoFileManager.Settings;
			DateTime newestOfCurrent = DateTime.MinValue;
			list.BeginUpdate();
			for (int i = records.Length - 1; i >= 0; i--)
			{
				SerializableExportInfo info = records[i];
				string pluginText = (string)names[info.PluginGuid];
				string settingText = pluginText == null ? null : manager.GetPluginSettingText(info.PluginGuid, info.PropertyWrapper.NameOfOwner);
				ListViewItem item = AddEntry(info.PluginGuid, info, info.TimeStamp.ToString("g"),
					pluginText != null ? pluginText : resourceManager.GetString("Entry.PluginNotInstalled"),
					settingText != null ? settingText : info.PropertyWrapper.NameOfOwner,
					Convert.ToString(info.PropertyWrapper.Property));
				if (info.PluginGuid == currentPlugin && pluginText != null && newestOfCurrent <= info.TimeStamp)
				{
					newestOfCurrent = info.TimeStamp;
					item.Checked = true;
				}
			}
			list.EndUpdate();
			return records.Length;
		}

		/// <summary>
		/// Restores the checked records, the older ones last so that they win, and saves their
		/// plugins; returns how many were restored.
		/// </summary>
		internal int RestoreChecked()
		{
			PluginManager manager = MainForm.PluginManagerInstance;
			ArrayList plugins = new ArrayList();
			int count = 0;
			foreach (ListViewItem item in list.CheckedItems)
			{
				SerializableExportInfo info = (SerializableExportInfo)item.Tag;
				if (!manager.GetPluginIdentifiers().Contains(info.PluginGuid))
					continue;
				manager.UndoPlugin(info.PluginGuid, info.PropertyWrapper);
				count++;
				if (!plugins.Contains(info.PluginGuid))
					plugins.Add(info.PluginGuid);
			}
			foreach (Guid guid in plugins)
				manager.SavePlugin(guid);
			return count;
		}

		private void btnRestore_Click(object sender, EventArgs e)
		{
			if (list.CheckedItems.Count == 0)
			{
				ShowMessage("Message.NothingChecked");
				return;
			}
			Guid first = new Guid(list.CheckedItems[0].Name);
			int count = RestoreChecked();
			ShowMessage("UndoAssistantForm.Restored", count);
			OnPluginSelectedExternally(first);
			Close();
		}
	}
}
