/*
 * Reads Windows Update policy values from the local machine registry into a panel of checkboxes,
 * text fields, combo boxes and spinners, and keeps their enabled states in step. The constructor
 * builds the layout and then fills the two combo lists from the resource manager, which
 * LoadSettings relies on because it selects entries by index. LoadSettings reads each value, maps
 * it to a control, and calls both checkbox handlers directly so the enabled states match what was
 * loaded. SaveSettings writes nothing; it shows a modal notice and returns null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Resources;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin.Plugins
{
	public class SUS : Plugin
	{
		/// <summary>
		/// Each setting pairs an editor with a label or checkbox text and an Info button, and the
		/// extender ties them together by control name strings rather than by reference.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel CommonInfos;
		private Infragistics.Win.Misc.UltraButton CommonInfosInfo;
		private Infragistics.Win.Misc.UltraButton UseWUServerInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseWUServer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor WUServer;
		private Infragistics.Win.Misc.UltraButton WUServerInfo;
		private Infragistics.Win.Misc.UltraLabel lblWUServer;
		private Infragistics.Win.Misc.UltraLabel lblWUStatusServer;
		private Infragistics.Win.Misc.UltraButton WUStatusServerInfo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor WUStatusServer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoAutoUpdate;
		private Infragistics.Win.Misc.UltraButton NoAutoUpdateInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoAutoRebootWithLoggedOnUsers;
		private Infragistics.Win.Misc.UltraButton NoAutoRebootWithLoggedOnUsersInfo;
		private Infragistics.Win.Misc.UltraButton AUOptionsInfo;
		private Infragistics.Win.Misc.UltraLabel lblAUOptions;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor AUOptions;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ScheduledInstallDay;
		private Infragistics.Win.Misc.UltraButton ScheduledInstallDayInfo;
		private Infragistics.Win.Misc.UltraLabel lblScheduledInstallDay;
		private Infragistics.Win.Misc.UltraButton ScheduledInstallTimeInfo;
		private Infragistics.Win.Misc.UltraLabel lblScheduledInstallTime;
		private NumericUpDown RescheduledWaitTime;
		private Infragistics.Win.Misc.UltraButton RescheduledWaitTimeInfo;
		private Infragistics.Win.Misc.UltraLabel lblRescheduledWaitTime;
		private NumericUpDown ScheduledInstallTime;

		/// <summary>
		/// Passes no logs to the base constructor.
		/// </summary>
		public SUS() : this(null, null)
		{
		}

		/// <summary>
		/// InitializeComponent must run first, because the loops below add items to combo boxes
		/// that it creates.
		/// </summary>
		public SUS(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			try
			{
				// Adds AUOptions1 to AUOptions3, three entries matching the registry values 2 to
				// 4. If a lookup throws, the loop stops and the list stays short.
				for(var i=1;i<4;++i)
				{
					var tag = new System.Text.StringBuilder();
					tag.Append("AUOptions").Append(i);
					AUOptions.Items.Add(resourceManager.GetString(tag.ToString()));
				}
			}
			catch { }

			try
			{
				// Adds ScheduledInstallDay0 to ScheduledInstallDay7, so each index matches a
				// stored day value.
				for(var i=0;i<8;++i)
				{
					var tag = new System.Text.StringBuilder();
					tag.Append("ScheduledInstallDay").Append(i);
					ScheduledInstallDay.Items.Add(resourceManager.GetString(tag.ToString()));
				}
			}
			catch { }

			text.Text = Text + TestVersion;
		}

		/// <summary>
		/// Lays out the controls and registers each with the extender. The serialized property
		/// string tells which property holds the value ("Checked", "Text", "SelectedIndex" or
		/// "Value"), and SetIsInfoButtonOf and SetUseDescriptionTextFrom name controls by string,
		/// so renaming a control means changing those strings too. Of these controls, only
		/// NoAutoRebootWithLoggedOnUsers gets a recommended security value, "True". The spinner
		/// maxima, 23 and 60, bound the values LoadSettings can show.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SUS));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.UseWUServerInfo = new Infragistics.Win.Misc.UltraButton();
			this.UseWUServer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CommonInfos = new Infragistics.Win.Misc.UltraLabel();
			this.CommonInfosInfo = new Infragistics.Win.Misc.UltraButton();
			this.WUServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.WUServerInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblWUServer = new Infragistics.Win.Misc.UltraLabel();
			this.lblWUStatusServer = new Infragistics.Win.Misc.UltraLabel();
			this.WUStatusServerInfo = new Infragistics.Win.Misc.UltraButton();
			this.WUStatusServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.NoAutoUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoAutoUpdateInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoAutoRebootWithLoggedOnUsers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoAutoRebootWithLoggedOnUsersInfo = new Infragistics.Win.Misc.UltraButton();
			this.AUOptionsInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblAUOptions = new Infragistics.Win.Misc.UltraLabel();
			this.AUOptions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ScheduledInstallDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ScheduledInstallDayInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblScheduledInstallDay = new Infragistics.Win.Misc.UltraLabel();
			this.ScheduledInstallTimeInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblScheduledInstallTime = new Infragistics.Win.Misc.UltraLabel();
			this.ScheduledInstallTime = new System.Windows.Forms.NumericUpDown();
			this.RescheduledWaitTime = new System.Windows.Forms.NumericUpDown();
			this.RescheduledWaitTimeInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblRescheduledWaitTime = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.WUServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WUStatusServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AUOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduledInstallDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduledInstallTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RescheduledWaitTime)).BeginInit();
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
			// UseWUServerInfo
			// 
			this.UseWUServerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UseWUServerInfo.Appearance = appearance1;
			this.UseWUServerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.UseWUServerInfo, "UseWUServer");
			this.UseWUServerInfo.Location = new System.Drawing.Point(424, 136);
			this.UseWUServerInfo.Name = "UseWUServerInfo";
			this.extender.SetRecommendedPerformanceValue(this.UseWUServerInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UseWUServerInfo, "");
			this.extender.SetSerializedProperty(this.UseWUServerInfo, "");
			this.UseWUServerInfo.Size = new System.Drawing.Size(24, 24);
			this.UseWUServerInfo.SupportThemes = false;
			this.UseWUServerInfo.TabIndex = 0;
			this.extender.SetTagResource(this.UseWUServerInfo, "UseWUServerInfo.Tag");
			this.extender.SetTextResource(this.UseWUServerInfo, "UseWUServerInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseWUServerInfo, "UseWUServerInfo");
			this.extender.SetUseDescriptionTextFrom(this.UseWUServerInfo, "UseWUServerInfo");
			// 
			// UseWUServer
			// 
			this.extender.SetAffectsAllUsers(this.UseWUServer, true);
			this.UseWUServer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UseWUServer.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UseWUServer, true);
			this.extender.SetCanReset(this.UseWUServer, true);
			this.extender.SetCanUndo(this.UseWUServer, true);
			this.UseWUServer.Location = new System.Drawing.Point(24, 136);
			this.UseWUServer.Name = "UseWUServer";
			this.extender.SetRecommendedPerformanceValue(this.UseWUServer, "");
			this.extender.SetRecommendedSecurityValue(this.UseWUServer, "");
			this.extender.SetSerializedProperty(this.UseWUServer, "Checked");
			this.UseWUServer.Size = new System.Drawing.Size(384, 24);
			this.UseWUServer.TabIndex = 1;
			this.extender.SetTagResource(this.UseWUServer, "UseWUServer.Tag");
			this.UseWUServer.Text = "UswWUServer";
			this.extender.SetTextResource(this.UseWUServer, "UseWUServer.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseWUServer, "UseWUServer");
			this.extender.SetUseDescriptionTextFrom(this.UseWUServer, "UseWUServer");
			this.UseWUServer.CheckedChanged += new System.EventHandler(this.UseWUServer_CheckedChanged);
			// 
			// CommonInfos
			// 
			this.extender.SetAffectsAllUsers(this.CommonInfos, true);
			this.CommonInfos.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.CommonInfos.Location = new System.Drawing.Point(24, 48);
			this.CommonInfos.Name = "CommonInfos";
			this.extender.SetRecommendedPerformanceValue(this.CommonInfos, "");
			this.extender.SetRecommendedSecurityValue(this.CommonInfos, "");
			this.extender.SetSerializedProperty(this.CommonInfos, "");
			this.CommonInfos.Size = new System.Drawing.Size(384, 24);
			this.CommonInfos.TabIndex = 39;
			this.extender.SetTagResource(this.CommonInfos, "CommonInfos.Tag");
			this.CommonInfos.Text = "CommonInfos";
			this.extender.SetTextResource(this.CommonInfos, "CommonInfos.Text");
			this.extender.SetUseDescriptionTagFrom(this.CommonInfos, "CommonInfos");
			this.extender.SetUseDescriptionTextFrom(this.CommonInfos, "CommonInfos");
			// 
			// CommonInfosInfo
			// 
			this.CommonInfosInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.CommonInfosInfo.Appearance = appearance2;
			this.CommonInfosInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.CommonInfosInfo, "CommonInfos");
			this.CommonInfosInfo.Location = new System.Drawing.Point(424, 48);
			this.CommonInfosInfo.Name = "CommonInfosInfo";
			this.extender.SetRecommendedPerformanceValue(this.CommonInfosInfo, "");
			this.extender.SetRecommendedSecurityValue(this.CommonInfosInfo, "");
			this.extender.SetSerializedProperty(this.CommonInfosInfo, "");
			this.CommonInfosInfo.Size = new System.Drawing.Size(24, 24);
			this.CommonInfosInfo.SupportThemes = false;
			this.CommonInfosInfo.TabIndex = 40;
			this.extender.SetTagResource(this.CommonInfosInfo, "CommonInfosInfo.Tag");
			this.extender.SetTextResource(this.CommonInfosInfo, "CommonInfosInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.CommonInfosInfo, "CommonInfosInfo");
			this.extender.SetUseDescriptionTextFrom(this.CommonInfosInfo, "CommonInfosInfo");
			// 
			// WUServer
			// 
			this.extender.SetAffectsAllUsers(this.WUServer, true);
			this.WUServer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.WUServer, true);
			this.extender.SetCanReset(this.WUServer, true);
			this.extender.SetCanUndo(this.WUServer, true);
			this.WUServer.Location = new System.Drawing.Point(56, 208);
			this.WUServer.Name = "WUServer";
			this.extender.SetRecommendedPerformanceValue(this.WUServer, "");
			this.extender.SetRecommendedSecurityValue(this.WUServer, "");
			this.extender.SetSerializedProperty(this.WUServer, "Text");
			this.WUServer.Size = new System.Drawing.Size(392, 21);
			this.WUServer.TabIndex = 41;
			this.extender.SetTagResource(this.WUServer, "WUServer.Tag");
			this.extender.SetTextResource(this.WUServer, "WUServer.Text");
			this.extender.SetUseDescriptionTagFrom(this.WUServer, "WUServer");
			this.extender.SetUseDescriptionTextFrom(this.WUServer, "lblWUServer");
			// 
			// WUServerInfo
			// 
			this.WUServerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.WUServerInfo.Appearance = appearance3;
			this.WUServerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.WUServerInfo, "WUServer");
			this.WUServerInfo.Location = new System.Drawing.Point(424, 176);
			this.WUServerInfo.Name = "WUServerInfo";
			this.extender.SetRecommendedPerformanceValue(this.WUServerInfo, "");
			this.extender.SetRecommendedSecurityValue(this.WUServerInfo, "");
			this.extender.SetSerializedProperty(this.WUServerInfo, "");
			this.WUServerInfo.Size = new System.Drawing.Size(24, 24);
			this.WUServerInfo.SupportThemes = false;
			this.WUServerInfo.TabIndex = 42;
			this.extender.SetTagResource(this.WUServerInfo, "WUServerInfo.Tag");
			this.extender.SetTextResource(this.WUServerInfo, "WUServerInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.WUServerInfo, "WUServerInfo");
			this.extender.SetUseDescriptionTextFrom(this.WUServerInfo, "WUServerInfo");
			// 
			// lblWUServer
			// 
			this.lblWUServer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblWUServer.Location = new System.Drawing.Point(56, 176);
			this.lblWUServer.Name = "lblWUServer";
			this.extender.SetRecommendedPerformanceValue(this.lblWUServer, "");
			this.extender.SetRecommendedSecurityValue(this.lblWUServer, "");
			this.extender.SetSerializedProperty(this.lblWUServer, "");
			this.lblWUServer.Size = new System.Drawing.Size(352, 24);
			this.lblWUServer.TabIndex = 43;
			this.extender.SetTagResource(this.lblWUServer, "lblWUServer.Tag");
			this.lblWUServer.Text = "lblWUServer";
			this.extender.SetTextResource(this.lblWUServer, "lblWUServer.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblWUServer, "lblWUServer");
			this.extender.SetUseDescriptionTextFrom(this.lblWUServer, "lblWUServer");
			// 
			// lblWUStatusServer
			// 
			this.lblWUStatusServer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblWUStatusServer.Location = new System.Drawing.Point(56, 240);
			this.lblWUStatusServer.Name = "lblWUStatusServer";
			this.extender.SetRecommendedPerformanceValue(this.lblWUStatusServer, "");
			this.extender.SetRecommendedSecurityValue(this.lblWUStatusServer, "");
			this.extender.SetSerializedProperty(this.lblWUStatusServer, "");
			this.lblWUStatusServer.Size = new System.Drawing.Size(352, 24);
			this.lblWUStatusServer.TabIndex = 46;
			this.extender.SetTagResource(this.lblWUStatusServer, "lblWUStatusServer.Tag");
			this.lblWUStatusServer.Text = "lblWUStatusServer";
			this.extender.SetTextResource(this.lblWUStatusServer, "lblWUStatusServer.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblWUStatusServer, "lblWUStatusServer");
			this.extender.SetUseDescriptionTextFrom(this.lblWUStatusServer, "lblWUStatusServer");
			// 
			// WUStatusServerInfo
			// 
			this.WUStatusServerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.WUStatusServerInfo.Appearance = appearance4;
			this.WUStatusServerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.WUStatusServerInfo, "WUStatusServer");
			this.WUStatusServerInfo.Location = new System.Drawing.Point(424, 240);
			this.WUStatusServerInfo.Name = "WUStatusServerInfo";
			this.extender.SetRecommendedPerformanceValue(this.WUStatusServerInfo, "");
			this.extender.SetRecommendedSecurityValue(this.WUStatusServerInfo, "");
			this.extender.SetSerializedProperty(this.WUStatusServerInfo, "");
			this.WUStatusServerInfo.Size = new System.Drawing.Size(24, 24);
			this.WUStatusServerInfo.SupportThemes = false;
			this.WUStatusServerInfo.TabIndex = 45;
			this.extender.SetTagResource(this.WUStatusServerInfo, "WUStatusServerInfo.Tag");
			this.extender.SetTextResource(this.WUStatusServerInfo, "WUStatusServerInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.WUStatusServerInfo, "WUStatusServerInfo");
			this.extender.SetUseDescriptionTextFrom(this.WUStatusServerInfo, "WUStatusServerInfo");
			// 
			// WUStatusServer
			// 
			this.extender.SetAffectsAllUsers(this.WUStatusServer, true);
			this.WUStatusServer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.WUStatusServer, true);
			this.extender.SetCanReset(this.WUStatusServer, true);
			this.extender.SetCanUndo(this.WUStatusServer, true);
			this.WUStatusServer.Location = new System.Drawing.Point(56, 272);
			this.WUStatusServer.Name = "WUStatusServer";
			this.extender.SetRecommendedPerformanceValue(this.WUStatusServer, "");
			this.extender.SetRecommendedSecurityValue(this.WUStatusServer, "");
			this.extender.SetSerializedProperty(this.WUStatusServer, "Text");
			this.WUStatusServer.Size = new System.Drawing.Size(392, 21);
			this.WUStatusServer.TabIndex = 44;
			this.extender.SetTagResource(this.WUStatusServer, "WUStatusServer.Tag");
			this.extender.SetTextResource(this.WUStatusServer, "WUStatusServer.Text");
			this.extender.SetUseDescriptionTagFrom(this.WUStatusServer, "WUStatusServer");
			this.extender.SetUseDescriptionTextFrom(this.WUStatusServer, "lblWUStatusServer");
			// 
			// NoAutoUpdate
			// 
			this.extender.SetAffectsAllUsers(this.NoAutoUpdate, true);
			this.NoAutoUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoAutoUpdate.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoAutoUpdate, true);
			this.extender.SetCanReset(this.NoAutoUpdate, true);
			this.extender.SetCanUndo(this.NoAutoUpdate, true);
			this.NoAutoUpdate.Location = new System.Drawing.Point(24, 96);
			this.NoAutoUpdate.Name = "NoAutoUpdate";
			this.extender.SetRecommendedPerformanceValue(this.NoAutoUpdate, "");
			this.extender.SetRecommendedSecurityValue(this.NoAutoUpdate, "");
			this.extender.SetSerializedProperty(this.NoAutoUpdate, "Checked");
			this.NoAutoUpdate.Size = new System.Drawing.Size(384, 24);
			this.NoAutoUpdate.TabIndex = 48;
			this.extender.SetTagResource(this.NoAutoUpdate, "NoAutoUpdate.Tag");
			this.NoAutoUpdate.Text = "NoAutoUpdate";
			this.extender.SetTextResource(this.NoAutoUpdate, "NoAutoUpdate.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoAutoUpdate, "NoAutoUpdate");
			this.extender.SetUseDescriptionTextFrom(this.NoAutoUpdate, "NoAutoUpdate");
			this.NoAutoUpdate.CheckedChanged += new System.EventHandler(this.NoAutoUpdate_CheckedChanged);
			// 
			// NoAutoUpdateInfo
			// 
			this.NoAutoUpdateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoAutoUpdateInfo.Appearance = appearance5;
			this.NoAutoUpdateInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoAutoUpdateInfo, "NoAutoUpdate");
			this.NoAutoUpdateInfo.Location = new System.Drawing.Point(424, 96);
			this.NoAutoUpdateInfo.Name = "NoAutoUpdateInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoAutoUpdateInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoAutoUpdateInfo, "");
			this.extender.SetSerializedProperty(this.NoAutoUpdateInfo, "");
			this.NoAutoUpdateInfo.Size = new System.Drawing.Size(24, 24);
			this.NoAutoUpdateInfo.SupportThemes = false;
			this.NoAutoUpdateInfo.TabIndex = 47;
			this.extender.SetTagResource(this.NoAutoUpdateInfo, "NoAutoUpdateInfo.Tag");
			this.extender.SetTextResource(this.NoAutoUpdateInfo, "NoAutoUpdateInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoAutoUpdateInfo, "NoAutoUpdateInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoAutoUpdateInfo, "NoAutoUpdateInfo");
			// 
			// NoAutoRebootWithLoggedOnUsers
			// 
			this.extender.SetAffectsAllUsers(this.NoAutoRebootWithLoggedOnUsers, true);
			this.NoAutoRebootWithLoggedOnUsers.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoAutoRebootWithLoggedOnUsers.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoAutoRebootWithLoggedOnUsers, true);
			this.extender.SetCanReset(this.NoAutoRebootWithLoggedOnUsers, true);
			this.extender.SetCanUndo(this.NoAutoRebootWithLoggedOnUsers, true);
			this.NoAutoRebootWithLoggedOnUsers.Location = new System.Drawing.Point(24, 320);
			this.NoAutoRebootWithLoggedOnUsers.Name = "NoAutoRebootWithLoggedOnUsers";
			this.extender.SetRecommendedPerformanceValue(this.NoAutoRebootWithLoggedOnUsers, "");
			this.extender.SetRecommendedSecurityValue(this.NoAutoRebootWithLoggedOnUsers, "True");
			this.extender.SetSerializedProperty(this.NoAutoRebootWithLoggedOnUsers, "Checked");
			this.NoAutoRebootWithLoggedOnUsers.Size = new System.Drawing.Size(384, 24);
			this.NoAutoRebootWithLoggedOnUsers.TabIndex = 50;
			this.extender.SetTagResource(this.NoAutoRebootWithLoggedOnUsers, "NoAutoRebootWithLoggedOnUsers.Tag");
			this.NoAutoRebootWithLoggedOnUsers.Text = "NoAutoRebootWithLoggedOnUsers";
			this.extender.SetTextResource(this.NoAutoRebootWithLoggedOnUsers, "NoAutoRebootWithLoggedOnUsers.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoAutoRebootWithLoggedOnUsers, "NoAutoRebootWithLoggedOnUsers");
			this.extender.SetUseDescriptionTextFrom(this.NoAutoRebootWithLoggedOnUsers, "NoAutoRebootWithLoggedOnUsers");
			// 
			// NoAutoRebootWithLoggedOnUsersInfo
			// 
			this.NoAutoRebootWithLoggedOnUsersInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoAutoRebootWithLoggedOnUsersInfo.Appearance = appearance6;
			this.NoAutoRebootWithLoggedOnUsersInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoAutoRebootWithLoggedOnUsersInfo, "NoAutoRebootWithLoggedOnUsers");
			this.NoAutoRebootWithLoggedOnUsersInfo.Location = new System.Drawing.Point(424, 320);
			this.NoAutoRebootWithLoggedOnUsersInfo.Name = "NoAutoRebootWithLoggedOnUsersInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoAutoRebootWithLoggedOnUsersInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoAutoRebootWithLoggedOnUsersInfo, "");
			this.extender.SetSerializedProperty(this.NoAutoRebootWithLoggedOnUsersInfo, "");
			this.NoAutoRebootWithLoggedOnUsersInfo.Size = new System.Drawing.Size(24, 24);
			this.NoAutoRebootWithLoggedOnUsersInfo.SupportThemes = false;
			this.NoAutoRebootWithLoggedOnUsersInfo.TabIndex = 49;
			this.extender.SetTagResource(this.NoAutoRebootWithLoggedOnUsersInfo, "NoAutoRebootWithLoggedOnUsersInfo.Tag");
			this.extender.SetTextResource(this.NoAutoRebootWithLoggedOnUsersInfo, "NoAutoRebootWithLoggedOnUsersInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoAutoRebootWithLoggedOnUsersInfo, "NoAutoRebootWithLoggedOnUsersInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoAutoRebootWithLoggedOnUsersInfo, "NoAutoRebootWithLoggedOnUsersInfo");
			// 
			// AUOptionsInfo
			// 
			this.AUOptionsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.AUOptionsInfo.Appearance = appearance7;
			this.AUOptionsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.AUOptionsInfo, "AUOptions");
			this.AUOptionsInfo.Location = new System.Drawing.Point(424, 352);
			this.AUOptionsInfo.Name = "AUOptionsInfo";
			this.extender.SetRecommendedPerformanceValue(this.AUOptionsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AUOptionsInfo, "");
			this.extender.SetSerializedProperty(this.AUOptionsInfo, "");
			this.AUOptionsInfo.Size = new System.Drawing.Size(24, 24);
			this.AUOptionsInfo.SupportThemes = false;
			this.AUOptionsInfo.TabIndex = 52;
			this.extender.SetTagResource(this.AUOptionsInfo, "AUOptionsInfo.Tag");
			this.extender.SetTextResource(this.AUOptionsInfo, "AUOptionsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AUOptionsInfo, "AUOptionsInfo");
			this.extender.SetUseDescriptionTextFrom(this.AUOptionsInfo, "AUOptionsInfo");
			// 
			// lblAUOptions
			// 
			this.lblAUOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblAUOptions.Location = new System.Drawing.Point(24, 352);
			this.lblAUOptions.Name = "lblAUOptions";
			this.extender.SetRecommendedPerformanceValue(this.lblAUOptions, "");
			this.extender.SetRecommendedSecurityValue(this.lblAUOptions, "");
			this.extender.SetSerializedProperty(this.lblAUOptions, "");
			this.lblAUOptions.Size = new System.Drawing.Size(384, 24);
			this.lblAUOptions.TabIndex = 51;
			this.extender.SetTagResource(this.lblAUOptions, "lblAUOptions.Tag");
			this.lblAUOptions.Text = "lblAUOptions";
			this.extender.SetTextResource(this.lblAUOptions, "lblAUOptions.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblAUOptions, "lblAUOptions");
			this.extender.SetUseDescriptionTextFrom(this.lblAUOptions, "lblAUOptions");
			// 
			// AUOptions
			// 
			this.extender.SetAffectsAllUsers(this.AUOptions, true);
			this.AUOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.AUOptions, true);
			this.extender.SetCanReset(this.AUOptions, true);
			this.extender.SetCanUndo(this.AUOptions, true);
			this.AUOptions.Location = new System.Drawing.Point(24, 384);
			this.AUOptions.Name = "AUOptions";
			this.extender.SetRecommendedPerformanceValue(this.AUOptions, "");
			this.extender.SetRecommendedSecurityValue(this.AUOptions, "");
			this.extender.SetSerializedProperty(this.AUOptions, "SelectedIndex");
			this.AUOptions.Size = new System.Drawing.Size(424, 21);
			this.AUOptions.TabIndex = 53;
			this.extender.SetTagResource(this.AUOptions, "AUOptions.Tag");
			this.extender.SetTextResource(this.AUOptions, "AUOptions.Text");
			this.extender.SetUseDescriptionTagFrom(this.AUOptions, "AUOptions");
			this.extender.SetUseDescriptionTextFrom(this.AUOptions, "lblAUOptions");
			// 
			// ScheduledInstallDay
			// 
			this.extender.SetAffectsAllUsers(this.ScheduledInstallDay, true);
			this.ScheduledInstallDay.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.ScheduledInstallDay, true);
			this.extender.SetCanReset(this.ScheduledInstallDay, true);
			this.extender.SetCanUndo(this.ScheduledInstallDay, true);
			this.ScheduledInstallDay.Location = new System.Drawing.Point(24, 456);
			this.ScheduledInstallDay.Name = "ScheduledInstallDay";
			this.extender.SetRecommendedPerformanceValue(this.ScheduledInstallDay, "");
			this.extender.SetRecommendedSecurityValue(this.ScheduledInstallDay, "");
			this.extender.SetSerializedProperty(this.ScheduledInstallDay, "SelectedIndex");
			this.ScheduledInstallDay.Size = new System.Drawing.Size(424, 21);
			this.ScheduledInstallDay.TabIndex = 56;
			this.extender.SetTagResource(this.ScheduledInstallDay, "ScheduledInstallDay.Tag");
			this.extender.SetTextResource(this.ScheduledInstallDay, "ScheduledInstallDay.Text");
			this.extender.SetUseDescriptionTagFrom(this.ScheduledInstallDay, "ScheduledInstallDay");
			this.extender.SetUseDescriptionTextFrom(this.ScheduledInstallDay, "lblScheduledInstallDay");
			// 
			// ScheduledInstallDayInfo
			// 
			this.ScheduledInstallDayInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ScheduledInstallDayInfo.Appearance = appearance8;
			this.ScheduledInstallDayInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.ScheduledInstallDayInfo, "ScheduledInstallDay");
			this.ScheduledInstallDayInfo.Location = new System.Drawing.Point(424, 424);
			this.ScheduledInstallDayInfo.Name = "ScheduledInstallDayInfo";
			this.extender.SetRecommendedPerformanceValue(this.ScheduledInstallDayInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ScheduledInstallDayInfo, "");
			this.extender.SetSerializedProperty(this.ScheduledInstallDayInfo, "");
			this.ScheduledInstallDayInfo.Size = new System.Drawing.Size(24, 24);
			this.ScheduledInstallDayInfo.SupportThemes = false;
			this.ScheduledInstallDayInfo.TabIndex = 55;
			this.extender.SetTagResource(this.ScheduledInstallDayInfo, "ScheduledInstallDayInfo.Tag");
			this.extender.SetTextResource(this.ScheduledInstallDayInfo, "ScheduledInstallDayInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ScheduledInstallDayInfo, "ScheduledInstallDayInfo");
			this.extender.SetUseDescriptionTextFrom(this.ScheduledInstallDayInfo, "ScheduledInstallDayInfo");
			// 
			// lblScheduledInstallDay
			// 
			this.lblScheduledInstallDay.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblScheduledInstallDay.Location = new System.Drawing.Point(24, 424);
			this.lblScheduledInstallDay.Name = "lblScheduledInstallDay";
			this.extender.SetRecommendedPerformanceValue(this.lblScheduledInstallDay, "");
			this.extender.SetRecommendedSecurityValue(this.lblScheduledInstallDay, "");
			this.extender.SetSerializedProperty(this.lblScheduledInstallDay, "");
			this.lblScheduledInstallDay.Size = new System.Drawing.Size(384, 24);
			this.lblScheduledInstallDay.TabIndex = 54;
			this.extender.SetTagResource(this.lblScheduledInstallDay, "lblScheduledInstallDay.Tag");
			this.lblScheduledInstallDay.Text = "lblScheduledInstallDay";
			this.extender.SetTextResource(this.lblScheduledInstallDay, "lblScheduledInstallDay.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblScheduledInstallDay, "lblScheduledInstallDay");
			this.extender.SetUseDescriptionTextFrom(this.lblScheduledInstallDay, "lblScheduledInstallDay");
			// 
			// ScheduledInstallTimeInfo
			// 
			this.ScheduledInstallTimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ScheduledInstallTimeInfo.Appearance = appearance9;
			this.ScheduledInstallTimeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.ScheduledInstallTimeInfo, "ScheduledInstallTime");
			this.ScheduledInstallTimeInfo.Location = new System.Drawing.Point(424, 488);
			this.ScheduledInstallTimeInfo.Name = "ScheduledInstallTimeInfo";
			this.extender.SetRecommendedPerformanceValue(this.ScheduledInstallTimeInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ScheduledInstallTimeInfo, "");
			this.extender.SetSerializedProperty(this.ScheduledInstallTimeInfo, "");
			this.ScheduledInstallTimeInfo.Size = new System.Drawing.Size(24, 24);
			this.ScheduledInstallTimeInfo.SupportThemes = false;
			this.ScheduledInstallTimeInfo.TabIndex = 58;
			this.extender.SetTagResource(this.ScheduledInstallTimeInfo, "ScheduledInstallTimeInfo.Tag");
			this.extender.SetTextResource(this.ScheduledInstallTimeInfo, "ScheduledInstallTimeInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ScheduledInstallTimeInfo, "ScheduledInstallTimeInfo");
			this.extender.SetUseDescriptionTextFrom(this.ScheduledInstallTimeInfo, "ScheduledInstallTimeInfo");
			// 
			// lblScheduledInstallTime
			// 
			this.lblScheduledInstallTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblScheduledInstallTime.Location = new System.Drawing.Point(24, 488);
			this.lblScheduledInstallTime.Name = "lblScheduledInstallTime";
			this.extender.SetRecommendedPerformanceValue(this.lblScheduledInstallTime, "");
			this.extender.SetRecommendedSecurityValue(this.lblScheduledInstallTime, "");
			this.extender.SetSerializedProperty(this.lblScheduledInstallTime, "");
			this.lblScheduledInstallTime.Size = new System.Drawing.Size(320, 24);
			this.lblScheduledInstallTime.TabIndex = 57;
			this.extender.SetTagResource(this.lblScheduledInstallTime, "lblScheduledInstallTime.Tag");
			this.lblScheduledInstallTime.Text = "lblScheduledInstallTime";
			this.extender.SetTextResource(this.lblScheduledInstallTime, "lblScheduledInstallTime.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblScheduledInstallTime, "lblScheduledInstallTime");
			this.extender.SetUseDescriptionTextFrom(this.lblScheduledInstallTime, "lblScheduledInstallTime");
			// 
			// ScheduledInstallTime
			// 
			this.extender.SetAffectsAllUsers(this.ScheduledInstallTime, true);
			this.ScheduledInstallTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ScheduledInstallTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.ScheduledInstallTime, true);
			this.extender.SetCanReset(this.ScheduledInstallTime, true);
			this.extender.SetCanUndo(this.ScheduledInstallTime, true);
			this.ScheduledInstallTime.Location = new System.Drawing.Point(352, 488);
			this.ScheduledInstallTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.ScheduledInstallTime.Name = "ScheduledInstallTime";
			this.extender.SetRecommendedPerformanceValue(this.ScheduledInstallTime, "");
			this.extender.SetRecommendedSecurityValue(this.ScheduledInstallTime, "");
			this.extender.SetSerializedProperty(this.ScheduledInstallTime, "Value");
			this.ScheduledInstallTime.Size = new System.Drawing.Size(64, 20);
			this.ScheduledInstallTime.TabIndex = 59;
			this.extender.SetTagResource(this.ScheduledInstallTime, "ScheduledInstallTime.Tag");
			this.extender.SetTextResource(this.ScheduledInstallTime, "ScheduledInstallTime.Text");
			this.extender.SetUseDescriptionTagFrom(this.ScheduledInstallTime, "ScheduledInstallTime");
			this.extender.SetUseDescriptionTextFrom(this.ScheduledInstallTime, "lblScheduledInstallTime");
			// 
			// RescheduledWaitTime
			// 
			this.extender.SetAffectsAllUsers(this.RescheduledWaitTime, true);
			this.RescheduledWaitTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RescheduledWaitTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.RescheduledWaitTime, true);
			this.extender.SetCanReset(this.RescheduledWaitTime, true);
			this.extender.SetCanUndo(this.RescheduledWaitTime, true);
			this.RescheduledWaitTime.Location = new System.Drawing.Point(352, 529);
			this.RescheduledWaitTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.RescheduledWaitTime.Name = "RescheduledWaitTime";
			this.extender.SetRecommendedPerformanceValue(this.RescheduledWaitTime, "");
			this.extender.SetRecommendedSecurityValue(this.RescheduledWaitTime, "");
			this.extender.SetSerializedProperty(this.RescheduledWaitTime, "Value");
			this.RescheduledWaitTime.Size = new System.Drawing.Size(64, 20);
			this.RescheduledWaitTime.TabIndex = 62;
			this.extender.SetTagResource(this.RescheduledWaitTime, "RescheduledWaitTime.Tag");
			this.extender.SetTextResource(this.RescheduledWaitTime, "RescheduledWaitTime.Text");
			this.extender.SetUseDescriptionTagFrom(this.RescheduledWaitTime, "RescheduledWaitTime");
			this.extender.SetUseDescriptionTextFrom(this.RescheduledWaitTime, "lblRescheduledWaitTime");
			// 
			// RescheduledWaitTimeInfo
			// 
			this.RescheduledWaitTimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RescheduledWaitTimeInfo.Appearance = appearance10;
			this.RescheduledWaitTimeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RescheduledWaitTimeInfo, "RescheduledWaitTime");
			this.RescheduledWaitTimeInfo.Location = new System.Drawing.Point(424, 529);
			this.RescheduledWaitTimeInfo.Name = "RescheduledWaitTimeInfo";
			this.extender.SetRecommendedPerformanceValue(this.RescheduledWaitTimeInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RescheduledWaitTimeInfo, "");
			this.extender.SetSerializedProperty(this.RescheduledWaitTimeInfo, "");
			this.RescheduledWaitTimeInfo.Size = new System.Drawing.Size(24, 24);
			this.RescheduledWaitTimeInfo.SupportThemes = false;
			this.RescheduledWaitTimeInfo.TabIndex = 61;
			this.extender.SetTagResource(this.RescheduledWaitTimeInfo, "RescheduledWaitTime.Tag");
			this.extender.SetTextResource(this.RescheduledWaitTimeInfo, "RescheduledWaitTime.Text");
			this.extender.SetUseDescriptionTagFrom(this.RescheduledWaitTimeInfo, "RescheduledWaitTime");
			this.extender.SetUseDescriptionTextFrom(this.RescheduledWaitTimeInfo, "RescheduledWaitTime");
			// 
			// lblRescheduledWaitTime
			// 
			this.lblRescheduledWaitTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblRescheduledWaitTime.Location = new System.Drawing.Point(24, 529);
			this.lblRescheduledWaitTime.Name = "lblRescheduledWaitTime";
			this.extender.SetRecommendedPerformanceValue(this.lblRescheduledWaitTime, "");
			this.extender.SetRecommendedSecurityValue(this.lblRescheduledWaitTime, "");
			this.extender.SetSerializedProperty(this.lblRescheduledWaitTime, "");
			this.lblRescheduledWaitTime.Size = new System.Drawing.Size(320, 24);
			this.lblRescheduledWaitTime.TabIndex = 60;
			this.extender.SetTagResource(this.lblRescheduledWaitTime, "lblRescheduledWaitTime.Tag");
			this.lblRescheduledWaitTime.Text = "lblRescheduledWaitTime";
			this.extender.SetTextResource(this.lblRescheduledWaitTime, "lblRescheduledWaitTime.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblRescheduledWaitTime, "lblRescheduledWaitTime");
			this.extender.SetUseDescriptionTextFrom(this.lblRescheduledWaitTime, "lblRescheduledWaitTime");
			// 
			// SUS
			// 
			this.Controls.Add(this.RescheduledWaitTime);
			this.Controls.Add(this.RescheduledWaitTimeInfo);
			this.Controls.Add(this.lblRescheduledWaitTime);
			this.Controls.Add(this.ScheduledInstallTime);
			this.Controls.Add(this.ScheduledInstallTimeInfo);
			this.Controls.Add(this.lblScheduledInstallTime);
			this.Controls.Add(this.ScheduledInstallDay);
			this.Controls.Add(this.ScheduledInstallDayInfo);
			this.Controls.Add(this.lblScheduledInstallDay);
			this.Controls.Add(this.AUOptions);
			this.Controls.Add(this.AUOptionsInfo);
			this.Controls.Add(this.lblAUOptions);
			this.Controls.Add(this.NoAutoRebootWithLoggedOnUsers);
			this.Controls.Add(this.NoAutoRebootWithLoggedOnUsersInfo);
			this.Controls.Add(this.NoAutoUpdate);
			this.Controls.Add(this.NoAutoUpdateInfo);
			this.Controls.Add(this.lblWUStatusServer);
			this.Controls.Add(this.WUStatusServerInfo);
			this.Controls.Add(this.WUStatusServer);
			this.Controls.Add(this.lblWUServer);
			this.Controls.Add(this.WUServerInfo);
			this.Controls.Add(this.WUServer);
			this.Controls.Add(this.CommonInfosInfo);
			this.Controls.Add(this.CommonInfos);
			this.Controls.Add(this.UseWUServer);
			this.Controls.Add(this.UseWUServerInfo);
			this.Name = "SUS";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 600);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.text, 0);
			this.Controls.SetChildIndex(this.UseWUServerInfo, 0);
			this.Controls.SetChildIndex(this.UseWUServer, 0);
			this.Controls.SetChildIndex(this.CommonInfos, 0);
			this.Controls.SetChildIndex(this.CommonInfosInfo, 0);
			this.Controls.SetChildIndex(this.WUServer, 0);
			this.Controls.SetChildIndex(this.WUServerInfo, 0);
			this.Controls.SetChildIndex(this.lblWUServer, 0);
			this.Controls.SetChildIndex(this.WUStatusServer, 0);
			this.Controls.SetChildIndex(this.WUStatusServerInfo, 0);
			this.Controls.SetChildIndex(this.lblWUStatusServer, 0);
			this.Controls.SetChildIndex(this.NoAutoUpdateInfo, 0);
			this.Controls.SetChildIndex(this.NoAutoUpdate, 0);
			this.Controls.SetChildIndex(this.NoAutoRebootWithLoggedOnUsersInfo, 0);
			this.Controls.SetChildIndex(this.NoAutoRebootWithLoggedOnUsers, 0);
			this.Controls.SetChildIndex(this.lblAUOptions, 0);
			this.Controls.SetChildIndex(this.AUOptionsInfo, 0);
			this.Controls.SetChildIndex(this.AUOptions, 0);
			this.Controls.SetChildIndex(this.lblScheduledInstallDay, 0);
			this.Controls.SetChildIndex(this.ScheduledInstallDayInfo, 0);
			this.Controls.SetChildIndex(this.ScheduledInstallDay, 0);
			this.Controls.SetChildIndex(this.lblScheduledInstallTime, 0);
			this.Controls.SetChildIndex(this.ScheduledInstallTimeInfo, 0);
			this.Controls.SetChildIndex(this.ScheduledInstallTime, 0);
			this.Controls.SetChildIndex(this.lblRescheduledWaitTime, 0);
			this.Controls.SetChildIndex(this.RescheduledWaitTimeInfo, 0);
			this.Controls.SetChildIndex(this.RescheduledWaitTime, 0);
			((System.ComponentModel.ISupportInitialize)(this.WUServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WUStatusServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AUOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduledInstallDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduledInstallTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RescheduledWaitTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Builds a new Guid from the same constant on each call, so the values compare equal
		/// across calls.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				return new Guid("{2510F5DC-C27C-4527-A1E0-42B3BBB85835}");
			}
		}

		/// <summary>
		/// Each setting is read in its own step. An exception outside the inner try blocks skips
		/// the settings after it and is logged below.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
                string test;

                // After ToLower, "Yes" and "1" both check the box, while any other text, such as
                // "2", leaves it unchecked.
                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "UseWUServer", "0").ToString().ToLower();
                UseWUServer.Checked = (test == "yes" || test == "1");
                // The handler is called directly because assigning Checked its current value
                // raises no CheckedChanged, and the enabled state of the server fields must still
                // match.
                UseWUServer_CheckedChanged(UseWUServer, new EventArgs());

                // The two server addresses come from the WindowsUpdate key itself, not its AU
                // subkey, and a missing value shows as empty text.
                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate", "WUServer", "").ToString();
                WUServer.Text = test;

                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate", "WUStatusServer", "").ToString();
                WUStatusServer.Text = test;

                // A missing value defaults to "0", so with no policy set, updates read as turned
                // on and the dependent controls are enabled.
                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "NoAutoUpdate", "0").ToString().ToLower();
                NoAutoUpdate.Checked = (test == "yes" || test == "1");
                // This runs after the server handler, so its enabled states for the server fields
                // are the ones that remain.
                NoAutoUpdate_CheckedChanged(NoAutoUpdate, new EventArgs());

                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "NoAutoRebootWithLoggedOnUsers", "0").ToString().ToLower();
                NoAutoRebootWithLoggedOnUsers.Checked = (test == "yes" || test == "1");

                // A missing value defaults to "2", which selects index 0.
                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "AUOptions", "2").ToString();
                try
                {
                    // Registry option values 2, 3 and 4 map to combo indices 0, 1 and 2, so a
                    // stored 3 selects the second entry. A value that won't parse falls back to
                    // the first entry.
                    AUOptions.SelectedIndex = Int32.Parse(test) - 2;
                }
                catch
                {
                    AUOptions.SelectedIndex = 0;
                }

                // A missing value defaults to "0", which selects the first entry.
                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "ScheduledInstallDay", "0").ToString();
                try
                {
                    // The day index equals the registry value directly, across the 8 entries added
                    // in the constructor.
                    ScheduledInstallDay.SelectedIndex = Int32.Parse(test);
                }
                catch
                {
                    ScheduledInstallDay.SelectedIndex = 0;
                }

                test = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "ScheduledInstallTime", "0").ToString();
                try
                {
                    // The spinner's maximum is 23, so an hour outside 0 to 23 or text that won't
                    // parse shows 0.
                    ScheduledInstallTime.Value = Int32.Parse(test);
                }
                catch
                {
                    ScheduledInstallTime.Value = 0;
                }

                try
                {
                    // Only a value equal to a boxed int 1 counts as enabled. When the value is
                    // missing, the default of 0 applies.
                    if(GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "RescheduleWaitTimeEnabled", 0).Equals(1))
                    {
                        // The spinner allows 0 to 60. A value outside that range or one that won't
                        // parse ends in the catch below and shows 1.
                        RescheduledWaitTime.Value = Int32.Parse(GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "RescheduleWaitTime", 1).ToString());
                    }
                    else
                    {
                        RescheduledWaitTime.Value = 1;
                    }
                }
                catch
                {
                    RescheduledWaitTime.Value = 1;
                }
			}
			catch (Exception e)
			{
				// The full exception goes to the rolling file log, and only its message goes to
				// the callback log.
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}
			finally
			{
				// The base load runs even when reading failed partway.
				base.LoadSettings ();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// The notice is modal, so every save call blocks until the user closes it.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			// Nothing is saved here. The call returns null after the notice closes.
			return null;
		}

		/// <summary>
		/// Both server fields follow the checkbox together. The designer wires this as the
		/// CheckedChanged handler, and LoadSettings also calls it directly.
		/// </summary>
		private void UseWUServer_CheckedChanged(object sender, EventArgs e)
		{
			WUServer.Enabled = WUStatusServer.Enabled = UseWUServer.Checked;
		}

		/// <summary>
		/// Checking NoAutoUpdate disables every other setting editor, and unchecking enables them
		/// all, including the server fields, whatever UseWUServer's state is. For example, with
		/// UseWUServer unchecked and NoAutoUpdate unchecked, WUServer is enabled after this handler
		/// runs.
		/// </summary>
		private void NoAutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			UseWUServer.Enabled = AUOptions.Enabled = NoAutoRebootWithLoggedOnUsers.Enabled = ScheduledInstallDay.Enabled = ScheduledInstallTime.Enabled = WUServer.Enabled = WUStatusServer.Enabled = RescheduledWaitTime.Enabled = !NoAutoUpdate.Checked;
		}
	}
}
