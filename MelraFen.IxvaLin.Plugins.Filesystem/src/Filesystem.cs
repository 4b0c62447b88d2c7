/*
 * Builds a settings page whose six checkboxes and four-entry dropdown mirror machine-wide registry
 * values under the FileSystem and wow control keys. LoadSettings reads each value into its
 * control, and SaveSettings writes the controls back, with the dropdown index stored offset by
 * one. Errors in either direction are logged to both logs instead of being thrown, and a failed
 * save reloads the controls from the registry. InitializeComponent lays out the controls and
 * registers per-control flags with the extender, such as export, reset, undo and reboot.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin to modify some filesystem settings
	/// </summary>
    public class Filesystem: Plugin
    {
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllowSpecialChars;
		private Infragistics.Win.Misc.UltraButton AllowSpecialCharsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoShortFileNames;
		private Infragistics.Win.Misc.UltraButton NoShortFileNamesInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseOldFilesystem;
		private Infragistics.Win.Misc.UltraButton UseOldFilesystemInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoTimestampChange;
		private Infragistics.Win.Misc.UltraButton NoTimestampChangeInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShortFileExtenstion;
		private Infragistics.Win.Misc.UltraButton ShortFileExtenstionInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor RunOldAppsSecure;
		private Infragistics.Win.Misc.UltraButton RunOldAppsSecureInfo;
		private Infragistics.Win.Misc.UltraLabel lblNtfsMftZoneReservation;
		private Infragistics.Win.Misc.UltraButton NtfsMftZoneReservationInfo;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor NtfsMftZoneReservation;

		/// <summary>
		/// Initializes a new instance of the <see cref="Filesystem"/> class.
		/// </summary>
		public Filesystem():this(null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Filesystem"/> class.
		/// </summary>
		/// <param name="rollingFileLog">Rolling file log.</param>
		/// <param name="callBackLog">Callback log.</param>
		public Filesystem(ILog rollingFileLog, ILog callBackLog)
			: base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			try
			{
				// Adds four entries from the resource strings "NtfsMftZoneReservation0" through
				// "3". Because the combo sorts ascending, an item's index matches its loop
				// position only if those texts already sort in that order.
				for (int i=0; i<=3; i++)
					NtfsMftZoneReservation.Items.Add(resourceManager.GetString("NtfsMftZoneReservation" + i.ToString()));
			}
			catch (Exception e)
			{
				// If a resource lookup throws, the error is logged and the dropdown keeps only the
				// entries added before the failure.
				RollingFileLog.Error(e,e);
				CallbackLog.Info(e.Message);
			}
		}

		/// <summary>
		/// Sets SetSerializedProperty to "Checked" for the checkboxes and "SelectedIndex" for the
		/// dropdown, and leaves it empty for labels and info buttons. SetIsInfoButtonOf ties each
		/// info button to its control by that control's name.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Filesystem));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.AllowSpecialChars = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AllowSpecialCharsInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoShortFileNames = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoShortFileNamesInfo = new Infragistics.Win.Misc.UltraButton();
			this.UseOldFilesystem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UseOldFilesystemInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoTimestampChange = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoTimestampChangeInfo = new Infragistics.Win.Misc.UltraButton();
			this.RunOldAppsSecure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.RunOldAppsSecureInfo = new Infragistics.Win.Misc.UltraButton();
			this.ShortFileExtenstion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ShortFileExtenstionInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblNtfsMftZoneReservation = new Infragistics.Win.Misc.UltraLabel();
			this.NtfsMftZoneReservationInfo = new Infragistics.Win.Misc.UltraButton();
			this.NtfsMftZoneReservation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.NtfsMftZoneReservation)).BeginInit();
			this.SuspendLayout();
			// 
			// AllowSpecialChars
			// 
			this.extender.SetAffectsAllUsers(this.AllowSpecialChars, true);
			this.AllowSpecialChars.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AllowSpecialChars.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AllowSpecialChars, true);
			this.extender.SetCanReset(this.AllowSpecialChars, true);
			this.extender.SetCanUndo(this.AllowSpecialChars, true);
			this.AllowSpecialChars.Location = new System.Drawing.Point(24, 76);
			this.AllowSpecialChars.Name = "AllowSpecialChars";
			this.extender.SetRecommendedPerformanceValue(this.AllowSpecialChars, "");
			this.extender.SetRecommendedSecurityValue(this.AllowSpecialChars, "");
			this.extender.SetRequiresReboot(this.AllowSpecialChars, true);
			this.extender.SetSerializedProperty(this.AllowSpecialChars, "Checked");
			this.AllowSpecialChars.Size = new System.Drawing.Size(384, 24);
			this.AllowSpecialChars.TabIndex = 7;
			this.extender.SetTagResource(this.AllowSpecialChars, "AllowSpecialChars.Tag");
			this.AllowSpecialChars.Text = "AllowSpecialChars";
			this.extender.SetTextResource(this.AllowSpecialChars, "AllowSpecialChars.Text");
			this.extender.SetUseDescriptionTagFrom(this.AllowSpecialChars, "AllowSpecialChars");
			this.extender.SetUseDescriptionTextFrom(this.AllowSpecialChars, "AllowSpecialChars");
			// 
			// AllowSpecialCharsInfo
			// 
			this.AllowSpecialCharsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.AllowSpecialCharsInfo.Appearance = appearance1;
			this.AllowSpecialCharsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.AllowSpecialCharsInfo, "AllowSpecialChars");
			this.AllowSpecialCharsInfo.Location = new System.Drawing.Point(424, 76);
			this.AllowSpecialCharsInfo.Name = "AllowSpecialCharsInfo";
			this.extender.SetRecommendedPerformanceValue(this.AllowSpecialCharsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AllowSpecialCharsInfo, "");
			this.extender.SetSerializedProperty(this.AllowSpecialCharsInfo, "");
			this.AllowSpecialCharsInfo.Size = new System.Drawing.Size(24, 24);
			this.AllowSpecialCharsInfo.SupportThemes = false;
			this.AllowSpecialCharsInfo.TabIndex = 6;
			this.extender.SetTagResource(this.AllowSpecialCharsInfo, "AllowSpecialCharsInfo.Tag");
			this.extender.SetTextResource(this.AllowSpecialCharsInfo, "AllowSpecialCharsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AllowSpecialCharsInfo, "AllowSpecialCharsInfo");
			this.extender.SetUseDescriptionTextFrom(this.AllowSpecialCharsInfo, "AllowSpecialCharsInfo");
			// 
			// NoShortFileNames
			// 
			this.extender.SetAffectsAllUsers(this.NoShortFileNames, true);
			this.NoShortFileNames.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoShortFileNames.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoShortFileNames, true);
			this.extender.SetCanReset(this.NoShortFileNames, true);
			this.extender.SetCanUndo(this.NoShortFileNames, true);
			this.NoShortFileNames.Location = new System.Drawing.Point(24, 44);
			this.NoShortFileNames.Name = "NoShortFileNames";
			this.extender.SetRecommendedPerformanceValue(this.NoShortFileNames, "");
			this.extender.SetRecommendedSecurityValue(this.NoShortFileNames, "");
			this.extender.SetRequiresReboot(this.NoShortFileNames, true);
			this.extender.SetSerializedProperty(this.NoShortFileNames, "Checked");
			this.NoShortFileNames.Size = new System.Drawing.Size(384, 24);
			this.NoShortFileNames.TabIndex = 5;
			this.extender.SetTagResource(this.NoShortFileNames, "NoShortFileNames.Tag");
			this.NoShortFileNames.Text = "NoShortFileNames";
			this.extender.SetTextResource(this.NoShortFileNames, "NoShortFileNames.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoShortFileNames, "NoShortFileNames");
			this.extender.SetUseDescriptionTextFrom(this.NoShortFileNames, "NoShortFileNames");
			// 
			// NoShortFileNamesInfo
			// 
			this.NoShortFileNamesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoShortFileNamesInfo.Appearance = appearance2;
			this.NoShortFileNamesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoShortFileNamesInfo, "NoShortFileNames");
			this.NoShortFileNamesInfo.Location = new System.Drawing.Point(424, 44);
			this.NoShortFileNamesInfo.Name = "NoShortFileNamesInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoShortFileNamesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoShortFileNamesInfo, "");
			this.extender.SetSerializedProperty(this.NoShortFileNamesInfo, "");
			this.NoShortFileNamesInfo.Size = new System.Drawing.Size(24, 24);
			this.NoShortFileNamesInfo.SupportThemes = false;
			this.NoShortFileNamesInfo.TabIndex = 4;
			this.extender.SetTagResource(this.NoShortFileNamesInfo, "NoShortFileNamesInfo.Tag");
			this.extender.SetTextResource(this.NoShortFileNamesInfo, "NoShortFileNamesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoShortFileNamesInfo, "NoShortFileNamesInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoShortFileNamesInfo, "NoShortFileNamesInfo");
			// 
			// UseOldFilesystem
			// 
			this.extender.SetAffectsAllUsers(this.UseOldFilesystem, true);
			this.UseOldFilesystem.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UseOldFilesystem.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UseOldFilesystem, true);
			this.extender.SetCanReset(this.UseOldFilesystem, true);
			this.extender.SetCanUndo(this.UseOldFilesystem, true);
			this.UseOldFilesystem.Location = new System.Drawing.Point(24, 140);
			this.UseOldFilesystem.Name = "UseOldFilesystem";
			this.extender.SetRecommendedPerformanceValue(this.UseOldFilesystem, "");
			this.extender.SetRecommendedSecurityValue(this.UseOldFilesystem, "");
			this.extender.SetRequiresReboot(this.UseOldFilesystem, true);
			this.extender.SetSerializedProperty(this.UseOldFilesystem, "Checked");
			this.UseOldFilesystem.Size = new System.Drawing.Size(384, 24);
			this.UseOldFilesystem.TabIndex = 11;
			this.extender.SetTagResource(this.UseOldFilesystem, "UseOldFilesystem.Tag");
			this.UseOldFilesystem.Text = "UseOldFilesystem";
			this.extender.SetTextResource(this.UseOldFilesystem, "UseOldFilesystem.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseOldFilesystem, "UseOldFilesystem");
			this.extender.SetUseDescriptionTextFrom(this.UseOldFilesystem, "UseOldFilesystem");
			// 
			// UseOldFilesystemInfo
			// 
			this.UseOldFilesystemInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UseOldFilesystemInfo.Appearance = appearance3;
			this.UseOldFilesystemInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.UseOldFilesystemInfo, "UseOldFilesystem");
			this.UseOldFilesystemInfo.Location = new System.Drawing.Point(424, 140);
			this.UseOldFilesystemInfo.Name = "UseOldFilesystemInfo";
			this.extender.SetRecommendedPerformanceValue(this.UseOldFilesystemInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UseOldFilesystemInfo, "");
			this.extender.SetSerializedProperty(this.UseOldFilesystemInfo, "");
			this.UseOldFilesystemInfo.Size = new System.Drawing.Size(24, 24);
			this.UseOldFilesystemInfo.SupportThemes = false;
			this.UseOldFilesystemInfo.TabIndex = 10;
			this.extender.SetTagResource(this.UseOldFilesystemInfo, "UseOldFilesystemInfo.Tag");
			this.extender.SetTextResource(this.UseOldFilesystemInfo, "UseOldFilesystemInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseOldFilesystemInfo, "UseOldFilesystemInfo");
			this.extender.SetUseDescriptionTextFrom(this.UseOldFilesystemInfo, "UseOldFilesystemInfo");
			// 
			// NoTimestampChange
			// 
			this.extender.SetAffectsAllUsers(this.NoTimestampChange, true);
			this.NoTimestampChange.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoTimestampChange.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoTimestampChange, true);
			this.extender.SetCanReset(this.NoTimestampChange, true);
			this.extender.SetCanUndo(this.NoTimestampChange, true);
			this.NoTimestampChange.Location = new System.Drawing.Point(24, 108);
			this.NoTimestampChange.Name = "NoTimestampChange";
			this.extender.SetRecommendedPerformanceValue(this.NoTimestampChange, "True");
			this.extender.SetRecommendedSecurityValue(this.NoTimestampChange, "");
			this.extender.SetRequiresReboot(this.NoTimestampChange, true);
			this.extender.SetSerializedProperty(this.NoTimestampChange, "Checked");
			this.NoTimestampChange.Size = new System.Drawing.Size(384, 24);
			this.NoTimestampChange.TabIndex = 9;
			this.extender.SetTagResource(this.NoTimestampChange, "NoTimestampChange.Tag");
			this.NoTimestampChange.Text = "NoTimestampChange";
			this.extender.SetTextResource(this.NoTimestampChange, "NoTimestampChange.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoTimestampChange, "NoTimestampChange");
			this.extender.SetUseDescriptionTextFrom(this.NoTimestampChange, "NoTimestampChange");
			// 
			// NoTimestampChangeInfo
			// 
			this.NoTimestampChangeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoTimestampChangeInfo.Appearance = appearance4;
			this.NoTimestampChangeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoTimestampChangeInfo, "NoTimestampChange");
			this.NoTimestampChangeInfo.Location = new System.Drawing.Point(424, 108);
			this.NoTimestampChangeInfo.Name = "NoTimestampChangeInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoTimestampChangeInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoTimestampChangeInfo, "");
			this.extender.SetSerializedProperty(this.NoTimestampChangeInfo, "");
			this.NoTimestampChangeInfo.Size = new System.Drawing.Size(24, 24);
			this.NoTimestampChangeInfo.SupportThemes = false;
			this.NoTimestampChangeInfo.TabIndex = 8;
			this.extender.SetTagResource(this.NoTimestampChangeInfo, "NoTimestampChangeInfo.Tag");
			this.extender.SetTextResource(this.NoTimestampChangeInfo, "NoTimestampChangeInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoTimestampChangeInfo, "NoTimestampChangeInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoTimestampChangeInfo, "NoTimestampChangeInfo");
			// 
			// RunOldAppsSecure
			// 
			this.extender.SetAffectsAllUsers(this.RunOldAppsSecure, true);
			this.RunOldAppsSecure.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RunOldAppsSecure.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.RunOldAppsSecure, true);
			this.extender.SetCanReset(this.RunOldAppsSecure, true);
			this.extender.SetCanUndo(this.RunOldAppsSecure, true);
			this.RunOldAppsSecure.Location = new System.Drawing.Point(24, 204);
			this.RunOldAppsSecure.Name = "RunOldAppsSecure";
			this.extender.SetRecommendedPerformanceValue(this.RunOldAppsSecure, "");
			this.extender.SetRecommendedSecurityValue(this.RunOldAppsSecure, "True");
			this.extender.SetRequiresReboot(this.RunOldAppsSecure, true);
			this.extender.SetSerializedProperty(this.RunOldAppsSecure, "Checked");
			this.RunOldAppsSecure.Size = new System.Drawing.Size(384, 24);
			this.RunOldAppsSecure.TabIndex = 15;
			this.extender.SetTagResource(this.RunOldAppsSecure, "RunOldAppsSecure.Tag");
			this.RunOldAppsSecure.Text = "RunOldAppsSecure";
			this.extender.SetTextResource(this.RunOldAppsSecure, "RunOldAppsSecure.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunOldAppsSecure, "RunOldAppsSecure");
			this.extender.SetUseDescriptionTextFrom(this.RunOldAppsSecure, "RunOldAppsSecure");
			// 
			// RunOldAppsSecureInfo
			// 
			this.RunOldAppsSecureInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunOldAppsSecureInfo.Appearance = appearance5;
			this.RunOldAppsSecureInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RunOldAppsSecureInfo, "RunOldAppsSecure");
			this.RunOldAppsSecureInfo.Location = new System.Drawing.Point(424, 204);
			this.RunOldAppsSecureInfo.Name = "RunOldAppsSecureInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunOldAppsSecureInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunOldAppsSecureInfo, "");
			this.extender.SetSerializedProperty(this.RunOldAppsSecureInfo, "");
			this.RunOldAppsSecureInfo.Size = new System.Drawing.Size(24, 24);
			this.RunOldAppsSecureInfo.SupportThemes = false;
			this.RunOldAppsSecureInfo.TabIndex = 14;
			this.extender.SetTagResource(this.RunOldAppsSecureInfo, "RunOldAppsSecureInfo.Tag");
			this.extender.SetTextResource(this.RunOldAppsSecureInfo, "RunOldAppsSecureInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunOldAppsSecureInfo, "RunOldAppsSecureInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunOldAppsSecureInfo, "RunOldAppsSecureInfo");
			// 
			// ShortFileExtenstion
			// 
			this.extender.SetAffectsAllUsers(this.ShortFileExtenstion, true);
			this.ShortFileExtenstion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ShortFileExtenstion.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ShortFileExtenstion, true);
			this.extender.SetCanReset(this.ShortFileExtenstion, true);
			this.extender.SetCanUndo(this.ShortFileExtenstion, true);
			this.ShortFileExtenstion.Location = new System.Drawing.Point(24, 172);
			this.ShortFileExtenstion.Name = "ShortFileExtenstion";
			this.extender.SetRecommendedPerformanceValue(this.ShortFileExtenstion, "");
			this.extender.SetRecommendedSecurityValue(this.ShortFileExtenstion, "");
			this.extender.SetRequiresReboot(this.ShortFileExtenstion, true);
			this.extender.SetSerializedProperty(this.ShortFileExtenstion, "Checked");
			this.ShortFileExtenstion.Size = new System.Drawing.Size(384, 24);
			this.ShortFileExtenstion.TabIndex = 13;
			this.extender.SetTagResource(this.ShortFileExtenstion, "ShortFileExtenstion.Tag");
			this.ShortFileExtenstion.Text = "ShortFileExtenstion";
			this.extender.SetTextResource(this.ShortFileExtenstion, "ShortFileExtenstion.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShortFileExtenstion, "ShortFileExtenstion");
			this.extender.SetUseDescriptionTextFrom(this.ShortFileExtenstion, "ShortFileExtenstion");
			// 
			// ShortFileExtenstionInfo
			// 
			this.ShortFileExtenstionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ShortFileExtenstionInfo.Appearance = appearance6;
			this.ShortFileExtenstionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.ShortFileExtenstionInfo, "ShortFileExtenstion");
			this.ShortFileExtenstionInfo.Location = new System.Drawing.Point(424, 172);
			this.ShortFileExtenstionInfo.Name = "ShortFileExtenstionInfo";
			this.extender.SetRecommendedPerformanceValue(this.ShortFileExtenstionInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ShortFileExtenstionInfo, "");
			this.extender.SetSerializedProperty(this.ShortFileExtenstionInfo, "");
			this.ShortFileExtenstionInfo.Size = new System.Drawing.Size(24, 24);
			this.ShortFileExtenstionInfo.SupportThemes = false;
			this.ShortFileExtenstionInfo.TabIndex = 12;
			this.extender.SetTagResource(this.ShortFileExtenstionInfo, "ShortFileExtenstionInfo.Tag");
			this.extender.SetTextResource(this.ShortFileExtenstionInfo, "ShortFileExtenstionInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ShortFileExtenstionInfo, "ShortFileExtenstionInfo");
			this.extender.SetUseDescriptionTextFrom(this.ShortFileExtenstionInfo, "ShortFileExtenstionInfo");
			// 
			// lblNtfsMftZoneReservation
			// 
			this.lblNtfsMftZoneReservation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblNtfsMftZoneReservation.Location = new System.Drawing.Point(24, 256);
			this.lblNtfsMftZoneReservation.Name = "lblNtfsMftZoneReservation";
			this.extender.SetRecommendedPerformanceValue(this.lblNtfsMftZoneReservation, "");
			this.extender.SetRecommendedSecurityValue(this.lblNtfsMftZoneReservation, "");
			this.extender.SetSerializedProperty(this.lblNtfsMftZoneReservation, "");
			this.lblNtfsMftZoneReservation.Size = new System.Drawing.Size(384, 24);
			this.lblNtfsMftZoneReservation.TabIndex = 44;
			this.extender.SetTagResource(this.lblNtfsMftZoneReservation, "lblNtfsMftZoneReservation.Tag");
			this.lblNtfsMftZoneReservation.Text = "lblNtfsMftZoneReservation";
			this.extender.SetTextResource(this.lblNtfsMftZoneReservation, "lblNtfsMftZoneReservation.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblNtfsMftZoneReservation, "lblNtfsMftZoneReservation");
			this.extender.SetUseDescriptionTextFrom(this.lblNtfsMftZoneReservation, "lblNtfsMftZoneReservation");
			// 
			// NtfsMftZoneReservationInfo
			// 
			this.NtfsMftZoneReservationInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NtfsMftZoneReservationInfo.Appearance = appearance7;
			this.NtfsMftZoneReservationInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NtfsMftZoneReservationInfo, "NtfsMftZoneReservation");
			this.NtfsMftZoneReservationInfo.Location = new System.Drawing.Point(424, 256);
			this.NtfsMftZoneReservationInfo.Name = "NtfsMftZoneReservationInfo";
			this.extender.SetRecommendedPerformanceValue(this.NtfsMftZoneReservationInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NtfsMftZoneReservationInfo, "");
			this.extender.SetSerializedProperty(this.NtfsMftZoneReservationInfo, "");
			this.NtfsMftZoneReservationInfo.Size = new System.Drawing.Size(24, 24);
			this.NtfsMftZoneReservationInfo.SupportThemes = false;
			this.NtfsMftZoneReservationInfo.TabIndex = 43;
			this.extender.SetTagResource(this.NtfsMftZoneReservationInfo, "NtfsMftZoneReservationInfo.Tag");
			this.extender.SetTextResource(this.NtfsMftZoneReservationInfo, "NtfsMftZoneReservationInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NtfsMftZoneReservationInfo, "NtfsMftZoneReservationInfo");
			this.extender.SetUseDescriptionTextFrom(this.NtfsMftZoneReservationInfo, "NtfsMftZoneReservationInfo");
			// 
			// NtfsMftZoneReservation
			// 
			this.extender.SetAffectsAllUsers(this.NtfsMftZoneReservation, true);
			this.NtfsMftZoneReservation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.NtfsMftZoneReservation, true);
			this.extender.SetCanReset(this.NtfsMftZoneReservation, true);
			this.extender.SetCanUndo(this.NtfsMftZoneReservation, true);
			this.NtfsMftZoneReservation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.NtfsMftZoneReservation.Location = new System.Drawing.Point(24, 288);
			this.NtfsMftZoneReservation.Name = "NtfsMftZoneReservation";
			this.extender.SetRecommendedPerformanceValue(this.NtfsMftZoneReservation, "");
			this.extender.SetRecommendedSecurityValue(this.NtfsMftZoneReservation, "");
			this.extender.SetRequiresReboot(this.NtfsMftZoneReservation, true);
			this.extender.SetSerializedProperty(this.NtfsMftZoneReservation, "SelectedIndex");
			this.NtfsMftZoneReservation.Size = new System.Drawing.Size(424, 21);
			this.NtfsMftZoneReservation.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.NtfsMftZoneReservation.TabIndex = 42;
			this.extender.SetTagResource(this.NtfsMftZoneReservation, "NtfsMftZoneReservation.Tag");
			this.extender.SetTextResource(this.NtfsMftZoneReservation, "NtfsMftZoneReservation.Text");
			this.extender.SetUseDescriptionTagFrom(this.NtfsMftZoneReservation, "NtfsMftZoneReservation");
			this.extender.SetUseDescriptionTextFrom(this.NtfsMftZoneReservation, "lblNtfsMftZoneReservation");
			// 
			// Filesystem
			// 
			this.Controls.Add(this.lblNtfsMftZoneReservation);
			this.Controls.Add(this.NtfsMftZoneReservationInfo);
			this.Controls.Add(this.NtfsMftZoneReservation);
			this.Controls.Add(this.RunOldAppsSecure);
			this.Controls.Add(this.RunOldAppsSecureInfo);
			this.Controls.Add(this.ShortFileExtenstion);
			this.Controls.Add(this.ShortFileExtenstionInfo);
			this.Controls.Add(this.UseOldFilesystem);
			this.Controls.Add(this.UseOldFilesystemInfo);
			this.Controls.Add(this.NoTimestampChange);
			this.Controls.Add(this.NoTimestampChangeInfo);
			this.Controls.Add(this.AllowSpecialChars);
			this.Controls.Add(this.AllowSpecialCharsInfo);
			this.Controls.Add(this.NoShortFileNames);
			this.Controls.Add(this.NoShortFileNamesInfo);
			this.Name = "Filesystem";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 384);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.NoShortFileNamesInfo, 0);
			this.Controls.SetChildIndex(this.NoShortFileNames, 0);
			this.Controls.SetChildIndex(this.AllowSpecialCharsInfo, 0);
			this.Controls.SetChildIndex(this.AllowSpecialChars, 0);
			this.Controls.SetChildIndex(this.NoTimestampChangeInfo, 0);
			this.Controls.SetChildIndex(this.NoTimestampChange, 0);
			this.Controls.SetChildIndex(this.UseOldFilesystemInfo, 0);
			this.Controls.SetChildIndex(this.UseOldFilesystem, 0);
			this.Controls.SetChildIndex(this.ShortFileExtenstionInfo, 0);
			this.Controls.SetChildIndex(this.ShortFileExtenstion, 0);
			this.Controls.SetChildIndex(this.RunOldAppsSecureInfo, 0);
			this.Controls.SetChildIndex(this.RunOldAppsSecure, 0);
			this.Controls.SetChildIndex(this.NtfsMftZoneReservation, 0);
			this.Controls.SetChildIndex(this.NtfsMftZoneReservationInfo, 0);
			this.Controls.SetChildIndex(this.lblNtfsMftZoneReservation, 0);
			((System.ComponentModel.ISupportInitialize)(this.NtfsMftZoneReservation)).EndInit();
			this.ResumeLayout(false);

		}

		#region Properties

		/// <summary>
		/// Gets the GUID of this plugin.
		/// </summary>
		public override Guid Guid
		{
			get
			{
				// A constant value, parsed anew on each call, so every call returns an equal Guid.
				return new Guid("{4A697FFC-95B2-42f2-BCA7-4AF899DB6BDB}");
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Loads the settings.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				string val;
				
				// Each value is lowercased and counts as on only for "1" or "yes". Any other
				// value, including the "0" passed as a default, leaves the box unchecked.
				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsAllowExtendedCharacterIn8dot3Name", "0").ToString().ToLower();
				AllowSpecialChars.Checked = val == "yes" || val == "1";

				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsDisable8dot3NameCreation", "0").ToString().ToLower();
				NoShortFileNames.Checked = val == "yes" || val == "1";

				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsDisableLastAccessUpdate", "0").ToString().ToLower();
				NoTimestampChange.Checked = val == "yes" || val == "1";

				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "Win31FileSystem", "0").ToString().ToLower();
				UseOldFilesystem.Checked = val == "yes" || val == "1";

				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "Win95TruncatedExtensions", "0").ToString().ToLower();
				ShortFileExtenstion.Checked = val == "yes" || val == "1";

				val = GetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\wow", "DefaultSeparateVDM", "0").ToString().ToLower();
				RunOldAppsSecure.Checked = val == "yes" || val == "1";

				// The stored number is one higher than the index: stored 3 selects index 2, and
				// the default "1" selects index 0.
				val = GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\FileSystem", "NtfsMftZoneReservation", "1").ToString().ToLower();
				try
				{
					NtfsMftZoneReservation.SelectedIndex = Int32.Parse(val) - 1;
				}
				catch
				{
					// Reached when the value is not an integer or when assigning the index throws.
					// In either case the first entry is selected.
					NtfsMftZoneReservation.SelectedIndex = 0;
				}
			}
			catch (Exception e)
			{
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}
			finally
			{
				// Runs whether or not the reads above succeeded.
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Saves the settings.
		/// </summary>
		public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				// A checked box writes "1", while an unchecked one passes null rather than "0".
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsAllowExtendedCharacterIn8dot3Name", AllowSpecialChars.Checked ? "1" : null);
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsDisable8dot3NameCreation", NoShortFileNames.Checked ? "1" : null);
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "NtfsDisableLastAccessUpdate", NoTimestampChange.Checked ? "1" : null);
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "Win31FileSystem", UseOldFilesystem.Checked  ? "1" : null);
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\FileSystem", "Win95TruncatedExtensions", ShortFileExtenstion.Checked ? "1" : null);
				SetRegValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Control\wow", "DefaultSeparateVDM", RunOldAppsSecure.Checked ? "1" : null);
				// Index 0 passes null, and any other index writes index + 1, so index 2 writes 3.
				// The cast to object gives the conditional a type that both null and the int can
				// take.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\FileSystem", "NtfsMftZoneReservation", NtfsMftZoneReservation.SelectedIndex == 0 ? null : (object)(NtfsMftZoneReservation.SelectedIndex + 1));
			}
			catch (Exception e)
			{
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
				// Writes made before the failure stay in place. Reloading makes the controls show
				// what the registry now holds.
				LoadSettings();
			}

			// The base result is returned even after a failed write.
			return base.SaveSettings();
		}

		#endregion Methods
    }
}
