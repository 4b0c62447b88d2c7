/*
 * Lets the user rename and remove favorites by editing the caller's caption-to-Guid table
 * directly, so no result needs copying back. Each list entry's Tag holds its current caption,
 * which is the key used to find it in the table. In-place label edits go through Rename, which
 * cancels the edit when it refuses. The Delete and F2 keys do the same as the Remove and Rename
 * buttons.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using log4net;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Renames and removes favorites. It edits the main window's own table (caption to plugin
	/// Guid) in place; a caption stays unique and not empty.
	/// </summary>
	public class FavoritesEditorForm : AssistantFormBase
	{
		/// <summary>
		/// This is the caller's own table, so every change made here shows up there at once.
		/// </summary>
		private Hashtable favorites;

		public FavoritesEditorForm(ILog rollingFileLog, ILog callbackLog, Hashtable favorites)
			: base(rollingFileLog, callbackLog)
		{
			this.favorites = favorites;
			this.Name = "FavoritesEditorForm";
			this.Text = resourceManager.GetString("FavoritesEditorForm.Text");
			this.guide.Text = resourceManager.GetString("FavoritesEditorForm.guide.Text");
			this.list.LabelEdit = true;
			this.list.MultiSelect = false;
			this.list.Sorting = SortOrder.Ascending;
			this.list.AfterLabelEdit += new LabelEditEventHandler(this.list_AfterLabelEdit);
			this.list.KeyDown += new KeyEventHandler(this.list_KeyDown);
			AddColumn("Column.Favorite", 260);
			AddColumn("Column.Plugin", 330);
			AddCloseButton();
			AddButton("FavoritesEditorForm.btnRemove.Text", new EventHandler(this.btnRemove_Click));
			AddButton("FavoritesEditorForm.btnRename.Text", new EventHandler(this.btnRename_Click));

			Hashtable names = MainForm.PluginManagerInstance.GetPluginIdentifiers();
			foreach (DictionaryEntry entry in favorites)
			{
				// A Guid with no installed plugin gives null here, and the entry then shows the
				// not-installed text.
				string pluginText = (string)names[entry.Value];
				AddEntry((Guid)entry.Value, entry.Key, (string)entry.Key,
					pluginText != null ? pluginText : resourceManager.GetString("Entry.PluginNotInstalled"));
			}
		}

		/// <summary>
		/// Gives a favorite a new caption; false when the caption is empty or already taken.
		/// </summary>
		internal bool Rename(string caption, string newCaption)
		{
			// A blank caption such as "  " is refused, and so is renaming to the same caption,
			// because that key already exists.
			if (newCaption == null || newCaption.Trim().Length == 0 || favorites.ContainsKey(newCaption) || !favorites.ContainsKey(caption))
				return false;
			// Hashtable keys cannot be changed, so the Guid is moved to a new key. Renaming "Net"
			// to "Network" leaves only "Network". The checks above keep Add from throwing on a
			// duplicate key.
			object guid = favorites[caption];
			favorites.Remove(caption);
			favorites.Add(newCaption, guid);
			return true;
		}

		internal void Remove(string caption)
		{
			favorites.Remove(caption);
		}

		private void list_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			ListViewItem item = list.Items[e.Item];
			// A null label means the edit was cancelled.
			if (e.Label == null)
				return;
			// Tag holds the caption that is currently the key in the table.
			if (!Rename((string)item.Tag, e.Label))
			{
				e.CancelEdit = true;
				ShowMessage("FavoritesEditorForm.CaptionNotUnique", e.Label);
				return;
			}
			// Tag now follows the new key, so a later rename or removal finds it.
			item.Tag = e.Label;
		}

		private void btnRename_Click(object sender, EventArgs e)
		{
			if (list.SelectedItems.Count > 0)
				list.SelectedItems[0].BeginEdit();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (list.SelectedItems.Count == 0)
				return;
			ListViewItem item = list.SelectedItems[0];
			Remove((string)item.Tag);
			list.Items.Remove(item);
		}

		private void list_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				btnRemove_Click(sender, e);
			else if (e.KeyCode == Keys.F2)
				btnRename_Click(sender, e);
		}
	}
}
