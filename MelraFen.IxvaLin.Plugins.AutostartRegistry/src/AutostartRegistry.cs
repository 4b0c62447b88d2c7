/*
 * Shows the autostart entries read from the registry in three lists and lets the user remove
 * entries or copy an entry's path. One list holds the current user's Run key, one holds the local
 * machine's Run key, and one merges four RunOnce keys. LoadSettings clears and refills all three
 * lists through the base class helpers GetRegValueNames and GetRegValue. Removal goes through
 * DeleteStartup_Click, which the three delete buttons and ListView_KeyDown (on the Delete key)
 * both call, and only run-once removals call SetRegValue. One context menu serves all three lists,
 * and SaveSettings shows a notice and returns null instead of saving.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Resources;
using log4net;
using Microsoft.Win32;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Ermöglicht es, die autostartprogramme anzuzeigen und zu löschen.
	/// </summary>
	public class AutostartRegistry : Plugin
	{
		#region private Members

		/// <summary>
		/// Holds every label, list, info button and delete button, and is the only control the
		/// designer adds to the plugin itself.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxRun;
		private Infragistics.Win.Misc.UltraButton RunUserInfo;
		private Infragistics.Win.Misc.UltraLabel lblRunUser;
		/// <summary>
		/// User-level Run entries in two columns: the value name, then the value's text as the
		/// path; these items carry no Tag.
		/// </summary>
		private System.Windows.Forms.ListView RunUser;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private Infragistics.Win.Misc.UltraButton DeleteRunUser;
		private Infragistics.Win.Misc.UltraButton DeleteRunSystem;
		/// <summary>
		/// Machine-level Run entries, laid out like RunUser; these items carry no Tag either.
		/// </summary>
		private System.Windows.Forms.ListView RunSystem;
		private System.Windows.Forms.ColumnHeader columnHeaderNameSystem;
		private Infragistics.Win.Misc.UltraButton RunSystemInfo;
		private Infragistics.Win.Misc.UltraLabel lblRunSystem;
		private System.Windows.Forms.ColumnHeader columnHeaderPath;
		private System.Windows.Forms.ColumnHeader columnHeaderPathSystem;
		/// <summary>
		/// Attached to all three lists, so its handlers find the list through SourceControl rather
		/// than through a field.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem menuItemCopyPath;
		/// <summary>
		/// Run-once entries merged from four keys; each item's Tag holds the full key path it was
		/// read from, and DeleteStartup_Click casts that Tag back to string.
		/// </summary>
		private System.Windows.Forms.ListView RunOnce;
		private System.Windows.Forms.ColumnHeader columnHeaderNameRunOnce;
		private System.Windows.Forms.ColumnHeader columnHeaderPathRunOnce;
		private Infragistics.Win.Misc.UltraButton DeleteRunOnce;
		private Infragistics.Win.Misc.UltraButton RunOnceInfo;
		private Infragistics.Win.Misc.UltraLabel lblRunOnce;

		#endregion

		#region constructors

		/// <summary>
		/// .ctor.
		/// </summary>
		public AutostartRegistry() : this(null, null)
		{
		}

		/// <summary>
		/// .ctor.
		/// </summary>
		/// <param name="rollingFileLog">Logger obj. für rollings file logs.</param>
		/// <param name="callBackLog">logger obj for callback logs.</param>
		public AutostartRegistry(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// Creates the controls and wires the KeyDown, Click and Popup handlers; the lists and
			// buttons are null until this has run, so it must come before anything that touches
			// them.
			InitializeComponent();
			// The caption is the control's own text with TestVersion appended.
			this.text.Text = this.Text + TestVersion;
		}
		#endregion constructors

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutostartRegistry));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.RunUserInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblRunUser = new Infragistics.Win.Misc.UltraLabel();
			this.RunUser = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemCopyPath = new System.Windows.Forms.MenuItem();
			this.DeleteRunUser = new Infragistics.Win.Misc.UltraButton();
			this.DeleteRunSystem = new Infragistics.Win.Misc.UltraButton();
			this.RunSystem = new System.Windows.Forms.ListView();
			this.columnHeaderNameSystem = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPathSystem = new System.Windows.Forms.ColumnHeader();
			this.RunSystemInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblRunSystem = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxRun = new System.Windows.Forms.GroupBox();
			this.RunOnce = new System.Windows.Forms.ListView();
			this.columnHeaderNameRunOnce = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPathRunOnce = new System.Windows.Forms.ColumnHeader();
			this.DeleteRunOnce = new Infragistics.Win.Misc.UltraButton();
			this.RunOnceInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblRunOnce = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxRun.SuspendLayout();
			this.SuspendLayout();
			// 
			// RunUserInfo
			// 
			this.RunUserInfo.Anchor = AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunUserInfo.Appearance = appearance1;
			this.RunUserInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RunUserInfo, "RunUser");
			this.RunUserInfo.Location = new System.Drawing.Point(392, 24);
			this.RunUserInfo.Name = "RunUserInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunUserInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunUserInfo, "");
			this.extender.SetSerializedProperty(this.RunUserInfo, "");
			this.RunUserInfo.Size = new System.Drawing.Size(24, 24);
			this.RunUserInfo.SupportThemes = false;
			this.RunUserInfo.TabIndex = 101;
			this.extender.SetTagResource(this.RunUserInfo, "RunUserInfo.Tag");
			this.extender.SetTextResource(this.RunUserInfo, "RunUserInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunUserInfo, "RunUserInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunUserInfo, "RunUserInfo");
			// 
			// lblRunUser
			// 
			this.lblRunUser.Anchor = AnchorStyles.None;
			this.lblRunUser.Location = new System.Drawing.Point(16, 24);
			this.lblRunUser.Name = "lblRunUser";
			this.extender.SetRecommendedPerformanceValue(this.lblRunUser, "");
			this.extender.SetRecommendedSecurityValue(this.lblRunUser, "");
			this.extender.SetSerializedProperty(this.lblRunUser, "");
			this.lblRunUser.Size = new System.Drawing.Size(360, 24);
			this.lblRunUser.TabIndex = 100;
			this.extender.SetTagResource(this.lblRunUser, "lblRunUser.Tag");
			this.lblRunUser.Text = "lblRunUser";
			this.extender.SetTextResource(this.lblRunUser, "lblRunUser.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblRunUser, "lblRunUser");
			this.extender.SetUseDescriptionTextFrom(this.lblRunUser, "lblRunUser");
			// 
			// RunUser
			// 
			this.RunUser.Anchor = AnchorStyles.None;
			this.RunUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.RunUser, true);
			this.extender.SetCanReset(this.RunUser, true);
			this.extender.SetCanUndo(this.RunUser, true);
			this.RunUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderPath});
			this.RunUser.ContextMenu = this.contextMenu;
			this.RunUser.FullRowSelect = true;
			this.RunUser.HideSelection = false;
			this.RunUser.Location = new System.Drawing.Point(16, 56);
			this.RunUser.Name = "RunUser";
			this.extender.SetRecommendedPerformanceValue(this.RunUser, "");
			this.extender.SetRecommendedSecurityValue(this.RunUser, "");
			this.extender.SetSerializedProperty(this.RunUser, "Items");
			this.RunUser.Size = new System.Drawing.Size(400, 136);
			this.RunUser.TabIndex = 102;
			this.extender.SetTagResource(this.RunUser, "Run.Tag");
			this.extender.SetTextResource(this.RunUser, "RunUser.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunUser, "RunUser");
			this.extender.SetUseDescriptionTextFrom(this.RunUser, "lblRunUser");
			this.RunUser.View = System.Windows.Forms.View.Details;
			this.RunUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
			// 
			// columnHeaderName
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderName, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderName, "");
			this.extender.SetSerializedProperty(this.columnHeaderName, "");
			this.extender.SetTagResource(this.columnHeaderName, "");
			this.extender.SetTextResource(this.columnHeaderName, "columnHeaderName.Text");
			this.columnHeaderName.Width = 82;
			// 
			// columnHeaderPath
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderPath, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderPath, "");
			this.extender.SetSerializedProperty(this.columnHeaderPath, "");
			this.extender.SetTagResource(this.columnHeaderPath, "");
			this.extender.SetTextResource(this.columnHeaderPath, "columnHeaderPath.Text");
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
			// DeleteRunUser
			// 
			this.DeleteRunUser.Anchor = AnchorStyles.None;
			this.DeleteRunUser.Location = new System.Drawing.Point(272, 200);
			this.DeleteRunUser.Name = "DeleteRunUser";
			this.extender.SetRecommendedPerformanceValue(this.DeleteRunUser, "");
			this.extender.SetRecommendedSecurityValue(this.DeleteRunUser, "");
			this.extender.SetSerializedProperty(this.DeleteRunUser, "");
			this.DeleteRunUser.Size = new System.Drawing.Size(144, 24);
			this.DeleteRunUser.TabIndex = 103;
			this.extender.SetTagResource(this.DeleteRunUser, "DeleteRunUser.Tag");
			this.DeleteRunUser.Text = "DeleteRunUser";
			this.extender.SetTextResource(this.DeleteRunUser, "DeleteRunUser.Text");
			this.extender.SetUseDescriptionTagFrom(this.DeleteRunUser, "DeleteRunUser");
			this.extender.SetUseDescriptionTextFrom(this.DeleteRunUser, "DeleteRunUser");
			this.DeleteRunUser.Click += new System.EventHandler(this.DeleteStartup_Click);
			// 
			// DeleteRunSystem
			// 
			this.DeleteRunSystem.Anchor = AnchorStyles.None;
			this.DeleteRunSystem.Location = new System.Drawing.Point(272, 432);
			this.DeleteRunSystem.Name = "DeleteRunSystem";
			this.extender.SetRecommendedPerformanceValue(this.DeleteRunSystem, "");
			this.extender.SetRecommendedSecurityValue(this.DeleteRunSystem, "");
			this.extender.SetSerializedProperty(this.DeleteRunSystem, "");
			this.DeleteRunSystem.Size = new System.Drawing.Size(144, 24);
			this.DeleteRunSystem.TabIndex = 107;
			this.extender.SetTagResource(this.DeleteRunSystem, "DeleteRunSystem.Tag");
			this.DeleteRunSystem.Text = "DeleteRunSystem";
			this.extender.SetTextResource(this.DeleteRunSystem, "DeleteRunUser.Text");
			this.extender.SetUseDescriptionTagFrom(this.DeleteRunSystem, "DeleteRunSystem");
			this.extender.SetUseDescriptionTextFrom(this.DeleteRunSystem, "DeleteRunSystem");
			this.DeleteRunSystem.Click += new System.EventHandler(this.DeleteStartup_Click);
			// 
			// RunSystem
			// 
			this.extender.SetAffectsAllUsers(this.RunSystem, true);
			this.RunSystem.Anchor = AnchorStyles.None;
			this.RunSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.RunSystem, true);
			this.extender.SetCanReset(this.RunSystem, true);
			this.extender.SetCanUndo(this.RunSystem, true);
			this.RunSystem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNameSystem,
            this.columnHeaderPathSystem});
			this.RunSystem.ContextMenu = this.contextMenu;
			this.RunSystem.FullRowSelect = true;
			this.RunSystem.HideSelection = false;
			this.RunSystem.Location = new System.Drawing.Point(16, 280);
			this.RunSystem.Name = "RunSystem";
			this.extender.SetRecommendedPerformanceValue(this.RunSystem, "");
			this.extender.SetRecommendedSecurityValue(this.RunSystem, "");
			this.extender.SetSerializedProperty(this.RunSystem, "Items");
			this.RunSystem.Size = new System.Drawing.Size(400, 136);
			this.RunSystem.TabIndex = 106;
			this.extender.SetTagResource(this.RunSystem, "Run.Tag");
			this.extender.SetTextResource(this.RunSystem, "RunSystem.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunSystem, "RunSystem");
			this.extender.SetUseDescriptionTextFrom(this.RunSystem, "lblRunSystem");
			this.RunSystem.View = System.Windows.Forms.View.Details;
			this.RunSystem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
			// 
			// columnHeaderNameSystem
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderNameSystem, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderNameSystem, "");
			this.extender.SetSerializedProperty(this.columnHeaderNameSystem, "");
			this.extender.SetTagResource(this.columnHeaderNameSystem, "");
			this.extender.SetTextResource(this.columnHeaderNameSystem, "columnHeaderName.Text");
			this.columnHeaderNameSystem.Width = 82;
			// 
			// columnHeaderPathSystem
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderPathSystem, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderPathSystem, "");
			this.extender.SetSerializedProperty(this.columnHeaderPathSystem, "");
			this.extender.SetTagResource(this.columnHeaderPathSystem, "");
			this.extender.SetTextResource(this.columnHeaderPathSystem, "columnHeaderPath.Text");
			// 
			// RunSystemInfo
			// 
			this.RunSystemInfo.Anchor = AnchorStyles.None;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunSystemInfo.Appearance = appearance2;
			this.RunSystemInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RunSystemInfo, "RunSystem");
			this.RunSystemInfo.Location = new System.Drawing.Point(392, 248);
			this.RunSystemInfo.Name = "RunSystemInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunSystemInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunSystemInfo, "");
			this.extender.SetSerializedProperty(this.RunSystemInfo, "");
			this.RunSystemInfo.Size = new System.Drawing.Size(24, 24);
			this.RunSystemInfo.SupportThemes = false;
			this.RunSystemInfo.TabIndex = 105;
			this.extender.SetTagResource(this.RunSystemInfo, "RunSystemInfo.Tag");
			this.extender.SetTextResource(this.RunSystemInfo, "RunSystemInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunSystemInfo, "RunSystemInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunSystemInfo, "RunSystemInfo");
			// 
			// lblRunSystem
			// 
			this.lblRunSystem.Anchor = AnchorStyles.None;
			this.lblRunSystem.Location = new System.Drawing.Point(16, 248);
			this.lblRunSystem.Name = "lblRunSystem";
			this.extender.SetRecommendedPerformanceValue(this.lblRunSystem, "");
			this.extender.SetRecommendedSecurityValue(this.lblRunSystem, "");
			this.extender.SetSerializedProperty(this.lblRunSystem, "");
			this.lblRunSystem.Size = new System.Drawing.Size(360, 24);
			this.lblRunSystem.TabIndex = 104;
			this.extender.SetTagResource(this.lblRunSystem, "lblRunSystem.Tag");
			this.lblRunSystem.Text = "lblRunSystem";
			this.extender.SetTextResource(this.lblRunSystem, "lblRunSystem.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblRunSystem, "lblRunSystem");
			this.extender.SetUseDescriptionTextFrom(this.lblRunSystem, "lblRunSystem");
			// 
			// groupBoxRun
			// 
			this.groupBoxRun.Anchor = AnchorStyles.None;
			this.groupBoxRun.Controls.Add(this.RunOnceInfo);
			this.groupBoxRun.Controls.Add(this.lblRunOnce);
			this.groupBoxRun.Controls.Add(this.DeleteRunOnce);
			this.groupBoxRun.Controls.Add(this.RunOnce);
			this.groupBoxRun.Controls.Add(this.DeleteRunSystem);
			this.groupBoxRun.Controls.Add(this.RunSystem);
			this.groupBoxRun.Controls.Add(this.RunSystemInfo);
			this.groupBoxRun.Controls.Add(this.lblRunSystem);
			this.groupBoxRun.Controls.Add(this.DeleteRunUser);
			this.groupBoxRun.Controls.Add(this.RunUser);
			this.groupBoxRun.Controls.Add(this.RunUserInfo);
			this.groupBoxRun.Controls.Add(this.lblRunUser);
			this.groupBoxRun.Location = new System.Drawing.Point(20, 40);
			this.groupBoxRun.Name = "groupBoxRun";
			this.extender.SetRecommendedPerformanceValue(this.groupBoxRun, "");
			this.extender.SetRecommendedSecurityValue(this.groupBoxRun, "");
			this.extender.SetSerializedProperty(this.groupBoxRun, "");
			this.groupBoxRun.Size = new System.Drawing.Size(432, 704);
			this.groupBoxRun.TabIndex = 108;
			this.groupBoxRun.TabStop = false;
			this.extender.SetTagResource(this.groupBoxRun, "groupBoxRun.Tag");
			this.groupBoxRun.Text = "groupBoxRun";
			this.extender.SetTextResource(this.groupBoxRun, "groupBoxRun.Text");
			this.extender.SetUseDescriptionTagFrom(this.groupBoxRun, "groupBoxRun");
			this.extender.SetUseDescriptionTextFrom(this.groupBoxRun, "groupBoxRun");
			// 
			// RunOnce
			// 
			this.extender.SetAffectsAllUsers(this.RunOnce, true);
			this.RunOnce.Anchor = AnchorStyles.None;
			this.RunOnce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.RunOnce, true);
			this.extender.SetCanReset(this.RunOnce, true);
			this.extender.SetCanUndo(this.RunOnce, true);
			this.RunOnce.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNameRunOnce,
            this.columnHeaderPathRunOnce});
			this.RunOnce.ContextMenu = this.contextMenu;
			this.RunOnce.FullRowSelect = true;
			this.RunOnce.HideSelection = false;
			this.RunOnce.Location = new System.Drawing.Point(16, 512);
			this.RunOnce.Name = "RunOnce";
			this.extender.SetRecommendedPerformanceValue(this.RunOnce, "");
			this.extender.SetRecommendedSecurityValue(this.RunOnce, "");
			this.extender.SetSerializedProperty(this.RunOnce, "Items");
			this.RunOnce.Size = new System.Drawing.Size(400, 136);
			this.RunOnce.TabIndex = 110;
			this.extender.SetTagResource(this.RunOnce, "RunOnce.Tag");
			this.extender.SetTextResource(this.RunOnce, "RunOnce.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunOnce, "RunOnce");
			this.extender.SetUseDescriptionTextFrom(this.RunOnce, "lblRunOnce");
			this.RunOnce.View = System.Windows.Forms.View.Details;
			this.RunOnce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
			// 
			// columnHeaderNameRunOnce
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderNameRunOnce, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderNameRunOnce, "");
			this.extender.SetSerializedProperty(this.columnHeaderNameRunOnce, "");
			this.extender.SetTagResource(this.columnHeaderNameRunOnce, "");
			this.extender.SetTextResource(this.columnHeaderNameRunOnce, "columnHeaderName.Text");
			this.columnHeaderNameRunOnce.Width = 82;
			// 
			// columnHeaderPathRunOnce
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderPathRunOnce, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderPathRunOnce, "");
			this.extender.SetSerializedProperty(this.columnHeaderPathRunOnce, "");
			this.extender.SetTagResource(this.columnHeaderPathRunOnce, "");
			this.extender.SetTextResource(this.columnHeaderPathRunOnce, "columnHeaderPath.Text");
			// 
			// DeleteRunOnce
			// 
			this.DeleteRunOnce.Anchor = AnchorStyles.None;
			this.DeleteRunOnce.Location = new System.Drawing.Point(272, 664);
			this.DeleteRunOnce.Name = "DeleteRunOnce";
			this.extender.SetRecommendedPerformanceValue(this.DeleteRunOnce, "");
			this.extender.SetRecommendedSecurityValue(this.DeleteRunOnce, "");
			this.extender.SetSerializedProperty(this.DeleteRunOnce, "");
			this.DeleteRunOnce.Size = new System.Drawing.Size(144, 24);
			this.DeleteRunOnce.TabIndex = 111;
			this.extender.SetTagResource(this.DeleteRunOnce, "DeleteRunSystem.Tag");
			this.DeleteRunOnce.Text = "DeleteRunOnce";
			this.extender.SetTextResource(this.DeleteRunOnce, "DeleteRunUser.Text");
			this.extender.SetUseDescriptionTagFrom(this.DeleteRunOnce, "DeleteRunSystem");
			this.extender.SetUseDescriptionTextFrom(this.DeleteRunOnce, "DeleteRunSystem");
			this.DeleteRunOnce.Click += new System.EventHandler(this.DeleteStartup_Click);
			// 
			// RunOnceInfo
			// 
			this.RunOnceInfo.Anchor = AnchorStyles.None;
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunOnceInfo.Appearance = appearance3;
			this.RunOnceInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RunOnceInfo, "RunOnce");
			this.RunOnceInfo.Location = new System.Drawing.Point(392, 480);
			this.RunOnceInfo.Name = "RunOnceInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunOnceInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunOnceInfo, "");
			this.extender.SetSerializedProperty(this.RunOnceInfo, "");
			this.RunOnceInfo.Size = new System.Drawing.Size(24, 24);
			this.RunOnceInfo.SupportThemes = false;
			this.RunOnceInfo.TabIndex = 113;
			this.extender.SetTagResource(this.RunOnceInfo, "RunSystemInfo.Tag");
			this.extender.SetTextResource(this.RunOnceInfo, "RunSystemInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunOnceInfo, "RunSystemInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunOnceInfo, "RunSystemInfo");
			// 
			// lblRunOnce
			// 
			this.lblRunOnce.Anchor = AnchorStyles.None;
			this.lblRunOnce.Location = new System.Drawing.Point(16, 480);
			this.lblRunOnce.Name = "lblRunOnce";
			this.extender.SetRecommendedPerformanceValue(this.lblRunOnce, "");
			this.extender.SetRecommendedSecurityValue(this.lblRunOnce, "");
			this.extender.SetSerializedProperty(this.lblRunOnce, "");
			this.lblRunOnce.Size = new System.Drawing.Size(360, 24);
			this.lblRunOnce.TabIndex = 112;
			this.extender.SetTagResource(this.lblRunOnce, "lblRunOnce.Tag");
			this.lblRunOnce.Text = "lblRunOnce";
			this.extender.SetTextResource(this.lblRunOnce, "lblRunOnce.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblRunOnce, "lblRunOnce");
			this.extender.SetUseDescriptionTextFrom(this.lblRunOnce, "lblRunOnce");
			// 
			// AutostartRegistry
			// 
			this.Controls.Add(this.groupBoxRun);
			this.Name = "AutostartRegistry";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(472, 768);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.groupBoxRun, 0);
			this.groupBoxRun.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region public Properties

		/// <summary> 
		/// a unique Guid, that identifys the plugin.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				// This value is constant and is returned fresh on every call, so the plugin keeps
				// the same identity across runs.
				return new Guid("{328038F5-3D09-4940-A698-F9F21F9DB0CB}");
			}
		}

		#endregion public Properties

		#region public Methods

		/// <summary>
		/// load the settings from the registry.
		/// </summary>
		public override void LoadSettings()
		{
			// One variable is reused across all three sections, but each value gets a fresh
			// ListViewItem, so nothing carries over between iterations.
			System.Windows.Forms.ListViewItem listViewItem = null;

			// Each section has its own try block. A failure to read one key is logged, and the
			// other lists still load.
			try
			{
				// Run
				this.RunUser.Items.Clear();

				// The path starts with the hive name, and the same string is passed again for each
				// value read from this key.
				string keyPathRunUser = "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Run";
				String[] regValueNames = this.GetRegValueNames(keyPathRunUser);
				// Null means no value names came back for the key, and the list is left empty.
				if (regValueNames != null)
				{
					foreach (string valueName in regValueNames)
					{
						// Each value is read on its own, so one unreadable value is skipped
						// without losing the rest of the list.
						try
						{
							listViewItem = new System.Windows.Forms.ListViewItem(valueName);
							// If the value cannot be read, string.Empty is used as the default, so
							// ToString still yields text for the path column.
							listViewItem.SubItems.Add(this.GetRegValue(keyPathRunUser, valueName, string.Empty).ToString());
							this.RunUser.Items.Add(listViewItem);
						}
						catch
						{
						}
					}
				}
				// A width of -1 sizes the column to its longest item and -2 sizes it to its
				// header. An empty list therefore still shows readable column titles.
				this.columnHeaderName.Width = this.RunUser.Items.Count > 0 ? -1 : -2;
				this.columnHeaderPath.Width = this.RunUser.Items.Count > 0 ? -1 : -2;
			}
			catch (Exception ex)
			{
				// The rolling file log receives the whole exception, while the callback log
				// receives only its message.
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}


			// Same steps as the user section, but against the local machine's Run key and the
			// system list.
			try
			{
				// RunSystem
				this.RunSystem.Items.Clear();

				string keyPathRunSystem = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
				String[] regValueNames = this.GetRegValueNames(keyPathRunSystem);
				if (regValueNames != null)
				{
					foreach (string valueName in regValueNames)
					{
						try
						{
							listViewItem = new System.Windows.Forms.ListViewItem(valueName);
							listViewItem.SubItems.Add(this.GetRegValue(keyPathRunSystem, valueName, string.Empty).ToString());
							this.RunSystem.Items.Add(listViewItem);
						}
						catch
						{
						}
					}
				}
				// Both columns follow the same rule; for example, a key with no values leaves
				// Count at 0, so both widths become -2.
				this.columnHeaderNameSystem.Width = this.RunSystem.Items.Count > 0 ? -1 : -2;
				this.columnHeaderPathSystem.Width = this.RunSystem.Items.Count > 0 ? -1 : -2;
			}
			catch (Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}


			try
			{
				// RunOnce
				this.RunOnce.Items.Clear();


				// These are the keys read, in this order: current user, local machine, local
				// machine Ex, and the default user profile. Items are appended in the same order.
				ArrayList keys = new ArrayList();
				keys.Add("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce");
				keys.Add("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnce");
				keys.Add("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnceEx");
				keys.Add("HKEY_USERS\\.DEFAULT\\Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce");

				// A key with no value names adds nothing, and values with the same name under
				// different keys appear as separate rows, told apart only by their Tag.
				foreach (String key in keys)
				{
					String[] regValueNames = this.GetRegValueNames(key);
					if (regValueNames != null)
					{
						foreach (string valueName in regValueNames)
						{
							try
							{
								// The item's Text is the value name, which DeleteStartup_Click
								// passes back to SetRegValue together with the Tag.
								listViewItem = new System.Windows.Forms.ListViewItem(valueName);
								listViewItem.SubItems.Add(this.GetRegValue(key, valueName, string.Empty).ToString());
								// The run-once list merges values from four keys. The key path is
								// kept in the item's Tag so that deleting an entry writes back to
								// the same key it was read from.
								listViewItem.Tag = key;
								this.RunOnce.Items.Add(listViewItem);
							}
							catch
							{
							}
						}
					}
				}

				// These are set only after all four keys are read, so the widths fit the merged
				// list.
				this.columnHeaderNameRunOnce.Width = this.RunOnce.Items.Count > 0 ? -1 : -2;
				this.columnHeaderPathRunOnce.Width = this.RunOnce.Items.Count > 0 ? -1 : -2;

			}
			catch (Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}

			// The three lists are refilled first, then the base class loading runs.
			base.LoadSettings();
		}

		/// <summary>
		/// shows the professional version notice instead of saving the settings.
		/// </summary>
		/// <returns>Returns always null.</returns>
		public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
		{
			// Informieren, dass Einträge aufgrund der Prof. Version nicht gelöscht werden
			ProfessionalLockedMessageBox box = new ProfessionalLockedMessageBox(this);
			// The dialog is modal, so SaveSettings returns only after the user closes the notice.
			box.ShowDialog();

			// Nicht über die Basisklasse speichern.
			return null;
		}

		#endregion public Methods

		#region private Methods
		/// <summary>
		/// reacts on the delete key, pressed on one of the lists.
		/// </summary>
		/// <param name="sender">lisview that sent the event.</param>
		/// <param name="e">evnet args.</param>
		private void ListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Delete key acts; any other key leaves the list untouched.
			if (e.KeyCode != System.Windows.Forms.Keys.Delete)
			{
				return;
			}

			Infragistics.Win.Misc.UltraButton button = null;
			if (sender == this.RunSystem)
			{
				button = this.DeleteRunSystem;
			}
			else if (sender == this.RunUser)
			{
				button = this.DeleteRunUser;
			}
			else if (sender == this.RunOnce)
			{
				button = this.DeleteRunOnce;
			}
			else
			{
				// A sender that is none of the three lists is ignored.
				return;
			}

			// This reuses the button handler. DeleteStartup_Click decides which list to act on by
			// comparing the sender with the three delete buttons, so the matching button must be
			// passed, not the list.
			this.DeleteStartup_Click(button, new EventArgs());
		}

		/// <summary>
		/// deletes items from the list.
		/// </summary>
		/// <param name="sender">button click.</param>
		/// <param name="e">event args.</param>
		private void DeleteStartup_Click(object sender, System.EventArgs e)
		{
			// The sender is matched with Equals against the three delete buttons; any other sender
			// matches nothing, and the method then does nothing.
			System.Windows.Forms.ListView listView;

			// User
			if (sender.Equals(this.DeleteRunUser))
			{
				listView = this.RunUser;
				foreach (System.Windows.Forms.ListViewItem X in listView.SelectedItems)
				{
					listView.Items.Remove(X);
				}
			}

				// System
			else if (sender.Equals(this.DeleteRunSystem))
			{
				listView = this.RunSystem;
				foreach (System.Windows.Forms.ListViewItem X in listView.SelectedItems)
				{
					listView.Items.Remove(X);
				}
			}

				// RunOnce
			else if (sender.Equals(this.DeleteRunOnce))
			{
				listView = this.RunOnce;
				// Each selected run-once entry is handled on its own, so a failing registry call
				// for one entry does not stop the others.
				foreach (System.Windows.Forms.ListViewItem X in listView.SelectedItems)
				{
					// The entry leaves the list only after the registry call succeeds. If that
					// call throws, the exception is logged and the entry stays in the list.
					try
					{
						// Only run-once entries reach the registry here. Removals from the user
						// and system lists change only the lists, because SaveSettings never
						// writes them back.
						base.SetRegValue((string)X.Tag, X.Text, null);
						listView.Items.Remove(X);
					}
					catch (Exception ex)
					{
						// Logged the same way as load errors: the full exception to the rolling
						// file, the message to the callback log.
						this.RollingFileLog.Error(ex, ex);
						this.CallbackLog.Info(ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Copies the path column of the first selected row in the list that the shared menu was
		/// opened on. It walks from the clicked item to its parent menu and then to that menu's
		/// source control, and returns without copying if any step is missing. The designer also
		/// gives this item the Ctrl+C shortcut.
		/// </summary>
		private void menuItemCopyPath_Click(object sender, System.EventArgs e)
		{
			MenuItem menuItem = sender as MenuItem;
			if (menuItem == null)
			{
				return;
			}

			// For a top-level item of a context menu, Parent is that ContextMenu; any other parent
			// ends the handler here.
			ContextMenu contextMenu = menuItem.Parent as ContextMenu;
			if (contextMenu == null)
			{
				return;
			}

			ListView listView = contextMenu.SourceControl as ListView;
			// The menu is shared by all three lists, so SourceControl tells which list it was
			// opened on.
			if (listView == null || listView.SelectedItems.Count == 0)
			{
				return;
			}

			// SubItems[1] is the path column. Only the first selected item is copied, even when
			// several are selected. Passing true keeps the text on the clipboard after the program
			// exits.
			Clipboard.SetDataObject(listView.SelectedItems[0].SubItems[1].Text, true);

		}

		/// <summary>
		/// Runs as the shared menu opens; when the source is not a ListView, the copy item's
		/// visibility is left as it was.
		/// </summary>
		private void contextMenu_Popup(object sender, System.EventArgs e)
		{
			ContextMenu contextMenu = sender as ContextMenu;
			if (contextMenu == null)
			{
				return;
			}

			ListView listView = contextMenu.SourceControl as ListView;
			if (listView == null)
			{
				return;
			}

			// The copy item is shown only when the list it opened on has a selection, which
			// matches the early return in menuItemCopyPath_Click.
			this.menuItemCopyPath.Visible = (listView.SelectedItems.Count > 0);
		}
		#endregion private Methods
	}
}
