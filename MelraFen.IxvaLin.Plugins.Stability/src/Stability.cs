/*
 * Builds a settings page that reads stability-related Windows registry values into controls, lets
 * the user edit them, and writes them back. LoadSettings pulls each value through GetRegValue and
 * converts it to fit its control: milliseconds become seconds, hex text becomes a number, a number
 * becomes a list index, and "yes" or "1" becomes a check state. A value the control rejects falls
 * back to a fixed default. SaveSettings reverses each conversion through SetRegValue. Three
 * buttons share one click handler that starts an external tool, and a fourth picks the cache
 * folder.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using log4net;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using MelraFen.IxvaLin.Plugins;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Each control that holds a setting maps to exactly one registry value, and LoadSettings and
    /// SaveSettings touch those values in the same order.
    /// </summary>
    public class Stability : Plugin
    {
        #region WinForms Control Declarations
        /// <summary>
        /// Most settings come as a trio: a value control, an info button tied to it through
        /// SetIsInfoButtonOf, and, for the numeric and list settings, a label whose text is used as
        /// the setting's description.
        /// </summary>
        private NumericUpDown WaitToKillAppTimeout;
        private UltraButton WaitToKillAppTimeoutInfo;
        private UltraLabel lblWaitToKillAppTimeout;
        private NumericUpDown HungAppTimeout;
        private UltraButton HungAppTimeoutInfo;
        private UltraLabel lblHungAppTimeout;
        private UltraButton AutoEndTasksInfo;
        private UltraCheckEditor AutoEndTasks;
        private NumericUpDown TimeStampInterval;
        private UltraButton TimeStampIntervalInfo;
        private UltraLabel lblTimeStampInterval;
        private UltraCheckEditor SFCShowProgress;
        private UltraButton SFCShowProgressInfo;
        private UltraCheckEditor SFCShowPopups;
        private UltraButton SFCShowPopupsInfo;
        private NumericUpDown SFCQuota;
        private UltraButton SFCQuotaInfo;
        private UltraLabel lblSFCQuota;
        private UltraButton btnSFCDllCache;
        private UltraButton SFCDllCacheInfo;
        private UltraLabel lblSFCDllCache;
        /// <summary>
        /// This is a label, not a text box, so the path changes only through LoadSettings or the
        /// folder dialog. Its Text is the property marked for serialization.
        /// </summary>
        private UltraLabel SFCDllCache;
        private UltraButton SFCScanInfo;
        private UltraLabel lblSFCScan;
        private UltraComboEditor SFCScan;
        private UltraButton SFCScannowInfo;
        private UltraButton SFCScannow;
        private UltraButton SFCPurgeCacheInfo;
        private UltraButton SFCPurgeCache;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.GroupBox gbSFC;
        private System.Windows.Forms.GroupBox gbDriverSigning;
        private UltraButton DriverSigningInfo;
        private UltraLabel lblDriverSigning;
        private UltraButton SigVerifInfo;
        private UltraButton SigVerif;
        private UltraComboEditor DriverSigning;
        private UltraCheckEditor TrackLockedPages;
        private UltraButton TrackLockedPagesInfo;
        private UltraCheckEditor AeDebug;
        private UltraButton AeDebugInfo;
        #endregion


        /// <summary>
        /// Forwards null for both logs to the main constructor.
        /// </summary>
        public Stability() : this(null, null) { }
        public Stability(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // The controls must exist before the loop below adds items to SFCScan and
            // DriverSigning.
            InitializeComponent();

            // Each list gets three entries in resource order. The position of an entry is the
            // value saved to the registry, so adding or reordering entries changes what gets
            // stored.
            for (int i = 0; i < 3; i++)
	        {
                // Both lookups share one try. If the SFCScan lookup for an index throws, the
                // DriverSigning item for that index is skipped as well, and the loop moves on to
                // the next index.
                try
                {
            		// The key is the list name plus the index, so i = 2 reads "SFCScan2".
            		string itemString = resourceManager.GetString("SFCScan" + i.ToString());
		            SFCScan.Items.Add(itemString);

                    itemString = resourceManager.GetString("DriverSigning" + i.ToString());
                    DriverSigning.Items.Add(itemString);
                }
                catch (Exception ex)
                {
					RollingFileLog.Error(ex, ex);
                    CallbackLog.Info(ex.Message);
                }
	        }
        }
        /// <summary>
        /// Creates every control and sets its layout and extender metadata: the property to
        /// serialize, recommended values, and resource keys for its text. SuspendLayout and
        /// BeginInit hold off layout and initialization processing until all properties are set.
        /// The matching ResumeLayout and EndInit calls close the method.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager stabilityResources = new System.Resources.ResourceManager(typeof(Stability));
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();

            this.AutoEndTasksInfo = new Infragistics.Win.Misc.UltraButton();
            this.AutoEndTasks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WaitToKillAppTimeout = new System.Windows.Forms.NumericUpDown();
            this.WaitToKillAppTimeoutInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblWaitToKillAppTimeout = new Infragistics.Win.Misc.UltraLabel();
            this.HungAppTimeout = new System.Windows.Forms.NumericUpDown();
            this.HungAppTimeoutInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblHungAppTimeout = new Infragistics.Win.Misc.UltraLabel();
            this.TimeStampInterval = new System.Windows.Forms.NumericUpDown();
            this.TimeStampIntervalInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblTimeStampInterval = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbSFC = new System.Windows.Forms.GroupBox();
            this.SFCDllCache = new Infragistics.Win.Misc.UltraLabel();
            this.SFCScanInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblSFCScan = new Infragistics.Win.Misc.UltraLabel();
            this.btnSFCDllCache = new Infragistics.Win.Misc.UltraButton();
            this.SFCDllCacheInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblSFCDllCache = new Infragistics.Win.Misc.UltraLabel();
            this.SFCQuota = new System.Windows.Forms.NumericUpDown();
            this.SFCQuotaInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblSFCQuota = new Infragistics.Win.Misc.UltraLabel();
            this.SFCShowPopups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SFCShowPopupsInfo = new Infragistics.Win.Misc.UltraButton();
            this.SFCShowProgress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SFCShowProgressInfo = new Infragistics.Win.Misc.UltraButton();
            this.SFCPurgeCacheInfo = new Infragistics.Win.Misc.UltraButton();
            this.SFCPurgeCache = new Infragistics.Win.Misc.UltraButton();
            this.SFCScannowInfo = new Infragistics.Win.Misc.UltraButton();
            this.SFCScannow = new Infragistics.Win.Misc.UltraButton();
            this.SFCScan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gbDriverSigning = new System.Windows.Forms.GroupBox();
            this.DriverSigningInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblDriverSigning = new Infragistics.Win.Misc.UltraLabel();
            this.SigVerifInfo = new Infragistics.Win.Misc.UltraButton();
            this.SigVerif = new Infragistics.Win.Misc.UltraButton();
            this.DriverSigning = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TrackLockedPages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TrackLockedPagesInfo = new Infragistics.Win.Misc.UltraButton();
            this.AeDebug = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AeDebugInfo = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.WaitToKillAppTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HungAppTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeStampInterval)).BeginInit();
            this.gbSFC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SFCQuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SFCScan)).BeginInit();
            this.gbDriverSigning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DriverSigning)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoEndTasksInfo
            // 
            this.AutoEndTasksInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(stabilityResources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AutoEndTasksInfo.Appearance = appearance1;
            this.AutoEndTasksInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.AutoEndTasksInfo, "AutoEndTasks");
            this.AutoEndTasksInfo.Location = new System.Drawing.Point(424, 40);
            this.AutoEndTasksInfo.Name = "AutoEndTasksInfo";
            this.extender.SetRecommendedPerformanceValue(this.AutoEndTasksInfo, "");
            this.extender.SetRecommendedSecurityValue(this.AutoEndTasksInfo, "");
            this.extender.SetSerializedProperty(this.AutoEndTasksInfo, "");
            this.AutoEndTasksInfo.Size = new System.Drawing.Size(24, 24);
            this.AutoEndTasksInfo.SupportThemes = false;
            this.AutoEndTasksInfo.TabIndex = 0;
            this.extender.SetTagResource(this.AutoEndTasksInfo, "AutoEndTasksInfo.Tag");
            this.extender.SetTextResource(this.AutoEndTasksInfo, "AutoEndTasksInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.AutoEndTasksInfo, "AutoEndTasksInfo");
            this.extender.SetUseDescriptionTextFrom(this.AutoEndTasksInfo, "AutoEndTasksInfo");
            // 
            // AutoEndTasks
            // 
            this.AutoEndTasks.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AutoEndTasks.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.AutoEndTasks, true);
            this.extender.SetCanReset(this.AutoEndTasks, true);
            this.extender.SetCanUndo(this.AutoEndTasks, true);
            this.AutoEndTasks.Location = new System.Drawing.Point(24, 40);
            this.AutoEndTasks.Name = "AutoEndTasks";
            this.extender.SetRecommendedPerformanceValue(this.AutoEndTasks, "True");
            this.extender.SetRecommendedSecurityValue(this.AutoEndTasks, "False");
            this.extender.SetSerializedProperty(this.AutoEndTasks, "Checked");
            this.AutoEndTasks.Size = new System.Drawing.Size(384, 24);
            this.AutoEndTasks.TabIndex = 1;
            this.extender.SetTagResource(this.AutoEndTasks, "AutoEndTasks.Tag");
            this.AutoEndTasks.Text = "AutoEndTasks";
            this.extender.SetTextResource(this.AutoEndTasks, "AutoEndTasks.Text");
            this.extender.SetUseDescriptionTagFrom(this.AutoEndTasks, "AutoEndTasks");
            this.extender.SetUseDescriptionTextFrom(this.AutoEndTasks, "AutoEndTasks");
            // 
            // WaitToKillAppTimeout
            // 
            this.WaitToKillAppTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WaitToKillAppTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.WaitToKillAppTimeout, true);
            this.extender.SetCanReset(this.WaitToKillAppTimeout, true);
            this.extender.SetCanUndo(this.WaitToKillAppTimeout, true);
            this.WaitToKillAppTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaitToKillAppTimeout.Location = new System.Drawing.Point(352, 88);
            this.WaitToKillAppTimeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.WaitToKillAppTimeout.Name = "WaitToKillAppTimeout";
            this.WaitToKillAppTimeout.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.WaitToKillAppTimeout, "5");
            this.extender.SetRecommendedSecurityValue(this.WaitToKillAppTimeout, "");
            this.extender.SetSerializedProperty(this.WaitToKillAppTimeout, "Value");
            this.WaitToKillAppTimeout.Size = new System.Drawing.Size(56, 22);
            this.WaitToKillAppTimeout.TabIndex = 14;
            this.extender.SetTagResource(this.WaitToKillAppTimeout, "WaitToKillAppTimeout.Tag");
            this.WaitToKillAppTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.WaitToKillAppTimeout, "WaitToKillAppTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.WaitToKillAppTimeout, "WaitToKillAppTimeout");
            this.extender.SetUseDescriptionTextFrom(this.WaitToKillAppTimeout, "lblWaitToKillAppTimeout");
            // 
            // WaitToKillAppTimeoutInfo
            // 
            this.WaitToKillAppTimeoutInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(stabilityResources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WaitToKillAppTimeoutInfo.Appearance = appearance2;
            this.WaitToKillAppTimeoutInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.WaitToKillAppTimeoutInfo, "WaitToKillAppTimeout");
            this.WaitToKillAppTimeoutInfo.Location = new System.Drawing.Point(424, 88);
            this.WaitToKillAppTimeoutInfo.Name = "WaitToKillAppTimeoutInfo";
            this.extender.SetRecommendedPerformanceValue(this.WaitToKillAppTimeoutInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WaitToKillAppTimeoutInfo, "");
            this.extender.SetSerializedProperty(this.WaitToKillAppTimeoutInfo, "");
            this.WaitToKillAppTimeoutInfo.Size = new System.Drawing.Size(24, 24);
            this.WaitToKillAppTimeoutInfo.SupportThemes = false;
            this.WaitToKillAppTimeoutInfo.TabIndex = 13;
            this.extender.SetTagResource(this.WaitToKillAppTimeoutInfo, "WaitToKillAppTimeoutInfo.Tag");
            this.extender.SetTextResource(this.WaitToKillAppTimeoutInfo, "WaitToKillAppTimeoutInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.WaitToKillAppTimeoutInfo, "WaitToKillAppTimeoutInfo");
            this.extender.SetUseDescriptionTextFrom(this.WaitToKillAppTimeoutInfo, "WaitToKillAppTimeoutInfo");
            // 
            // lblWaitToKillAppTimeout
            // 
            this.lblWaitToKillAppTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitToKillAppTimeout.Location = new System.Drawing.Point(24, 88);
            this.lblWaitToKillAppTimeout.Name = "lblWaitToKillAppTimeout";
            this.extender.SetRecommendedPerformanceValue(this.lblWaitToKillAppTimeout, "");
            this.extender.SetRecommendedSecurityValue(this.lblWaitToKillAppTimeout, "");
            this.extender.SetSerializedProperty(this.lblWaitToKillAppTimeout, "");
            this.lblWaitToKillAppTimeout.Size = new System.Drawing.Size(320, 24);
            this.lblWaitToKillAppTimeout.TabIndex = 12;
            this.extender.SetTagResource(this.lblWaitToKillAppTimeout, "lblWaitToKillAppTimeout.Tag");
            this.lblWaitToKillAppTimeout.Text = "lblWaitToKillAppTimeout";
            this.extender.SetTextResource(this.lblWaitToKillAppTimeout, "lblWaitToKillAppTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblWaitToKillAppTimeout, "lblWaitToKillAppTimeout");
            this.extender.SetUseDescriptionTextFrom(this.lblWaitToKillAppTimeout, "lblWaitToKillAppTimeout");
            // 
            // HungAppTimeout
            // 
            this.HungAppTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HungAppTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.HungAppTimeout, true);
            this.extender.SetCanReset(this.HungAppTimeout, true);
            this.extender.SetCanUndo(this.HungAppTimeout, true);
            this.HungAppTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HungAppTimeout.Location = new System.Drawing.Point(352, 120);
            this.HungAppTimeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.HungAppTimeout.Name = "HungAppTimeout";
            this.HungAppTimeout.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.HungAppTimeout, "5");
            this.extender.SetRecommendedSecurityValue(this.HungAppTimeout, "");
            this.extender.SetSerializedProperty(this.HungAppTimeout, "Value");
            this.HungAppTimeout.Size = new System.Drawing.Size(56, 22);
            this.HungAppTimeout.TabIndex = 17;
            this.extender.SetTagResource(this.HungAppTimeout, "HungAppTimeout.Tag");
            this.HungAppTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.HungAppTimeout, "HungAppTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.HungAppTimeout, "HungAppTimeout");
            this.extender.SetUseDescriptionTextFrom(this.HungAppTimeout, "lblHungAppTimeout");
            // 
            // HungAppTimeoutInfo
            // 
            this.HungAppTimeoutInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(stabilityResources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HungAppTimeoutInfo.Appearance = appearance3;
            this.HungAppTimeoutInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HungAppTimeoutInfo, "HungAppTimeout");
            this.HungAppTimeoutInfo.Location = new System.Drawing.Point(424, 120);
            this.HungAppTimeoutInfo.Name = "HungAppTimeoutInfo";
            this.extender.SetRecommendedPerformanceValue(this.HungAppTimeoutInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HungAppTimeoutInfo, "");
            this.extender.SetSerializedProperty(this.HungAppTimeoutInfo, "");
            this.HungAppTimeoutInfo.Size = new System.Drawing.Size(24, 24);
            this.HungAppTimeoutInfo.SupportThemes = false;
            this.HungAppTimeoutInfo.TabIndex = 16;
            this.extender.SetTagResource(this.HungAppTimeoutInfo, "HungAppTimeoutInfo.Tag");
            this.extender.SetTextResource(this.HungAppTimeoutInfo, "HungAppTimeoutInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HungAppTimeoutInfo, "HungAppTimeoutInfo");
            this.extender.SetUseDescriptionTextFrom(this.HungAppTimeoutInfo, "HungAppTimeoutInfo");
            // 
            // lblHungAppTimeout
            // 
            this.lblHungAppTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHungAppTimeout.Location = new System.Drawing.Point(24, 120);
            this.lblHungAppTimeout.Name = "lblHungAppTimeout";
            this.extender.SetRecommendedPerformanceValue(this.lblHungAppTimeout, "");
            this.extender.SetRecommendedSecurityValue(this.lblHungAppTimeout, "");
            this.extender.SetSerializedProperty(this.lblHungAppTimeout, "");
            this.lblHungAppTimeout.Size = new System.Drawing.Size(320, 24);
            this.lblHungAppTimeout.TabIndex = 15;
            this.extender.SetTagResource(this.lblHungAppTimeout, "lblHungAppTimeout.Tag");
            this.lblHungAppTimeout.Text = "lblHungAppTimeout";
            this.extender.SetTextResource(this.lblHungAppTimeout, "lblHungAppTimeout.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblHungAppTimeout, "lblHungAppTimeout");
            this.extender.SetUseDescriptionTextFrom(this.lblHungAppTimeout, "lblHungAppTimeout");
            // 
            // TimeStampInterval
            // 
            this.extender.SetAffectsAllUsers(this.TimeStampInterval, true);
            this.TimeStampInterval.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TimeStampInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.TimeStampInterval, true);
            this.extender.SetCanReset(this.TimeStampInterval, true);
            this.extender.SetCanUndo(this.TimeStampInterval, true);
            this.TimeStampInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeStampInterval.Location = new System.Drawing.Point(352, 152);
            this.TimeStampInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.TimeStampInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TimeStampInterval.Name = "TimeStampInterval";
            this.TimeStampInterval.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.TimeStampInterval, "5");
            this.extender.SetRecommendedSecurityValue(this.TimeStampInterval, "");
            this.extender.SetRequiresReboot(this.TimeStampInterval, true);
            this.extender.SetSerializedProperty(this.TimeStampInterval, "Value");
            this.TimeStampInterval.Size = new System.Drawing.Size(56, 22);
            this.TimeStampInterval.TabIndex = 20;
            this.extender.SetTagResource(this.TimeStampInterval, "TimeStampInterval.Tag");
            this.TimeStampInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.TimeStampInterval, "TimeStampInterval.Text");
            this.extender.SetUseDescriptionTagFrom(this.TimeStampInterval, "TimeStampInterval");
            this.extender.SetUseDescriptionTextFrom(this.TimeStampInterval, "lblTimeStampInterval");
            this.TimeStampInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TimeStampIntervalInfo
            // 
            this.TimeStampIntervalInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(stabilityResources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TimeStampIntervalInfo.Appearance = appearance4;
            this.TimeStampIntervalInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.TimeStampIntervalInfo, "TimeStampInterval");
            this.TimeStampIntervalInfo.Location = new System.Drawing.Point(424, 152);
            this.TimeStampIntervalInfo.Name = "TimeStampIntervalInfo";
            this.extender.SetRecommendedPerformanceValue(this.TimeStampIntervalInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TimeStampIntervalInfo, "");
            this.extender.SetSerializedProperty(this.TimeStampIntervalInfo, "");
            this.TimeStampIntervalInfo.Size = new System.Drawing.Size(24, 24);
            this.TimeStampIntervalInfo.SupportThemes = false;
            this.TimeStampIntervalInfo.TabIndex = 19;
            this.extender.SetTagResource(this.TimeStampIntervalInfo, "TimeStampIntervalInfo.Tag");
            this.extender.SetTextResource(this.TimeStampIntervalInfo, "TimeStampIntervalInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TimeStampIntervalInfo, "TimeStampIntervalInfo");
            this.extender.SetUseDescriptionTextFrom(this.TimeStampIntervalInfo, "TimeStampIntervalInfo");
            // 
            // lblTimeStampInterval
            // 
            this.lblTimeStampInterval.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTimeStampInterval.Location = new System.Drawing.Point(24, 152);
            this.lblTimeStampInterval.Name = "lblTimeStampInterval";
            this.extender.SetRecommendedPerformanceValue(this.lblTimeStampInterval, "");
            this.extender.SetRecommendedSecurityValue(this.lblTimeStampInterval, "");
            this.extender.SetSerializedProperty(this.lblTimeStampInterval, "");
            this.lblTimeStampInterval.Size = new System.Drawing.Size(320, 24);
            this.lblTimeStampInterval.TabIndex = 18;
            this.extender.SetTagResource(this.lblTimeStampInterval, "lblTimeStampInterval.Tag");
            this.lblTimeStampInterval.Text = "lblTimeStampInterval";
            this.extender.SetTextResource(this.lblTimeStampInterval, "lblTimeStampInterval.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblTimeStampInterval, "lblTimeStampInterval");
            this.extender.SetUseDescriptionTextFrom(this.lblTimeStampInterval, "lblTimeStampInterval");
            // 
            // folderBrowserDialog
            // 
            this.extender.SetRecommendedPerformanceValue(this.folderBrowserDialog, "");
            this.extender.SetRecommendedSecurityValue(this.folderBrowserDialog, "");
            this.extender.SetSerializedProperty(this.folderBrowserDialog, "");
            this.extender.SetTagResource(this.folderBrowserDialog, "");
            this.extender.SetTextResource(this.folderBrowserDialog, "");
            // 
            // gbSFC
            // 
            this.gbSFC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbSFC.Controls.Add(this.SFCDllCache);
            this.gbSFC.Controls.Add(this.SFCScanInfo);
            this.gbSFC.Controls.Add(this.lblSFCScan);
            this.gbSFC.Controls.Add(this.btnSFCDllCache);
            this.gbSFC.Controls.Add(this.SFCDllCacheInfo);
            this.gbSFC.Controls.Add(this.lblSFCDllCache);
            this.gbSFC.Controls.Add(this.SFCQuota);
            this.gbSFC.Controls.Add(this.SFCQuotaInfo);
            this.gbSFC.Controls.Add(this.lblSFCQuota);
            this.gbSFC.Controls.Add(this.SFCShowPopups);
            this.gbSFC.Controls.Add(this.SFCShowPopupsInfo);
            this.gbSFC.Controls.Add(this.SFCShowProgress);
            this.gbSFC.Controls.Add(this.SFCShowProgressInfo);
            this.gbSFC.Controls.Add(this.SFCPurgeCacheInfo);
            this.gbSFC.Controls.Add(this.SFCPurgeCache);
            this.gbSFC.Controls.Add(this.SFCScannowInfo);
            this.gbSFC.Controls.Add(this.SFCScannow);
            this.gbSFC.Controls.Add(this.SFCScan);
            this.gbSFC.Location = new System.Drawing.Point(16, 200);
            this.gbSFC.Name = "gbSFC";
            this.extender.SetRecommendedPerformanceValue(this.gbSFC, "");
            this.extender.SetRecommendedSecurityValue(this.gbSFC, "");
            this.extender.SetSerializedProperty(this.gbSFC, "");
            this.gbSFC.Size = new System.Drawing.Size(432, 376);
            this.gbSFC.TabIndex = 40;
            this.gbSFC.TabStop = false;
            this.extender.SetTagResource(this.gbSFC, "gbSFC.Tag");
            this.gbSFC.Text = "gbSFC";
            this.extender.SetTextResource(this.gbSFC, "gbSFC.Text");
            this.extender.SetUseDescriptionTagFrom(this.gbSFC, "gbSFC");
            this.extender.SetUseDescriptionTextFrom(this.gbSFC, "gbSFC");
            // 
            // SFCDllCache
            // 
            this.extender.SetAffectsAllUsers(this.SFCDllCache, true);
            this.SFCDllCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.SFCDllCache, true);
            this.extender.SetCanReset(this.SFCDllCache, true);
            this.extender.SetCanUndo(this.SFCDllCache, true);
            this.SFCDllCache.Location = new System.Drawing.Point(12, 176);
            this.SFCDllCache.Name = "SFCDllCache";
            this.extender.SetRecommendedPerformanceValue(this.SFCDllCache, "");
            this.extender.SetRecommendedSecurityValue(this.SFCDllCache, "");
            this.extender.SetSerializedProperty(this.SFCDllCache, "Text");
            this.SFCDllCache.Size = new System.Drawing.Size(368, 24);
            this.SFCDllCache.TabIndex = 56;
            this.extender.SetTagResource(this.SFCDllCache, "SFCDllCache.Tag");
            this.extender.SetTextResource(this.SFCDllCache, "SFCDllCache.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCDllCache, "SFCDllCache");
            this.extender.SetUseDescriptionTextFrom(this.SFCDllCache, "lblSFCDllCache");
            // 
            // SFCScanInfo
            // 
            this.SFCScanInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(stabilityResources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCScanInfo.Appearance = appearance5;
            this.SFCScanInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCScanInfo, "SFCScan");
            this.SFCScanInfo.Location = new System.Drawing.Point(396, 216);
            this.SFCScanInfo.Name = "SFCScanInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCScanInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCScanInfo, "");
            this.extender.SetSerializedProperty(this.SFCScanInfo, "");
            this.SFCScanInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCScanInfo.SupportThemes = false;
            this.SFCScanInfo.TabIndex = 55;
            this.extender.SetTagResource(this.SFCScanInfo, "SFCScanInfo.Tag");
            this.extender.SetTextResource(this.SFCScanInfo, "SFCScanInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCScanInfo, "SFCScanInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCScanInfo, "SFCScanInfo");
            // 
            // lblSFCScan
            // 
            this.lblSFCScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSFCScan.Location = new System.Drawing.Point(12, 216);
            this.lblSFCScan.Name = "lblSFCScan";
            this.extender.SetRecommendedPerformanceValue(this.lblSFCScan, "");
            this.extender.SetRecommendedSecurityValue(this.lblSFCScan, "");
            this.extender.SetSerializedProperty(this.lblSFCScan, "");
            this.lblSFCScan.Size = new System.Drawing.Size(368, 24);
            this.lblSFCScan.TabIndex = 54;
            this.extender.SetTagResource(this.lblSFCScan, "lblSFCScan.Tag");
            this.lblSFCScan.Text = "lblSFCScan";
            this.extender.SetTextResource(this.lblSFCScan, "lblSFCScan.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblSFCScan, "lblSFCScan");
            this.extender.SetUseDescriptionTextFrom(this.lblSFCScan, "lblSFCScan");
            // 
            // btnSFCDllCache
            // 
            this.btnSFCDllCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSFCDllCache.Location = new System.Drawing.Point(396, 176);
            this.btnSFCDllCache.Name = "btnSFCDllCache";
            this.extender.SetRecommendedPerformanceValue(this.btnSFCDllCache, "");
            this.extender.SetRecommendedSecurityValue(this.btnSFCDllCache, "");
            this.extender.SetSerializedProperty(this.btnSFCDllCache, "");
            this.btnSFCDllCache.Size = new System.Drawing.Size(24, 24);
            this.btnSFCDllCache.TabIndex = 53;
            this.extender.SetTagResource(this.btnSFCDllCache, "btnSFCDllCache.Tag");
            this.btnSFCDllCache.Text = "...";
            this.extender.SetTextResource(this.btnSFCDllCache, "btnSFCDllCache.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnSFCDllCache, "btnSFCDllCache");
            this.extender.SetUseDescriptionTextFrom(this.btnSFCDllCache, "btnSFCDllCache");
            this.btnSFCDllCache.Click += new System.EventHandler(this.btnSFCDllCache_Click);
            // 
            // SFCDllCacheInfo
            // 
            this.SFCDllCacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = ((object)(stabilityResources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCDllCacheInfo.Appearance = appearance6;
            this.SFCDllCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCDllCacheInfo, "SFCDllCache");
            this.SFCDllCacheInfo.Location = new System.Drawing.Point(396, 144);
            this.SFCDllCacheInfo.Name = "SFCDllCacheInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCDllCacheInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCDllCacheInfo, "");
            this.extender.SetSerializedProperty(this.SFCDllCacheInfo, "");
            this.SFCDllCacheInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCDllCacheInfo.SupportThemes = false;
            this.SFCDllCacheInfo.TabIndex = 52;
            this.extender.SetTagResource(this.SFCDllCacheInfo, "SFCDllCacheInfo.Tag");
            this.extender.SetTextResource(this.SFCDllCacheInfo, "SFCDllCacheInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCDllCacheInfo, "SFCDllCacheInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCDllCacheInfo, "SFCDllCacheInfo");
            // 
            // lblSFCDllCache
            // 
            this.lblSFCDllCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSFCDllCache.Location = new System.Drawing.Point(12, 144);
            this.lblSFCDllCache.Name = "lblSFCDllCache";
            this.extender.SetRecommendedPerformanceValue(this.lblSFCDllCache, "");
            this.extender.SetRecommendedSecurityValue(this.lblSFCDllCache, "");
            this.extender.SetSerializedProperty(this.lblSFCDllCache, "");
            this.lblSFCDllCache.Size = new System.Drawing.Size(368, 24);
            this.lblSFCDllCache.TabIndex = 51;
            this.extender.SetTagResource(this.lblSFCDllCache, "lblSFCDllCache.Tag");
            this.lblSFCDllCache.Text = "lblSFCDllCache";
            this.extender.SetTextResource(this.lblSFCDllCache, "lblSFCDllCache.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblSFCDllCache, "lblSFCDllCache");
            this.extender.SetUseDescriptionTextFrom(this.lblSFCDllCache, "lblSFCDllCache");
            // 
            // SFCQuota
            // 
            this.extender.SetAffectsAllUsers(this.SFCQuota, true);
            this.SFCQuota.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFCQuota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.SFCQuota, true);
            this.extender.SetCanReset(this.SFCQuota, true);
            this.extender.SetCanUndo(this.SFCQuota, true);
            this.SFCQuota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SFCQuota.Location = new System.Drawing.Point(324, 104);
            this.SFCQuota.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.SFCQuota.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SFCQuota.Name = "SFCQuota";
            this.SFCQuota.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.SFCQuota, "");
            this.extender.SetRecommendedSecurityValue(this.SFCQuota, "");
            this.extender.SetSerializedProperty(this.SFCQuota, "Value");
            this.SFCQuota.Size = new System.Drawing.Size(56, 22);
            this.SFCQuota.TabIndex = 50;
            this.extender.SetTagResource(this.SFCQuota, "SFCQuota.Tag");
            this.SFCQuota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.SFCQuota, "SFCQuota.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCQuota, "SFCQuota");
            this.extender.SetUseDescriptionTextFrom(this.SFCQuota, "lblSFCQuota");
            this.SFCQuota.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SFCQuotaInfo
            // 
            this.SFCQuotaInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.Image = ((object)(stabilityResources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCQuotaInfo.Appearance = appearance7;
            this.SFCQuotaInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCQuotaInfo, "SFCQuota");
            this.SFCQuotaInfo.Location = new System.Drawing.Point(396, 104);
            this.SFCQuotaInfo.Name = "SFCQuotaInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCQuotaInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCQuotaInfo, "");
            this.extender.SetSerializedProperty(this.SFCQuotaInfo, "");
            this.SFCQuotaInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCQuotaInfo.SupportThemes = false;
            this.SFCQuotaInfo.TabIndex = 49;
            this.extender.SetTagResource(this.SFCQuotaInfo, "SFCQuotaInfo.Tag");
            this.extender.SetTextResource(this.SFCQuotaInfo, "SFCQuotaInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCQuotaInfo, "SFCQuotaInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCQuotaInfo, "SFCQuotaInfo");
            // 
            // lblSFCQuota
            // 
            this.lblSFCQuota.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSFCQuota.Location = new System.Drawing.Point(12, 104);
            this.lblSFCQuota.Name = "lblSFCQuota";
            this.extender.SetRecommendedPerformanceValue(this.lblSFCQuota, "");
            this.extender.SetRecommendedSecurityValue(this.lblSFCQuota, "");
            this.extender.SetSerializedProperty(this.lblSFCQuota, "");
            this.lblSFCQuota.Size = new System.Drawing.Size(304, 40);
            this.lblSFCQuota.TabIndex = 48;
            this.extender.SetTagResource(this.lblSFCQuota, "lblSFCQuota.Tag");
            this.lblSFCQuota.Text = "lblSFCQuota";
            this.extender.SetTextResource(this.lblSFCQuota, "lblSFCQuota.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblSFCQuota, "lblSFCQuota");
            this.extender.SetUseDescriptionTextFrom(this.lblSFCQuota, "lblSFCQuota");
            // 
            // SFCShowPopups
            // 
            this.extender.SetAffectsAllUsers(this.SFCShowPopups, true);
            this.SFCShowPopups.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFCShowPopups.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.SFCShowPopups, true);
            this.extender.SetCanReset(this.SFCShowPopups, true);
            this.extender.SetCanUndo(this.SFCShowPopups, true);
            this.SFCShowPopups.Location = new System.Drawing.Point(12, 64);
            this.SFCShowPopups.Name = "SFCShowPopups";
            this.extender.SetRecommendedPerformanceValue(this.SFCShowPopups, "");
            this.extender.SetRecommendedSecurityValue(this.SFCShowPopups, "True");
            this.extender.SetSerializedProperty(this.SFCShowPopups, "Checked");
            this.SFCShowPopups.Size = new System.Drawing.Size(368, 24);
            this.SFCShowPopups.TabIndex = 47;
            this.extender.SetTagResource(this.SFCShowPopups, "SFCShowPopups.Tag");
            this.SFCShowPopups.Text = "SFCShowPopups";
            this.extender.SetTextResource(this.SFCShowPopups, "SFCShowPopups.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCShowPopups, "SFCShowPopups");
            this.extender.SetUseDescriptionTextFrom(this.SFCShowPopups, "SFCShowPopups");
            // 
            // SFCShowPopupsInfo
            // 
            this.SFCShowPopupsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.Image = ((object)(stabilityResources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCShowPopupsInfo.Appearance = appearance8;
            this.SFCShowPopupsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCShowPopupsInfo, "SFCShowPopups");
            this.SFCShowPopupsInfo.Location = new System.Drawing.Point(396, 64);
            this.SFCShowPopupsInfo.Name = "SFCShowPopupsInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCShowPopupsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCShowPopupsInfo, "");
            this.extender.SetSerializedProperty(this.SFCShowPopupsInfo, "");
            this.SFCShowPopupsInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCShowPopupsInfo.SupportThemes = false;
            this.SFCShowPopupsInfo.TabIndex = 46;
            this.extender.SetTagResource(this.SFCShowPopupsInfo, "SFCShowPopupsInfo.Tag");
            this.extender.SetTextResource(this.SFCShowPopupsInfo, "SFCShowPopupsInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCShowPopupsInfo, "SFCShowPopupsInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCShowPopupsInfo, "SFCShowPopupsInfo");
            // 
            // SFCShowProgress
            // 
            this.extender.SetAffectsAllUsers(this.SFCShowProgress, true);
            this.SFCShowProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFCShowProgress.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.SFCShowProgress, true);
            this.extender.SetCanReset(this.SFCShowProgress, true);
            this.extender.SetCanUndo(this.SFCShowProgress, true);
            this.SFCShowProgress.Location = new System.Drawing.Point(12, 32);
            this.SFCShowProgress.Name = "SFCShowProgress";
            this.extender.SetRecommendedPerformanceValue(this.SFCShowProgress, "");
            this.extender.SetRecommendedSecurityValue(this.SFCShowProgress, "");
            this.extender.SetSerializedProperty(this.SFCShowProgress, "Checked");
            this.SFCShowProgress.Size = new System.Drawing.Size(368, 24);
            this.SFCShowProgress.TabIndex = 45;
            this.extender.SetTagResource(this.SFCShowProgress, "SFCShowProgress.Tag");
            this.SFCShowProgress.Text = "SFCShowProgress";
            this.extender.SetTextResource(this.SFCShowProgress, "SFCShowProgress.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCShowProgress, "SFCShowProgress");
            this.extender.SetUseDescriptionTextFrom(this.SFCShowProgress, "SFCShowProgress");
            // 
            // SFCShowProgressInfo
            // 
            this.SFCShowProgressInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = ((object)(stabilityResources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCShowProgressInfo.Appearance = appearance9;
            this.SFCShowProgressInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCShowProgressInfo, "SFCShowProgress");
            this.SFCShowProgressInfo.Location = new System.Drawing.Point(396, 32);
            this.SFCShowProgressInfo.Name = "SFCShowProgressInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCShowProgressInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCShowProgressInfo, "");
            this.extender.SetSerializedProperty(this.SFCShowProgressInfo, "");
            this.SFCShowProgressInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCShowProgressInfo.SupportThemes = false;
            this.SFCShowProgressInfo.TabIndex = 44;
            this.extender.SetTagResource(this.SFCShowProgressInfo, "SFCShowProgressInfo.Tag");
            this.extender.SetTextResource(this.SFCShowProgressInfo, "SFCShowProgressInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCShowProgressInfo, "SFCShowProgressInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCShowProgressInfo, "SFCShowProgressInfo");
            // 
            // SFCPurgeCacheInfo
            // 
            this.SFCPurgeCacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = ((object)(stabilityResources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCPurgeCacheInfo.Appearance = appearance10;
            this.SFCPurgeCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCPurgeCacheInfo, "SFCPurgeCache");
            this.SFCPurgeCacheInfo.Location = new System.Drawing.Point(396, 320);
            this.SFCPurgeCacheInfo.Name = "SFCPurgeCacheInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCPurgeCacheInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCPurgeCacheInfo, "");
            this.extender.SetSerializedProperty(this.SFCPurgeCacheInfo, "");
            this.SFCPurgeCacheInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCPurgeCacheInfo.SupportThemes = false;
            this.SFCPurgeCacheInfo.TabIndex = 43;
            this.extender.SetTagResource(this.SFCPurgeCacheInfo, "SFCPurgeCacheInfo.Tag");
            this.extender.SetTextResource(this.SFCPurgeCacheInfo, "SFCPurgeCacheInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCPurgeCacheInfo, "SFCPurgeCacheInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCPurgeCacheInfo, "SFCPurgeCacheInfo");
            // 
            // SFCPurgeCache
            // 
            this.extender.SetAffectsAllUsers(this.SFCPurgeCache, true);
            this.SFCPurgeCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFCPurgeCache.Location = new System.Drawing.Point(12, 320);
            this.SFCPurgeCache.Name = "SFCPurgeCache";
            this.extender.SetRecommendedPerformanceValue(this.SFCPurgeCache, "");
            this.extender.SetRecommendedSecurityValue(this.SFCPurgeCache, "");
            this.extender.SetSerializedProperty(this.SFCPurgeCache, "");
            this.SFCPurgeCache.Size = new System.Drawing.Size(368, 24);
            this.SFCPurgeCache.TabIndex = 42;
            this.extender.SetTagResource(this.SFCPurgeCache, "SFCPurgeCache.Tag");
            this.SFCPurgeCache.Text = "SFCPurgeCache";
            this.extender.SetTextResource(this.SFCPurgeCache, "SFCPurgeCache.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCPurgeCache, "SFCPurgeCache");
            this.extender.SetUseDescriptionTextFrom(this.SFCPurgeCache, "SFCPurgeCache");
            this.SFCPurgeCache.Click += new System.EventHandler(this.Clicked);
            // 
            // SFCScannowInfo
            // 
            this.SFCScannowInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.Image = ((object)(stabilityResources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SFCScannowInfo.Appearance = appearance11;
            this.SFCScannowInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SFCScannowInfo, "SFCScannow");
            this.SFCScannowInfo.Location = new System.Drawing.Point(396, 288);
            this.SFCScannowInfo.Name = "SFCScannowInfo";
            this.extender.SetRecommendedPerformanceValue(this.SFCScannowInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SFCScannowInfo, "");
            this.extender.SetSerializedProperty(this.SFCScannowInfo, "");
            this.SFCScannowInfo.Size = new System.Drawing.Size(24, 24);
            this.SFCScannowInfo.SupportThemes = false;
            this.SFCScannowInfo.TabIndex = 41;
            this.extender.SetTagResource(this.SFCScannowInfo, "SFCScannowInfo.Tag");
            this.extender.SetTextResource(this.SFCScannowInfo, "SFCScannowInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCScannowInfo, "SFCScannowInfo");
            this.extender.SetUseDescriptionTextFrom(this.SFCScannowInfo, "SFCScannowInfo");
            // 
            // SFCScannow
            // 
            this.extender.SetAffectsAllUsers(this.SFCScannow, true);
            this.SFCScannow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SFCScannow.Location = new System.Drawing.Point(12, 288);
            this.SFCScannow.Name = "SFCScannow";
            this.extender.SetRecommendedPerformanceValue(this.SFCScannow, "");
            this.extender.SetRecommendedSecurityValue(this.SFCScannow, "");
            this.extender.SetSerializedProperty(this.SFCScannow, "");
            this.SFCScannow.Size = new System.Drawing.Size(368, 24);
            this.SFCScannow.TabIndex = 40;
            this.extender.SetTagResource(this.SFCScannow, "SFCScannow.Tag");
            this.SFCScannow.Text = "SFCScannow";
            this.extender.SetTextResource(this.SFCScannow, "SFCScannow.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCScannow, "SFCScannow");
            this.extender.SetUseDescriptionTextFrom(this.SFCScannow, "SFCScannow");
            this.SFCScannow.Click += new System.EventHandler(this.Clicked);
            // 
            // SFCScan
            // 
            this.extender.SetAffectsAllUsers(this.SFCScan, true);
            this.SFCScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.SFCScan, true);
            this.extender.SetCanReset(this.SFCScan, true);
            this.extender.SetCanUndo(this.SFCScan, true);
            this.SFCScan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.SFCScan.Location = new System.Drawing.Point(12, 248);
            this.SFCScan.MaxDropDownItems = 3;
            this.SFCScan.Name = "SFCScan";
            this.extender.SetRecommendedPerformanceValue(this.SFCScan, "");
            this.extender.SetRecommendedSecurityValue(this.SFCScan, "");
            this.extender.SetSerializedProperty(this.SFCScan, "SelectedIndex");
            this.SFCScan.Size = new System.Drawing.Size(408, 21);
            this.SFCScan.TabIndex = 39;
            this.extender.SetTagResource(this.SFCScan, "SFCScan.Tag");
            this.extender.SetTextResource(this.SFCScan, "SFCScan.Text");
            this.extender.SetUseDescriptionTagFrom(this.SFCScan, "SFCScan");
            this.extender.SetUseDescriptionTextFrom(this.SFCScan, "lblSFCScan");
            // 
            // gbDriverSigning
            // 
            this.gbDriverSigning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbDriverSigning.Controls.Add(this.DriverSigningInfo);
            this.gbDriverSigning.Controls.Add(this.lblDriverSigning);
            this.gbDriverSigning.Controls.Add(this.SigVerifInfo);
            this.gbDriverSigning.Controls.Add(this.SigVerif);
            this.gbDriverSigning.Controls.Add(this.DriverSigning);
            this.gbDriverSigning.Location = new System.Drawing.Point(16, 600);
            this.gbDriverSigning.Name = "gbDriverSigning";
            this.extender.SetRecommendedPerformanceValue(this.gbDriverSigning, "");
            this.extender.SetRecommendedSecurityValue(this.gbDriverSigning, "");
            this.extender.SetSerializedProperty(this.gbDriverSigning, "");
            this.gbDriverSigning.Size = new System.Drawing.Size(432, 168);
            this.gbDriverSigning.TabIndex = 41;
            this.gbDriverSigning.TabStop = false;
            this.extender.SetTagResource(this.gbDriverSigning, "gbDriverSigning.Tag");
            this.gbDriverSigning.Text = "gbDriverSigning";
            this.extender.SetTextResource(this.gbDriverSigning, "gbDriverSigning.Text");
            this.extender.SetUseDescriptionTagFrom(this.gbDriverSigning, "gbDriverSigning");
            this.extender.SetUseDescriptionTextFrom(this.gbDriverSigning, "gbDriverSigning");
            // 
            // DriverSigningInfo
            // 
            this.DriverSigningInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance12.Image = ((object)(stabilityResources.GetObject("appearance12.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DriverSigningInfo.Appearance = appearance12;
            this.DriverSigningInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DriverSigningInfo, "DriverSigning");
            this.DriverSigningInfo.Location = new System.Drawing.Point(396, 36);
            this.DriverSigningInfo.Name = "DriverSigningInfo";
            this.extender.SetRecommendedPerformanceValue(this.DriverSigningInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DriverSigningInfo, "");
            this.extender.SetSerializedProperty(this.DriverSigningInfo, "");
            this.DriverSigningInfo.Size = new System.Drawing.Size(24, 24);
            this.DriverSigningInfo.SupportThemes = false;
            this.DriverSigningInfo.TabIndex = 60;
            this.extender.SetTagResource(this.DriverSigningInfo, "DriverSigningInfo.Tag");
            this.extender.SetTextResource(this.DriverSigningInfo, "DriverSigningInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriverSigningInfo, "DriverSigningInfo");
            this.extender.SetUseDescriptionTextFrom(this.DriverSigningInfo, "DriverSigningInfo");
            // 
            // lblDriverSigning
            // 
            this.lblDriverSigning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDriverSigning.Location = new System.Drawing.Point(12, 36);
            this.lblDriverSigning.Name = "lblDriverSigning";
            this.extender.SetRecommendedPerformanceValue(this.lblDriverSigning, "");
            this.extender.SetRecommendedSecurityValue(this.lblDriverSigning, "");
            this.extender.SetSerializedProperty(this.lblDriverSigning, "");
            this.lblDriverSigning.Size = new System.Drawing.Size(368, 24);
            this.lblDriverSigning.TabIndex = 59;
            this.extender.SetTagResource(this.lblDriverSigning, "lblDriverSigning.Tag");
            this.lblDriverSigning.Text = "lblDriverSigning";
            this.extender.SetTextResource(this.lblDriverSigning, "lblDriverSigning.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDriverSigning, "lblDriverSigning");
            this.extender.SetUseDescriptionTextFrom(this.lblDriverSigning, "lblDriverSigning");
            // 
            // SigVerifInfo
            // 
            this.SigVerifInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.Image = ((object)(stabilityResources.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SigVerifInfo.Appearance = appearance13;
            this.SigVerifInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.SigVerifInfo, "SigVerif");
            this.SigVerifInfo.Location = new System.Drawing.Point(396, 108);
            this.SigVerifInfo.Name = "SigVerifInfo";
            this.extender.SetRecommendedPerformanceValue(this.SigVerifInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SigVerifInfo, "");
            this.extender.SetSerializedProperty(this.SigVerifInfo, "");
            this.SigVerifInfo.Size = new System.Drawing.Size(24, 24);
            this.SigVerifInfo.SupportThemes = false;
            this.SigVerifInfo.TabIndex = 58;
            this.extender.SetTagResource(this.SigVerifInfo, "SigVerifInfo.Tag");
            this.extender.SetTextResource(this.SigVerifInfo, "SigVerifInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SigVerifInfo, "SigVerifInfo");
            this.extender.SetUseDescriptionTextFrom(this.SigVerifInfo, "SigVerifInfo");
            // 
            // SigVerif
            // 
            this.extender.SetAffectsAllUsers(this.SigVerif, true);
            this.SigVerif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SigVerif.Location = new System.Drawing.Point(12, 108);
            this.SigVerif.Name = "SigVerif";
            this.extender.SetRecommendedPerformanceValue(this.SigVerif, "");
            this.extender.SetRecommendedSecurityValue(this.SigVerif, "");
            this.extender.SetSerializedProperty(this.SigVerif, "");
            this.SigVerif.Size = new System.Drawing.Size(368, 24);
            this.SigVerif.TabIndex = 57;
            this.extender.SetTagResource(this.SigVerif, "SigVerif.Tag");
            this.SigVerif.Text = "SigVerif";
            this.extender.SetTextResource(this.SigVerif, "SigVerif.Text");
            this.extender.SetUseDescriptionTagFrom(this.SigVerif, "SigVerif");
            this.extender.SetUseDescriptionTextFrom(this.SigVerif, "SigVerif");
            this.SigVerif.Click += new System.EventHandler(this.Clicked);
            // 
            // DriverSigning
            // 
            this.DriverSigning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.DriverSigning, true);
            this.extender.SetCanReset(this.DriverSigning, true);
            this.extender.SetCanUndo(this.DriverSigning, true);
            this.DriverSigning.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.extender.SetIsCritical(this.DriverSigning, true);
            this.DriverSigning.Location = new System.Drawing.Point(12, 68);
            this.DriverSigning.MaxDropDownItems = 3;
            this.DriverSigning.Name = "DriverSigning";
            this.extender.SetRecommendedPerformanceValue(this.DriverSigning, "");
            this.extender.SetRecommendedSecurityValue(this.DriverSigning, "");
            this.extender.SetSerializedProperty(this.DriverSigning, "SelectedIndex");
            this.DriverSigning.Size = new System.Drawing.Size(408, 21);
            this.DriverSigning.TabIndex = 56;
            this.extender.SetTagResource(this.DriverSigning, "DriverSigning.Tag");
            this.extender.SetTextResource(this.DriverSigning, "DriverSigning.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriverSigning, "DriverSigning");
            this.extender.SetUseDescriptionTextFrom(this.DriverSigning, "lblDriverSigning");
            // 
            // TrackLockedPages
            // 
            this.extender.SetAffectsAllUsers(this.TrackLockedPages, true);
            this.TrackLockedPages.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TrackLockedPages.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.TrackLockedPages, true);
            this.extender.SetCanReset(this.TrackLockedPages, true);
            this.extender.SetCanUndo(this.TrackLockedPages, true);
            this.TrackLockedPages.Location = new System.Drawing.Point(24, 784);
            this.TrackLockedPages.Name = "TrackLockedPages";
            this.extender.SetRecommendedPerformanceValue(this.TrackLockedPages, "");
            this.extender.SetRecommendedSecurityValue(this.TrackLockedPages, "True");
            this.extender.SetSerializedProperty(this.TrackLockedPages, "Checked");
            this.TrackLockedPages.Size = new System.Drawing.Size(384, 24);
            this.TrackLockedPages.TabIndex = 43;
            this.extender.SetTagResource(this.TrackLockedPages, "TrackLockedPages.Tag");
            this.TrackLockedPages.Text = "TrackLockedPages";
            this.extender.SetTextResource(this.TrackLockedPages, "TrackLockedPages.Text");
            this.extender.SetUseDescriptionTagFrom(this.TrackLockedPages, "TrackLockedPages");
            this.extender.SetUseDescriptionTextFrom(this.TrackLockedPages, "TrackLockedPages");
            // 
            // TrackLockedPagesInfo
            // 
            this.TrackLockedPagesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance14.Image = ((object)(stabilityResources.GetObject("appearance14.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TrackLockedPagesInfo.Appearance = appearance14;
            this.TrackLockedPagesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.TrackLockedPagesInfo, "TrackLockedPages");
            this.TrackLockedPagesInfo.Location = new System.Drawing.Point(424, 784);
            this.TrackLockedPagesInfo.Name = "TrackLockedPagesInfo";
            this.extender.SetRecommendedPerformanceValue(this.TrackLockedPagesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TrackLockedPagesInfo, "");
            this.extender.SetSerializedProperty(this.TrackLockedPagesInfo, "");
            this.TrackLockedPagesInfo.Size = new System.Drawing.Size(24, 24);
            this.TrackLockedPagesInfo.SupportThemes = false;
            this.TrackLockedPagesInfo.TabIndex = 42;
            this.extender.SetTagResource(this.TrackLockedPagesInfo, "TrackLockedPagesInfo.Tag");
            this.extender.SetTextResource(this.TrackLockedPagesInfo, "TrackLockedPagesInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TrackLockedPagesInfo, "TrackLockedPagesInfo");
            this.extender.SetUseDescriptionTextFrom(this.TrackLockedPagesInfo, "TrackLockedPagesInfo");
            // 
            // AeDebug
            // 
            this.extender.SetAffectsAllUsers(this.AeDebug, true);
            this.AeDebug.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AeDebug.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.AeDebug, true);
            this.extender.SetCanReset(this.AeDebug, true);
            this.extender.SetCanUndo(this.AeDebug, true);
            this.AeDebug.Location = new System.Drawing.Point(24, 816);
            this.AeDebug.Name = "AeDebug";
            this.extender.SetRecommendedPerformanceValue(this.AeDebug, "False");
            this.extender.SetRecommendedSecurityValue(this.AeDebug, "");
            this.extender.SetSerializedProperty(this.AeDebug, "Checked");
            this.AeDebug.Size = new System.Drawing.Size(384, 24);
            this.AeDebug.TabIndex = 45;
            this.extender.SetTagResource(this.AeDebug, "AeDebug.Tag");
            this.AeDebug.Text = "AeDebug";
            this.extender.SetTextResource(this.AeDebug, "AeDebug.Text");
            this.extender.SetUseDescriptionTagFrom(this.AeDebug, "AeDebug");
            this.extender.SetUseDescriptionTextFrom(this.AeDebug, "AeDebug");
            // 
            // AeDebugInfo
            // 
            this.AeDebugInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance15.Image = ((object)(stabilityResources.GetObject("appearance15.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AeDebugInfo.Appearance = appearance15;
            this.AeDebugInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.AeDebugInfo, "AeDebug");
            this.AeDebugInfo.Location = new System.Drawing.Point(424, 816);
            this.AeDebugInfo.Name = "AeDebugInfo";
            this.extender.SetRecommendedPerformanceValue(this.AeDebugInfo, "");
            this.extender.SetRecommendedSecurityValue(this.AeDebugInfo, "");
            this.extender.SetSerializedProperty(this.AeDebugInfo, "");
            this.AeDebugInfo.Size = new System.Drawing.Size(24, 24);
            this.AeDebugInfo.SupportThemes = false;
            this.AeDebugInfo.TabIndex = 44;
            this.extender.SetTagResource(this.AeDebugInfo, "AeDebugInfo.Tag");
            this.extender.SetTextResource(this.AeDebugInfo, "AeDebugInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.AeDebugInfo, "AeDebugInfo");
            this.extender.SetUseDescriptionTextFrom(this.AeDebugInfo, "AeDebugInfo");
            // 
            // Stability
            // 
            this.Controls.Add(this.AeDebug);
            this.Controls.Add(this.AeDebugInfo);
            this.Controls.Add(this.TrackLockedPages);
            this.Controls.Add(this.TrackLockedPagesInfo);
            this.Controls.Add(this.gbDriverSigning);
            this.Controls.Add(this.gbSFC);
            this.Controls.Add(this.TimeStampInterval);
            this.Controls.Add(this.TimeStampIntervalInfo);
            this.Controls.Add(this.lblTimeStampInterval);
            this.Controls.Add(this.HungAppTimeout);
            this.Controls.Add(this.HungAppTimeoutInfo);
            this.Controls.Add(this.lblHungAppTimeout);
            this.Controls.Add(this.WaitToKillAppTimeout);
            this.Controls.Add(this.WaitToKillAppTimeoutInfo);
            this.Controls.Add(this.lblWaitToKillAppTimeout);
            this.Controls.Add(this.AutoEndTasks);
            this.Controls.Add(this.AutoEndTasksInfo);
            this.Name = "Stability";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 864);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.AutoEndTasksInfo, 0);
            this.Controls.SetChildIndex(this.AutoEndTasks, 0);
            this.Controls.SetChildIndex(this.lblWaitToKillAppTimeout, 0);
            this.Controls.SetChildIndex(this.WaitToKillAppTimeoutInfo, 0);
            this.Controls.SetChildIndex(this.WaitToKillAppTimeout, 0);
            this.Controls.SetChildIndex(this.lblHungAppTimeout, 0);
            this.Controls.SetChildIndex(this.HungAppTimeoutInfo, 0);
            this.Controls.SetChildIndex(this.HungAppTimeout, 0);
            this.Controls.SetChildIndex(this.lblTimeStampInterval, 0);
            this.Controls.SetChildIndex(this.TimeStampIntervalInfo, 0);
            this.Controls.SetChildIndex(this.TimeStampInterval, 0);
            this.Controls.SetChildIndex(this.gbSFC, 0);
            this.Controls.SetChildIndex(this.gbDriverSigning, 0);
            this.Controls.SetChildIndex(this.TrackLockedPagesInfo, 0);
            this.Controls.SetChildIndex(this.TrackLockedPages, 0);
            this.Controls.SetChildIndex(this.AeDebugInfo, 0);
            this.Controls.SetChildIndex(this.AeDebug, 0);
            ((System.ComponentModel.ISupportInitialize)(this.WaitToKillAppTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HungAppTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeStampInterval)).EndInit();
            this.gbSFC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SFCQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SFCScan)).EndInit();
            this.gbDriverSigning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DriverSigning)).EndInit();
            this.ResumeLayout(false);

        }

		public override Guid Guid
		{
			get
			{
				// A new Guid is built on every call from the same fixed text, so the value never
				// changes.
				return new Guid("{0EDD3B5F-E2EE-41ec-AC68-184BBB77BE04}");
			}
		}	
        /// <summary>
        /// Each value that is parsed has its own try block, so a bad value falls back to its
        /// default without stopping the reads that follow it.
        /// </summary>
        public override void LoadSettings()
        {
            try
            {
                string tmp;

                // If GetRegValue yields the default "", the box ends up unchecked.
                tmp = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "AutoEndTasks", "").ToString().ToLower();
                // "yes" and "1" count as on, in any case, and anything else as off. SaveSettings
                // always writes "1" or "0".
                AutoEndTasks.Checked = (tmp == "yes" || tmp == "1");

                // The default "5000" gives 5 seconds, the same as the catch fallback. Text that is
                // not a number, such as "abc", also makes Int32.Parse throw and lands in the
                // catch.
                tmp = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "HungAppTimeout", "5000").ToString();
                try
                {
                    // Integer division drops the milliseconds before the cast, so 5500 becomes 5.
                    // A value above 600000 is over the control's Maximum of 600, and a negative
                    // one is under its Minimum of 0. Either throws, and the field falls back to 5.
                    this.HungAppTimeout.Value = (decimal)(Int32.Parse(tmp) / 1000);
                }
                catch
                {
                    this.HungAppTimeout.Value = 5;
                }

                // The default "20000" gives 20, matching the fallback. The same division and range
                // rules as HungAppTimeout apply, with a Maximum of 600.
                tmp = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "WaitToKillAppTimeout", "20000").ToString();
                try
                {
                    this.WaitToKillAppTimeout.Value = (decimal)(Int32.Parse(tmp) / 1000);
                }
                catch
                {
                    this.WaitToKillAppTimeout.Value = 20;
                }

                // This value is stored without scaling, so the parsed number goes straight into
                // the control.
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Reliability", "TimeStampInterval", "5").ToString();
                try
                {
                    // The control accepts only 1 to 60. A stored 0, or anything above 60, throws
                    // and falls back to 5.
                    this.TimeStampInterval.Value = (decimal)(Int32.Parse(tmp));
                }
                catch
                {
                    this.TimeStampInterval.Value = 5;
                }

                // ShowPopups and SFCShowProgress both default to "0", so a missing value leaves
                // the box unchecked.
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\SystemFileProtection", "ShowPopups", "0").ToString().ToLower();
                this.SFCShowPopups.Checked = (tmp == "1" || tmp == "yes");
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCShowProgress", "0").ToString().ToLower();
                this.SFCShowProgress.Checked = (tmp == "1" || tmp == "yes");
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCQuota", "32").ToString().ToLower();
                try
                {
                    // SFCQuota is stored as a hex string, so "32" reads as 50. That is why the
                    // default "32" and the fallback of 50 are the same quota. Text that parses to
                    // a negative int, such as "ffffffff", falls under Minimum 1 and also ends at
                    // 50.
                    this.SFCQuota.Value = (decimal)(Convert.ToInt32(tmp, 16));
                }
                catch
                {
                    this.SFCQuota.Value = 50;
                }

                // The path is shown exactly as read. Nothing checks that the folder exists.
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCDllCacheDir", System.IO.Path.Combine(Environment.SystemDirectory, "Dllcache")).ToString();
                this.SFCDllCache.Text = tmp;

                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCScan", "1").ToString();
                try
                {
		            // The registry number is used directly as the list index. An index outside the
		            // three items the constructor added throws, and the field falls back to 1.
		            // This only works if the constructor has filled the list first.
		            this.SFCScan.SelectedIndex = Int32.Parse(tmp);
                }
                catch
                {
		            this.SFCScan.SelectedIndex = 1;
                }

                // The stored number is used directly as the DriverSigning index, with the same
                // out-of-range fallback to 1 as SFCScan.
                tmp = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Driver Signing", "Policy", "1").ToString();
                try
                {
		            this.DriverSigning.SelectedIndex = Int32.Parse(tmp);
                }
                catch
                {
		            this.DriverSigning.SelectedIndex = 1;
                }

                // TrackLockedPages defaults to "" and AeDebug's Auto to "0", so either one missing
                // reads as unchecked.
                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "TrackLockedPages", "").ToString().ToLower();
                this.TrackLockedPages.Checked = (tmp == "yes" || tmp == "1");

                tmp = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Auto", "0").ToString().ToLower();
                this.AeDebug.Checked = (tmp == "yes" || tmp == "1");
            }
            catch (Exception ex)
            {
				// Reached only when a call outside the per-value try blocks throws. The full
				// exception goes to the file log and just its message to the callback log.
				RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // This runs in finally, so the base class still loads even if reading one value
                // threw. That exception skips every value after it.
                base.LoadSettings();
            }
        }

		/// <summary>
		/// Writes every control value back with the inverse of its LoadSettings conversion. If any
		/// write throws, the remaining writes are skipped and LoadSettings reloads the controls, so
		/// the page shows what is now in the registry.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
            try
            {
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "AutoEndTasks", (AutoEndTasks.Checked ? "1" : "0"));
                // This is the reverse of the load conversion, turning seconds back into
                // milliseconds, so 5 is written as 5000.
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "HungAppTimeout", HungAppTimeout.Value * 1000);
                // 20 seconds is written as 20000.
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "WaitToKillAppTimeout", WaitToKillAppTimeout.Value * 1000);

                // Written unscaled, mirroring the plain parse in LoadSettings.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Reliability", "TimeStampInterval", TimeStampInterval.Value);

                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\SystemFileProtection", "ShowPopups", (SFCShowPopups.Checked ? "1" : "0"));
                // An unchecked box passes null, not "0". LoadSettings reads a missing value as
                // "0", which leaves the box unchecked.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCShowProgress", (SFCShowProgress.Checked ? "1" : null));
                // This writes the quota back in hex, so 50 becomes "32", matching the base-16
                // parse in LoadSettings.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCQuota", Convert.ToString((long)SFCQuota.Value, 16));
                // Writes the label text as shown, whether it came from LoadSettings or the folder
                // dialog.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCDllCacheDir", SFCDllCache.Text);
                // Index 1 is written as null instead of a number. LoadSettings reads a missing
                // SFCScan as "1", so it still comes back as index 1.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "SFCScan", (SFCScan.SelectedIndex == 1 ? null : (object)SFCScan.SelectedIndex));

                // The list index is itself the stored policy number, so index 2 writes 2.
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Driver Signing", "Policy", DriverSigning.SelectedIndex);

                SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "TrackLockedPages", (TrackLockedPages.Checked ? "1" : "0"));
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Auto", (AeDebug.Checked ? "1" : "0"));
            }
            catch (Exception ex)
            {
				RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);

                //reset Settings
                this.LoadSettings();
            }
            // This runs even after a failed write, so the base result is always returned.
            return base.SaveSettings();
		}

        /// <summary>
        /// SFCScannow, SFCPurgeCache and SigVerif all use this handler. It picks an executable and
        /// arguments by sender, then starts the tool and returns without waiting for it to finish.
        /// </summary>
        private void Clicked(object sender, EventArgs e)
        {
            string args = string.Empty;
            string exe = string.Empty;

            // The sender is matched by reference against the three buttons wired to this handler.
            // Any other sender returns before anything is started.
            if (sender == SFCScannow)
            {
                exe = "sfc.exe";
                args = "/Scannow";
            }
            else if (sender == SFCPurgeCache)
            {
                exe = "sfc.exe";
                args = "/Purgecache";
            }
            else if (sender == SigVerif)
            {
                // sigverif.exe is started with args still empty.
                exe = "sigverif.exe";
            }
            else
            {
                return;
            }

            try
            {
                // A failure to start the tool is logged and shown only. The page keeps running.
                Process.Start(new ProcessStartInfo(exe, args));
            }
            catch (Exception ex)
            {
				RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }

        }
        /// <summary>
        /// The chosen folder only updates the label. It reaches the registry on the next
        /// SaveSettings.
        /// </summary>
        private void btnSFCDllCache_Click(object sender, EventArgs e)
        {
            // An error while presetting the path is ignored, so the dialog still opens with its
            // default folder.
            try
            {
                this.folderBrowserDialog.SelectedPath = this.SFCDllCache.Text;

            }
            catch
            {
            }
            // Cancelling the dialog keeps the current label text.
            if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                SFCDllCache.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
