/*
 * Shows Start menu and Explorer settings for the current user as check boxes plus a numeric menu
 * delay, filled from registry values by LoadSettings. Each box is checked when its value reads
 * "yes" or "1" in any letter case. SaveSettings writes nothing: it shows a locked-edition dialog
 * and returns null. InitializeComponent registers every control with the inherited extender,
 * naming the property to serialize and whether a reboot is needed. A shared handler keeps the two
 * log-off boxes mutually exclusive, and LoadSettings applies the same rule when reading them.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;
using log4net;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for StartMenu.
	/// </summary>
	public class StartMenu :  MelraFen.IxvaLin.Plugins.Plugin // hack for VS.NET designer
	{
		#region constructor
		/// <summary>
		/// standard constructor
		/// </summary>
		public StartMenu(log4net.ILog rollingFileLog,log4net.ILog callBackLog) : base(rollingFileLog,callBackLog)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent so the controls exist; the inherited text control
			// shows this page's Text followed by TestVersion.
			text.Text=this.Text+TestVersion;
		}

		/// <summary>
		/// standard constructor
		/// </summary>
		public StartMenu() : this(null,null)
		{
		}
		#endregion

		#region controls
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideFind;
		private Infragistics.Win.Misc.UltraButton HideFindInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UsePersonalizedMenus;
		private Infragistics.Win.Misc.UltraButton UsePersonalizedMenusInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableScrollEntries;
		private Infragistics.Win.Misc.UltraButton EnableScrollEntriesInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideDocuments;
		private Infragistics.Win.Misc.UltraButton HideDocumentsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideRun;
		private Infragistics.Win.Misc.UltraButton HideRunInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideTaskbar;
		private Infragistics.Win.Misc.UltraButton HideTaskbarInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideShutdown;
		private Infragistics.Win.Misc.UltraButton HideShutdownInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideWindowsUpdate;
		private Infragistics.Win.Misc.UltraButton HideWindowsUpdateInfo;
		/// <summary>
		/// Its range runs from the default minimum of 0 up to the Maximum of 5000 set in
		/// InitializeComponent. ReadOnly blocks typing, but the up-down arrows still change the
		/// value.
		/// </summary>
		private System.Windows.Forms.NumericUpDown MenuShowDelay;
		private Infragistics.Win.Misc.UltraLabel lblMenuShowDelay;
		private Infragistics.Win.Misc.UltraButton StartMenuLogOffInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor StartMenuLogOff;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ForceStartMenuLogOff;
		private Infragistics.Win.Misc.UltraButton ForceStartMenuLogOffInfo;
		private Infragistics.Win.Misc.UltraButton MenuShowDelayInfo;
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( StartMenu ) );
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.HideTaskbar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideTaskbarInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideShutdown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideShutdownInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideFind = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideFindInfo = new Infragistics.Win.Misc.UltraButton();
			this.UsePersonalizedMenus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UsePersonalizedMenusInfo = new Infragistics.Win.Misc.UltraButton();
			this.EnableScrollEntries = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.EnableScrollEntriesInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideDocuments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideDocumentsInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideRunInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideWindowsUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideWindowsUpdateInfo = new Infragistics.Win.Misc.UltraButton();
			this.MenuShowDelay = new System.Windows.Forms.NumericUpDown();
			this.lblMenuShowDelay = new Infragistics.Win.Misc.UltraLabel();
			this.MenuShowDelayInfo = new Infragistics.Win.Misc.UltraButton();
			this.StartMenuLogOffInfo = new Infragistics.Win.Misc.UltraButton();
			this.ForceStartMenuLogOffInfo = new Infragistics.Win.Misc.UltraButton();
			this.StartMenuLogOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ForceStartMenuLogOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.MenuShowDelay)).BeginInit();
			this.SuspendLayout();
			// 
			// HideTaskbar
			// 
			this.HideTaskbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideTaskbar.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideTaskbar, true);
			this.extender.SetCanReset(this.HideTaskbar, true);
			this.extender.SetCanUndo(this.HideTaskbar, true);
			this.HideTaskbar.Location = new System.Drawing.Point(24, 240);
			this.HideTaskbar.Name = "HideTaskbar";
			this.extender.SetRecommendedPerformanceValue(this.HideTaskbar, "");
			this.extender.SetRecommendedSecurityValue(this.HideTaskbar, "");
			this.extender.SetRequiresReboot(this.HideTaskbar, true);
			this.extender.SetSerializedProperty(this.HideTaskbar, "Checked");
			this.HideTaskbar.Size = new System.Drawing.Size(384, 24);
			this.HideTaskbar.TabIndex = 3;
			this.extender.SetTagResource(this.HideTaskbar, "HideTaskbar.Tag");
			this.HideTaskbar.Text = "HideTaskbar";
			this.extender.SetTextResource(this.HideTaskbar, "HideTaskbar.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideTaskbar, "HideTaskbar");
			this.extender.SetUseDescriptionTextFrom(this.HideTaskbar, "HideTaskbar");
			// 
			// HideTaskbarInfo
			// 
			this.HideTaskbarInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = resources.GetObject( "appearance1.Image" );
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideTaskbarInfo.Appearance = appearance1;
			this.HideTaskbarInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideTaskbarInfo, "HideTaskbar");
			this.HideTaskbarInfo.Location = new System.Drawing.Point(424, 240);
			this.HideTaskbarInfo.Name = "HideTaskbarInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideTaskbarInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideTaskbarInfo, "");
			this.extender.SetSerializedProperty(this.HideTaskbarInfo, "");
			this.HideTaskbarInfo.Size = new System.Drawing.Size(24, 24);
			this.HideTaskbarInfo.SupportThemes = false;
			this.HideTaskbarInfo.TabIndex = 2;
			this.extender.SetTagResource(this.HideTaskbarInfo, "HideTaskbarInfo.Tag");
			this.extender.SetTextResource(this.HideTaskbarInfo, "HideTaskbarInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideTaskbarInfo, "HideTaskbarInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideTaskbarInfo, "HideTaskbarInfo");
			// 
			// HideShutdown
			// 
			this.HideShutdown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideShutdown.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideShutdown, true);
			this.extender.SetCanReset(this.HideShutdown, true);
			this.extender.SetCanUndo(this.HideShutdown, true);
			this.HideShutdown.Location = new System.Drawing.Point(24, 272);
			this.HideShutdown.Name = "HideShutdown";
			this.extender.SetRecommendedPerformanceValue(this.HideShutdown, "");
			this.extender.SetRecommendedSecurityValue(this.HideShutdown, "");
			this.extender.SetRequiresReboot(this.HideShutdown, true);
			this.extender.SetSerializedProperty(this.HideShutdown, "Checked");
			this.HideShutdown.Size = new System.Drawing.Size(384, 24);
			this.HideShutdown.TabIndex = 7;
			this.extender.SetTagResource(this.HideShutdown, "HideShutdown.Tag");
			this.HideShutdown.Text = "HideShutdown";
			this.extender.SetTextResource(this.HideShutdown, "HideShutdown.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideShutdown, "HideShutdown");
			this.extender.SetUseDescriptionTextFrom(this.HideShutdown, "HideShutdown");
			// 
			// HideShutdownInfo
			// 
			this.HideShutdownInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = resources.GetObject( "appearance2.Image" );
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideShutdownInfo.Appearance = appearance2;
			this.HideShutdownInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideShutdownInfo, "HideShutdown");
			this.HideShutdownInfo.Location = new System.Drawing.Point(424, 272);
			this.HideShutdownInfo.Name = "HideShutdownInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideShutdownInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideShutdownInfo, "");
			this.extender.SetSerializedProperty(this.HideShutdownInfo, "");
			this.HideShutdownInfo.Size = new System.Drawing.Size(24, 24);
			this.HideShutdownInfo.SupportThemes = false;
			this.HideShutdownInfo.TabIndex = 6;
			this.extender.SetTagResource(this.HideShutdownInfo, "HideShutdownInfo.Tag");
			this.extender.SetTextResource(this.HideShutdownInfo, "HideShutdownInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideShutdownInfo, "HideShutdownInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideShutdownInfo, "HideShutdownInfo");
			// 
			// HideFind
			// 
			this.HideFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideFind.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideFind, true);
			this.extender.SetCanReset(this.HideFind, true);
			this.extender.SetCanUndo(this.HideFind, true);
			this.HideFind.Location = new System.Drawing.Point(24, 176);
			this.HideFind.Name = "HideFind";
			this.extender.SetRecommendedPerformanceValue(this.HideFind, "");
			this.extender.SetRecommendedSecurityValue(this.HideFind, "");
			this.extender.SetRequiresReboot(this.HideFind, true);
			this.extender.SetSerializedProperty(this.HideFind, "Checked");
			this.HideFind.Size = new System.Drawing.Size(384, 24);
			this.HideFind.TabIndex = 5;
			this.extender.SetTagResource(this.HideFind, "HideFind.Tag");
			this.HideFind.Text = "HideFind";
			this.extender.SetTextResource(this.HideFind, "HideFind.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideFind, "HideFind");
			this.extender.SetUseDescriptionTextFrom(this.HideFind, "HideFind");
			// 
			// HideFindInfo
			// 
			this.HideFindInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Image = resources.GetObject( "appearance3.Image" );
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideFindInfo.Appearance = appearance3;
			this.HideFindInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideFindInfo, "HideFind");
			this.HideFindInfo.Location = new System.Drawing.Point(424, 176);
			this.HideFindInfo.Name = "HideFindInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideFindInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideFindInfo, "");
			this.extender.SetSerializedProperty(this.HideFindInfo, "");
			this.HideFindInfo.Size = new System.Drawing.Size(24, 24);
			this.HideFindInfo.SupportThemes = false;
			this.HideFindInfo.TabIndex = 4;
			this.extender.SetTagResource(this.HideFindInfo, "HideFindInfo.Tag");
			this.extender.SetTextResource(this.HideFindInfo, "HideFindInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideFindInfo, "HideFindInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideFindInfo, "HideFindInfo");
			// 
			// UsePersonalizedMenus
			// 
			this.UsePersonalizedMenus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.UsePersonalizedMenus.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UsePersonalizedMenus, true);
			this.extender.SetCanReset(this.UsePersonalizedMenus, true);
			this.extender.SetCanUndo(this.UsePersonalizedMenus, true);
			this.UsePersonalizedMenus.Location = new System.Drawing.Point(24, 80);
			this.UsePersonalizedMenus.Name = "UsePersonalizedMenus";
			this.extender.SetRecommendedPerformanceValue(this.UsePersonalizedMenus, "");
			this.extender.SetRecommendedSecurityValue(this.UsePersonalizedMenus, "");
			this.extender.SetSerializedProperty(this.UsePersonalizedMenus, "Checked");
			this.UsePersonalizedMenus.Size = new System.Drawing.Size(384, 24);
			this.UsePersonalizedMenus.TabIndex = 15;
			this.extender.SetTagResource(this.UsePersonalizedMenus, "UsePersonalizedMenus.Tag");
			this.UsePersonalizedMenus.Text = "UsePersonalizedMenus";
			this.extender.SetTextResource(this.UsePersonalizedMenus, "UsePersonalizedMenus.Text");
			this.extender.SetUseDescriptionTagFrom(this.UsePersonalizedMenus, "UsePersonalizedMenus");
			this.extender.SetUseDescriptionTextFrom(this.UsePersonalizedMenus, "UsePersonalizedMenus");
			// 
			// UsePersonalizedMenusInfo
			// 
			this.UsePersonalizedMenusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.Image = resources.GetObject( "appearance4.Image" );
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UsePersonalizedMenusInfo.Appearance = appearance4;
			this.UsePersonalizedMenusInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.UsePersonalizedMenusInfo, "UsePersonalizedMenus");
			this.UsePersonalizedMenusInfo.Location = new System.Drawing.Point(424, 80);
			this.UsePersonalizedMenusInfo.Name = "UsePersonalizedMenusInfo";
			this.extender.SetRecommendedPerformanceValue(this.UsePersonalizedMenusInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UsePersonalizedMenusInfo, "");
			this.extender.SetSerializedProperty(this.UsePersonalizedMenusInfo, "");
			this.UsePersonalizedMenusInfo.Size = new System.Drawing.Size(24, 24);
			this.UsePersonalizedMenusInfo.SupportThemes = false;
			this.UsePersonalizedMenusInfo.TabIndex = 14;
			this.extender.SetTagResource(this.UsePersonalizedMenusInfo, "UsePersonalizedMenusInfo.Tag");
			this.extender.SetTextResource(this.UsePersonalizedMenusInfo, "UsePersonalizedMenusInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UsePersonalizedMenusInfo, "UsePersonalizedMenusInfo");
			this.extender.SetUseDescriptionTextFrom(this.UsePersonalizedMenusInfo, "UsePersonalizedMenusInfo");
			// 
			// EnableScrollEntries
			// 
			this.EnableScrollEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EnableScrollEntries.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.EnableScrollEntries, true);
			this.extender.SetCanReset(this.EnableScrollEntries, true);
			this.extender.SetCanUndo(this.EnableScrollEntries, true);
			this.EnableScrollEntries.Location = new System.Drawing.Point(24, 48);
			this.EnableScrollEntries.Name = "EnableScrollEntries";
			this.extender.SetRecommendedPerformanceValue(this.EnableScrollEntries, "");
			this.extender.SetRecommendedSecurityValue(this.EnableScrollEntries, "");
			this.extender.SetSerializedProperty(this.EnableScrollEntries, "Checked");
			this.EnableScrollEntries.Size = new System.Drawing.Size(384, 24);
			this.EnableScrollEntries.TabIndex = 13;
			this.extender.SetTagResource(this.EnableScrollEntries, "EnableScrollEntries.Tag");
			this.EnableScrollEntries.Text = "EnableScrollEntries";
			this.extender.SetTextResource(this.EnableScrollEntries, "EnableScrollEntries.Text");
			this.extender.SetUseDescriptionTagFrom(this.EnableScrollEntries, "EnableScrollEntries");
			this.extender.SetUseDescriptionTextFrom(this.EnableScrollEntries, "EnableScrollEntries");
			// 
			// EnableScrollEntriesInfo
			// 
			this.EnableScrollEntriesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance5.Image = resources.GetObject( "appearance5.Image" );
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.EnableScrollEntriesInfo.Appearance = appearance5;
			this.EnableScrollEntriesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.EnableScrollEntriesInfo, "EnableScrollEntries");
			this.EnableScrollEntriesInfo.Location = new System.Drawing.Point(424, 48);
			this.EnableScrollEntriesInfo.Name = "EnableScrollEntriesInfo";
			this.extender.SetRecommendedPerformanceValue(this.EnableScrollEntriesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.EnableScrollEntriesInfo, "");
			this.extender.SetSerializedProperty(this.EnableScrollEntriesInfo, "");
			this.EnableScrollEntriesInfo.Size = new System.Drawing.Size(24, 24);
			this.EnableScrollEntriesInfo.SupportThemes = false;
			this.EnableScrollEntriesInfo.TabIndex = 12;
			this.extender.SetTagResource(this.EnableScrollEntriesInfo, "EnableScrollEntriesInfo.Tag");
			this.extender.SetTextResource(this.EnableScrollEntriesInfo, "EnableScrollEntriesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.EnableScrollEntriesInfo, "EnableScrollEntriesInfo");
			this.extender.SetUseDescriptionTextFrom(this.EnableScrollEntriesInfo, "EnableScrollEntriesInfo");
			// 
			// HideDocuments
			// 
			this.HideDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideDocuments.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideDocuments, true);
			this.extender.SetCanReset(this.HideDocuments, true);
			this.extender.SetCanUndo(this.HideDocuments, true);
			this.HideDocuments.Location = new System.Drawing.Point(24, 144);
			this.HideDocuments.Name = "HideDocuments";
			this.extender.SetRecommendedPerformanceValue(this.HideDocuments, "");
			this.extender.SetRecommendedSecurityValue(this.HideDocuments, "");
			this.extender.SetRequiresReboot(this.HideDocuments, true);
			this.extender.SetSerializedProperty(this.HideDocuments, "Checked");
			this.HideDocuments.Size = new System.Drawing.Size(384, 24);
			this.HideDocuments.TabIndex = 11;
			this.extender.SetTagResource(this.HideDocuments, "HideDocuments.Tag");
			this.HideDocuments.Text = "HideDocuments";
			this.extender.SetTextResource(this.HideDocuments, "HideDocuments.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideDocuments, "HideDocuments");
			this.extender.SetUseDescriptionTextFrom(this.HideDocuments, "HideDocuments");
			// 
			// HideDocumentsInfo
			// 
			this.HideDocumentsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.Image = resources.GetObject( "appearance6.Image" );
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideDocumentsInfo.Appearance = appearance6;
			this.HideDocumentsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideDocumentsInfo, "HideDocuments");
			this.HideDocumentsInfo.Location = new System.Drawing.Point(424, 144);
			this.HideDocumentsInfo.Name = "HideDocumentsInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideDocumentsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideDocumentsInfo, "");
			this.extender.SetSerializedProperty(this.HideDocumentsInfo, "");
			this.HideDocumentsInfo.Size = new System.Drawing.Size(24, 24);
			this.HideDocumentsInfo.SupportThemes = false;
			this.HideDocumentsInfo.TabIndex = 10;
			this.extender.SetTagResource(this.HideDocumentsInfo, "HideDocumentsInfo.Tag");
			this.extender.SetTextResource(this.HideDocumentsInfo, "HideDocumentsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideDocumentsInfo, "HideDocumentsInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideDocumentsInfo, "HideDocumentsInfo");
			// 
			// HideRun
			// 
			this.HideRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideRun.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideRun, true);
			this.extender.SetCanReset(this.HideRun, true);
			this.extender.SetCanUndo(this.HideRun, true);
			this.HideRun.Location = new System.Drawing.Point(24, 112);
			this.HideRun.Name = "HideRun";
			this.extender.SetRecommendedPerformanceValue(this.HideRun, "");
			this.extender.SetRecommendedSecurityValue(this.HideRun, "");
			this.extender.SetRequiresReboot(this.HideRun, true);
			this.extender.SetSerializedProperty(this.HideRun, "Checked");
			this.HideRun.Size = new System.Drawing.Size(384, 24);
			this.HideRun.TabIndex = 9;
			this.extender.SetTagResource(this.HideRun, "HideRun.Tag");
			this.HideRun.Text = "HideRun";
			this.extender.SetTextResource(this.HideRun, "HideRun.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideRun, "HideRun");
			this.extender.SetUseDescriptionTextFrom(this.HideRun, "HideRun");
			// 
			// HideRunInfo
			// 
			this.HideRunInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.Image = resources.GetObject( "appearance7.Image" );
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideRunInfo.Appearance = appearance7;
			this.HideRunInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideRunInfo, "HideRun");
			this.HideRunInfo.Location = new System.Drawing.Point(424, 112);
			this.HideRunInfo.Name = "HideRunInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideRunInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideRunInfo, "");
			this.extender.SetSerializedProperty(this.HideRunInfo, "");
			this.HideRunInfo.Size = new System.Drawing.Size(24, 24);
			this.HideRunInfo.SupportThemes = false;
			this.HideRunInfo.TabIndex = 8;
			this.extender.SetTagResource(this.HideRunInfo, "HideRunInfo.Tag");
			this.extender.SetTextResource(this.HideRunInfo, "HideRunInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideRunInfo, "HideRunInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideRunInfo, "HideRunInfo");
			// 
			// HideWindowsUpdate
			// 
			this.HideWindowsUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.HideWindowsUpdate.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideWindowsUpdate, true);
			this.extender.SetCanReset(this.HideWindowsUpdate, true);
			this.extender.SetCanUndo(this.HideWindowsUpdate, true);
			this.HideWindowsUpdate.Location = new System.Drawing.Point(24, 208);
			this.HideWindowsUpdate.Name = "HideWindowsUpdate";
			this.extender.SetRecommendedPerformanceValue(this.HideWindowsUpdate, "");
			this.extender.SetRecommendedSecurityValue(this.HideWindowsUpdate, "");
			this.extender.SetRequiresReboot(this.HideWindowsUpdate, true);
			this.extender.SetSerializedProperty(this.HideWindowsUpdate, "Checked");
			this.HideWindowsUpdate.Size = new System.Drawing.Size(384, 24);
			this.HideWindowsUpdate.TabIndex = 33;
			this.extender.SetTagResource(this.HideWindowsUpdate, "HideWindowsUpdate.Tag");
			this.HideWindowsUpdate.Text = "HideWindowsUpdate";
			this.extender.SetTextResource(this.HideWindowsUpdate, "HideWindowsUpdate.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideWindowsUpdate, "HideWindowsUpdate");
			this.extender.SetUseDescriptionTextFrom(this.HideWindowsUpdate, "HideWindowsUpdate");
			// 
			// HideWindowsUpdateInfo
			// 
			this.HideWindowsUpdateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.Image = resources.GetObject( "appearance8.Image" );
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideWindowsUpdateInfo.Appearance = appearance8;
			this.HideWindowsUpdateInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideWindowsUpdateInfo, "HideWindowsUpdate");
			this.HideWindowsUpdateInfo.Location = new System.Drawing.Point(424, 208);
			this.HideWindowsUpdateInfo.Name = "HideWindowsUpdateInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideWindowsUpdateInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideWindowsUpdateInfo, "");
			this.extender.SetSerializedProperty(this.HideWindowsUpdateInfo, "");
			this.HideWindowsUpdateInfo.Size = new System.Drawing.Size(24, 24);
			this.HideWindowsUpdateInfo.SupportThemes = false;
			this.HideWindowsUpdateInfo.TabIndex = 32;
			this.extender.SetTagResource(this.HideWindowsUpdateInfo, "HideWindowsUpdateInfo.Tag");
			this.extender.SetTextResource(this.HideWindowsUpdateInfo, "HideWindowsUpdateInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideWindowsUpdateInfo, "HideWindowsUpdateInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideWindowsUpdateInfo, "HideWindowsUpdateInfo");
			// 
			// MenuShowDelay
			// 
			this.MenuShowDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MenuShowDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.MenuShowDelay, true);
			this.extender.SetCanReset(this.MenuShowDelay, true);
			this.extender.SetCanUndo(this.MenuShowDelay, true);
			this.MenuShowDelay.Location = new System.Drawing.Point(352, 384);
			this.MenuShowDelay.Maximum = new decimal(new int[] {
																												5000,
																												0,
																												0,
																												0});
			this.MenuShowDelay.Name = "MenuShowDelay";
			this.MenuShowDelay.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.MenuShowDelay, "");
			this.extender.SetRecommendedSecurityValue(this.MenuShowDelay, "");
			this.extender.SetRequiresReboot(this.MenuShowDelay, true);
			this.extender.SetSerializedProperty(this.MenuShowDelay, "Value");
			this.MenuShowDelay.Size = new System.Drawing.Size(56, 20);
			this.MenuShowDelay.TabIndex = 109;
			this.extender.SetTagResource(this.MenuShowDelay, "MenuShowDelay.Tag");
			this.extender.SetTextResource(this.MenuShowDelay, "MenuShowDelay.Text");
			this.extender.SetUseDescriptionTagFrom(this.MenuShowDelay, "MenuShowDelay");
			this.extender.SetUseDescriptionTextFrom(this.MenuShowDelay, "lblMenuShowDelay");
			// 
			// lblMenuShowDelay
			// 
			this.lblMenuShowDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMenuShowDelay.Location = new System.Drawing.Point(24, 384);
			this.lblMenuShowDelay.Name = "lblMenuShowDelay";
			this.extender.SetRecommendedPerformanceValue(this.lblMenuShowDelay, "");
			this.extender.SetRecommendedSecurityValue(this.lblMenuShowDelay, "");
			this.extender.SetSerializedProperty(this.lblMenuShowDelay, "");
			this.lblMenuShowDelay.Size = new System.Drawing.Size(312, 24);
			this.lblMenuShowDelay.TabIndex = 108;
			this.extender.SetTagResource(this.lblMenuShowDelay, "lblMenuShowDelay.Tag");
			this.lblMenuShowDelay.Text = "lblMenuShowDelay";
			this.extender.SetTextResource(this.lblMenuShowDelay, "lblMenuShowDelay.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblMenuShowDelay, "lblMenuShowDelay");
			this.extender.SetUseDescriptionTextFrom(this.lblMenuShowDelay, "lblMenuShowDelay");
			// 
			// MenuShowDelayInfo
			// 
			this.MenuShowDelayInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance9.Image = resources.GetObject( "appearance9.Image" );
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.MenuShowDelayInfo.Appearance = appearance9;
			this.MenuShowDelayInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.MenuShowDelayInfo, "MenuShowDelay");
			this.MenuShowDelayInfo.Location = new System.Drawing.Point(424, 384);
			this.MenuShowDelayInfo.Name = "MenuShowDelayInfo";
			this.extender.SetRecommendedPerformanceValue(this.MenuShowDelayInfo, "");
			this.extender.SetRecommendedSecurityValue(this.MenuShowDelayInfo, "");
			this.extender.SetSerializedProperty(this.MenuShowDelayInfo, "");
			this.MenuShowDelayInfo.Size = new System.Drawing.Size(24, 24);
			this.MenuShowDelayInfo.SupportThemes = false;
			this.MenuShowDelayInfo.TabIndex = 107;
			this.extender.SetTagResource(this.MenuShowDelayInfo, "MenuShowDelayInfo.Tag");
			this.extender.SetTextResource(this.MenuShowDelayInfo, "MenuShowDelayInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.MenuShowDelayInfo, "MenuShowDelayInfo");
			this.extender.SetUseDescriptionTextFrom(this.MenuShowDelayInfo, "MenuShowDelayInfo");
			// 
			// StartMenuLogOffInfo
			// 
			this.StartMenuLogOffInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance10.Image = resources.GetObject( "appearance10.Image" );
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.StartMenuLogOffInfo.Appearance = appearance10;
			this.StartMenuLogOffInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.StartMenuLogOffInfo, "StartMenuLogOff");
			this.StartMenuLogOffInfo.Location = new System.Drawing.Point(424, 304);
			this.StartMenuLogOffInfo.Name = "StartMenuLogOffInfo";
			this.extender.SetRecommendedPerformanceValue(this.StartMenuLogOffInfo, "");
			this.extender.SetRecommendedSecurityValue(this.StartMenuLogOffInfo, "");
			this.extender.SetSerializedProperty(this.StartMenuLogOffInfo, "");
			this.StartMenuLogOffInfo.Size = new System.Drawing.Size(24, 24);
			this.StartMenuLogOffInfo.SupportThemes = false;
			this.StartMenuLogOffInfo.TabIndex = 110;
			this.extender.SetTagResource(this.StartMenuLogOffInfo, "");
			this.extender.SetTextResource(this.StartMenuLogOffInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.StartMenuLogOffInfo, "");
			this.extender.SetUseDescriptionTextFrom(this.StartMenuLogOffInfo, "");
			// 
			// ForceStartMenuLogOffInfo
			// 
			this.ForceStartMenuLogOffInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance11.Image = resources.GetObject( "appearance11.Image" );
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ForceStartMenuLogOffInfo.Appearance = appearance11;
			this.ForceStartMenuLogOffInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.ForceStartMenuLogOffInfo, "ForceStartMenuLogOff");
			this.ForceStartMenuLogOffInfo.Location = new System.Drawing.Point(424, 336);
			this.ForceStartMenuLogOffInfo.Name = "ForceStartMenuLogOffInfo";
			this.extender.SetRecommendedPerformanceValue(this.ForceStartMenuLogOffInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ForceStartMenuLogOffInfo, "");
			this.extender.SetSerializedProperty(this.ForceStartMenuLogOffInfo, "");
			this.ForceStartMenuLogOffInfo.Size = new System.Drawing.Size(24, 24);
			this.ForceStartMenuLogOffInfo.SupportThemes = false;
			this.ForceStartMenuLogOffInfo.TabIndex = 112;
			this.extender.SetTagResource(this.ForceStartMenuLogOffInfo, "");
			this.extender.SetTextResource(this.ForceStartMenuLogOffInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.ForceStartMenuLogOffInfo, "");
			this.extender.SetUseDescriptionTextFrom(this.ForceStartMenuLogOffInfo, "");
			// 
			// StartMenuLogOff
			// 
			this.StartMenuLogOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.StartMenuLogOff.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.StartMenuLogOff, true);
			this.extender.SetCanReset(this.StartMenuLogOff, true);
			this.extender.SetCanUndo(this.StartMenuLogOff, true);
			this.StartMenuLogOff.Location = new System.Drawing.Point(24, 304);
			this.StartMenuLogOff.Name = "StartMenuLogOff";
			this.extender.SetRecommendedPerformanceValue(this.StartMenuLogOff, "");
			this.extender.SetRecommendedSecurityValue(this.StartMenuLogOff, "");
			this.extender.SetRequiresReboot(this.StartMenuLogOff, true);
			this.extender.SetSerializedProperty(this.StartMenuLogOff, "Checked");
			this.StartMenuLogOff.Size = new System.Drawing.Size(384, 24);
			this.StartMenuLogOff.TabIndex = 111;
			this.extender.SetTagResource(this.StartMenuLogOff, "StartMenuLogOff.Tag");
			this.StartMenuLogOff.Text = "StartMenuLogOff";
			this.extender.SetTextResource(this.StartMenuLogOff, "StartMenuLogOff.Text");
			this.extender.SetUseDescriptionTagFrom(this.StartMenuLogOff, "StartMenuLogOff");
			this.extender.SetUseDescriptionTextFrom(this.StartMenuLogOff, "StartMenuLogOff");
			this.StartMenuLogOff.CheckedChanged += new System.EventHandler(this.LogOff_CheckedChanged);
			// 
			// ForceStartMenuLogOff
			// 
			this.ForceStartMenuLogOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ForceStartMenuLogOff.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ForceStartMenuLogOff, true);
			this.extender.SetCanReset(this.ForceStartMenuLogOff, true);
			this.extender.SetCanUndo(this.ForceStartMenuLogOff, true);
			this.ForceStartMenuLogOff.Location = new System.Drawing.Point(24, 336);
			this.ForceStartMenuLogOff.Name = "ForceStartMenuLogOff";
			this.extender.SetRecommendedPerformanceValue(this.ForceStartMenuLogOff, "");
			this.extender.SetRecommendedSecurityValue(this.ForceStartMenuLogOff, "");
			this.extender.SetRequiresReboot(this.ForceStartMenuLogOff, true);
			this.extender.SetSerializedProperty(this.ForceStartMenuLogOff, "Checked");
			this.ForceStartMenuLogOff.Size = new System.Drawing.Size(384, 24);
			this.ForceStartMenuLogOff.TabIndex = 113;
			this.extender.SetTagResource(this.ForceStartMenuLogOff, "ForceStartMenuLogOff.Tag");
			this.ForceStartMenuLogOff.Text = "ForceStartMenuLogOff";
			this.extender.SetTextResource(this.ForceStartMenuLogOff, "ForceStartMenuLogOff.Text");
			this.extender.SetUseDescriptionTagFrom(this.ForceStartMenuLogOff, "ForceStartMenuLogOff");
			this.extender.SetUseDescriptionTextFrom(this.ForceStartMenuLogOff, "ForceStartMenuLogOff");
			this.ForceStartMenuLogOff.CheckedChanged += new System.EventHandler(this.LogOff_CheckedChanged);
			// 
			// StartMenu
			// 
			this.Controls.Add(this.ForceStartMenuLogOff);
			this.Controls.Add(this.ForceStartMenuLogOffInfo);
			this.Controls.Add(this.StartMenuLogOff);
			this.Controls.Add(this.StartMenuLogOffInfo);
			this.Controls.Add(this.MenuShowDelay);
			this.Controls.Add(this.lblMenuShowDelay);
			this.Controls.Add(this.MenuShowDelayInfo);
			this.Controls.Add(this.HideWindowsUpdate);
			this.Controls.Add(this.HideWindowsUpdateInfo);
			this.Controls.Add(this.UsePersonalizedMenus);
			this.Controls.Add(this.UsePersonalizedMenusInfo);
			this.Controls.Add(this.EnableScrollEntries);
			this.Controls.Add(this.EnableScrollEntriesInfo);
			this.Controls.Add(this.HideDocuments);
			this.Controls.Add(this.HideDocumentsInfo);
			this.Controls.Add(this.HideRun);
			this.Controls.Add(this.HideRunInfo);
			this.Controls.Add(this.HideShutdown);
			this.Controls.Add(this.HideShutdownInfo);
			this.Controls.Add(this.HideFind);
			this.Controls.Add(this.HideFindInfo);
			this.Controls.Add(this.HideTaskbar);
			this.Controls.Add(this.HideTaskbarInfo);
			this.Name = "StartMenu";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 624);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.HideTaskbarInfo, 0);
			this.Controls.SetChildIndex(this.HideTaskbar, 0);
			this.Controls.SetChildIndex(this.HideFindInfo, 0);
			this.Controls.SetChildIndex(this.HideFind, 0);
			this.Controls.SetChildIndex(this.HideShutdownInfo, 0);
			this.Controls.SetChildIndex(this.HideShutdown, 0);
			this.Controls.SetChildIndex(this.HideRunInfo, 0);
			this.Controls.SetChildIndex(this.HideRun, 0);
			this.Controls.SetChildIndex(this.HideDocumentsInfo, 0);
			this.Controls.SetChildIndex(this.HideDocuments, 0);
			this.Controls.SetChildIndex(this.EnableScrollEntriesInfo, 0);
			this.Controls.SetChildIndex(this.EnableScrollEntries, 0);
			this.Controls.SetChildIndex(this.UsePersonalizedMenusInfo, 0);
			this.Controls.SetChildIndex(this.UsePersonalizedMenus, 0);
			this.Controls.SetChildIndex(this.HideWindowsUpdateInfo, 0);
			this.Controls.SetChildIndex(this.HideWindowsUpdate, 0);
			this.Controls.SetChildIndex(this.MenuShowDelayInfo, 0);
			this.Controls.SetChildIndex(this.lblMenuShowDelay, 0);
			this.Controls.SetChildIndex(this.MenuShowDelay, 0);
			this.Controls.SetChildIndex(this.StartMenuLogOffInfo, 0);
			this.Controls.SetChildIndex(this.StartMenuLogOff, 0);
			this.Controls.SetChildIndex(this.ForceStartMenuLogOffInfo, 0);
			this.Controls.SetChildIndex(this.ForceStartMenuLogOff, 0);
			((System.ComponentModel.ISupportInitialize)(this.MenuShowDelay)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region properties
		/// <summary>
		/// a unique guid for that plugin module which does never change
		/// </summary>
		/// <value></value>
		public override Guid Guid
		{
			// Builds a new Guid from the same literal on every call, so callers must compare Guids
			// by value, not by reference.
			get{return new Guid("{543DE3BF-66CD-4c65-A2A0-D1D9BBA3F937}");}
		}
		#endregion

		#region settings
		/// <summary>
		/// Loads a configuration from the local pc and transfeers it in the gui
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				string Value;

				// A missing value defaults to "0" and so leaves the box unchecked. ToLower lets
				// "YES" match, but any other value, such as "2", also unchecks the box.
				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoRecentDocsMenu","0").ToString().ToLower();
				HideDocuments.Checked=((Value=="yes")||(Value=="1"));

				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoSetTaskbar","0").ToString().ToLower();
				HideTaskbar.Checked=((Value=="yes")||(Value=="1"));

				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoClose","0").ToString().ToLower();
				HideShutdown.Checked=((Value=="yes")||(Value=="1"));

				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoFind","0").ToString().ToLower();
				HideFind.Checked=((Value=="yes")||(Value=="1"));
                
				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoRun","0").ToString().ToLower();
				HideRun.Checked=((Value=="yes")||(Value=="1"));

				// Read from the Advanced key, not from Policies like its neighbours.
				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced","StartMenuScrollPrograms","0").ToString().ToLower();
				EnableScrollEntries.Checked=((Value=="yes")||(Value=="1"));

				// Defaults to "yes", so an absent value checks this box. Every other check box
				// defaults to unchecked.
				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced","IntelliMenus","yes").ToString().ToLower();
				UsePersonalizedMenus.Checked=((Value=="yes")||(Value=="1"));

				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","NoWindowsUpdate","0").ToString().ToLower();
				HideWindowsUpdate.Checked=((Value=="yes")||(Value=="1"));

				// Not lower-cased, since the value is parsed as a number.
				Value=GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop","MenuShowDelay","400").ToString();
				try
				{
				  // Throws when the text is not an integer or lies outside 0..5000; for example,
				  // "6000" falls back to 400.
				  MenuShowDelay.Value=int.Parse(Value);
				}
				catch
				{
				  MenuShowDelay.Value=400;
				}

				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","StartMenuLogOff","0").ToString().ToLower();
				StartMenuLogOff.Checked=((Value=="yes")||(Value=="1"));
				Value=GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer","ForceStartMenuLogOff","0").ToString().ToLower();
				// If both registry values are set, StartMenuLogOff wins and this box stays
				// unchecked, as LogOff_CheckedChanged requires.
				ForceStartMenuLogOff.Checked=((Value=="yes")||(Value=="1")) && !StartMenuLogOff.Checked;
			}
			catch (Exception e)
			{
				// Any failure stops the remaining reads, so later controls keep their earlier
				// values; the full exception goes to the file log and only its message goes to the
				// callback log.
				RollingFileLog.Error(e,e);
				this.CallbackLog.Info(e.Message);
			}
			finally
			{
				// Runs in finally, so base.LoadSettings is called even after a failed read.
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Shows the notice that saving is locked in this edition; nothing is written
		/// </summary>
		public override SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
		{
                        ProfessionalLockedMessageBox LockedMessageBox=new ProfessionalLockedMessageBox(this);
            LockedMessageBox.ShowDialog();
                        return null;
		}

		#endregion

		#region event handlers
		/// <summary>
		/// Shared by both log-off boxes. StartMenuLogOff is tested first, so it wins if both are
		/// checked. Each checked box disables the other: checking StartMenuLogOff clears
		/// ForceStartMenuLogOff and greys it out until StartMenuLogOff is unchecked again.
		/// </summary>
		private void LogOff_CheckedChanged(object sender, System.EventArgs e)
		{
		  if (StartMenuLogOff.Checked) ForceStartMenuLogOff.Checked=false;
		  if (ForceStartMenuLogOff.Checked) StartMenuLogOff.Checked=false;

		  ForceStartMenuLogOff.Enabled=!StartMenuLogOff.Checked;
		  StartMenuLogOff.Enabled=!ForceStartMenuLogOff.Checked;
		}
		#endregion
	}
}
