/*
 * Shows the Windows error-reporting options as five check boxes, each paired with an info button,
 * and fills them from values under the PCHealth ErrorReporting key in HKEY_LOCAL_MACHINE. A box is
 * ticked when its stored value reads "no" or "0". Ticking or clearing DoReport switches which of
 * the other boxes are enabled. SaveSettings writes nothing back and shows a locked-feature dialog
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using log4net;


namespace MelraFen.IxvaLin.Plugins
{
	public class SpyDefenceXP : Plugin
	{
		private System.Windows.Forms.GroupBox gbWindowsErrorReport;
		private Infragistics.Win.Misc.UltraButton lblHintInfo;
		private Infragistics.Win.Misc.UltraLabel lblHint;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DoReport;
		private Infragistics.Win.Misc.UltraButton DoReportInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowUI;
		private Infragistics.Win.Misc.UltraButton ShowUIInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludeKernelFaults;
		private Infragistics.Win.Misc.UltraButton IncludeKernelFaultsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludeMicrosoftApps;
		private Infragistics.Win.Misc.UltraButton IncludeMicrosoftAppsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludeWindowsApps;
		private Infragistics.Win.Misc.UltraButton IncludeWindowsAppsInfo;

		/// <summary>
		/// Passes null for both logs to the base constructor.
		/// </summary>
		public SpyDefenceXP() 
			: this(null, null)
		{
		}

		public SpyDefenceXP(ILog rollingFileLog, ILog callBackLog) 
			: base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
			
			// The caption is the plugin's own Text with Plugin.TestVersion appended.
			text.Text = this.Text + Plugin.TestVersion;
		}

		/// <summary>
		/// The extender registers each check box as affecting all users, needing a reboot, and
		/// serializing its Checked property. SetIsInfoButtonOf links each info button to its
		/// setting by control name, so renaming a control breaks that link.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SpyDefenceXP));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.gbWindowsErrorReport = new System.Windows.Forms.GroupBox();
			this.IncludeWindowsApps = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.IncludeWindowsAppsInfo = new Infragistics.Win.Misc.UltraButton();
			this.IncludeMicrosoftApps = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.IncludeMicrosoftAppsInfo = new Infragistics.Win.Misc.UltraButton();
			this.IncludeKernelFaults = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.IncludeKernelFaultsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ShowUI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ShowUIInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblHintInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblHint = new Infragistics.Win.Misc.UltraLabel();
			this.DoReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DoReportInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbWindowsErrorReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbWindowsErrorReport
			// 
			this.gbWindowsErrorReport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbWindowsErrorReport.Controls.Add(this.IncludeWindowsApps);
			this.gbWindowsErrorReport.Controls.Add(this.IncludeWindowsAppsInfo);
			this.gbWindowsErrorReport.Controls.Add(this.IncludeMicrosoftApps);
			this.gbWindowsErrorReport.Controls.Add(this.IncludeMicrosoftAppsInfo);
			this.gbWindowsErrorReport.Controls.Add(this.IncludeKernelFaults);
			this.gbWindowsErrorReport.Controls.Add(this.IncludeKernelFaultsInfo);
			this.gbWindowsErrorReport.Controls.Add(this.ShowUI);
			this.gbWindowsErrorReport.Controls.Add(this.ShowUIInfo);
			this.gbWindowsErrorReport.Controls.Add(this.lblHintInfo);
			this.gbWindowsErrorReport.Controls.Add(this.lblHint);
			this.gbWindowsErrorReport.Controls.Add(this.DoReport);
			this.gbWindowsErrorReport.Controls.Add(this.DoReportInfo);
			this.gbWindowsErrorReport.Location = new System.Drawing.Point(16, 40);
			this.gbWindowsErrorReport.Name = "gbWindowsErrorReport";
			this.extender.SetRecommendedPerformanceValue(this.gbWindowsErrorReport, "");
			this.extender.SetRecommendedSecurityValue(this.gbWindowsErrorReport, "");
			this.extender.SetSerializedProperty(this.gbWindowsErrorReport, "");
			this.gbWindowsErrorReport.Size = new System.Drawing.Size(432, 248);
			this.gbWindowsErrorReport.TabIndex = 103;
			this.gbWindowsErrorReport.TabStop = false;
			this.extender.SetTagResource(this.gbWindowsErrorReport, "gbWindowsErrorReport.Tag");
			this.gbWindowsErrorReport.Text = "gbWindowsUpdate";
			this.extender.SetTextResource(this.gbWindowsErrorReport, "gbWindowsErrorReport.Text");
			this.extender.SetUseDescriptionTagFrom(this.gbWindowsErrorReport, "gbWindowsErrorReport");
			this.extender.SetUseDescriptionTextFrom(this.gbWindowsErrorReport, "gbWindowsErrorReport");
			// 
			// IncludeWindowsApps
			// 
			this.extender.SetAffectsAllUsers(this.IncludeWindowsApps, true);
			this.IncludeWindowsApps.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.IncludeWindowsApps.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.IncludeWindowsApps, true);
			this.extender.SetCanReset(this.IncludeWindowsApps, true);
			this.extender.SetCanUndo(this.IncludeWindowsApps, true);
			this.IncludeWindowsApps.Location = new System.Drawing.Point(16, 168);
			this.IncludeWindowsApps.Name = "IncludeWindowsApps";
			this.extender.SetRecommendedPerformanceValue(this.IncludeWindowsApps, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeWindowsApps, "");
			this.extender.SetRequiresReboot(this.IncludeWindowsApps, true);
			this.extender.SetSerializedProperty(this.IncludeWindowsApps, "Checked");
			this.IncludeWindowsApps.Size = new System.Drawing.Size(368, 24);
			this.IncludeWindowsApps.TabIndex = 115;
			this.extender.SetTagResource(this.IncludeWindowsApps, "IncludeWindowsApps.Tag");
			this.IncludeWindowsApps.Text = "IncludeWindowsApps";
			this.extender.SetTextResource(this.IncludeWindowsApps, "IncludeWindowsApps.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeWindowsApps, "IncludeWindowsApps");
			this.extender.SetUseDescriptionTextFrom(this.IncludeWindowsApps, "IncludeWindowsApps");
			// 
			// IncludeWindowsAppsInfo
			// 
			this.IncludeWindowsAppsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.IncludeWindowsAppsInfo.Appearance = appearance1;
			this.IncludeWindowsAppsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.IncludeWindowsAppsInfo, "IncludeWindowsApps");
			this.IncludeWindowsAppsInfo.Location = new System.Drawing.Point(392, 168);
			this.IncludeWindowsAppsInfo.Name = "IncludeWindowsAppsInfo";
			this.extender.SetRecommendedPerformanceValue(this.IncludeWindowsAppsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeWindowsAppsInfo, "");
			this.extender.SetSerializedProperty(this.IncludeWindowsAppsInfo, "");
			this.IncludeWindowsAppsInfo.Size = new System.Drawing.Size(24, 24);
			this.IncludeWindowsAppsInfo.SupportThemes = false;
			this.IncludeWindowsAppsInfo.TabIndex = 114;
			this.extender.SetTagResource(this.IncludeWindowsAppsInfo, "IncludeWindowsAppsInfo.Tag");
			this.extender.SetTextResource(this.IncludeWindowsAppsInfo, "IncludeWindowsAppsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeWindowsAppsInfo, "IncludeWindowsAppsInfo");
			this.extender.SetUseDescriptionTextFrom(this.IncludeWindowsAppsInfo, "IncludeWindowsAppsInfo");
			// 
			// IncludeMicrosoftApps
			// 
			this.extender.SetAffectsAllUsers(this.IncludeMicrosoftApps, true);
			this.IncludeMicrosoftApps.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.IncludeMicrosoftApps.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.IncludeMicrosoftApps, true);
			this.extender.SetCanReset(this.IncludeMicrosoftApps, true);
			this.extender.SetCanUndo(this.IncludeMicrosoftApps, true);
			this.IncludeMicrosoftApps.Location = new System.Drawing.Point(16, 200);
			this.IncludeMicrosoftApps.Name = "IncludeMicrosoftApps";
			this.extender.SetRecommendedPerformanceValue(this.IncludeMicrosoftApps, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeMicrosoftApps, "");
			this.extender.SetRequiresReboot(this.IncludeMicrosoftApps, true);
			this.extender.SetSerializedProperty(this.IncludeMicrosoftApps, "Checked");
			this.IncludeMicrosoftApps.Size = new System.Drawing.Size(368, 24);
			this.IncludeMicrosoftApps.TabIndex = 113;
			this.extender.SetTagResource(this.IncludeMicrosoftApps, "IncludeMicrosoftApps.Tag");
			this.IncludeMicrosoftApps.Text = "IncludeMicrosoftApps";
			this.extender.SetTextResource(this.IncludeMicrosoftApps, "IncludeMicrosoftApps.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeMicrosoftApps, "IncludeMicrosoftApps");
			this.extender.SetUseDescriptionTextFrom(this.IncludeMicrosoftApps, "IncludeMicrosoftApps");
			// 
			// IncludeMicrosoftAppsInfo
			// 
			this.IncludeMicrosoftAppsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.IncludeMicrosoftAppsInfo.Appearance = appearance2;
			this.IncludeMicrosoftAppsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.IncludeMicrosoftAppsInfo, "IncludeMicrosoftApps");
			this.IncludeMicrosoftAppsInfo.Location = new System.Drawing.Point(392, 200);
			this.IncludeMicrosoftAppsInfo.Name = "IncludeMicrosoftAppsInfo";
			this.extender.SetRecommendedPerformanceValue(this.IncludeMicrosoftAppsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeMicrosoftAppsInfo, "");
			this.extender.SetSerializedProperty(this.IncludeMicrosoftAppsInfo, "");
			this.IncludeMicrosoftAppsInfo.Size = new System.Drawing.Size(24, 24);
			this.IncludeMicrosoftAppsInfo.SupportThemes = false;
			this.IncludeMicrosoftAppsInfo.TabIndex = 112;
			this.extender.SetTagResource(this.IncludeMicrosoftAppsInfo, "IncludeMicrosoftAppsInfo.Tag");
			this.extender.SetTextResource(this.IncludeMicrosoftAppsInfo, "IncludeMicrosoftAppsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeMicrosoftAppsInfo, "IncludeMicrosoftAppsInfo");
			this.extender.SetUseDescriptionTextFrom(this.IncludeMicrosoftAppsInfo, "IncludeMicrosoftAppsInfo");
			// 
			// IncludeKernelFaults
			// 
			this.extender.SetAffectsAllUsers(this.IncludeKernelFaults, true);
			this.IncludeKernelFaults.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.IncludeKernelFaults.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.IncludeKernelFaults, true);
			this.extender.SetCanReset(this.IncludeKernelFaults, true);
			this.extender.SetCanUndo(this.IncludeKernelFaults, true);
			this.IncludeKernelFaults.Location = new System.Drawing.Point(16, 136);
			this.IncludeKernelFaults.Name = "IncludeKernelFaults";
			this.extender.SetRecommendedPerformanceValue(this.IncludeKernelFaults, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeKernelFaults, "");
			this.extender.SetRequiresReboot(this.IncludeKernelFaults, true);
			this.extender.SetSerializedProperty(this.IncludeKernelFaults, "Checked");
			this.IncludeKernelFaults.Size = new System.Drawing.Size(368, 24);
			this.IncludeKernelFaults.TabIndex = 111;
			this.extender.SetTagResource(this.IncludeKernelFaults, "IncludeKernelFaults.Tag");
			this.IncludeKernelFaults.Text = "IncludeKernelFaults";
			this.extender.SetTextResource(this.IncludeKernelFaults, "IncludeKernelFaults.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeKernelFaults, "IncludeKernelFaults");
			this.extender.SetUseDescriptionTextFrom(this.IncludeKernelFaults, "IncludeKernelFaults");
			// 
			// IncludeKernelFaultsInfo
			// 
			this.IncludeKernelFaultsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.IncludeKernelFaultsInfo.Appearance = appearance3;
			this.IncludeKernelFaultsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.IncludeKernelFaultsInfo, "IncludeKernelFaults");
			this.IncludeKernelFaultsInfo.Location = new System.Drawing.Point(392, 136);
			this.IncludeKernelFaultsInfo.Name = "IncludeKernelFaultsInfo";
			this.extender.SetRecommendedPerformanceValue(this.IncludeKernelFaultsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.IncludeKernelFaultsInfo, "");
			this.extender.SetSerializedProperty(this.IncludeKernelFaultsInfo, "");
			this.IncludeKernelFaultsInfo.Size = new System.Drawing.Size(24, 24);
			this.IncludeKernelFaultsInfo.SupportThemes = false;
			this.IncludeKernelFaultsInfo.TabIndex = 110;
			this.extender.SetTagResource(this.IncludeKernelFaultsInfo, "IncludeKernelFaultsInfo.Tag");
			this.extender.SetTextResource(this.IncludeKernelFaultsInfo, "IncludeKernelFaultsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.IncludeKernelFaultsInfo, "IncludeKernelFaultsInfo");
			this.extender.SetUseDescriptionTextFrom(this.IncludeKernelFaultsInfo, "IncludeKernelFaultsInfo");
			// 
			// ShowUI
			// 
			this.extender.SetAffectsAllUsers(this.ShowUI, true);
			this.ShowUI.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ShowUI.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ShowUI, true);
			this.extender.SetCanReset(this.ShowUI, true);
			this.extender.SetCanUndo(this.ShowUI, true);
			this.ShowUI.Location = new System.Drawing.Point(16, 104);
			this.ShowUI.Name = "ShowUI";
			this.extender.SetRecommendedPerformanceValue(this.ShowUI, "");
			this.extender.SetRecommendedSecurityValue(this.ShowUI, "");
			this.extender.SetRequiresReboot(this.ShowUI, true);
			this.extender.SetSerializedProperty(this.ShowUI, "Checked");
			this.ShowUI.Size = new System.Drawing.Size(368, 24);
			this.ShowUI.TabIndex = 109;
			this.extender.SetTagResource(this.ShowUI, "ShowUI.Tag");
			this.ShowUI.Text = "ShowUI";
			this.extender.SetTextResource(this.ShowUI, "ShowUI.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShowUI, "ShowUI");
			this.extender.SetUseDescriptionTextFrom(this.ShowUI, "ShowUI");
			// 
			// ShowUIInfo
			// 
			this.ShowUIInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ShowUIInfo.Appearance = appearance4;
			this.ShowUIInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.ShowUIInfo, "ShowUI");
			this.ShowUIInfo.Location = new System.Drawing.Point(392, 104);
			this.ShowUIInfo.Name = "ShowUIInfo";
			this.extender.SetRecommendedPerformanceValue(this.ShowUIInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ShowUIInfo, "");
			this.extender.SetSerializedProperty(this.ShowUIInfo, "");
			this.ShowUIInfo.Size = new System.Drawing.Size(24, 24);
			this.ShowUIInfo.SupportThemes = false;
			this.ShowUIInfo.TabIndex = 108;
			this.extender.SetTagResource(this.ShowUIInfo, "ShowUIInfo.Tag");
			this.extender.SetTextResource(this.ShowUIInfo, "ShowUIInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShowUIInfo, "ShowUIInfo");
			this.extender.SetUseDescriptionTextFrom(this.ShowUIInfo, "ShowUIInfo");
			// 
			// lblHintInfo
			// 
			this.lblHintInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.lblHintInfo.Appearance = appearance5;
			this.lblHintInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.lblHintInfo, "lblHint");
			this.lblHintInfo.Location = new System.Drawing.Point(392, 32);
			this.lblHintInfo.Name = "lblHintInfo";
			this.extender.SetRecommendedPerformanceValue(this.lblHintInfo, "");
			this.extender.SetRecommendedSecurityValue(this.lblHintInfo, "");
			this.extender.SetSerializedProperty(this.lblHintInfo, "");
			this.lblHintInfo.Size = new System.Drawing.Size(24, 24);
			this.lblHintInfo.SupportThemes = false;
			this.lblHintInfo.TabIndex = 107;
			this.extender.SetTagResource(this.lblHintInfo, "lblHintInfo.Tag");
			this.extender.SetTextResource(this.lblHintInfo, "lblHintInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHintInfo, "lblHintInfo");
			this.extender.SetUseDescriptionTextFrom(this.lblHintInfo, "lblHintInfo");
			// 
			// lblHint
			// 
			this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHint.Location = new System.Drawing.Point(16, 32);
			this.lblHint.Name = "lblHint";
			this.extender.SetRecommendedPerformanceValue(this.lblHint, "");
			this.extender.SetRecommendedSecurityValue(this.lblHint, "");
			this.extender.SetSerializedProperty(this.lblHint, "");
			this.lblHint.Size = new System.Drawing.Size(368, 24);
			this.lblHint.TabIndex = 106;
			this.extender.SetTagResource(this.lblHint, "lblHint.Tag");
			this.lblHint.Text = "lblHint";
			this.extender.SetTextResource(this.lblHint, "lblHint.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHint, "lblHint");
			this.extender.SetUseDescriptionTextFrom(this.lblHint, "lblHint");
			// 
			// DoReport
			// 
			this.extender.SetAffectsAllUsers(this.DoReport, true);
			this.DoReport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DoReport.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DoReport, true);
			this.extender.SetCanReset(this.DoReport, true);
			this.extender.SetCanUndo(this.DoReport, true);
			this.DoReport.Location = new System.Drawing.Point(16, 72);
			this.DoReport.Name = "DoReport";
			this.extender.SetRecommendedPerformanceValue(this.DoReport, "");
			this.extender.SetRecommendedSecurityValue(this.DoReport, "");
			this.extender.SetRequiresReboot(this.DoReport, true);
			this.extender.SetSerializedProperty(this.DoReport, "Checked");
			this.DoReport.Size = new System.Drawing.Size(368, 24);
			this.DoReport.TabIndex = 3;
			this.extender.SetTagResource(this.DoReport, "DoReport.Tag");
			this.DoReport.Text = "DoReport";
			this.extender.SetTextResource(this.DoReport, "DoReport.Text");
			this.extender.SetUseDescriptionTagFrom(this.DoReport, "DoReport");
			this.extender.SetUseDescriptionTextFrom(this.DoReport, "DoReport");
			this.DoReport.CheckedChanged += new System.EventHandler(this.DoReport_CheckedChanged);
			// 
			// DoReportInfo
			// 
			this.DoReportInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DoReportInfo.Appearance = appearance6;
			this.DoReportInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.extender.SetIsInfoButtonOf(this.DoReportInfo, "DoReport");
			this.DoReportInfo.Location = new System.Drawing.Point(392, 72);
			this.DoReportInfo.Name = "DoReportInfo";
			this.extender.SetRecommendedPerformanceValue(this.DoReportInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DoReportInfo, "");
			this.extender.SetSerializedProperty(this.DoReportInfo, "");
			this.DoReportInfo.Size = new System.Drawing.Size(24, 24);
			this.DoReportInfo.SupportThemes = false;
			this.DoReportInfo.TabIndex = 2;
			this.extender.SetTagResource(this.DoReportInfo, "DoReportInfo.Tag");
			this.extender.SetTextResource(this.DoReportInfo, "DoReportInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DoReportInfo, "DoReportInfo");
			this.extender.SetUseDescriptionTextFrom(this.DoReportInfo, "DoReportInfo");
			// 
			// SpyDefenceXP
			// 
			this.Controls.Add(this.gbWindowsErrorReport);
			this.Name = "SpyDefenceXP";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.gbWindowsErrorReport, 0);
			this.gbWindowsErrorReport.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Properties

		public override Guid Guid
		{
			get 
			{
				// The literal is fixed, so every call returns an equal value.
				return new Guid("{AD0C1528-F9BD-4de9-87A5-E6B179EEB7F0}");
			}
		}

		#endregion

		#region Methods

		public override void LoadSettings() 
		{
			try 
			{
				// A missing value falls back to "1", which compares as neither "no" nor "0" and
				// leaves the box unchecked.
				string tagValue = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting", "DoReport", "1").ToString().ToLower();
				try 
				{
					DoReport.Checked = ((tagValue == "no") || (tagValue == "0"));
				}
				catch 
				{
					// This fallback is false for DoReport; the other four boxes fall back to true.
					DoReport.Checked = false;
				};

				tagValue = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting", "ShowUI", "1").ToString().ToLower();
				try 
				{
					ShowUI.Checked = ((tagValue == "no") || (tagValue == "0"));
				}
				catch 
				{
					ShowUI.Checked = true;
				};

				tagValue = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting", "IncludeKernelFaults", "1").ToString().ToLower();
				try 
				{
					IncludeKernelFaults.Checked = ((tagValue == "no") || (tagValue == "0"));
				}
				catch 
				{
					IncludeKernelFaults.Checked = true;
				};

				tagValue = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting", "IncludeWindowsApps", "1").ToString().ToLower();
				try 
				{
					this.IncludeWindowsApps.Checked = ((tagValue == "no") || (tagValue == "0"));
				}
				catch 
				{
					IncludeWindowsApps.Checked = true;
				};

				tagValue = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting", "IncludeMicrosoftApps", "1").ToString().ToLower();
				try 
				{
					this.IncludeMicrosoftApps.Checked = ((tagValue == "no") || (tagValue == "0"));
				}
				catch 
				{
					IncludeMicrosoftApps.Checked = true;
				};
			}
				
			catch(Exception Ex) 
			{
				this.RollingFileLog.Error(Ex, Ex);
				this.CallbackLog.Info(Ex.Message);
			}
			finally 
			{
				// Runs after success or after a logged failure.
				base.LoadSettings();
			};
		}

		public override SerializationHelpers.SerializablePropertyWrapper[] SaveSettings() 
		{
			new ProfessionalLockedMessageBox(this).ShowDialog();
			// Returns null rather than any serialized properties.
			return null;
		}

		#endregion

		#region EventHandlers

		private void DoReport_CheckedChanged(object sender, System.EventArgs e)
		{
			// ShowUI.Enabled takes DoReport.Checked, and the other three take its negation:
			// checked enables only ShowUI, unchecked enables only the three others.
			this.IncludeWindowsApps.Enabled = 
				this.IncludeMicrosoftApps.Enabled =
				this.IncludeKernelFaults.Enabled = !(
				ShowUI.Enabled = DoReport.Checked);
		}

		#endregion
	}
}
