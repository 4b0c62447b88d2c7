using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The frame the assistant dialogs share: a guide text at the top, a list of entries, and a
	/// row of buttons at the bottom. An entry whose Name is a plugin Guid asks for that plugin to
	/// be shown when it is activated (double click or Enter).
	/// </summary>
	public class AssistantFormBase : MainFormConsumerFormBase
	{
		protected Label guide;
		protected ListView list;
		protected FlowLayoutPanel buttons;
		protected ResourceManager resourceManager;

		/// <summary>
		/// For the designer only.
		/// </summary>
		protected AssistantFormBase() : this(null, null)
		{
		}

		public AssistantFormBase(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			resourceManager = new ResourceManager(typeof(AssistantFormBase).Namespace + ".DialogStrings", Assembly.GetExecutingAssembly());

			this.guide = new Label();
			this.list = new ListView();
			this.buttons = new FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// guide
			// 
			this.guide.BackColor = Color.Transparent;
			this.guide.Dock = DockStyle.Top;
			this.guide.Name = "guide";
			this.guide.Size = new Size(624, 48);
			// 
			// list
			// 
			this.list.Dock = DockStyle.Fill;
			this.list.FullRowSelect = true;
			this.list.HideSelection = false;
			this.list.Name = "list";
			this.list.View = View.Details;
			this.list.ItemActivate += new EventHandler(this.list_ItemActivate);
			// 
			// buttons
			// 
			this.buttons.BackColor = Color.Transparent;
			this.buttons.Dock = DockStyle.Bottom;
			this.buttons.FlowDirection = FlowDirection.RightToLeft;
			this.buttons.Name = "buttons";
			this.buttons.Padding = new Padding(0, 6, 0, 0);
			this.buttons.Size = new Size(624, 40);
			// 
			// AssistantFormBase
			// 
			this.ClientSize = new Size(640, 420);
			this.Controls.Add(this.list);
			this.Controls.Add(this.buttons);
			this.Controls.Add(this.guide);
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Padding = new Padding(8);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds a column to the list.
		/// </summary>
		protected void AddColumn(string textKey, int width)
		{
			list.Columns.Add(resourceManager.GetString(textKey), width);
		}

		/// <summary>
		/// Adds a button to the row; the first one added sits at the right.
		/// </summary>
		protected Button AddButton(string textKey, EventHandler click)
		{
			Button button = new Button();
			button.Text = resourceManager.GetString(textKey);
			button.Size = new Size(120, 26);
			if (click != null)
				button.Click += click;
			buttons.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Adds the Close button, which ends the dialog.
		/// </summary>
		protected void AddCloseButton()
		{
			Button close = AddButton("Button.Close", null);
			close.DialogResult = DialogResult.Cancel;
			this.CancelButton = close;
		}

		/// <summary>
		/// An entry of the list for a setting of a plugin; its Name is the plugin's Guid.
		/// </summary>
		protected ListViewItem AddEntry(Guid plugin, object tag, params string[] texts)
		{
			ListViewItem item = new ListViewItem(texts);
			item.Name = plugin.ToString();
			item.Tag = tag;
			list.Items.Add(item);
			return item;
		}

		/// <summary>
		/// Shows a message about the dialog's work.
		/// </summary>
		protected void ShowMessage(string textKey, params object[] args)
		{
			MessageBox.Show(this, string.Format(resourceManager.GetString(textKey), args), this.Text,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void list_ItemActivate(object sender, EventArgs e)
		{
			if (list.SelectedItems.Count == 0 || list.SelectedItems[0].Name.Length == 0)
				return;
			OnPluginSelectedExternally(new Guid(list.SelectedItems[0].Name));
		}

		protected void OnPluginSelectedExternally(Guid plugin)
		{
			if (PluginSelectedExternally != null)
				PluginSelectedExternally(this, new PluginSelectedExternallyEventArgs(plugin));
		}

		/// <summary>
		/// Raised when the user asks for a plugin to be shown.
		/// </summary>
		public event PluginSelectedExternallyEventHandler PluginSelectedExternally;
	}
}
