using System;
using System.Collections;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Reads an export file, lists its settings (checked when their plugin is installed) and
	/// imports the checked ones: each value is set in its plugin, which is then saved.
	/// </summary>
	public class ImportAssistantForm : AssistantFormBase
	{
		private OpenFileDialog openFileDialog;
		private Guid currentPlugin;

		/// <param name="currentPlugin">The plugin shown in the main window, or Guid.Empty.</param>
		/// <param name="importFileName">The file to read at once, or an empty string.</param>
		public ImportAssistantForm(ILog rollingFileLog, ILog callbackLog, Guid currentPlugin, string importFileName)
			: base(rollingFileLog, callbackLog)
		{
			this.currentPlugin = currentPlugin;
			this.Name = "ImportAssistantForm";
			this.Text = resourceManager.GetString("ImportAssistantForm.Text");
			this.guide.Text = resourceManager.GetString("ImportAssistantForm.guide.Text");
			this.list.CheckBoxes = true;
			AddColumn("Column.Plugin", 200);
			AddColumn("Column.Setting", 300);
			AddColumn("Column.Value", 100);
			AddCloseButton();
			AcceptButton = AddButton("ImportAssistantForm.btnImport.Text", new EventHandler(this.btnImport_Click));
			AddButton("ImportAssistantForm.btnOpen.Text", new EventHandler(this.btnOpen_Click));

			openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = resourceManager.GetString("FileDialog.Filter");
			openFileDialog.CheckFileExists = true;

			if (!string.IsNullOrEmpty(importFileName))
				ReadFile(importFileName);
		}

		/// <summary>
		/// Lists the settings of the file; returns how many it holds.
		/// </summary>
		internal int ReadFile(string fileName)
		{
			ExportFileManager exportFileManager = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Export);
			list.Items.Clear();
			try
			{
				exportFileManager.ReadFromFile(fileName);
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			this.guide.Text = string.Format(resourceManager.GetString("ImportAssistantForm.guide.File"), fileName);

			PluginManager manager = MainForm.PluginManagerInstance;
			Hashtable names = manager.GetPluginIdentifiers();
			list.BeginUpdate();
			foreach (SerializableExportInfo info in exportFileManager.Settings)
			{
				string pluginText = (string)names[info.PluginGuid];
				string settingText = null;
				if (pluginText == null)
					pluginText = resourceManager.GetString("Entry.PluginNotInstalled");
				else
					settingText = manager.GetPluginSettingText(info.PluginGuid, info.PropertyWrapper.NameOfOwner);
				ListViewItem item = AddEntry(info.PluginGuid, info, pluginText,
					settingText != null ? settingText : info.PropertyWrapper.NameOfOwner,
					Convert.ToString(info.PropertyWrapper.Property));
				item.Checked = names.Contains(info.PluginGuid);
			}
			list.EndUpdate();
			return exportFileManager.Settings.Length;
		}

		/// <summary>
		/// Imports the checked settings and saves their plugins; returns how many were imported.
		/// </summary>
		internal int ImportChecked()
		{
			PluginManager manager = MainForm.PluginManagerInstance;
			ArrayList plugins = new ArrayList();
			int count = 0;
			foreach (ListViewItem item in list.CheckedItems)
			{
				SerializableExportInfo info = (SerializableExportInfo)item.Tag;
				try
				{
					manager.ImportPluginSetting(info.PluginGuid, info.PropertyWrapper);
					count++;
					if (!plugins.Contains(info.PluginGuid))
						plugins.Add(info.PluginGuid);
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
			}
			foreach (Guid guid in plugins)
				manager.SavePlugin(guid);
			CallbackLog.Info(string.Format(resourceManager.GetString("ImportAssistantForm.Imported"), count));
			return count;
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				ReadFile(openFileDialog.FileName);
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			if (list.CheckedItems.Count == 0)
			{
				ShowMessage("Message.NothingChecked");
				return;
			}
			Guid first = new Guid(list.CheckedItems[0].Name);
			int count = ImportChecked();
			ShowMessage("ImportAssistantForm.Imported", count);
			// The imported plugin is shown, unless the current one was among them.
			OnPluginSelectedExternally(list.Items.ContainsKey(currentPlugin.ToString()) ? currentPlugin : first);
			Close();
		}
	}
}
