/*
 * Provides a settings page for window switching and foreground behaviour, backed by values under
 * HKEY_CURRENT_USER\Control Panel\Desktop. InitializeComponent builds the controls and registers
 * each one with the extender, naming which property holds its setting and whether it can be
 * exported, reset or undone and needs a reboot. LoadSettings copies the registry values into the
 * controls and then always calls base.LoadSettings. SaveSettings writes nothing back; it shows a
 * modal ProfessionalLockedMessageBox and returns null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Plugin for window management settings.
    /// </summary>
    public class WindowManagement : Plugin
    {
        /// <summary>
        /// Passes null for both logs to the base constructor.
        /// </summary>
        public WindowManagement()
            : this(null, null) {}

        public WindowManagement(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set Version Text.
            this.text.Text = this.Text + TestVersion;
        }

        private System.Windows.Forms.GroupBox gbCoolSwitchColumns;
        private System.Windows.Forms.NumericUpDown CoolSwitchColumns;
        private Infragistics.Win.Misc.UltraLabel lblCoolSwitchColumns;
        private System.Windows.Forms.NumericUpDown CoolSwitchRows;
        private Infragistics.Win.Misc.UltraLabel lblCoolSwitchRows;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CoolSwitch;
        private Infragistics.Win.Misc.UltraButton CoolSwitchInfo;
        private System.Windows.Forms.NumericUpDown ForegroundFlashCount;
        private Infragistics.Win.Misc.UltraLabel lblForegroundFlashCount;
        private System.Windows.Forms.NumericUpDown ForegroundLockTimeout;
        private Infragistics.Win.Misc.UltraLabel lblForegroundLockTimeout;
        private Infragistics.Win.Misc.UltraButton ForegroundLockTimeoutInfo;
        private Infragistics.Win.Misc.UltraButton ForegroundFlashCountInfo;

        /// <summary>
        /// Layout is suspended and the four numeric controls are put in BeginInit until everything
        /// is set. Labels, info buttons and the group box get an empty serialized property, so only
        /// the check box ("Checked") and the numeric controls ("Value") carry settings.
        /// SetIsInfoButtonOf links each info button to a setting by name.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WindowManagement));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gbCoolSwitchColumns = new System.Windows.Forms.GroupBox();
            this.CoolSwitch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CoolSwitchRows = new System.Windows.Forms.NumericUpDown();
            this.lblCoolSwitchRows = new Infragistics.Win.Misc.UltraLabel();
            this.CoolSwitchColumns = new System.Windows.Forms.NumericUpDown();
            this.lblCoolSwitchColumns = new Infragistics.Win.Misc.UltraLabel();
            this.CoolSwitchInfo = new Infragistics.Win.Misc.UltraButton();
            this.ForegroundFlashCount = new System.Windows.Forms.NumericUpDown();
            this.lblForegroundFlashCount = new Infragistics.Win.Misc.UltraLabel();
            this.ForegroundLockTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblForegroundLockTimeout = new Infragistics.Win.Misc.UltraLabel();
            this.ForegroundLockTimeoutInfo = new Infragistics.Win.Misc.UltraButton();
            this.ForegroundFlashCountInfo = new Infragistics.Win.Misc.UltraButton();
            this.gbCoolSwitchColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CoolSwitchRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoolSwitchColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForegroundFlashCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForegroundLockTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCoolSwitchColumns
            // 
            this.gbCoolSwitchColumns.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbCoolSwitchColumns.Controls.Add(this.CoolSwitch);
            this.gbCoolSwitchColumns.Controls.Add(this.CoolSwitchRows);
            this.gbCoolSwitchColumns.Controls.Add(this.lblCoolSwitchRows);
            this.gbCoolSwitchColumns.Controls.Add(this.CoolSwitchColumns);
            this.gbCoolSwitchColumns.Controls.Add(this.lblCoolSwitchColumns);
            this.gbCoolSwitchColumns.Controls.Add(this.CoolSwitchInfo);
            this.gbCoolSwitchColumns.Location = new System.Drawing.Point(24, 48);
            this.gbCoolSwitchColumns.Name = "gbCoolSwitchColumns";
            this.extender.SetRecommendedPerformanceValue(this.gbCoolSwitchColumns, "");
            this.extender.SetRecommendedSecurityValue(this.gbCoolSwitchColumns, "");
            this.extender.SetSerializedProperty(this.gbCoolSwitchColumns, "");
            this.gbCoolSwitchColumns.Size = new System.Drawing.Size(424, 144);
            this.gbCoolSwitchColumns.TabIndex = 18;
            this.gbCoolSwitchColumns.TabStop = false;
            this.extender.SetTagResource(this.gbCoolSwitchColumns, "gbCoolSwitchColumns.Tag");
            this.gbCoolSwitchColumns.Text = "gbCoolSwitchColumns";
            this.extender.SetTextResource(this.gbCoolSwitchColumns, "gbCoolSwitchColumns.Text");
            this.extender.SetUseDescriptionTagFrom(this.gbCoolSwitchColumns, "gbCoolSwitchColumns");
            this.extender.SetUseDescriptionTextFrom(this.gbCoolSwitchColumns, "gbCoolSwitchColumns");
            // 
            // CoolSwitch
            // 
            this.extender.SetCanExport(this.CoolSwitch, true);
            this.extender.SetCanReset(this.CoolSwitch, true);
            this.extender.SetCanUndo(this.CoolSwitch, true);
            this.CoolSwitch.Location = new System.Drawing.Point(16, 32);
            this.CoolSwitch.Name = "CoolSwitch";
            this.extender.SetRecommendedPerformanceValue(this.CoolSwitch, "True");
            this.extender.SetRecommendedSecurityValue(this.CoolSwitch, "");
            this.extender.SetRequiresReboot(this.CoolSwitch, true);
            this.extender.SetSerializedProperty(this.CoolSwitch, "Checked");
            this.CoolSwitch.Size = new System.Drawing.Size(344, 24);
            this.CoolSwitch.TabIndex = 115;
            this.extender.SetTagResource(this.CoolSwitch, "CoolSwitch.Tag");
            this.CoolSwitch.Text = "CoolSwitch";
            this.extender.SetTextResource(this.CoolSwitch, "CoolSwitch.Text");
            this.extender.SetUseDescriptionTagFrom(this.CoolSwitch, "CoolSwitch");
            this.extender.SetUseDescriptionTextFrom(this.CoolSwitch, "CoolSwitch");
            // 
            // CoolSwitchRows
            // 
            this.CoolSwitchRows.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CoolSwitchRows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.CoolSwitchRows, true);
            this.extender.SetCanReset(this.CoolSwitchRows, true);
            this.extender.SetCanUndo(this.CoolSwitchRows, true);
            this.CoolSwitchRows.Location = new System.Drawing.Point(348, 100);
            this.CoolSwitchRows.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.CoolSwitchRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CoolSwitchRows.Name = "CoolSwitchRows";
            this.CoolSwitchRows.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.CoolSwitchRows, "");
            this.extender.SetRecommendedSecurityValue(this.CoolSwitchRows, "");
            this.extender.SetRequiresReboot(this.CoolSwitchRows, true);
            this.extender.SetSerializedProperty(this.CoolSwitchRows, "Value");
            this.CoolSwitchRows.Size = new System.Drawing.Size(56, 20);
            this.CoolSwitchRows.TabIndex = 114;
            this.extender.SetTagResource(this.CoolSwitchRows, "CoolSwitchRows.Tag");
            this.extender.SetTextResource(this.CoolSwitchRows, "CoolSwitchRows.Text");
            this.extender.SetUseDescriptionTagFrom(this.CoolSwitchRows, "CoolSwitchRows");
            this.extender.SetUseDescriptionTextFrom(this.CoolSwitchRows, "lblCoolSwitchRows");
            this.CoolSwitchRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCoolSwitchRows
            // 
            this.lblCoolSwitchRows.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCoolSwitchRows.Location = new System.Drawing.Point(20, 100);
            this.lblCoolSwitchRows.Name = "lblCoolSwitchRows";
            this.extender.SetRecommendedPerformanceValue(this.lblCoolSwitchRows, "");
            this.extender.SetRecommendedSecurityValue(this.lblCoolSwitchRows, "");
            this.extender.SetSerializedProperty(this.lblCoolSwitchRows, "");
            this.lblCoolSwitchRows.Size = new System.Drawing.Size(312, 24);
            this.lblCoolSwitchRows.TabIndex = 113;
            this.extender.SetTagResource(this.lblCoolSwitchRows, "lblCoolSwitchRows.Tag");
            this.lblCoolSwitchRows.Text = "lblCoolSwitchRows";
            this.extender.SetTextResource(this.lblCoolSwitchRows, "lblCoolSwitchRows.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblCoolSwitchRows, "lblCoolSwitchRows");
            this.extender.SetUseDescriptionTextFrom(this.lblCoolSwitchRows, "lblCoolSwitchRows");
            // 
            // CoolSwitchColumns
            // 
            this.CoolSwitchColumns.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CoolSwitchColumns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.CoolSwitchColumns, true);
            this.extender.SetCanReset(this.CoolSwitchColumns, true);
            this.extender.SetCanUndo(this.CoolSwitchColumns, true);
            this.CoolSwitchColumns.Location = new System.Drawing.Point(348, 68);
            this.CoolSwitchColumns.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.CoolSwitchColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CoolSwitchColumns.Name = "CoolSwitchColumns";
            this.CoolSwitchColumns.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.CoolSwitchColumns, "");
            this.extender.SetRecommendedSecurityValue(this.CoolSwitchColumns, "");
            this.extender.SetRequiresReboot(this.CoolSwitchColumns, true);
            this.extender.SetSerializedProperty(this.CoolSwitchColumns, "Value");
            this.CoolSwitchColumns.Size = new System.Drawing.Size(56, 20);
            this.CoolSwitchColumns.TabIndex = 112;
            this.extender.SetTagResource(this.CoolSwitchColumns, "CoolSwitchColumns.Tag");
            this.extender.SetTextResource(this.CoolSwitchColumns, "CoolSwitchColumns.Text");
            this.extender.SetUseDescriptionTagFrom(this.CoolSwitchColumns, "CoolSwitchColumns");
            this.extender.SetUseDescriptionTextFrom(this.CoolSwitchColumns, "lblCoolSwitchColumns");
            this.CoolSwitchColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCoolSwitchColumns
            // 
            this.lblCoolSwitchColumns.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCoolSwitchColumns.Location = new System.Drawing.Point(20, 68);
            this.lblCoolSwitchColumns.Name = "lblCoolSwitchColumns";
            this.extender.SetRecommendedPerformanceValue(this.lblCoolSwitchColumns, "");
            this.extender.SetRecommendedSecurityValue(this.lblCoolSwitchColumns, "");
            this.extender.SetSerializedProperty(this.lblCoolSwitchColumns, "");
            this.lblCoolSwitchColumns.Size = new System.Drawing.Size(312, 24);
            this.lblCoolSwitchColumns.TabIndex = 111;
            this.extender.SetTagResource(this.lblCoolSwitchColumns, "lblCoolSwitchColumns.Tag");
            this.lblCoolSwitchColumns.Text = "lblCoolSwitchColumns";
            this.extender.SetTextResource(this.lblCoolSwitchColumns, "lblCoolSwitchColumns.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblCoolSwitchColumns, "lblCoolSwitchColumns");
            this.extender.SetUseDescriptionTextFrom(this.lblCoolSwitchColumns, "lblCoolSwitchColumns");
            // 
            // CoolSwitchInfo
            // 
            this.CoolSwitchInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CoolSwitchInfo.Appearance = appearance1;
            this.CoolSwitchInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.extender.SetIsInfoButtonOf(this.CoolSwitchInfo, "CoolSwitch");
            this.CoolSwitchInfo.Location = new System.Drawing.Point(380, 32);
            this.CoolSwitchInfo.Name = "CoolSwitchInfo";
            this.extender.SetRecommendedPerformanceValue(this.CoolSwitchInfo, "");
            this.extender.SetRecommendedSecurityValue(this.CoolSwitchInfo, "");
            this.extender.SetSerializedProperty(this.CoolSwitchInfo, "");
            this.CoolSwitchInfo.Size = new System.Drawing.Size(24, 24);
            this.CoolSwitchInfo.SupportThemes = false;
            this.CoolSwitchInfo.TabIndex = 110;
            this.extender.SetTagResource(this.CoolSwitchInfo, "CoolSwitchInfo.Tag");
            this.extender.SetTextResource(this.CoolSwitchInfo, "CoolSwitchInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.CoolSwitchInfo, "CoolSwitchInfo");
            this.extender.SetUseDescriptionTextFrom(this.CoolSwitchInfo, "CoolSwitchInfo");
            // 
            // ForegroundFlashCount
            // 
            this.ForegroundFlashCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ForegroundFlashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.ForegroundFlashCount, true);
            this.extender.SetCanReset(this.ForegroundFlashCount, true);
            this.extender.SetCanUndo(this.ForegroundFlashCount, true);
            this.ForegroundFlashCount.Location = new System.Drawing.Point(352, 248);
            this.ForegroundFlashCount.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.ForegroundFlashCount.Name = "ForegroundFlashCount";
            this.ForegroundFlashCount.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.ForegroundFlashCount, "");
            this.extender.SetRecommendedSecurityValue(this.ForegroundFlashCount, "");
            this.extender.SetRequiresReboot(this.ForegroundFlashCount, true);
            this.extender.SetSerializedProperty(this.ForegroundFlashCount, "Value");
            this.ForegroundFlashCount.Size = new System.Drawing.Size(56, 20);
            this.ForegroundFlashCount.TabIndex = 116;
            this.extender.SetTagResource(this.ForegroundFlashCount, "ForegroundFlashCount.Tag");
            this.extender.SetTextResource(this.ForegroundFlashCount, "ForegroundFlashCount.Text");
            this.extender.SetUseDescriptionTagFrom(this.ForegroundFlashCount, "ForegroundFlashCount");
            this.extender.SetUseDescriptionTextFrom(this.ForegroundFlashCount, "lblForegroundFlashCount");
            this.ForegroundFlashCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblForegroundFlashCount
            // 
            this.lblForegroundFlashCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForegroundFlashCount.Location = new System.Drawing.Point(24, 248);
            this.lblForegroundFlashCount.Name = "lblForegroundFlashCount";
            this.extender.SetRecommendedPerformanceValue(this.lblForegroundFlashCount, "");
            this.extender.SetRecommendedSecurityValue(this.lblForegroundFlashCount, "");
            this.extender.SetSerializedProperty(this.lblForegroundFlashCount, "");
            this.lblForegroundFlashCount.Size = new System.Drawing.Size(312, 24);
            this.lblForegroundFlashCount.TabIndex = 115;
            this.extender.SetTagResource(this.lblForegroundFlashCount, "lblForegroundFlashCount.Tag");
            this.lblForegroundFlashCount.Text = "lblForegroundFlashCount";
            this.extender.SetTextResource(this.lblForegroundFlashCount, "lblForegroundFlashCount.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblForegroundFlashCount, "lblForegroundFlashCount");
            this.extender.SetUseDescriptionTextFrom(this.lblForegroundFlashCount, "lblForegroundFlashCount");
            // 
            // ForegroundLockTimeout
            // 
            this.ForegroundLockTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ForegroundLockTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.ForegroundLockTimeout, true);
            this.extender.SetCanReset(this.ForegroundLockTimeout, true);
            this.extender.SetCanUndo(this.ForegroundLockTimeout, true);
            this.ForegroundLockTimeout.Location = new System.Drawing.Point(352, 216);
            this.ForegroundLockTimeout.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.ForegroundLockTimeout.Name = "ForegroundLockTimeout";
            this.ForegroundLockTimeout.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.ForegroundLockTimeout, "0");
            this.extender.SetRecommendedSecurityValue(this.ForegroundLockTimeout, "");
            this.extender.SetRequiresReboot(this.ForegroundLockTimeout, true);
            this.extender.SetSerializedProperty(this.ForegroundLockTimeout, "Value");
            this.ForegroundLockTimeout.Size = new System.Drawing.Size(56, 20);
            this.ForegroundLockTimeout.TabIndex = 118;
            this.extender.SetTagResource(this.ForegroundLockTimeout, "ForegroundLockTimeout.Tag");
            this.extender.SetTextResource(this.ForegroundLockTimeout, "ForegroundLockTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.ForegroundLockTimeout, "ForegroundLockTimeout");
            this.extender.SetUseDescriptionTextFrom(this.ForegroundLockTimeout, "lblForegroundLockTimeout");
            this.ForegroundLockTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblForegroundLockTimeout
            // 
            this.lblForegroundLockTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForegroundLockTimeout.Location = new System.Drawing.Point(24, 216);
            this.lblForegroundLockTimeout.Name = "lblForegroundLockTimeout";
            this.extender.SetRecommendedPerformanceValue(this.lblForegroundLockTimeout, "");
            this.extender.SetRecommendedSecurityValue(this.lblForegroundLockTimeout, "");
            this.extender.SetSerializedProperty(this.lblForegroundLockTimeout, "");
            this.lblForegroundLockTimeout.Size = new System.Drawing.Size(312, 24);
            this.lblForegroundLockTimeout.TabIndex = 117;
            this.extender.SetTagResource(this.lblForegroundLockTimeout, "lblForegroundLockTimeout.Tag");
            this.lblForegroundLockTimeout.Text = "lblForegroundLockTimeout";
            this.extender.SetTextResource(this.lblForegroundLockTimeout, "lblForegroundLockTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblForegroundLockTimeout, "lblForegroundLockTimeout");
            this.extender.SetUseDescriptionTextFrom(this.lblForegroundLockTimeout, "lblForegroundLockTimeout");
            // 
            // ForegroundLockTimeoutInfo
            // 
            this.ForegroundLockTimeoutInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ForegroundLockTimeoutInfo.Appearance = appearance2;
            this.ForegroundLockTimeoutInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.extender.SetIsInfoButtonOf(this.ForegroundLockTimeoutInfo, "ForegroundLockTimeout");
            this.ForegroundLockTimeoutInfo.Location = new System.Drawing.Point(424, 216);
            this.ForegroundLockTimeoutInfo.Name = "ForegroundLockTimeoutInfo";
            this.extender.SetRecommendedPerformanceValue(this.ForegroundLockTimeoutInfo, "");
            this.extender.SetRecommendedSecurityValue(this.ForegroundLockTimeoutInfo, "");
            this.extender.SetSerializedProperty(this.ForegroundLockTimeoutInfo, "");
            this.ForegroundLockTimeoutInfo.Size = new System.Drawing.Size(24, 24);
            this.ForegroundLockTimeoutInfo.SupportThemes = false;
            this.ForegroundLockTimeoutInfo.TabIndex = 119;
            this.extender.SetTagResource(this.ForegroundLockTimeoutInfo, "ForegroundLockTimeoutInfo.Tag");
            this.extender.SetTextResource(this.ForegroundLockTimeoutInfo, "ForegroundLockTimeoutInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.ForegroundLockTimeoutInfo, "ForegroundLockTimeoutInfo");
            this.extender.SetUseDescriptionTextFrom(this.ForegroundLockTimeoutInfo, "ForegroundLockTimeoutInfo");
            // 
            // ForegroundFlashCountInfo
            // 
            this.ForegroundFlashCountInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ForegroundFlashCountInfo.Appearance = appearance3;
            this.ForegroundFlashCountInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.extender.SetIsInfoButtonOf(this.ForegroundFlashCountInfo, "ForegroundFlashCount");
            this.ForegroundFlashCountInfo.Location = new System.Drawing.Point(424, 248);
            this.ForegroundFlashCountInfo.Name = "ForegroundFlashCountInfo";
            this.extender.SetRecommendedPerformanceValue(this.ForegroundFlashCountInfo, "");
            this.extender.SetRecommendedSecurityValue(this.ForegroundFlashCountInfo, "");
            this.extender.SetSerializedProperty(this.ForegroundFlashCountInfo, "");
            this.ForegroundFlashCountInfo.Size = new System.Drawing.Size(24, 24);
            this.ForegroundFlashCountInfo.SupportThemes = false;
            this.ForegroundFlashCountInfo.TabIndex = 120;
            this.extender.SetTagResource(this.ForegroundFlashCountInfo, "ForegroundFlashCountInfo.Tag");
            this.extender.SetTextResource(this.ForegroundFlashCountInfo, "ForegroundFlashCountInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.ForegroundFlashCountInfo, "ForegroundFlashCountInfo");
            this.extender.SetUseDescriptionTextFrom(this.ForegroundFlashCountInfo, "ForegroundFlashCountInfo");
            // 
            // WindowManagement
            // 
            this.Controls.Add(this.ForegroundFlashCountInfo);
            this.Controls.Add(this.ForegroundLockTimeoutInfo);
            this.Controls.Add(this.ForegroundLockTimeout);
            this.Controls.Add(this.lblForegroundLockTimeout);
            this.Controls.Add(this.ForegroundFlashCount);
            this.Controls.Add(this.lblForegroundFlashCount);
            this.Controls.Add(this.gbCoolSwitchColumns);
            this.Name = "WindowManagement";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 504);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.gbCoolSwitchColumns, 0);
            this.Controls.SetChildIndex(this.lblForegroundFlashCount, 0);
            this.Controls.SetChildIndex(this.ForegroundFlashCount, 0);
            this.Controls.SetChildIndex(this.lblForegroundLockTimeout, 0);
            this.Controls.SetChildIndex(this.ForegroundLockTimeout, 0);
            this.Controls.SetChildIndex(this.ForegroundLockTimeoutInfo, 0);
            this.Controls.SetChildIndex(this.ForegroundFlashCountInfo, 0);
            this.gbCoolSwitchColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CoolSwitchRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoolSwitchColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForegroundFlashCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForegroundLockTimeout)).EndInit();
            this.ResumeLayout(false);

        }

        #region Properties

        /// <summary>
        /// Returns the same fixed Guid on every call.
        /// </summary>
        public override Guid Guid
        {
            get { return new Guid("{94C4A681-814B-4407-9DBF-541028C9B8FA}"); }
        }

        #endregion

        #region Methods

        public override void LoadSettings()
        {
            try
            {

                string regValue;
                regValue = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "CoolSwitch", "1").ToString();
                // Only "1" or "yes" checks the box; "0" or any other text leaves it unchecked.
                CoolSwitch.Checked = (regValue == "1" || regValue == "yes");

                regValue = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "CoolSwitchColumns", "7").ToString();
                // If parsing fails, or the number is outside the control's 1–20 range, the Value
                // setter throws and the catch substitutes 7.
                try
                {
                    CoolSwitchColumns.Value = int.Parse(regValue);
                }
                catch (Exception)
                {
                    CoolSwitchColumns.Value = 7;
                }

                regValue = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "CoolSwitchRows", "7").ToString();
                try
                {
                    CoolSwitchRows.Value = int.Parse(regValue);
                }
                catch (Exception)
                {
                    CoolSwitchRows.Value = 7;
                }


                regValue = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "Foregroundlocktimeout", "200000").ToString();
                try
                {
                    // The control holds seconds, so the stored number is divided with integer
                    // truncation, e.g. "200500" becomes 200.
                    ForegroundLockTimeout.Value = int.Parse(regValue) / 1000;
                }
                catch (Exception)
                {
                    ForegroundLockTimeout.Value = 200;
                }


                regValue = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "Foregroundflashcount", "3").ToString();
                try
                {
                    ForegroundFlashCount.Value = int.Parse(regValue);
                }
                catch (Exception)
                {
                    ForegroundFlashCount.Value = 3;
                }



            }
            catch (Exception ex)
            {
                // A failure here skips every remaining value, so those controls keep their
                // previous contents.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs even after a failure, so the base step always follows.
                base.LoadSettings();
            }


        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            ProfessionalLockedMessageBox professionalLockedME = new ProfessionalLockedMessageBox(this);
            professionalLockedME.ShowDialog();

            // Callers get null, not an empty array.
            return null;
        }

        #endregion
    }
}
