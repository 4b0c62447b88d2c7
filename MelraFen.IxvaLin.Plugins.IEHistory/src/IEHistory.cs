/*
 * Shows the Internet Explorer typed-URL list from the registry key in regKey in a ListView and
 * lets the user edit it. LoadSettings fills the list with one row per registry value: the value
 * name goes in the first column and its data in the second. Add, Remove, the Enter and Delete
 * keys, and drag-and-drop all change that same list. After each change, rows are renamed
 * url1..urlN in display order and the columns are resized. SaveSettings writes nothing: it shows a
 * dialog and returns null.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

// log4net
using log4net;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin to manage IE history.
	/// </summary>
	public class IEHistory : Plugin
	{
		// Reg View
		private const string regKey="HKEY_CURRENT_USER\\Software\\Microsoft\\Internet Explorer\\TypedURLs";

		// Reg View
		private Infragistics.Win.Misc.UltraLabel lblTypedUrls;
		private System.Windows.Forms.ListView TypedUrls;
		private System.Windows.Forms.ColumnHeader columnHeaderNumber;
		private System.Windows.Forms.ColumnHeader columnHeaderUrl;
		private Infragistics.Win.Misc.UltraButton TypedUrlsInfo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor NewUrl;
		private Infragistics.Win.Misc.UltraButton Add;
		private Infragistics.Win.Misc.UltraButton Remove;

		#region Constructors, Destructors & Initialize

		/// <summary>
		/// Passes null for both logs to the main constructor.
		/// </summary>
		public IEHistory() : this(null, null)
		{
		}

		public IEHistory(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set Tag and Text
			((System.Windows.Forms.Control)text).Text = this.Text + Plugin.TestVersion;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IEHistory));
			this.NewUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TypedUrlsInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblTypedUrls = new Infragistics.Win.Misc.UltraLabel();
			this.TypedUrls = new System.Windows.Forms.ListView();
			this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUrl = new System.Windows.Forms.ColumnHeader();
			this.Add = new Infragistics.Win.Misc.UltraButton();
			this.Remove = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.NewUrl)).BeginInit();
			this.SuspendLayout();
			// 
			// NewUrl
			// 
			this.NewUrl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NewUrl.Location = new System.Drawing.Point(16, 416);
			this.NewUrl.Name = "NewUrl";
			extender.SetRecommendedPerformanceValue((Object)this.NewUrl, "");
			extender.SetRecommendedSecurityValue((Object)this.NewUrl, "");
			extender.SetSerializedProperty((Object)this.NewUrl, "");
			this.NewUrl.Size = new System.Drawing.Size(312, 21);
			this.NewUrl.TabIndex = 102;
			extender.SetTagResource((Object)this.NewUrl, "NewUrl.Tag");
			extender.SetTextResource((Object)this.NewUrl, "NewUrl.Text");
			extender.SetUseDescriptionTagFrom((Object)this.NewUrl, "NewUrl");
			extender.SetUseDescriptionTextFrom((Object)this.NewUrl, "NewUrl");
			this.NewUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NewUrl_KeyPress);
			// 
			// TypedUrlsInfo
			// 
			this.TypedUrlsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.TypedUrlsInfo.Appearance = appearance1;
			this.TypedUrlsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			extender.SetIsInfoButtonOf((Object)this.TypedUrlsInfo, "TypedUrls");
			this.TypedUrlsInfo.Location = new System.Drawing.Point(416, 40);
			this.TypedUrlsInfo.Name = "TypedUrlsInfo";
			extender.SetRecommendedPerformanceValue((Object)this.TypedUrlsInfo, "");
			extender.SetRecommendedSecurityValue((Object)this.TypedUrlsInfo, "");
			extender.SetSerializedProperty((Object)this.TypedUrlsInfo, "");
			this.TypedUrlsInfo.Size = new System.Drawing.Size(24, 24);
			this.TypedUrlsInfo.SupportThemes = false;
			this.TypedUrlsInfo.TabIndex = 104;
			extender.SetTagResource((Object)this.TypedUrlsInfo, "TypedUrlsInfo.Tag");
			extender.SetTextResource((Object)this.TypedUrlsInfo, "TypedUrlsInfo.Text");
			extender.SetUseDescriptionTagFrom((Object)this.TypedUrlsInfo, "TypedUrlsInfo");
			extender.SetUseDescriptionTextFrom((Object)this.TypedUrlsInfo, "TypedUrlsInfo");
			// 
			// lblTypedUrls
			// 
			this.lblTypedUrls.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTypedUrls.Location = new System.Drawing.Point(16, 40);
			this.lblTypedUrls.Name = "lblTypedUrls";
			extender.SetRecommendedPerformanceValue((Object)this.lblTypedUrls, "");
			extender.SetRecommendedSecurityValue((Object)this.lblTypedUrls, "");
			extender.SetSerializedProperty((Object)this.lblTypedUrls, "");
			this.lblTypedUrls.Size = new System.Drawing.Size(384, 24);
			this.lblTypedUrls.TabIndex = 103;
			extender.SetTagResource((Object)this.lblTypedUrls, "lblTypedUrls.Tag");
			this.lblTypedUrls.Text = "lblTypedUrls";
			extender.SetTextResource((Object)this.lblTypedUrls, "lblTypedUrls.Text");
			extender.SetUseDescriptionTagFrom((Object)this.lblTypedUrls, "lblTypedUrls");
			extender.SetUseDescriptionTextFrom((Object)this.lblTypedUrls, "lblTypedUrls");
			// 
			// TypedUrls
			// 
			this.TypedUrls.AllowDrop = true;
			this.TypedUrls.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.TypedUrls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			extender.SetCanExport((Object)this.TypedUrls, true);
			extender.SetCanReset((Object)this.TypedUrls, true);
			extender.SetCanUndo((Object)this.TypedUrls, true);
			this.TypedUrls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				   this.columnHeaderNumber,
																				   this.columnHeaderUrl});
			this.TypedUrls.FullRowSelect = true;
			this.TypedUrls.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.TypedUrls.Location = new System.Drawing.Point(16, 72);
			this.TypedUrls.Name = "TypedUrls";
			extender.SetRecommendedPerformanceValue((Object)this.TypedUrls, "");
			extender.SetRecommendedSecurityValue((Object)this.TypedUrls, "");
			extender.SetSerializedProperty((Object)this.TypedUrls, "Items");
			this.TypedUrls.Size = new System.Drawing.Size(424, 280);
			this.TypedUrls.TabIndex = 105;
			extender.SetTagResource((Object)this.TypedUrls, "TypedUrls.Tag");
			extender.SetTextResource((Object)this.TypedUrls, "TypedUrls.Text");
			extender.SetUseDescriptionTagFrom((Object)this.TypedUrls, "TypedUrls");
			extender.SetUseDescriptionTextFrom((Object)this.TypedUrls, "lblTypedUrls");
			this.TypedUrls.View = System.Windows.Forms.View.Details;
			this.TypedUrls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypedUrls_KeyDown);
			this.TypedUrls.DragDrop += new System.Windows.Forms.DragEventHandler(this.TypedUrls_DragDrop);
			this.TypedUrls.DragEnter += new System.Windows.Forms.DragEventHandler(this.TypedUrls_DragEnter);
			this.TypedUrls.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TypedUrls_ItemDrag);
			// 
			// columnHeaderNumber
			// 
			extender.SetRecommendedPerformanceValue((Object)this.columnHeaderNumber, "");
			extender.SetRecommendedSecurityValue((Object)this.columnHeaderNumber, "");
			extender.SetSerializedProperty((Object)this.columnHeaderNumber, "");
			extender.SetTagResource((Object)this.columnHeaderNumber, "");
			this.columnHeaderNumber.Text = "columnHeaderNumber";
			extender.SetTextResource((Object)this.columnHeaderNumber, "columnHeaderNumber.Text");
			// 
			// columnHeaderUrl
			// 
			extender.SetRecommendedPerformanceValue((Object)this.columnHeaderUrl, "");
			extender.SetRecommendedSecurityValue((Object)this.columnHeaderUrl, "");
			extender.SetSerializedProperty((Object)this.columnHeaderUrl, "");
			extender.SetTagResource((Object)this.columnHeaderUrl, "");
			this.columnHeaderUrl.Text = "columnHeaderUrl";
			extender.SetTextResource((Object)this.columnHeaderUrl, "columnHeaderUrl.Text");
			// 
			// Add
			// 
			this.Add.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Add.Location = new System.Drawing.Point(336, 416);
			this.Add.Name = "Add";
			extender.SetRecommendedPerformanceValue((Object)this.Add, "");
			extender.SetRecommendedSecurityValue((Object)this.Add, "");
			extender.SetSerializedProperty((Object)this.Add, "");
			this.Add.Size = new System.Drawing.Size(104, 24);
			this.Add.TabIndex = 106;
			extender.SetTagResource((Object)this.Add, "Add.Tag");
			this.Add.Text = "Add";
			extender.SetTextResource((Object)this.Add, "Add.Text");
			extender.SetUseDescriptionTagFrom((Object)this.Add, "Add");
			extender.SetUseDescriptionTextFrom((Object)this.Add, "Add");
			this.Add.Click += new System.EventHandler(this.Add_Click);
			// 
			// Remove
			// 
			this.Remove.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Remove.Location = new System.Drawing.Point(264, 360);
			this.Remove.Name = "Remove";
			extender.SetRecommendedPerformanceValue((Object)this.Remove, "");
			extender.SetRecommendedSecurityValue((Object)this.Remove, "");
			extender.SetSerializedProperty((Object)this.Remove, "");
			this.Remove.Size = new System.Drawing.Size(176, 24);
			this.Remove.TabIndex = 107;
			extender.SetTagResource((Object)this.Remove, "Remove.Tag");
			this.Remove.Text = "Remove";
			extender.SetTextResource((Object)this.Remove, "Remove.Text");
			extender.SetUseDescriptionTagFrom((Object)this.Remove, "Remove");
			extender.SetUseDescriptionTextFrom((Object)this.Remove, "Remove");
			this.Remove.Click += new System.EventHandler(this.Remove_Click);
			// 
			// IEHistory
			// 
			this.Controls.Add(this.Remove);
			this.Controls.Add(this.Add);
			this.Controls.Add(this.TypedUrls);
			this.Controls.Add(this.TypedUrlsInfo);
			this.Controls.Add(this.lblTypedUrls);
			this.Controls.Add(this.NewUrl);
			this.Name = "IEHistory";
			extender.SetRecommendedPerformanceValue((Object)this, "");
			extender.SetRecommendedSecurityValue((Object)this, "");
			extender.SetSerializedProperty((Object)this, "");
			this.Size = new System.Drawing.Size(464, 456);
			extender.SetTagResource((Object)this, "Plugin.Tag");
			extender.SetTextResource((Object)this, "Plugin.Text");
			extender.SetUseDescriptionTagFrom((Object)this, "Plugin");
			extender.SetUseDescriptionTextFrom((Object)this, "Plugin");
			this.Controls.SetChildIndex(this.NewUrl, 0);
			this.Controls.SetChildIndex(this.lblTypedUrls, 0);
			this.Controls.SetChildIndex(this.TypedUrlsInfo, 0);
			this.Controls.SetChildIndex(this.TypedUrls, 0);
			this.Controls.SetChildIndex(this.Add, 0);
			this.Controls.SetChildIndex(this.Remove, 0);
			((System.ComponentModel.ISupportInitialize)(this.NewUrl)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Public Properties

		/// <summary>
		/// Get the GUID of the plugin
		/// </summary>
		public override Guid Guid
		{
			// Builds the same fixed GUID on every call, so the plugin keeps one identity across
			// runs.
			get { return new Guid("{BED81604-881E-4b6d-A63A-20B08B7230F2}"); }
		}

		#endregion

		#region Methods to load and save settings

		/// <summary>
		/// Gets called by Plugin.LoadAllSettings.
		/// Is overridden to implement loading of other settings than the serialized fields.
		/// </summary>
		public override void LoadSettings()
		{
			// The finally block makes sure base.LoadSettings runs even when reading the registry
			// fails.
			try
			{
				// Load Typed Urls
				try
				{
					// Clearing first means a second load replaces the rows instead of appending
					// duplicates.
					TypedUrls.Items.Clear();
					string[] typedUrls = GetRegValueNames(regKey);
					if (typedUrls != null && typedUrls.Length>0)
					{
						string Url=string.Empty;
						foreach (string URLNumber in typedUrls)
						{
							// A failure on one value is logged and skipped, so the remaining URLs
							// still load.
							try
							{
								Url = GetRegValue(regKey, URLNumber, string.Empty).ToString();
								System.Windows.Forms.ListViewItem Item=TypedUrls.Items.Add(URLNumber);
								Item.SubItems.Add(Url);
							}
							catch (Exception ex)
							{
								RollingFileLog.Error(ex, ex);
								CallbackLog.Info(ex.Message);
							}
						}
					}
					this.adjustHeaders();
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}

			}
			finally
			{
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Gets called by Plugin.SaveAllSettings.
		/// Is overridden to implement saving of other settings than the serialized fields.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// Difficult because functionality only available in Professional product.
			// Instead of divide code, create a SubClass that churns out an information screen.
			ProfessionalLockedMessageBox frmMsg = new ProfessionalLockedMessageBox(this);
			// The dialog is modal, so SaveSettings returns only after the user closes it.
			frmMsg.ShowDialog();

			return null;
		}

		#endregion Methods
		#region Events

		private void Add_Click(object sender, System.EventArgs e)
		{
			// An empty text box adds nothing.
			if (NewUrl.Text.Length==0) return;
			// The match ignores case. Answering Yes accepts the duplicate and the check moves on
			// to the next row, while No cancels the add.
			foreach (System.Windows.Forms.ListViewItem item in TypedUrls.Items)
				if (item.SubItems[1].Text.ToLower().Equals(NewUrl.Text.ToLower()) &&
					System.Windows.Forms.MessageBox.Show( base.Parent, resourceManager.GetString("URLInListYet"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No) return;
	
			//Restriction 25 items, see KB89411
			if (TypedUrls.Items.Count>=25	) MessageBox.Show(resourceManager.GetString("NoMoreItemsAllowed"));
			else
			{
				// With 3 rows the new one is temporarily named url3, and sortList then renames the
				// row at index 3 to url4.
				System.Windows.Forms.ListViewItem newItem=TypedUrls.Items.Add("url" + TypedUrls.Items.Count.ToString());
				newItem.SubItems.Add(NewUrl.Text);
				sortList();
				adjustHeaders();
			}

		}

		private void Remove_Click(object sender, System.EventArgs e)
		{
			foreach(System.Windows.Forms.ListViewItem item in TypedUrls.SelectedItems)
			{
				TypedUrls.Items.Remove(item);
			}
			// Renumbering closes the gaps left by removed rows, so url1, url2 and url3 become url1
			// and url2 after the middle one is removed.
			sortList();
			adjustHeaders();
		}

		/// <summary>
		/// Names each row "url" plus its 1-based position after sorting, so the names always match
		/// the display order.
		/// </summary>
		private void sortList()
		{
			TypedUrls.Sort();
			for (int i=0;i<TypedUrls.Items.Count;i++)
			{
				TypedUrls.Items[i].Text="url" + (i+1).ToString();
			}
		}

		private void NewUrl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter arrives as carriage-return character 13, which matches Keys.Enter converted to
			// a char.
			if (e.KeyChar.Equals(System.Convert.ToChar(System.Windows.Forms.Keys.Enter)))
			{
				Add_Click(Add, new EventArgs());
				adjustHeaders();
			}
		}

		private void TypedUrls_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Delete key acts only when at least one row is selected.
			if (e.KeyCode.Equals(System.Windows.Forms.Keys.Delete) && TypedUrls.SelectedItems.Count > 0)
			{
				Remove_Click(this.Remove, new EventArgs());
				adjustHeaders();
			}
		}
		/// <summary>
		/// A width of -2 sizes a column to fit its header text, and -1 sizes it to fit the widest
		/// item. The URL column uses the header width when the list is empty, so it never
		/// collapses.
		/// </summary>
		private void adjustHeaders()
		{
			this.columnHeaderNumber.Width =  -2;
			if (TypedUrls.Items.Count>0)
				this.columnHeaderUrl.Width = -1;
			else
				this.columnHeaderUrl.Width = -2;
		}

		private void TypedUrls_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// anfaengt zu ziehen
			TypedUrls.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		/// <summary>
		/// Only a move of a ListViewItem is accepted. Any other drag keeps the default effect of
		/// None, so the drop is refused.
		/// </summary>
		private void TypedUrls_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Nur wenn Dragdrop von Listitem
			if (e.Data.GetDataPresent(typeof(System.Windows.Forms.ListViewItem)) &&
				e.AllowedEffect.Equals(DragDropEffects.Move))
			{
				e.Effect = DragDropEffects.Move;
			}

		}

		private void TypedUrls_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				//wenn Item
				System.Windows.Forms.ListViewItem item = e.Data.GetData(typeof(System.Windows.Forms.ListViewItem)) as System.Windows.Forms.ListViewItem;
				if (item==null) return;

				//Punkt
				Point p = new System.Drawing.Point(e.X, e.Y);

				//Ziel
				p = TypedUrls.PointToClient(p);
				// Using x=0 means a drop anywhere along a row's height selects that row.
				System.Windows.Forms.ListViewItem dragToItem = TypedUrls.GetItemAt(0, p.Y);

				// This index is taken before removal. With 5 rows it is 4, and after the item is
				// removed 4 is the end of the list.
				int dropIndex = TypedUrls.Items.Count - 1; //ansonsten wird das Element ans Ende gesetzt

				//wenn ziel
				if (dragToItem != null)
					dropIndex = dragToItem.Index;

				//move
				TypedUrls.Items.Remove(item);
				// The target index is computed before removal, so an item dragged down lands just
				// after its target. For example, dropping row 1 onto row 3 leaves it at index 3,
				// after the old row 3.
				TypedUrls.Items.Insert(dropIndex, item);
	
				// Sortieren
				sortList();
	
			}
			catch (Exception ex)
			{
				// Drag-and-drop errors are logged and not rethrown, so the list stays usable.
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}

		}
	
		#endregion
	}
}
