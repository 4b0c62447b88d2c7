/*
 * Explorer settings page whose four controls mirror registry values. LoadSettings reads the values
 * into the controls, and SaveSettings writes them back, then runs RegSvr32 to register or
 * unregister zipfldr.dll to match ShowZipAsFolder. Both methods finish in the base implementation.
 * A failed save calls LoadSettings again. A separate button deletes the current user's icon cache
 * file, and every error goes to the two logs passed to the constructor.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;
using MelraFen.IxvaLin;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Settings page whose controls are read from and written to registry values under HKCU, HKLM
	/// and HKCR.
	/// </summary>
	public class ExplorerXP : Plugin
	{
		/// <summary>
		/// Each Info button is tied to its setting control by the control's name through
		/// extender.SetIsInfoButtonOf.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton NoStrCmpLogicalInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoStrCmpLogical;

		private System.Windows.Forms.GroupBox gbIconcache;
		private Infragistics.Win.Misc.UltraButton RepairIcons;
		private Infragistics.Win.Misc.UltraButton RepairIconsInfo;

		/// <summary>
		/// Bounded from 32 to 4096. The designer's value of 100 is replaced by LoadSettings.
		/// </summary>
		private System.Windows.Forms.NumericUpDown MaxCachedIcons;
		private Infragistics.Win.Misc.UltraLabel lblMaxCachedIcons;
		private Infragistics.Win.Misc.UltraButton MaxCachedIconsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowZipAsFolder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisablePersonalDirChange;
		private Infragistics.Win.Misc.UltraButton DisablePersonalDirChangeInfo;
		private Infragistics.Win.Misc.UltraButton ShowZipAsFolderInfo;

		public ExplorerXP() : this(null, null)
		{
		}

		public ExplorerXP(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
		}

		
		#region Component Designer generated code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplorerXP));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.NoStrCmpLogicalInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoStrCmpLogical = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.gbIconcache = new System.Windows.Forms.GroupBox();
			this.MaxCachedIcons = new System.Windows.Forms.NumericUpDown();
			this.lblMaxCachedIcons = new Infragistics.Win.Misc.UltraLabel();
			this.MaxCachedIconsInfo = new Infragistics.Win.Misc.UltraButton();
			this.RepairIcons = new Infragistics.Win.Misc.UltraButton();
			this.RepairIconsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ShowZipAsFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ShowZipAsFolderInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisablePersonalDirChange = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisablePersonalDirChangeInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbIconcache.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MaxCachedIcons)).BeginInit();
			this.SuspendLayout();
			// 
			// text
			// 
			this.extender.SetRecommendedPerformanceValue(this.text, "");
			this.extender.SetRecommendedSecurityValue(this.text, "");
			this.extender.SetSerializedProperty(this.text, "");
			this.text.Size = new System.Drawing.Size(464, 24);
			this.extender.SetTagResource(this.text, "text.Tag");
			this.extender.SetTextResource(this.text, "text.Text");
			this.extender.SetUseDescriptionTagFrom(this.text, "text");
			this.extender.SetUseDescriptionTextFrom(this.text, "text");
			// 
			// NoStrCmpLogicalInfo
			// 
			this.NoStrCmpLogicalInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoStrCmpLogicalInfo.Appearance = appearance1;
			this.NoStrCmpLogicalInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.NoStrCmpLogicalInfo, "NoStrCmpLogical");
			this.NoStrCmpLogicalInfo.Location = new System.Drawing.Point(424, 48);
			this.NoStrCmpLogicalInfo.Name = "NoStrCmpLogicalInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoStrCmpLogicalInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoStrCmpLogicalInfo, "");
			this.extender.SetSerializedProperty(this.NoStrCmpLogicalInfo, "");
			this.NoStrCmpLogicalInfo.Size = new System.Drawing.Size(24, 24);
			this.NoStrCmpLogicalInfo.TabIndex = 0;
			this.extender.SetTagResource(this.NoStrCmpLogicalInfo, "NoStrCmpLogicalInfo.Tag");
			this.extender.SetTextResource(this.NoStrCmpLogicalInfo, "NoStrCmpLogicalInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoStrCmpLogicalInfo, "NoStrCmpLogicalInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoStrCmpLogicalInfo, "NoStrCmpLogicalInfo");
			this.NoStrCmpLogicalInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// NoStrCmpLogical
			// 
			this.NoStrCmpLogical.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoStrCmpLogical.BackColor = System.Drawing.Color.Transparent;
			this.NoStrCmpLogical.BackColorInternal = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoStrCmpLogical, true);
			this.extender.SetCanReset(this.NoStrCmpLogical, true);
			this.extender.SetCanUndo(this.NoStrCmpLogical, true);
			this.NoStrCmpLogical.Location = new System.Drawing.Point(24, 48);
			this.NoStrCmpLogical.Name = "NoStrCmpLogical";
			this.extender.SetRecommendedPerformanceValue(this.NoStrCmpLogical, "True");
			this.extender.SetRecommendedSecurityValue(this.NoStrCmpLogical, "");
			this.extender.SetRequiresReboot(this.NoStrCmpLogical, true);
			this.extender.SetSerializedProperty(this.NoStrCmpLogical, "Checked");
			this.NoStrCmpLogical.Size = new System.Drawing.Size(384, 24);
			this.NoStrCmpLogical.TabIndex = 1;
			this.extender.SetTagResource(this.NoStrCmpLogical, "NoStrCmpLogical.Tag");
			this.NoStrCmpLogical.Text = "NoStrCmpLogical";
			this.extender.SetTextResource(this.NoStrCmpLogical, "NoStrCmpLogical.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoStrCmpLogical, "NoStrCmpLogical");
			this.extender.SetUseDescriptionTextFrom(this.NoStrCmpLogical, "NoStrCmpLogical");
			// 
			// gbIconcache
			// 
			this.gbIconcache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbIconcache.Controls.Add(this.MaxCachedIcons);
			this.gbIconcache.Controls.Add(this.lblMaxCachedIcons);
			this.gbIconcache.Controls.Add(this.MaxCachedIconsInfo);
			this.gbIconcache.Controls.Add(this.RepairIcons);
			this.gbIconcache.Controls.Add(this.RepairIconsInfo);
			this.gbIconcache.Location = new System.Drawing.Point(20, 176);
			this.gbIconcache.Name = "gbIconcache";
			this.extender.SetRecommendedPerformanceValue(this.gbIconcache, "");
			this.extender.SetRecommendedSecurityValue(this.gbIconcache, "");
			this.extender.SetSerializedProperty(this.gbIconcache, "");
			this.gbIconcache.Size = new System.Drawing.Size(424, 112);
			this.gbIconcache.TabIndex = 41;
			this.gbIconcache.TabStop = false;
			this.extender.SetTagResource(this.gbIconcache, "gbIconcache.Tag");
			this.gbIconcache.Text = "gbRepair";
			this.extender.SetTextResource(this.gbIconcache, "gbIconcache.Text");
			this.extender.SetUseDescriptionTagFrom(this.gbIconcache, "gbIconcache");
			this.extender.SetUseDescriptionTextFrom(this.gbIconcache, "gbIconcache");
			// 
			// MaxCachedIcons
			// 
			this.extender.SetAffectsAllUsers(this.MaxCachedIcons, true);
			this.MaxCachedIcons.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.MaxCachedIcons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.MaxCachedIcons, true);
			this.extender.SetCanReset(this.MaxCachedIcons, true);
			this.extender.SetCanUndo(this.MaxCachedIcons, true);
			this.MaxCachedIcons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaxCachedIcons.Location = new System.Drawing.Point(320, 72);
			this.MaxCachedIcons.Maximum = new System.Decimal(new int[] {
                                                                                      4096,
                                                                                      0,
                                                                                      0,
                                                                                      0});
			this.MaxCachedIcons.Minimum = new System.Decimal(new int[] {
                                                                                      32,
                                                                                      0,
                                                                                      0,
                                                                                      0});
			this.MaxCachedIcons.Name = "MaxCachedIcons";
			this.MaxCachedIcons.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.MaxCachedIcons, "1024");
			this.extender.SetRecommendedSecurityValue(this.MaxCachedIcons, "");
			this.extender.SetRequiresReboot(this.MaxCachedIcons, true);
			this.extender.SetSerializedProperty(this.MaxCachedIcons, "Value");
			this.MaxCachedIcons.Size = new System.Drawing.Size(56, 22);
			this.MaxCachedIcons.TabIndex = 58;
			this.extender.SetTagResource(this.MaxCachedIcons, "MaxCachedIcons.Tag");
			this.MaxCachedIcons.TextAlign = HorizontalAlignment.Center;
			this.extender.SetTextResource(this.MaxCachedIcons, "MaxCachedIcons.Text");
			this.extender.SetUseDescriptionTagFrom(this.MaxCachedIcons, "MaxCachedIcons");
			this.extender.SetUseDescriptionTextFrom(this.MaxCachedIcons, "lblMaxCachedIcons");
			this.MaxCachedIcons.Value = new System.Decimal(new int[] {
                                                                                100,
                                                                                0,
                                                                                0,
                                                                                0});
			// 
			// lblMaxCachedIcons
			// 
			this.lblMaxCachedIcons.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblMaxCachedIcons.Location = new System.Drawing.Point(16, 72);
			this.lblMaxCachedIcons.Name = "lblMaxCachedIcons";
			this.extender.SetRecommendedPerformanceValue(this.lblMaxCachedIcons, "");
			this.extender.SetRecommendedSecurityValue(this.lblMaxCachedIcons, "");
			this.extender.SetSerializedProperty(this.lblMaxCachedIcons, "");
			this.lblMaxCachedIcons.Size = new System.Drawing.Size(288, 24);
			this.lblMaxCachedIcons.TabIndex = 57;
			this.extender.SetTagResource(this.lblMaxCachedIcons, "lblMaxCachedIcons.Tag");
			this.lblMaxCachedIcons.Text = "lblMaxCachedIcons";
			this.extender.SetTextResource(this.lblMaxCachedIcons, "lblMaxCachedIcons.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblMaxCachedIcons, "lblMaxCachedIcons");
			this.extender.SetUseDescriptionTextFrom(this.lblMaxCachedIcons, "lblMaxCachedIcons");
			// 
			// MaxCachedIconsInfo
			// 
			this.MaxCachedIconsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.MaxCachedIconsInfo.Appearance = appearance2;
			this.MaxCachedIconsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.MaxCachedIconsInfo, "MaxCachedIcons");
			this.MaxCachedIconsInfo.Location = new System.Drawing.Point(392, 72);
			this.MaxCachedIconsInfo.Name = "MaxCachedIconsInfo";
			this.extender.SetRecommendedPerformanceValue(this.MaxCachedIconsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.MaxCachedIconsInfo, "");
			this.extender.SetSerializedProperty(this.MaxCachedIconsInfo, "");
			this.MaxCachedIconsInfo.Size = new System.Drawing.Size(24, 24);
			this.MaxCachedIconsInfo.TabIndex = 59;
			this.extender.SetTagResource(this.MaxCachedIconsInfo, "MaxCachedIconsInfo.Tag");
			this.extender.SetTextResource(this.MaxCachedIconsInfo, "MaxCachedIconsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.MaxCachedIconsInfo, "MaxCachedIconsInfo");
			this.extender.SetUseDescriptionTextFrom(this.MaxCachedIconsInfo, "MaxCachedIconsInfo");
			this.MaxCachedIconsInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// RepairIcons
			// 
			this.extender.SetAffectsAllUsers(this.RepairIcons, true);
			this.RepairIcons.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RepairIcons.Location = new System.Drawing.Point(16, 32);
			this.RepairIcons.Name = "RepairIcons";
			this.extender.SetRecommendedPerformanceValue(this.RepairIcons, "");
			this.extender.SetRecommendedSecurityValue(this.RepairIcons, "");
			this.extender.SetRequiresReboot(this.RepairIcons, true);
			this.extender.SetSerializedProperty(this.RepairIcons, "");
			this.RepairIcons.Size = new System.Drawing.Size(360, 24);
			this.RepairIcons.TabIndex = 33;
			this.extender.SetTagResource(this.RepairIcons, "RepairIcons.Tag");
			this.RepairIcons.Text = "RepairIcons";
			this.extender.SetTextResource(this.RepairIcons, "RepairIcons.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairIcons, "RepairIcons");
			this.extender.SetUseDescriptionTextFrom(this.RepairIcons, "RepairIcons");
			this.RepairIcons.Click += new System.EventHandler(this.RepairIcons_Click);
			// 
			// RepairIconsInfo
			// 
			this.RepairIconsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RepairIconsInfo.Appearance = appearance3;
			this.RepairIconsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.RepairIconsInfo, "RepairIcons");
			this.RepairIconsInfo.Location = new System.Drawing.Point(392, 32);
			this.RepairIconsInfo.Name = "RepairIconsInfo";
			this.extender.SetRecommendedPerformanceValue(this.RepairIconsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RepairIconsInfo, "");
			this.extender.SetSerializedProperty(this.RepairIconsInfo, "");
			this.RepairIconsInfo.Size = new System.Drawing.Size(24, 24);
			this.RepairIconsInfo.TabIndex = 34;
			this.extender.SetTagResource(this.RepairIconsInfo, "RepairIconsInfo.Tag");
			this.extender.SetTextResource(this.RepairIconsInfo, "RepairIconsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairIconsInfo, "RepairIconsInfo");
			this.extender.SetUseDescriptionTextFrom(this.RepairIconsInfo, "RepairIconsInfo");
			this.RepairIconsInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ShowZipAsFolder
			// 
			this.extender.SetAffectsAllUsers(this.ShowZipAsFolder, true);
			this.ShowZipAsFolder.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ShowZipAsFolder.BackColor = System.Drawing.Color.Transparent;
			this.ShowZipAsFolder.BackColorInternal = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ShowZipAsFolder, true);
			this.extender.SetCanReset(this.ShowZipAsFolder, true);
			this.extender.SetCanUndo(this.ShowZipAsFolder, true);
			this.ShowZipAsFolder.Location = new System.Drawing.Point(24, 80);
			this.ShowZipAsFolder.Name = "ShowZipAsFolder";
			this.extender.SetRecommendedPerformanceValue(this.ShowZipAsFolder, "False");
			this.extender.SetRecommendedSecurityValue(this.ShowZipAsFolder, "");
			this.extender.SetSerializedProperty(this.ShowZipAsFolder, "Checked");
			this.ShowZipAsFolder.Size = new System.Drawing.Size(384, 24);
			this.ShowZipAsFolder.TabIndex = 43;
			this.extender.SetTagResource(this.ShowZipAsFolder, "ShowZipAsFolder.Tag");
			this.ShowZipAsFolder.Text = "ShowZipAsFolder";
			this.extender.SetTextResource(this.ShowZipAsFolder, "ShowZipAsFolder.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShowZipAsFolder, "ShowZipAsFolder");
			this.extender.SetUseDescriptionTextFrom(this.ShowZipAsFolder, "ShowZipAsFolder");
			// 
			// ShowZipAsFolderInfo
			// 
			this.ShowZipAsFolderInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ShowZipAsFolderInfo.Appearance = appearance4;
			this.ShowZipAsFolderInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ShowZipAsFolderInfo, "ShowZipAsFolder");
			this.ShowZipAsFolderInfo.Location = new System.Drawing.Point(424, 80);
			this.ShowZipAsFolderInfo.Name = "ShowZipAsFolderInfo";
			this.extender.SetRecommendedPerformanceValue(this.ShowZipAsFolderInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ShowZipAsFolderInfo, "");
			this.extender.SetSerializedProperty(this.ShowZipAsFolderInfo, "");
			this.ShowZipAsFolderInfo.Size = new System.Drawing.Size(24, 24);
			this.ShowZipAsFolderInfo.TabIndex = 42;
			this.extender.SetTagResource(this.ShowZipAsFolderInfo, "ShowZipAsFolderInfo.Tag");
			this.extender.SetTextResource(this.ShowZipAsFolderInfo, "ShowZipAsFolderInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShowZipAsFolderInfo, "ShowZipAsFolderInfo");
			this.extender.SetUseDescriptionTextFrom(this.ShowZipAsFolderInfo, "ShowZipAsFolderInfo");
			this.ShowZipAsFolderInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// DisablePersonalDirChange
			// 
			this.DisablePersonalDirChange.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisablePersonalDirChange.BackColor = System.Drawing.Color.Transparent;
			this.DisablePersonalDirChange.BackColorInternal = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisablePersonalDirChange, true);
			this.extender.SetCanReset(this.DisablePersonalDirChange, true);
			this.extender.SetCanUndo(this.DisablePersonalDirChange, true);
			this.DisablePersonalDirChange.Location = new System.Drawing.Point(24, 112);
			this.DisablePersonalDirChange.Name = "DisablePersonalDirChange";
			this.extender.SetRecommendedPerformanceValue(this.DisablePersonalDirChange, "");
			this.extender.SetRecommendedSecurityValue(this.DisablePersonalDirChange, "True");
			this.extender.SetSerializedProperty(this.DisablePersonalDirChange, "Checked");
			this.DisablePersonalDirChange.Size = new System.Drawing.Size(384, 24);
			this.DisablePersonalDirChange.TabIndex = 45;
			this.extender.SetTagResource(this.DisablePersonalDirChange, "DisablePersonalDirChange.Tag");
			this.DisablePersonalDirChange.Text = "DisablePersonalDirChange";
			this.extender.SetTextResource(this.DisablePersonalDirChange, "DisablePersonalDirChange.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisablePersonalDirChange, "DisablePersonalDirChange");
			this.extender.SetUseDescriptionTextFrom(this.DisablePersonalDirChange, "DisablePersonalDirChange");
			// 
			// DisablePersonalDirChangeInfo
			// 
			this.DisablePersonalDirChangeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisablePersonalDirChangeInfo.Appearance = appearance5;
			this.DisablePersonalDirChangeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.DisablePersonalDirChangeInfo, "DisablePersonalDirChange");
			this.DisablePersonalDirChangeInfo.Location = new System.Drawing.Point(424, 112);
			this.DisablePersonalDirChangeInfo.Name = "DisablePersonalDirChangeInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisablePersonalDirChangeInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisablePersonalDirChangeInfo, "");
			this.extender.SetSerializedProperty(this.DisablePersonalDirChangeInfo, "");
			this.DisablePersonalDirChangeInfo.Size = new System.Drawing.Size(24, 24);
			this.DisablePersonalDirChangeInfo.TabIndex = 44;
			this.extender.SetTagResource(this.DisablePersonalDirChangeInfo, "");
			this.extender.SetTextResource(this.DisablePersonalDirChangeInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.DisablePersonalDirChangeInfo, "");
			this.extender.SetUseDescriptionTextFrom(this.DisablePersonalDirChangeInfo, "");
			this.DisablePersonalDirChangeInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ExplorerXP
			// 
			this.Controls.Add(this.DisablePersonalDirChange);
			this.Controls.Add(this.DisablePersonalDirChangeInfo);
			this.Controls.Add(this.ShowZipAsFolder);
			this.Controls.Add(this.ShowZipAsFolderInfo);
			this.Controls.Add(this.gbIconcache);
			this.Controls.Add(this.NoStrCmpLogical);
			this.Controls.Add(this.NoStrCmpLogicalInfo);
			this.Name = "ExplorerXP";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.text, 0);
			this.Controls.SetChildIndex(this.NoStrCmpLogicalInfo, 0);
			this.Controls.SetChildIndex(this.NoStrCmpLogical, 0);
			this.Controls.SetChildIndex(this.gbIconcache, 0);
			this.Controls.SetChildIndex(this.ShowZipAsFolderInfo, 0);
			this.Controls.SetChildIndex(this.ShowZipAsFolder, 0);
			this.Controls.SetChildIndex(this.DisablePersonalDirChangeInfo, 0);
			this.Controls.SetChildIndex(this.DisablePersonalDirChange, 0);
			this.gbIconcache.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MaxCachedIcons)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds a new Guid on each call, but its value never changes.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				return new Guid("{F9F80CF6-90DC-48d0-8DDA-99ED5AAC69F2}");
			}
		}
		
		/// <summary>
		/// Reads the registry into the controls. Errors are logged and shown through the callback
		/// log, never thrown.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				// Any stored text other than "0" checks the box, so "1" and "2" both check it. The
				// "0" default leaves it clear.
				object temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoStrCmpLogical", "0").ToString().ToLower();
				NoStrCmpLogical.Checked = temp.ToString().ToLower() != "0";
				// This value is checked against empty text rather than "0", so the "0" default
				// leaves ShowZipAsFolder unchecked.
				temp = this.GetRegValue(@"HKEY_CLASSES_ROOT\Applications\zipfldr.dll", "NoOpenWith", "0").ToString().ToLower();
				ShowZipAsFolder.Checked = temp.ToString().ToLower() == "";
                temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "DisablePersonalDirChange", "0").ToString().ToLower();
				DisablePersonalDirChange.Checked = temp.ToString().ToLower() != "0";

				// "512" is used when the value is missing. Anything that is not an integer in the
				// control's range of 32 to 4096, such as "8000", makes the Value setter throw and
				// falls back to 512.
				temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "Max Cached Icons", "512").ToString().ToLower();
				try
				{
					// Both a non-numeric string and an out-of-range number end in the catch below.
					MaxCachedIcons.Value = int.Parse(temp.ToString());
				}
				catch
				{
					// was just there, from 32 to 4096, else use native default
					MaxCachedIcons.Value =  new decimal(512);
				}

			}
			catch (Exception ex)
			{
				// The rolling file gets the full exception, while the callback log shows only its
				// message.
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs even when reading failed, so the base always finishes loading.
				base.LoadSettings();
			}
		}
		
		/// <summary>
		/// Registry writes run first. If one throws, RegSvr32 is skipped and the remaining writes
		/// are not made.
		/// </summary>
		public override SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				// A checked box writes 1. An unchecked box passes null instead of 0.
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoStrCmpLogical", (NoStrCmpLogical.Checked ? (object)1 : null));
				// Stored as the decimal's text, for example "1024".
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "Max Cached Icons", MaxCachedIcons.Value.ToString());
				// Same mapping as NoStrCmpLogical: checked writes 1, unchecked passes null.
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "DisablePersonalDirChange", (DisablePersonalDirChange.Checked ? (object)1 : null));

				string cmdLine;


				try
				{
					cmdLine = string.Empty;
					if (ShowZipAsFolder.Checked)
					{
						// In RegSvr32, /s suppresses its message boxes and /u unregisters the DLL.
						cmdLine="/s zipfldr.dll";
					}
					else
					{
						// Unregistering runs whenever the box is unchecked, even if the DLL was
						// never registered.
						cmdLine="/s /u zipfldr.dll";
					}

					// RegSvr32.exe is named without a path, so Process.Start finds it through the
					// normal search. A start failure throws.
					ProcessStartInfo startInfo = new ProcessStartInfo("RegSvr32.exe", cmdLine);
					// Returns without waiting, so RegSvr32's exit code is never seen here.
					Process.Start(startInfo);


				}
				catch
				{
					// Rethrows to the outer catch, which logs the error and reloads the controls.
					throw;
				}
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
				// After any failure the controls are reloaded so they match what is actually
				// stored.
				this.LoadSettings();
			}

			// Reached after success and after a logged failure, so the base result is always
			// returned.
			return base.SaveSettings();
		}

		/// <summary>
		/// Wired to the RepairIcons button in InitializeComponent. It deletes the file without
		/// asking first.
		/// </summary>
		private void RepairIcons_Click(object sender, System.EventArgs e)
		{
			// Only the current user's cache file under LocalApplicationData is deleted.
			string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "IconCache.db");
			try
			{
				// File.Delete does not throw for a missing file. A file that is in use throws, and
				// that error is logged.
				File.Delete(path);
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
		}
	}

}
