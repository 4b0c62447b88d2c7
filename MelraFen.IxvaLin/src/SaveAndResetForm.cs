using System;
using System.Collections;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Lists the plugins that have changes not yet saved, all of them checked, and saves or resets
	/// the checked ones.
	/// </summary>
	public class SaveAndResetForm : AssistantFormBase
	{
		private Guid currentPlugin;

		/// <param name="currentPlugin">The plugin shown in the main window, or Guid.Empty.</param>
		public SaveAndResetForm(ILog rollingFileLog, ILog callbackLog, Guid currentPlugin)
			: base(rollingFileLog, callbackLog)
		{
			this.currentPlugin = currentPlugin;
			this.Name = "SaveAndResetForm";
			this.Text = resourceManager.GetString("SaveAndResetForm.Text");
			this.guide.Text = resourceManager.GetString("SaveAndResetForm.guide.Text");
			this.list.CheckBoxes = true;
			AddColumn("Column.Plugin", 400);
			AddCloseButton();
			AcceptButton = AddButton("SaveAndResetForm.btnSave.Text", new EventHandler(this.btnSave_Click));
			AddButton("SaveAndResetForm.btnReset.Text", new EventHandler(this.btnReset_Click));

			ListEditedPlugins();
		}

		/// <summary>
		/// Fills the list with the plugins in edit, as the PluginManager finds them.
		/// </summary>
		private void ListEditedPlugins()
		{
			list.Items.Clear();
			EditedPluginFoundEventHandler handler = new EditedPluginFoundEventHandler(this.PluginManager_EditedPluginFound);
			MainForm.PluginManagerInstance.EditedPluginFound += handler;
			try
			{
				MainForm.PluginManagerInstance.FindInEditPlugins();
			}
			finally
			{
				MainForm.PluginManagerInstance.EditedPluginFound -= handler;
			}
		}

		private void PluginManager_EditedPluginFound(object sender, EventArgs e)
		{
			Plugin plugin = (Plugin)sender;
			ListViewItem item = AddEntry(plugin.Guid, null, plugin.Text);
			item.Checked = true;
			item.Selected = plugin.Guid == currentPlugin;
		}

		/// <summary>
		/// The plugins listed as in edit.
		/// </summary>
		internal Guid[] EditedPlugins
		{
			get
			{
				Guid[] guids = new Guid[list.Items.Count];
				for (int i = 0; i < guids.Length; i++)
					guids[i] = new Guid(list.Items[i].Name);
				return guids;
			}
		}

		/// <summary>
		/// Saves (or resets) the checked plugins; the list then shows those still in edit.
		/// Returns how many were handled.
		/// </summary>
		internal int SaveOrReset(bool save)
		{
			ArrayList done = new ArrayList();
			foreach (ListViewItem item in list.CheckedItems)
				done.Add(new Guid(item.Name));

			foreach (Guid guid in done)
			{
				try
				{
					if (save)
						MainForm.PluginManagerInstance.SavePlugin(guid);
					else
						MainForm.PluginManagerInstance.ResetPlugin(guid);
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
			}
			ListEditedPlugins();
			return done.Count;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveOrReset(true);
			if (list.Items.Count == 0)
				Close();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			SaveOrReset(false);
			if (list.Items.Count == 0)
				Close();
		}
	}
}
