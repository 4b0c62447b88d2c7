/*
 * Reads the per-user and all-users Startup folder paths from the registry and fills one list view
 * for each with the files found there. Users can remove entries from either list or copy an
 * entry's full path. LoadSettings clears and refills both lists, storing each file's full path in
 * the item's Tag. The shared context menu's handlers read that Tag from whichever list opened the
 * menu. Delete key presses go through the same handler as the two delete buttons, and SaveSettings
 * only shows a dialog and returns null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin listing the programs in the user's and the common Startup folders.
	/// </summary>
	public class AutostartPrograms : Plugin
	{

		private Infragistics.Win.Misc.UltraButton StartupUserInfo;
		private Infragistics.Win.Misc.UltraLabel lblStartupUser;
		private System.Windows.Forms.ListView StartupUser;
		private System.Windows.Forms.ColumnHeader columnHeaderLinkName;
		private Infragistics.Win.Misc.UltraButton DeleteStartupUser;
		private Infragistics.Win.Misc.UltraButton DeleteStartupSystem;
		private System.Windows.Forms.ListView StartupSystem;
		private Infragistics.Win.Misc.UltraButton StartupSystemInfo;
		private Infragistics.Win.Misc.UltraLabel lblStartupSystem;
		private System.Windows.Forms.ColumnHeader columnHeaderLinkNameSystem;
		private System.Windows.Forms.GroupBox groupBoxStartMenu;

		/// <summary>
		/// Common Startup folder path, null until LoadSettings resolves it.
		/// </summary>
		string startupSystem;

		/// <summary>
		/// Shared by both list views; its handlers use SourceControl to find out which list opened
		/// it.
		/// </summary>
		ContextMenu contextMenu;

		MenuItem menuItemCopyPath;

		/// <summary>
		/// Per-user Startup folder path, null until LoadSettings resolves it.
		/// </summary>
		string startupUser;
		

		/// <summary>
		/// The constructor.
		/// Creates and initializes the PluginControl, you would usually not have to
		/// change anything here.
		/// </summary>
		public AutostartPrograms() : this(null, null)
		{
		}

		/// <summary>
		/// The constructor.
		/// Creates and initializes the PluginControl, you would usually not have to
		/// change anything here.
		/// </summary>
		public AutostartPrograms(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
            this.text.Text = this.Text + TestVersion;
		}

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutostartPrograms));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.StartupUserInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblStartupUser = new Infragistics.Win.Misc.UltraLabel();
            this.StartupUser = new System.Windows.Forms.ListView();
            this.columnHeaderLinkName = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemCopyPath = new System.Windows.Forms.MenuItem();
            this.DeleteStartupUser = new Infragistics.Win.Misc.UltraButton();
            this.DeleteStartupSystem = new Infragistics.Win.Misc.UltraButton();
            this.StartupSystem = new System.Windows.Forms.ListView();
            this.columnHeaderLinkNameSystem = new System.Windows.Forms.ColumnHeader();
            this.StartupSystemInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblStartupSystem = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxStartMenu = new System.Windows.Forms.GroupBox();
            this.groupBoxStartMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartupUserInfo
            // 
            this.StartupUserInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StartupUserInfo.Appearance = appearance1;
            this.StartupUserInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.StartupUserInfo, "StartupUser");
            this.StartupUserInfo.Location = new System.Drawing.Point(392, 24);
            this.StartupUserInfo.Name = "StartupUserInfo";
            this.extender.SetRecommendedPerformanceValue(this.StartupUserInfo, "");
            this.extender.SetRecommendedSecurityValue(this.StartupUserInfo, "");
            this.extender.SetSerializedProperty(this.StartupUserInfo, "");
            this.StartupUserInfo.Size = new System.Drawing.Size(24, 24);
            this.StartupUserInfo.SupportThemes = false;
            this.StartupUserInfo.TabIndex = 101;
            this.extender.SetTagResource(this.StartupUserInfo, "");
            this.extender.SetTextResource(this.StartupUserInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.StartupUserInfo, "StartupUserInfo");
            this.extender.SetUseDescriptionTextFrom(this.StartupUserInfo, "StartupUserInfo");
            // 
            // lblStartupUser
            // 
            this.lblStartupUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStartupUser.Location = new System.Drawing.Point(16, 24);
            this.lblStartupUser.Name = "lblStartupUser";
            this.extender.SetRecommendedPerformanceValue(this.lblStartupUser, "");
            this.extender.SetRecommendedSecurityValue(this.lblStartupUser, "");
            this.extender.SetSerializedProperty(this.lblStartupUser, "");
            this.lblStartupUser.Size = new System.Drawing.Size(360, 24);
            this.lblStartupUser.TabIndex = 100;
            this.extender.SetTagResource(this.lblStartupUser, "lblStartupUser.Tag");
            this.lblStartupUser.Text = "lblStartupUser";
            this.extender.SetTextResource(this.lblStartupUser, "lblStartupUser.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblStartupUser, "lblStartupUser");
            this.extender.SetUseDescriptionTextFrom(this.lblStartupUser, "lblStartupUser");
            // 
            // StartupUser
            // 
            this.StartupUser.Anchor = ((System.Windows.Forms.AnchorStyles.Left  | System.Windows.Forms.AnchorStyles.Right));
            this.StartupUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.StartupUser, true);
            this.extender.SetCanReset(this.StartupUser, true);
            this.extender.SetCanUndo(this.StartupUser, true);
            this.StartupUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.columnHeaderLinkName});
            this.StartupUser.ContextMenu = this.contextMenu;
            this.StartupUser.FullRowSelect = true;
            this.StartupUser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.StartupUser.HideSelection = false;
            this.StartupUser.Location = new System.Drawing.Point(16, 56);
            this.StartupUser.Name = "StartupUser";
            this.extender.SetRecommendedPerformanceValue(this.StartupUser, "");
            this.extender.SetRecommendedSecurityValue(this.StartupUser, "");
            this.extender.SetSerializedProperty(this.StartupUser, "Items");
            this.StartupUser.Size = new System.Drawing.Size(400, 136);
            this.StartupUser.TabIndex = 102;
            this.extender.SetTagResource(this.StartupUser, "Startup.Tag");
            this.extender.SetTextResource(this.StartupUser, "");
            this.extender.SetUseDescriptionTagFrom(this.StartupUser, "StartupUser");
            this.extender.SetUseDescriptionTextFrom(this.StartupUser, "lblStartupUser");
            this.StartupUser.View = System.Windows.Forms.View.Details;
            this.StartupUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
            // 
            // columnHeaderLinkName
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderLinkName, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderLinkName, "");
            this.extender.SetSerializedProperty(this.columnHeaderLinkName, "");
            this.extender.SetTagResource(this.columnHeaderLinkName, "");
            this.extender.SetTextResource(this.columnHeaderLinkName, "columnHeaderLinkName.Text");
            this.columnHeaderLinkName.Width = 82;
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemCopyPath});
            this.extender.SetRecommendedPerformanceValue(this.contextMenu, "");
            this.extender.SetRecommendedSecurityValue(this.contextMenu, "");
            this.extender.SetSerializedProperty(this.contextMenu, "");
            this.extender.SetTagResource(this.contextMenu, "");
            this.extender.SetTextResource(this.contextMenu, "");
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            // 
            // menuItemCopyPath
            // 
            this.menuItemCopyPath.Index = 0;
            this.extender.SetRecommendedPerformanceValue(this.menuItemCopyPath, "");
            this.extender.SetRecommendedSecurityValue(this.menuItemCopyPath, "");
            this.extender.SetSerializedProperty(this.menuItemCopyPath, "");
            this.menuItemCopyPath.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.extender.SetTagResource(this.menuItemCopyPath, "");
            this.menuItemCopyPath.Text = "copyPath";
            this.extender.SetTextResource(this.menuItemCopyPath, "menuItemCopyPath.Text");
            this.menuItemCopyPath.Click += new System.EventHandler(this.menuItemCopyPath_Click);
            // 
            // DeleteStartupUser
            // 
            this.DeleteStartupUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DeleteStartupUser.Location = new System.Drawing.Point(272, 204);
            this.DeleteStartupUser.Name = "DeleteStartupUser";
            this.extender.SetRecommendedPerformanceValue(this.DeleteStartupUser, "");
            this.extender.SetRecommendedSecurityValue(this.DeleteStartupUser, "");
            this.extender.SetSerializedProperty(this.DeleteStartupUser, "");
            this.DeleteStartupUser.Size = new System.Drawing.Size(144, 24);
            this.DeleteStartupUser.TabIndex = 103;
            this.extender.SetTagResource(this.DeleteStartupUser, "DeleteStartup.Tag");
            this.DeleteStartupUser.Text = "DeleteStartupUser";
            this.extender.SetTextResource(this.DeleteStartupUser, "DeleteStartup.Text");
            this.extender.SetUseDescriptionTagFrom(this.DeleteStartupUser, "DeleteStartupUser");
            this.extender.SetUseDescriptionTextFrom(this.DeleteStartupUser, "DeleteStartupUser");
            this.DeleteStartupUser.Click += new System.EventHandler(this.DeleteStartup_Click);
            // 
            // DeleteStartupSystem
            // 
            this.DeleteStartupSystem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DeleteStartupSystem.Location = new System.Drawing.Point(272, 432);
            this.DeleteStartupSystem.Name = "DeleteStartupSystem";
            this.extender.SetRecommendedPerformanceValue(this.DeleteStartupSystem, "");
            this.extender.SetRecommendedSecurityValue(this.DeleteStartupSystem, "");
            this.extender.SetSerializedProperty(this.DeleteStartupSystem, "");
            this.DeleteStartupSystem.Size = new System.Drawing.Size(144, 24);
            this.DeleteStartupSystem.TabIndex = 107;
            this.extender.SetTagResource(this.DeleteStartupSystem, "DeleteStartup.Tag");
            this.DeleteStartupSystem.Text = "DeleteStartupSystem";
            this.extender.SetTextResource(this.DeleteStartupSystem, "DeleteStartup.Text");
            this.extender.SetUseDescriptionTagFrom(this.DeleteStartupSystem, "DeleteStartupSystem");
            this.extender.SetUseDescriptionTextFrom(this.DeleteStartupSystem, "DeleteStartupSystem");
            this.DeleteStartupSystem.Click += new System.EventHandler(this.DeleteStartup_Click);
            // 
            // StartupSystem
            // 
            this.extender.SetAffectsAllUsers(this.StartupSystem, true);
            this.StartupSystem.Anchor = ((System.Windows.Forms.AnchorStyles.Left  | System.Windows.Forms.AnchorStyles.Right));
            this.StartupSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.StartupSystem, true);
            this.extender.SetCanReset(this.StartupSystem, true);
            this.extender.SetCanUndo(this.StartupSystem, true);
            this.StartupSystem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                            this.columnHeaderLinkNameSystem});
            this.StartupSystem.ContextMenu = this.contextMenu;
            this.StartupSystem.FullRowSelect = true;
            this.StartupSystem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.StartupSystem.HideSelection = false;
            this.StartupSystem.Location = new System.Drawing.Point(16, 284);
            this.StartupSystem.Name = "StartupSystem";
            this.extender.SetRecommendedPerformanceValue(this.StartupSystem, "");
            this.extender.SetRecommendedSecurityValue(this.StartupSystem, "");
            this.extender.SetSerializedProperty(this.StartupSystem, "Items");
            this.StartupSystem.Size = new System.Drawing.Size(400, 136);
            this.StartupSystem.TabIndex = 106;
            this.extender.SetTagResource(this.StartupSystem, "Startup.Tag");
            this.extender.SetTextResource(this.StartupSystem, "");
            this.extender.SetUseDescriptionTagFrom(this.StartupSystem, "StartupSystem");
            this.extender.SetUseDescriptionTextFrom(this.StartupSystem, "lblStartupSystem");
            this.StartupSystem.View = System.Windows.Forms.View.Details;
            this.StartupSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
            // 
            // columnHeaderLinkNameSystem
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderLinkNameSystem, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderLinkNameSystem, "");
            this.extender.SetSerializedProperty(this.columnHeaderLinkNameSystem, "");
            this.extender.SetTagResource(this.columnHeaderLinkNameSystem, "");
            this.extender.SetTextResource(this.columnHeaderLinkNameSystem, "columnHeaderLinkName.Text");
            this.columnHeaderLinkNameSystem.Width = 82;
            // 
            // StartupSystemInfo
            // 
            this.StartupSystemInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StartupSystemInfo.Appearance = appearance2;
            this.StartupSystemInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.StartupSystemInfo, "StartupSystem");
            this.StartupSystemInfo.Location = new System.Drawing.Point(392, 252);
            this.StartupSystemInfo.Name = "StartupSystemInfo";
            this.extender.SetRecommendedPerformanceValue(this.StartupSystemInfo, "");
            this.extender.SetRecommendedSecurityValue(this.StartupSystemInfo, "");
            this.extender.SetSerializedProperty(this.StartupSystemInfo, "");
            this.StartupSystemInfo.Size = new System.Drawing.Size(24, 24);
            this.StartupSystemInfo.SupportThemes = false;
            this.StartupSystemInfo.TabIndex = 105;
            this.extender.SetTagResource(this.StartupSystemInfo, "");
            this.extender.SetTextResource(this.StartupSystemInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.StartupSystemInfo, "StartupSystemInfo");
            this.extender.SetUseDescriptionTextFrom(this.StartupSystemInfo, "StartupSystemInfo");
            // 
            // lblStartupSystem
            // 
            this.lblStartupSystem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStartupSystem.Location = new System.Drawing.Point(16, 252);
            this.lblStartupSystem.Name = "lblStartupSystem";
            this.extender.SetRecommendedPerformanceValue(this.lblStartupSystem, "");
            this.extender.SetRecommendedSecurityValue(this.lblStartupSystem, "");
            this.extender.SetSerializedProperty(this.lblStartupSystem, "");
            this.lblStartupSystem.Size = new System.Drawing.Size(360, 24);
            this.lblStartupSystem.TabIndex = 104;
            this.extender.SetTagResource(this.lblStartupSystem, "lblStartupSystem.Tag");
            this.lblStartupSystem.Text = "lblStartupSystem";
            this.extender.SetTextResource(this.lblStartupSystem, "lblStartupSystem.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblStartupSystem, "lblStartupSystem");
            this.extender.SetUseDescriptionTextFrom(this.lblStartupSystem, "lblStartupSystem");
            // 
            // groupBoxStartMenu
            // 
            this.groupBoxStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxStartMenu.Controls.Add(this.DeleteStartupSystem);
            this.groupBoxStartMenu.Controls.Add(this.StartupSystem);
            this.groupBoxStartMenu.Controls.Add(this.StartupSystemInfo);
            this.groupBoxStartMenu.Controls.Add(this.lblStartupSystem);
            this.groupBoxStartMenu.Controls.Add(this.DeleteStartupUser);
            this.groupBoxStartMenu.Controls.Add(this.StartupUser);
            this.groupBoxStartMenu.Controls.Add(this.StartupUserInfo);
            this.groupBoxStartMenu.Controls.Add(this.lblStartupUser);
            this.groupBoxStartMenu.Location = new System.Drawing.Point(16, 40);
            this.groupBoxStartMenu.Name = "groupBoxStartMenu";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxStartMenu, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxStartMenu, "");
            this.extender.SetSerializedProperty(this.groupBoxStartMenu, "");
            this.groupBoxStartMenu.Size = new System.Drawing.Size(432, 464);
            this.groupBoxStartMenu.TabIndex = 108;
            this.groupBoxStartMenu.TabStop = false;
            this.extender.SetTagResource(this.groupBoxStartMenu, "groupBoxStartMenu.Tag");
            this.groupBoxStartMenu.Text = "groupBoxStartMenu";
            this.extender.SetTextResource(this.groupBoxStartMenu, "groupBoxStartMenu.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxStartMenu, "groupBoxStartMenu");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxStartMenu, "groupBoxStartMenu");
            // 
            // AutostartPrograms
            // 
            this.Controls.Add(this.groupBoxStartMenu);
            this.Name = "AutostartPrograms";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 528);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.groupBoxStartMenu, 0);
            this.groupBoxStartMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Gets the unique plugin guid.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				// A fixed literal, so every call yields the same plugin identity.
				return new Guid("{70DC09B5-1795-4aef-A9E7-A2DEC945AD0C}");
			}
		}

		
		/// <summary>
		/// Loads the plugin current settings from the registry.
		/// </summary>
		public override void LoadSettings()
		{			
			// Load Programs that are launched on Startup
			FileAttributes ignoreAttributes = FileAttributes.Hidden | FileAttributes.System;

			// Each folder has its own try block, so a failure on the user folder still lets the
			// common folder load.
			try
			{
				StartupUser.Items.Clear();

				// Tries User Shell Folders first and falls back to Shell Folders when that gives
				// an empty string.
				startupUser = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Startup", "").ToString();
				if (startupUser == null || startupUser == string.Empty)
				{
					startupUser = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Startup", "").ToString();
				}
				ListViewItem newItem = null;
				// When the path is empty or not an existing directory, the list stays empty after
				// the Clear above.
				if (Directory.Exists(startupUser))
				{
					string[] displayedFiles = Directory.GetFiles(startupUser);
					foreach (string file in displayedFiles)
					{
						FileInfo fi = new FileInfo(file);
						// Example: a file that is only Hidden gives Hidden & (Hidden|System) =
						// Hidden, which differs from the mask, so it is listed; only files
						// carrying both flags are skipped.
						if ((fi.Attributes & ignoreAttributes) != ignoreAttributes) //only display file, if not both hidden and System
						{
							newItem = new ListViewItem(fi.Name);
							// The full path kept here is what menuItemCopyPath_Click puts on the
							// clipboard.
							newItem.Tag = file;
							this.StartupUser.Items.Add(newItem);
						}
					}
				}
				// Stretches the single column to the list's client width.
				this.columnHeaderLinkName.Width = StartupUser.ClientSize.Width;
			}
			catch(Exception e)
			{
				// The full exception goes to the rolling file log and only its message to the
				// callback log.
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}

			try
			{
				StartupSystem.Items.Clear();

				startupSystem = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Startup", "").ToString();
				if (startupSystem == null || startupSystem == string.Empty)
				{
					startupSystem = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Startup", "").ToString();
				}
				ListViewItem newItem = null;
				if (Directory.Exists(startupSystem))
				{
					string[] displayedFiles = Directory.GetFiles(startupSystem);
					foreach (string file in displayedFiles)
					{
						FileInfo fi = new FileInfo(file);
						if ((fi.Attributes & ignoreAttributes) != ignoreAttributes) //only display file, if not both hidden and System
						{
							newItem = new ListViewItem(fi.Name);
							newItem.Tag = file;
							this.StartupSystem.Items.Add(newItem);
						}
					}
				}
				this.columnHeaderLinkNameSystem.Width = StartupSystem.ClientSize.Width;
			}
			catch(Exception e)
			{
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}

			// Runs after both lists are filled.
			base.LoadSettings();
		}

		
		/// <summary>
		/// Shows that saving requires the professional edition; nothing is saved.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			ProfessionalLockedMessageBox msgProfessional = new ProfessionalLockedMessageBox(this);
			msgProfessional.ShowDialog();
			return null;
		}


		/// <summary>
		/// Maps the list that raised the key to its delete button and reuses DeleteStartup_Click;
		/// other keys and unknown senders return early.
		/// </summary>
		private void ListView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete)
			{
				return;
			}
			Infragistics.Win.Misc.UltraButton deleteButton = null;
			if (sender == StartupSystem)
			{
				deleteButton = DeleteStartupSystem;
			}
			else if (sender == StartupUser)
			{
				deleteButton = DeleteStartupUser;
			}
			if (deleteButton == null)
			{
				return;
			}
			DeleteStartup_Click(deleteButton, new EventArgs());
		}

		/// <summary>
		/// Picks the list from the button that sent the event and removes its selected items from
		/// the view; this method does not touch the files on disk.
		/// </summary>
		private void DeleteStartup_Click(object sender, System.EventArgs e)
		{
			if (sender.Equals(DeleteStartupUser))
			{
				foreach(ListViewItem item in StartupUser.SelectedItems)
				{
					StartupUser.Items.Remove(item);
				}
			}
			else if (sender.Equals(DeleteStartupSystem))
			{
				foreach(ListViewItem item in StartupSystem.SelectedItems)
				{
					StartupSystem.Items.Remove(item);
				}
			}
		}

		/// <summary>
		/// Finds the list through the menu's SourceControl and copies only the first selected
		/// item's Tag; passing true keeps the data on the clipboard after the application exits.
		/// </summary>
		private void menuItemCopyPath_Click(object sender, System.EventArgs e)
		{
			MenuItem menuItem = sender as MenuItem;
			if (menuItem == null)
			{
				return;
			}
			ContextMenu menu = menuItem.Parent as ContextMenu;
			if (menu == null)
			{
				return;
			}
			ListView listView = menu.SourceControl as ListView;
			if (listView == null || listView.SelectedItems.Count == 0)
			{
				return;
			}
			if (listView.SelectedItems[0].Tag == null)
			{
				return;
			}

			Clipboard.SetDataObject(listView.SelectedItems[0].Tag, true);
		}

		private void contextMenu_Popup(object sender, System.EventArgs e)
		{
			ContextMenu menu = sender as ContextMenu;
			if (menu == null)
			{
				return;
			}
			ListView listView = menu.SourceControl as ListView;
			if (listView == null)
			{
				return;
			}
			// Hides the copy item when the list that opened the menu has no selection.
			menuItemCopyPath.Visible = (listView.SelectedItems.Count != 0);
		}

	}
}
