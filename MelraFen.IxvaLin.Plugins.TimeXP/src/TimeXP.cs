/*
 * A settings page that reads Windows time settings from the registry into its controls: whether
 * the time service uses NTP, whether the taskbar clock is hidden, the list of time servers with
 * the preferred one checked, and the poll interval. The server list can be edited in place. New
 * entries start as a placeholder text and are dropped if left unedited; entries can be deleted
 * with the Delete key or button and reordered by drag and drop, and at most one stays checked. A
 * repair button stops the time service, re-registers it through external processes and starts it
 * again. Saving writes nothing back and only shows a dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using MelraFen.IxvaLin.SerializationHelpers;
using System.Diagnostics;
using System.Threading;
using System.Security.Principal;

namespace MelraFen.IxvaLin.Plugins
{
    public class TimeXP : Plugin
    {
        private Infragistics.Win.Misc.UltraButton TimeSyncIntervalInfo;
        private Infragistics.Win.Misc.UltraLabel lblTimeSyncInterval;
        private System.Windows.Forms.NumericUpDown TimeSyncInterval;
        private Infragistics.Win.Misc.UltraButton TimeServerInfo;
        private Infragistics.Win.Misc.UltraLabel lblTimeServer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Type;
        private Infragistics.Win.Misc.UltraButton TypeInfo;
        private Infragistics.Win.Misc.UltraButton HideClockInfo;
        private Infragistics.Win.Misc.UltraButton repairWin32Time;
        private Infragistics.Win.Misc.UltraButton repairWin32TimeInfo;
        private System.Windows.Forms.ListView TimeServer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideClock;
        private Infragistics.Win.Misc.UltraButton AddTimeServer;
        private Infragistics.Win.Misc.UltraButton Delete;
        /// <summary>
        /// Localized placeholder text for a freshly added server; AfterLabelEdit compares against
        /// it to spot an entry the user never named.
        /// </summary>
        private string newText;

        /// <summary>
        /// Gets the GUID.
        /// </summary>
        /// <value>
        /// <see cref="System.Guid"/>.
        /// </value>
        public override Guid Guid
        {
            get
            {
                // Fixed identifier for this plugin; it is returned as a new but equal Guid on
                // every call.
                return (new Guid("{16423B9B-6DEC-448c-A731-F01D3C881ECD}"));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeXP"/> class.
        /// </summary>
        public TimeXP() : this(null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeXP"/> class.
        /// </summary>
        /// <param name="rollingFileLog">The rolling file log.</param>
        /// <param name="callBackLog">The call back log.</param>
        public TimeXP(log4net.ILog rollingFileLog, log4net.ILog callBackLog) : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();
            // Read after InitializeComponent, and before any Add click can use it.
            this.newText = resourceManager.GetString("New");
            this.text.Text = this.Text + TestVersion;
        }

        /// <summary>
        /// Builds and lays out the controls. The extender marks which property of each control is
        /// stored (Checked, Value or Items), which settings affect all users or need a reboot, and
        /// which info button belongs to which control by name. The interval box accepts 60 to
        /// 2592000 and starts at 604800.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TimeXP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.TimeSyncIntervalInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblTimeSyncInterval = new Infragistics.Win.Misc.UltraLabel();
            this.TimeServerInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblTimeServer = new Infragistics.Win.Misc.UltraLabel();
            this.TimeSyncInterval = new System.Windows.Forms.NumericUpDown();
            this.Type = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TypeInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideClockInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideClock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.repairWin32Time = new Infragistics.Win.Misc.UltraButton();
            this.repairWin32TimeInfo = new Infragistics.Win.Misc.UltraButton();
            this.TimeServer = new System.Windows.Forms.ListView();
            this.AddTimeServer = new Infragistics.Win.Misc.UltraButton();
            this.Delete = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSyncInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeSyncIntervalInfo
            // 
            this.TimeSyncIntervalInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TimeSyncIntervalInfo.Appearance = appearance1;
            this.TimeSyncIntervalInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.TimeSyncIntervalInfo, "TimeSyncInterval");
            this.TimeSyncIntervalInfo.Location = new System.Drawing.Point(416, 120);
            this.TimeSyncIntervalInfo.Name = "TimeSyncIntervalInfo";
            this.extender.SetRecommendedPerformanceValue(this.TimeSyncIntervalInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TimeSyncIntervalInfo, "");
            this.extender.SetSerializedProperty(this.TimeSyncIntervalInfo, "");
            this.TimeSyncIntervalInfo.Size = new System.Drawing.Size(24, 24);
            this.TimeSyncIntervalInfo.SupportThemes = false;
            this.TimeSyncIntervalInfo.TabIndex = 10;
            this.extender.SetTagResource(this.TimeSyncIntervalInfo, "TimeSyncIntervalInfo.Tag");
            this.extender.SetTextResource(this.TimeSyncIntervalInfo, "TimeSyncIntervalInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TimeSyncIntervalInfo, "TimeSyncIntervalInfo");
            this.extender.SetUseDescriptionTextFrom(this.TimeSyncIntervalInfo, "TimeSyncIntervalInfo");
            // 
            // lblTimeSyncInterval
            // 
            this.lblTimeSyncInterval.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTimeSyncInterval.Location = new System.Drawing.Point(16, 120);
            this.lblTimeSyncInterval.Name = "lblTimeSyncInterval";
            this.extender.SetRecommendedPerformanceValue(this.lblTimeSyncInterval, "");
            this.extender.SetRecommendedSecurityValue(this.lblTimeSyncInterval, "");
            this.extender.SetSerializedProperty(this.lblTimeSyncInterval, "");
            this.lblTimeSyncInterval.Size = new System.Drawing.Size(280, 24);
            this.lblTimeSyncInterval.TabIndex = 9;
            this.extender.SetTagResource(this.lblTimeSyncInterval, "lblTimeSyncInterval.Tag");
            this.lblTimeSyncInterval.Text = "lblTimeSyncInterval";
            this.extender.SetTextResource(this.lblTimeSyncInterval, "lblTimeSyncInterval.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblTimeSyncInterval, "lblTimeSyncInterval");
            this.extender.SetUseDescriptionTextFrom(this.lblTimeSyncInterval, "lblTimeSyncInterval");
            // 
            // TimeServerInfo
            // 
            this.TimeServerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TimeServerInfo.Appearance = appearance2;
            this.TimeServerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.TimeServerInfo, "TimeServer");
            this.TimeServerInfo.Location = new System.Drawing.Point(416, 160);
            this.TimeServerInfo.Name = "TimeServerInfo";
            this.extender.SetRecommendedPerformanceValue(this.TimeServerInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TimeServerInfo, "");
            this.extender.SetSerializedProperty(this.TimeServerInfo, "");
            this.TimeServerInfo.Size = new System.Drawing.Size(24, 24);
            this.TimeServerInfo.SupportThemes = false;
            this.TimeServerInfo.TabIndex = 101;
            this.extender.SetTagResource(this.TimeServerInfo, "TimeServerInfo.Tag");
            this.extender.SetTextResource(this.TimeServerInfo, "TimeServerInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TimeServerInfo, "TimeServerInfo");
            this.extender.SetUseDescriptionTextFrom(this.TimeServerInfo, "TimeServerInfo");
            // 
            // lblTimeServer
            // 
            this.lblTimeServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTimeServer.Location = new System.Drawing.Point(16, 160);
            this.lblTimeServer.Name = "lblTimeServer";
            this.extender.SetRecommendedPerformanceValue(this.lblTimeServer, "");
            this.extender.SetRecommendedSecurityValue(this.lblTimeServer, "");
            this.extender.SetSerializedProperty(this.lblTimeServer, "");
            this.lblTimeServer.Size = new System.Drawing.Size(384, 24);
            this.lblTimeServer.TabIndex = 100;
            this.extender.SetTagResource(this.lblTimeServer, "lblTimeServer.Tag");
            this.lblTimeServer.Text = "lblTimeServer";
            this.extender.SetTextResource(this.lblTimeServer, "lblTimeServer.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblTimeServer, "lblTimeServer");
            this.extender.SetUseDescriptionTextFrom(this.lblTimeServer, "lblTimeServer");
            // 
            // TimeSyncInterval
            // 
            this.extender.SetAffectsAllUsers(this.TimeSyncInterval, true);
            this.TimeSyncInterval.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TimeSyncInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.TimeSyncInterval, true);
            this.extender.SetCanReset(this.TimeSyncInterval, true);
            this.extender.SetCanUndo(this.TimeSyncInterval, true);
            this.TimeSyncInterval.Location = new System.Drawing.Point(304, 120);
            this.TimeSyncInterval.Maximum = new decimal(new int[] {
            2592000,
            0,
            0,
            0});
            this.TimeSyncInterval.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.TimeSyncInterval.Name = "TimeSyncInterval";
            this.extender.SetRecommendedPerformanceValue(this.TimeSyncInterval, "");
            this.extender.SetRecommendedSecurityValue(this.TimeSyncInterval, "");
            this.extender.SetSerializedProperty(this.TimeSyncInterval, "Value");
            this.TimeSyncInterval.Size = new System.Drawing.Size(96, 20);
            this.TimeSyncInterval.TabIndex = 103;
            this.extender.SetTagResource(this.TimeSyncInterval, "TimeSyncInterval.Tag");
            this.extender.SetTextResource(this.TimeSyncInterval, "TimeSyncInterval.Text");
            this.extender.SetUseDescriptionTagFrom(this.TimeSyncInterval, "TimeSyncInterval");
            this.extender.SetUseDescriptionTextFrom(this.TimeSyncInterval, "lblTimeSyncInterval");
            this.TimeSyncInterval.Value = new decimal(new int[] {
            604800,
            0,
            0,
            0});
            // 
            // Type
            // 
            this.extender.SetAffectsAllUsers(this.Type, true);
            this.Type.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.Type, true);
            this.extender.SetCanReset(this.Type, true);
            this.extender.SetCanUndo(this.Type, true);
            this.Type.Location = new System.Drawing.Point(16, 80);
            this.Type.Name = "Type";
            this.extender.SetRecommendedPerformanceValue(this.Type, "");
            this.extender.SetRecommendedSecurityValue(this.Type, "");
            this.extender.SetSerializedProperty(this.Type, "Checked");
            this.Type.Size = new System.Drawing.Size(384, 24);
            this.Type.TabIndex = 104;
            this.extender.SetTagResource(this.Type, "Type.Tag");
            this.Type.Text = "Type";
            this.extender.SetTextResource(this.Type, "Type.Text");
            this.extender.SetUseDescriptionTagFrom(this.Type, "Type");
            this.extender.SetUseDescriptionTextFrom(this.Type, "Type");
            this.Type.Click += new System.EventHandler(this.Type_Click);
            // 
            // TypeInfo
            // 
            this.TypeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TypeInfo.Appearance = appearance3;
            this.TypeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.TypeInfo, "Type");
            this.TypeInfo.Location = new System.Drawing.Point(416, 80);
            this.TypeInfo.Name = "TypeInfo";
            this.extender.SetRecommendedPerformanceValue(this.TypeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TypeInfo, "");
            this.extender.SetSerializedProperty(this.TypeInfo, "");
            this.TypeInfo.Size = new System.Drawing.Size(24, 24);
            this.TypeInfo.SupportThemes = false;
            this.TypeInfo.TabIndex = 105;
            this.extender.SetTagResource(this.TypeInfo, "TypeInfo.Tag");
            this.extender.SetTextResource(this.TypeInfo, "TypeInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TypeInfo, "TypeInfo");
            this.extender.SetUseDescriptionTextFrom(this.TypeInfo, "TypeInfo");
            // 
            // HideClockInfo
            // 
            this.HideClockInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideClockInfo.Appearance = appearance4;
            this.HideClockInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.HideClockInfo, "HideClock");
            this.HideClockInfo.Location = new System.Drawing.Point(416, 40);
            this.HideClockInfo.Name = "HideClockInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideClockInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideClockInfo, "");
            this.extender.SetSerializedProperty(this.HideClockInfo, "");
            this.HideClockInfo.Size = new System.Drawing.Size(24, 24);
            this.HideClockInfo.SupportThemes = false;
            this.HideClockInfo.TabIndex = 110;
            this.extender.SetTagResource(this.HideClockInfo, "HideClockInfo.Tag");
            this.extender.SetTextResource(this.HideClockInfo, "HideClockInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideClockInfo, "HideClockInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideClockInfo, "HideClockInfo");
            // 
            // HideClock
            // 
            this.HideClock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.HideClock, true);
            this.extender.SetCanReset(this.HideClock, true);
            this.extender.SetCanUndo(this.HideClock, true);
            this.HideClock.Location = new System.Drawing.Point(16, 40);
            this.HideClock.Name = "HideClock";
            this.extender.SetRecommendedPerformanceValue(this.HideClock, "");
            this.extender.SetRecommendedSecurityValue(this.HideClock, "");
            this.extender.SetRequiresReboot(this.HideClock, true);
            this.extender.SetSerializedProperty(this.HideClock, "Checked");
            this.HideClock.Size = new System.Drawing.Size(384, 24);
            this.HideClock.TabIndex = 109;
            this.extender.SetTagResource(this.HideClock, "HideClock.Tag");
            this.HideClock.Text = "HideClock";
            this.extender.SetTextResource(this.HideClock, "HideClock.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideClock, "HideClock");
            this.extender.SetUseDescriptionTextFrom(this.HideClock, "HideClock");
            // 
            // repairWin32Time
            // 
            this.extender.SetAffectsAllUsers(this.repairWin32Time, true);
            this.repairWin32Time.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.repairWin32Time.Location = new System.Drawing.Point(16, 416);
            this.repairWin32Time.Name = "repairWin32Time";
            this.extender.SetRecommendedPerformanceValue(this.repairWin32Time, "");
            this.extender.SetRecommendedSecurityValue(this.repairWin32Time, "");
            this.extender.SetSerializedProperty(this.repairWin32Time, "");
            this.repairWin32Time.Size = new System.Drawing.Size(392, 24);
            this.repairWin32Time.TabIndex = 111;
            this.extender.SetTagResource(this.repairWin32Time, "repairWin32Time.Tag");
            this.repairWin32Time.Text = "repairWin32Time";
            this.extender.SetTextResource(this.repairWin32Time, "repairWin32Time.Text");
            this.extender.SetUseDescriptionTagFrom(this.repairWin32Time, "repairWin32Time");
            this.extender.SetUseDescriptionTextFrom(this.repairWin32Time, "repairWin32Time");
            this.repairWin32Time.Click += new System.EventHandler(this.repairWin32Time_Click);
            // 
            // repairWin32TimeInfo
            // 
            this.extender.SetAffectsAllUsers(this.repairWin32TimeInfo, true);
            this.repairWin32TimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.repairWin32TimeInfo.Appearance = appearance5;
            this.repairWin32TimeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetConsiderForSearch(this.repairWin32TimeInfo, false);
            this.extender.SetIsInfoButtonOf(this.repairWin32TimeInfo, "repairWin32Time");
            this.repairWin32TimeInfo.Location = new System.Drawing.Point(416, 416);
            this.repairWin32TimeInfo.Name = "repairWin32TimeInfo";
            this.extender.SetRecommendedPerformanceValue(this.repairWin32TimeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.repairWin32TimeInfo, "");
            this.extender.SetSerializedProperty(this.repairWin32TimeInfo, "");
            this.repairWin32TimeInfo.Size = new System.Drawing.Size(24, 24);
            this.repairWin32TimeInfo.SupportThemes = false;
            this.repairWin32TimeInfo.TabIndex = 112;
            this.extender.SetTagResource(this.repairWin32TimeInfo, "");
            this.extender.SetTextResource(this.repairWin32TimeInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.repairWin32TimeInfo, "StandardInfo");
            this.extender.SetUseDescriptionTextFrom(this.repairWin32TimeInfo, "StandardInfo");
            // 
            // TimeServer
            // 
            this.extender.SetAffectsAllUsers(this.TimeServer, true);
            this.TimeServer.AllowDrop = true;
            this.TimeServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TimeServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.TimeServer, true);
            this.extender.SetCanReset(this.TimeServer, true);
            this.extender.SetCanUndo(this.TimeServer, true);
            this.TimeServer.CheckBoxes = true;
            this.TimeServer.FullRowSelect = true;
            this.TimeServer.GridLines = true;
            this.TimeServer.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TimeServer.HideSelection = false;
            this.TimeServer.LabelEdit = true;
            this.TimeServer.Location = new System.Drawing.Point(16, 192);
            this.TimeServer.MultiSelect = false;
            this.TimeServer.Name = "TimeServer";
            this.extender.SetRecommendedPerformanceValue(this.TimeServer, "");
            this.extender.SetRecommendedSecurityValue(this.TimeServer, "");
            this.extender.SetSerializedProperty(this.TimeServer, "Items");
            this.TimeServer.Size = new System.Drawing.Size(424, 176);
            this.TimeServer.TabIndex = 113;
            this.extender.SetTagResource(this.TimeServer, "TimeServer.Tag");
            this.extender.SetTextResource(this.TimeServer, "");
            this.extender.SetUseDescriptionTagFrom(this.TimeServer, "TimeServer");
            this.extender.SetUseDescriptionTextFrom(this.TimeServer, "lblTimeServer");
            this.TimeServer.View = System.Windows.Forms.View.List;
            this.TimeServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimeServer_KeyDown);
            this.TimeServer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeServer_MouseDown);
            this.TimeServer.DragDrop += new System.Windows.Forms.DragEventHandler(this.TimeServer_DragDrop);
            this.TimeServer.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.TimeServer_AfterLabelEdit);
            this.TimeServer.DragEnter += new System.Windows.Forms.DragEventHandler(this.TimeServer_DragEnter);
            this.TimeServer.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.TimeServer_ItemCheck);
            // 
            // AddTimeServer
            // 
            this.extender.SetAffectsAllUsers(this.AddTimeServer, true);
            this.AddTimeServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AddTimeServer.Location = new System.Drawing.Point(16, 376);
            this.AddTimeServer.Name = "AddTimeServer";
            this.extender.SetRecommendedPerformanceValue(this.AddTimeServer, "");
            this.extender.SetRecommendedSecurityValue(this.AddTimeServer, "");
            this.extender.SetSerializedProperty(this.AddTimeServer, "");
            this.AddTimeServer.Size = new System.Drawing.Size(120, 24);
            this.AddTimeServer.TabIndex = 114;
            this.extender.SetTagResource(this.AddTimeServer, "");
            this.AddTimeServer.Text = "Add";
            this.extender.SetTextResource(this.AddTimeServer, "AddTimeServer.Text");
            this.extender.SetUseDescriptionTagFrom(this.AddTimeServer, "");
            this.extender.SetUseDescriptionTextFrom(this.AddTimeServer, "");
            this.AddTimeServer.Click += new System.EventHandler(this.AddTimeServer_Click);
            // 
            // Delete
            // 
            this.extender.SetAffectsAllUsers(this.Delete, true);
            this.Delete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Delete.Location = new System.Drawing.Point(320, 376);
            this.Delete.Name = "Delete";
            this.extender.SetRecommendedPerformanceValue(this.Delete, "");
            this.extender.SetRecommendedSecurityValue(this.Delete, "");
            this.extender.SetSerializedProperty(this.Delete, "");
            this.Delete.Size = new System.Drawing.Size(120, 24);
            this.Delete.TabIndex = 115;
            this.extender.SetTagResource(this.Delete, "");
            this.Delete.Text = "Delete";
            this.extender.SetTextResource(this.Delete, "DeleteTimeServer.Text");
            this.extender.SetUseDescriptionTagFrom(this.Delete, "");
            this.extender.SetUseDescriptionTextFrom(this.Delete, "");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // TimeXP
            // 
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.AddTimeServer);
            this.Controls.Add(this.TimeServer);
            this.Controls.Add(this.repairWin32TimeInfo);
            this.Controls.Add(this.repairWin32Time);
            this.Controls.Add(this.HideClockInfo);
            this.Controls.Add(this.HideClock);
            this.Controls.Add(this.TypeInfo);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.TimeSyncInterval);
            this.Controls.Add(this.TimeServerInfo);
            this.Controls.Add(this.lblTimeServer);
            this.Controls.Add(this.TimeSyncIntervalInfo);
            this.Controls.Add(this.lblTimeSyncInterval);
            this.Name = "TimeXP";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 544);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblTimeSyncInterval, 0);
            this.Controls.SetChildIndex(this.TimeSyncIntervalInfo, 0);
            this.Controls.SetChildIndex(this.lblTimeServer, 0);
            this.Controls.SetChildIndex(this.TimeServerInfo, 0);
            this.Controls.SetChildIndex(this.TimeSyncInterval, 0);
            this.Controls.SetChildIndex(this.Type, 0);
            this.Controls.SetChildIndex(this.TypeInfo, 0);
            this.Controls.SetChildIndex(this.HideClock, 0);
            this.Controls.SetChildIndex(this.HideClockInfo, 0);
            this.Controls.SetChildIndex(this.repairWin32Time, 0);
            this.Controls.SetChildIndex(this.repairWin32TimeInfo, 0);
            this.Controls.SetChildIndex(this.TimeServer, 0);
            this.Controls.SetChildIndex(this.AddTimeServer, 0);
            this.Controls.SetChildIndex(this.Delete, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TimeSyncInterval)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the settings.
        /// </summary>
        public override void LoadSettings()
        {
            // The three reads sit in separate try blocks, so a failure in one still lets the
            // others fill their controls.
            try
            {
                // A missing value falls back to "NTP", which leaves the box checked. The lowercase
                // makes the comparison ignore case.
                string v = GetRegValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\W32Time\\Parameters", "Type", "NTP").ToString().ToLower();
                Type.Checked = (v == "ntp");
                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "HideClock", "0").ToString().ToLower();
                // Both "yes" and "1" count as hidden; a missing value gives "0", which leaves the
                // box unchecked.
                HideClock.Checked = (((v == "yes") || (v == "1")));
            }
            catch (Exception ex)
            {
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }

            try
            {
                // Server entries are stored under numeric value names, and the value stored under
                // the empty name holds the number of the preferred entry.
                string regkey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\DateTime\\Servers";
                string[] values = GetRegValueNames(regkey);
                TimeServer.Items.Clear();
                if ((values != null) && (values.Length > 0))
                {
                    double localOut = 0;
                    foreach (string value in values)
                    {
                        // Names that do not parse as integers are skipped, so only numbered
                        // entries become list items.
                        if (double.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.CurrentInfo, out localOut))
                        {
                            ListViewItem item;
                            item = TimeServer.Items.Add(GetRegValue(regkey, value, "").ToString());
                            // For example, if the empty-name value is "2", only the item read from
                            // value "2" is checked.
                            if (GetRegValue(regkey, "", "").ToString() == value)
                                item.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }

            try
            {
                string regkey = "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\W32Time\\TimeProviders\\NtpClient";
                // The current box value is the fallback when the registry has none. A stored
                // number outside 60 to 2592000 makes the Value setter throw, and the catch below
                // leaves the earlier value in place.
                string SpecialPollInterval = GetRegValue(regkey, "SpecialPollInterval", TimeSyncInterval.Value).ToString();
                TimeSyncInterval.Value = int.Parse(SpecialPollInterval);
            }
            catch (Exception ex)
            {
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }
            // The base load runs only after all three controls are filled.
            base.LoadSettings();
        }


        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <returns></returns>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // Nothing is written; the user sees the dialog and the caller gets null instead of a
            // settings array.
            new ProfessionalLockedMessageBox(this).ShowDialog();
            return null;
        }

        /// <summary>
        /// Process.Start returns without waiting for the command, so the one-second sleeps space
        /// out the steps. The UI thread blocks for about four seconds while the wait cursor shows.
        /// </summary>
        private void repairWin32Time_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Process.Start("net", "stop w32time");
                Thread.Sleep(1000);
                Process.Start("w32tm", "/unregister");
                Thread.Sleep(1000);
                Process.Start("w32tm", "/unregister"); // Weiß der Geier warum das zweimal sein muss
                Thread.Sleep(1000);
                Process.Start("w32tm", "/register");
                Thread.Sleep(1000);
                Process.Start("net", "start w32time");
            }
            catch (Exception ex)
            {
                this.CallbackLog.Info(ex.Message);
                this.RollingFileLog.Error(ex, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// The interval and server list are usable only while the NTP box is checked.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            // Enable/Disable
            TimeSyncInterval.Enabled =
            TimeServer.Enabled = Type.Checked;
        }

        private void TimeServer_KeyDown(object sender, KeyEventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected and removed.
            if (e.KeyCode.Equals(Keys.Delete) && (TimeServer.SelectedItems.Count > 0))
            {
                TimeServer.Items.Remove(TimeServer.SelectedItems[0]);
            }
        }

        private void AddTimeServer_Click(object sender, EventArgs e)
        {
            // The item starts with the placeholder text and goes straight into label editing.
            ListViewItem li = TimeServer.Items.Add(newText);
            li.BeginEdit(); // and then wait for TimeServer_AfterLabelEdit
        }

        /// <summary>
        /// Imports the specified wrapper.
        /// </summary>
        /// <param name="wrapper">The wrapper.</param>
        public override void Import(SerializablePropertyWrapper wrapper)
        {
            // The list is emptied before the base import runs, so its contents come only from the
            // import.
            TimeServer.Items.Clear(); // So nichts kommt bei Import davon weg
            base.Import(wrapper);
        }

        private void TimeServer_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            ListViewItem li = TimeServer.Items[e.Item];
            // A null Label means the edit ended without new text, so a placeholder item that was
            // never renamed is removed.
            if (li.Text.Equals(newText) && (e.Label == null))
            {
                e.CancelEdit = true;
                li.Remove();
            }
        }

        private void TimeServer_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Dieser Zeitserver wird bevorzugt, also alle anderen löschen
            if (e.NewValue == e.CurrentValue)
                return;
            // Only a change to Checked clears the others. Unchecking them raises nested Unchecked
            // events, which do nothing here. The item being checked is still unchecked at this
            // point, so it ends as the only checked one.
            if (e.NewValue == CheckState.Checked)
            {
                foreach (ListViewItem li in TimeServer.Items)
                {
                    li.Checked = false;
                }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Reuses the Delete-key path with a synthetic key event.
            this.TimeServer_KeyDown(this.TimeServer, new KeyEventArgs(Keys.Delete));
        }

        /// <summary>
        /// The dragged item is removed first and then inserted at the index of the item under the
        /// drop point, which is converted from screen to client coordinates. For example, with A,
        /// B, C, dropping A on C gives B, C, where C is at index 1, so the result is B, A, C. A
        /// drop on empty space appends the item.
        /// </summary>
        private void TimeServer_DragDrop(object sender, DragEventArgs e)
        {
            if (e.AllowedEffect.Equals(DragDropEffects.Move) && e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                ListViewItem li = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
                if (li == null)
                    return;
                // Erst wegnehmen
                this.TimeServer.Items.Remove(li);
                Point p = new Point(e.X, e.Y);
                p = TimeServer.PointToClient(p);
                ListViewItem l = this.TimeServer.GetItemAt(p.X, p.Y);
                if (l == null)
                {
                    this.TimeServer.Items.Add(li);
                    return;
                }
                this.TimeServer.Items.Insert(l.Index, li);
            }
        }

        private void TimeServer_MouseDown(object sender, MouseEventArgs e)
        {
            // Any press on an item starts a move drag; DoDragDrop returns only when the drag ends.
            ListViewItem li = this.TimeServer.GetItemAt(e.X, e.Y);
            if (li != null)
            {
                TimeServer.DoDragDrop(li, DragDropEffects.Move);
            }
        }

        private void TimeServer_DragEnter(object sender, DragEventArgs e)
        {
            // Other drags leave Effect at None, so the list accepts only moves of its own items.
            if (e.AllowedEffect.Equals(DragDropEffects.Move) && e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }
    }
}
