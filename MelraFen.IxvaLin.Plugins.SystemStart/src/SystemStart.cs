/*
 * Mirrors a set of Windows startup and logon registry values onto checkboxes, spin boxes and text
 * fields, and writes them back. InitializeComponent builds the controls and registers per-control
 * metadata with the extender: which property is serialized, recommended values, critical, reset
 * and undo flags, and resource keys. LoadSettings reads each value through GetRegValue, turns it
 * into lower-case text and maps it onto a control. SaveSettings writes the controls back through
 * SetRegValue in a fixed order, and on failure logs the error and calls LoadSettings again. Two
 * CheckedChanged handlers keep the auto logon fields enabled or disabled to match their
 * checkboxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using MelraFen.IxvaLin.SerializationHelpers;

using Microsoft.Win32;

using log4net;


namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Settings page for startup and logon options. Each control maps to one registry value, read
	/// in LoadSettings and written in SaveSettings.
	/// </summary>
	public class SystemStart : Plugin
	{
		/// <summary>
		/// Creates the page with null for both logs.
		/// </summary>
		public SystemStart() : this(null, null)
		{
		}

		/// <summary>
		/// Passes both logs to the base page, then builds the controls.
		/// </summary>
		public SystemStart(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// The control fields are assigned only here, so LoadSettings, SaveSettings and the
			// handlers depend on this call having run first.
			InitializeComponent();
		}

		//
		// GUI-Component
		//

		#region 	private void InitializeComponent()
			private void InitializeComponent()
			{
				
				Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SystemStart));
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
				this.InitialKeyboardStateInfo = new Infragistics.Win.Misc.UltraButton();
				this.InitialKeyboardState = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.ParseAutoexecBat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.ParseAutoexecBatInfo = new Infragistics.Win.Misc.UltraButton();
				this.DontDisplayLastUserName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.DontDisplayLastUserNameInfo = new Infragistics.Win.Misc.UltraButton();
				this.EnableQuickReboot = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.EnableQuickRebootInfo = new Infragistics.Win.Misc.UltraButton();
				this.UserEnvDebugLevel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.UserEnvDebugLevelInfo = new Infragistics.Win.Misc.UltraButton();
				this.ShowLogonOptions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.ShowLogonOptionsInfo = new Infragistics.Win.Misc.UltraButton();
				this.VerboseStatus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.VerboseStatusInfo = new Infragistics.Win.Misc.UltraButton();
				this.DisableStatusMessages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.DisableStatusMessagesInfo = new Infragistics.Win.Misc.UltraButton();
				this.ShutdownWithoutLogon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.ShutdownWithoutLogonInfo = new Infragistics.Win.Misc.UltraButton();
				this.groupBoxAutoAdminLogon = new System.Windows.Forms.GroupBox();
				this.AutoLogonCount = new System.Windows.Forms.NumericUpDown();
				this.lblAutoLogonCount = new Infragistics.Win.Misc.UltraLabel();
				this.AutoLogonCountUnlimited = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.lblDefaultDomainName = new Infragistics.Win.Misc.UltraLabel();
				this.DefaultDomainName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.lblDefaultPasswordRepeat = new Infragistics.Win.Misc.UltraLabel();
				this.DefaultPasswordRepeat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.lblDefaultPassword = new Infragistics.Win.Misc.UltraLabel();
				this.DefaultPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.lblDefaultUserName = new Infragistics.Win.Misc.UltraLabel();
				this.DefaultUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.AutoAdminLogonInfo = new Infragistics.Win.Misc.UltraButton();
				this.AutoAdminLogon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.AutoRebootOnBSOD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.AutoRebootOnBSODInfo = new Infragistics.Win.Misc.UltraButton();
				this.PasswordExpiryWarning = new System.Windows.Forms.NumericUpDown();
				this.lblPasswordExpiryWarning = new Infragistics.Win.Misc.UltraLabel();
				this.PasswordExpiryWarningInfo = new Infragistics.Win.Misc.UltraButton();
				this.groupBoxAutoAdminLogon.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.AutoLogonCount)).BeginInit();	
				((System.ComponentModel.ISupportInitialize)(this.DefaultDomainName)).BeginInit();				
				((System.ComponentModel.ISupportInitialize)(this.DefaultPasswordRepeat)).BeginInit();		
				((System.ComponentModel.ISupportInitialize)(this.DefaultPassword)).BeginInit();				
				((System.ComponentModel.ISupportInitialize)(this.DefaultUserName)).BeginInit();				
				((System.ComponentModel.ISupportInitialize)(this.PasswordExpiryWarning)).BeginInit();		
				this.SuspendLayout();
				
				
				// 
				// InitialKeyboardStateInfo
				// 

				appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
				appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.InitialKeyboardStateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.InitialKeyboardStateInfo.Appearance = appearance1;
				this.InitialKeyboardStateInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.InitialKeyboardStateInfo, "InitialKeyboardState");
				this.InitialKeyboardStateInfo.Location = new System.Drawing.Point(424, 240);
				this.InitialKeyboardStateInfo.Size = new System.Drawing.Size(24, 24);
				this.InitialKeyboardStateInfo.Name = "InitialKeyboardStateInfo";
				this.extender.SetRecommendedPerformanceValue(this.InitialKeyboardStateInfo, "");
				this.extender.SetRecommendedSecurityValue(this.InitialKeyboardStateInfo, "");
				this.extender.SetSerializedProperty(this.InitialKeyboardStateInfo, "");
				this.InitialKeyboardStateInfo.SupportThemes = false;
				this.InitialKeyboardStateInfo.TabIndex = 0;
				this.extender.SetTagResource(this.InitialKeyboardStateInfo, "InitialKeyboardStateInfo.Tag");
				this.extender.SetTextResource(this.InitialKeyboardStateInfo, "InitialKeyboardStateInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.InitialKeyboardStateInfo, "InitialKeyboardStateInfo");
				this.extender.SetUseDescriptionTextFrom(this.InitialKeyboardStateInfo, "InitialKeyboardStateInfo");
					
				// 
				// InitialKeyboardState
				// 

				this.InitialKeyboardState.Location = new System.Drawing.Point(24, 240);
				this.extender.SetSerializedProperty(this.InitialKeyboardState, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.InitialKeyboardState, "");
				this.extender.SetRecommendedSecurityValue(this.InitialKeyboardState, "");
				this.InitialKeyboardState.Size = new System.Drawing.Size(384, 24);
				this.InitialKeyboardState.Text = "InitialKeyboardState";
				this.InitialKeyboardState.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.InitialKeyboardState, true);
				this.extender.SetCanExport(this.InitialKeyboardState, true);
				this.extender.SetCanReset(this.InitialKeyboardState, true);
				this.extender.SetCanUndo(this.InitialKeyboardState, true);
				this.InitialKeyboardState.Name = "InitialKeyboardState";
				this.InitialKeyboardState.TabIndex = 1;
				this.InitialKeyboardState.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.InitialKeyboardState, "InitialKeyboardState.Tag");
				this.extender.SetTextResource(this.InitialKeyboardState, "InitialKeyboardState.Text");
				this.extender.SetUseDescriptionTagFrom(this.InitialKeyboardState, "InitialKeyboardState");
				this.extender.SetUseDescriptionTextFrom(this.InitialKeyboardState, "InitialKeyboardState");

				// 
				// ParseAutoexecBat
				// 

				this.ParseAutoexecBat.Location = new System.Drawing.Point(24, 272);
				this.extender.SetSerializedProperty(this.ParseAutoexecBat, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.ParseAutoexecBat, "False");
				this.extender.SetRecommendedSecurityValue(this.ParseAutoexecBat, "");
				this.ParseAutoexecBat.Size = new System.Drawing.Size(384, 24);
				this.ParseAutoexecBat.Text = "ParseAutoexecBat";
				this.ParseAutoexecBat.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.ParseAutoexecBat, true);
				this.extender.SetCanExport(this.ParseAutoexecBat, true);
				this.extender.SetCanReset(this.ParseAutoexecBat, true);
				this.extender.SetCanUndo(this.ParseAutoexecBat, true);
				this.ParseAutoexecBat.Name = "ParseAutoexecBat";
				this.ParseAutoexecBat.TabIndex = 3;
				this.ParseAutoexecBat.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.ParseAutoexecBat, "ParseAutoexecBat.Tag");
				this.extender.SetTextResource(this.ParseAutoexecBat, "ParseAutoexecBat.Text");
				this.extender.SetUseDescriptionTagFrom(this.ParseAutoexecBat, "ParseAutoexecBat");
				this.extender.SetUseDescriptionTextFrom(this.ParseAutoexecBat, "ParseAutoexecBat");

				// 
				// ParseAutoexecBatInfo
				// 

				appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
				appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.ParseAutoexecBatInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.ParseAutoexecBatInfo.Appearance = appearance2;
				this.ParseAutoexecBatInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.ParseAutoexecBatInfo, "ParseAutoexecBat");
				this.ParseAutoexecBatInfo.Location = new System.Drawing.Point(424, 272);
				this.ParseAutoexecBatInfo.Size = new System.Drawing.Size(24, 24);
				this.ParseAutoexecBatInfo.Name = "ParseAutoexecBatInfo";
				this.extender.SetRecommendedPerformanceValue(this.ParseAutoexecBatInfo, "");
				this.extender.SetRecommendedSecurityValue(this.ParseAutoexecBatInfo, "");
				this.extender.SetSerializedProperty(this.ParseAutoexecBatInfo, "");
				this.ParseAutoexecBatInfo.SupportThemes = false;
				this.ParseAutoexecBatInfo.TabIndex = 2;
				this.extender.SetTagResource(this.ParseAutoexecBatInfo, "ParseAutoexecBatInfo.Tag");
				this.extender.SetTextResource(this.ParseAutoexecBatInfo, "ParseAutoexecBatInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.ParseAutoexecBatInfo, "ParseAutoexecBatInfo");
				this.extender.SetUseDescriptionTextFrom(this.ParseAutoexecBatInfo, "ParseAutoexecBatInfo");

				// 
				// DontDisplayLastUserName
				// 

				this.DontDisplayLastUserName.Location = new System.Drawing.Point(24, 208);
				this.extender.SetSerializedProperty(this.DontDisplayLastUserName, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.DontDisplayLastUserName, "False");
				this.extender.SetRecommendedSecurityValue(this.DontDisplayLastUserName, "True");
				this.DontDisplayLastUserName.Size = new System.Drawing.Size(384, 24);
				this.DontDisplayLastUserName.Text = "DontDisplayLastUserName";
				this.DontDisplayLastUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.DontDisplayLastUserName, true);
				this.extender.SetCanExport(this.DontDisplayLastUserName, true);
				this.extender.SetCanReset(this.DontDisplayLastUserName, true);
				this.extender.SetCanUndo(this.DontDisplayLastUserName, true);
				this.DontDisplayLastUserName.Name = "DontDisplayLastUserName";
				this.DontDisplayLastUserName.TabIndex = 7;
				this.DontDisplayLastUserName.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.DontDisplayLastUserName, "DontDisplayLastUserName.Tag");
				this.extender.SetTextResource(this.DontDisplayLastUserName, "DontDisplayLastUserName.Text");
				this.extender.SetUseDescriptionTagFrom(this.DontDisplayLastUserName, "DontDisplayLastUserName");
				this.extender.SetUseDescriptionTextFrom(this.DontDisplayLastUserName, "DontDisplayLastUserName");

				// 
				// DontDisplayLastUserNameInfo
				// 

				appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
				appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.DontDisplayLastUserNameInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DontDisplayLastUserNameInfo.Appearance = appearance3;
				this.DontDisplayLastUserNameInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.DontDisplayLastUserNameInfo, "DontDisplayLastUserName");
				this.DontDisplayLastUserNameInfo.Location = new System.Drawing.Point(424, 208);
				this.DontDisplayLastUserNameInfo.Size = new System.Drawing.Size(24, 24);
				this.DontDisplayLastUserNameInfo.Name = "DontDisplayLastUserNameInfo";
				this.extender.SetRecommendedPerformanceValue(this.DontDisplayLastUserNameInfo, "");
				this.extender.SetRecommendedSecurityValue(this.DontDisplayLastUserNameInfo, "");
				this.extender.SetSerializedProperty(this.DontDisplayLastUserNameInfo, "");
				this.DontDisplayLastUserNameInfo.SupportThemes = false;
				this.DontDisplayLastUserNameInfo.TabIndex = 6;
				this.extender.SetTagResource(this.DontDisplayLastUserNameInfo, "DontDisplayLastUserNameInfo.Tag");
				this.extender.SetTextResource(this.DontDisplayLastUserNameInfo, "DontDisplayLastUserNameInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.DontDisplayLastUserNameInfo, "DontDisplayLastUserNameInfo");
				this.extender.SetUseDescriptionTextFrom(this.DontDisplayLastUserNameInfo, "DontDisplayLastUserNameInfo");

				// 
				// EnableQuickReboot
				// 

				this.EnableQuickReboot.Location = new System.Drawing.Point(24, 176);
				this.extender.SetSerializedProperty(this.EnableQuickReboot, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.EnableQuickReboot, "");
				this.extender.SetRecommendedSecurityValue(this.EnableQuickReboot, "False");
				this.EnableQuickReboot.Size = new System.Drawing.Size(384, 24);
				this.EnableQuickReboot.Text = "EnableQuickReboot";
				this.EnableQuickReboot.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.EnableQuickReboot, true);
				this.extender.SetCanExport(this.EnableQuickReboot, true);
				this.extender.SetCanReset(this.EnableQuickReboot, true);
				this.extender.SetCanUndo(this.EnableQuickReboot, true);
				this.EnableQuickReboot.Name = "EnableQuickReboot";
				this.EnableQuickReboot.TabIndex = 5;
				this.EnableQuickReboot.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetIsCritical(this.EnableQuickReboot, true);
				this.extender.SetTagResource(this.EnableQuickReboot, "EnableQuickReboot.Tag");
				this.extender.SetTextResource(this.EnableQuickReboot, "EnableQuickReboot.Text");
				this.extender.SetUseDescriptionTagFrom(this.EnableQuickReboot, "EnableQuickReboot");
				this.extender.SetUseDescriptionTextFrom(this.EnableQuickReboot, "EnableQuickReboot");

				// 
				// EnableQuickRebootInfo
				// 

				appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
				appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.EnableQuickRebootInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.EnableQuickRebootInfo.Appearance = appearance4;
				this.EnableQuickRebootInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.EnableQuickRebootInfo, "EnableQuickReboot");
				this.EnableQuickRebootInfo.Location = new System.Drawing.Point(424, 176);
				this.EnableQuickRebootInfo.Size = new System.Drawing.Size(24, 24);
				this.EnableQuickRebootInfo.Name = "EnableQuickRebootInfo";
				this.extender.SetRecommendedPerformanceValue(this.EnableQuickRebootInfo, "");
				this.extender.SetRecommendedSecurityValue(this.EnableQuickRebootInfo, "");
				this.extender.SetSerializedProperty(this.EnableQuickRebootInfo, "");
				this.EnableQuickRebootInfo.SupportThemes = false;
				this.EnableQuickRebootInfo.TabIndex = 4;
				this.extender.SetTagResource(this.EnableQuickRebootInfo, "EnableQuickRebootInfo.Tag");
				this.extender.SetTextResource(this.EnableQuickRebootInfo, "EnableQuickRebootInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.EnableQuickRebootInfo, "EnableQuickRebootInfo");
				this.extender.SetUseDescriptionTextFrom(this.EnableQuickRebootInfo, "EnableQuickRebootInfo");

				// 
				// UserEnvDebugLevel
				// 

				this.UserEnvDebugLevel.Location = new System.Drawing.Point(24, 80);
				this.extender.SetSerializedProperty(this.UserEnvDebugLevel, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.UserEnvDebugLevel, "");
				this.extender.SetRecommendedSecurityValue(this.UserEnvDebugLevel, "");
				this.UserEnvDebugLevel.Size = new System.Drawing.Size(384, 24);
				this.UserEnvDebugLevel.Text = "UserEnvDebugLevel";
				this.UserEnvDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.UserEnvDebugLevel, true);
				this.extender.SetCanExport(this.UserEnvDebugLevel, true);
				this.extender.SetCanReset(this.UserEnvDebugLevel, true);
				this.extender.SetCanUndo(this.UserEnvDebugLevel, true);
				this.UserEnvDebugLevel.Name = "UserEnvDebugLevel";
				this.UserEnvDebugLevel.TabIndex = 15;
				this.UserEnvDebugLevel.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.UserEnvDebugLevel, "UserEnvDebugLevel.Tag");
				this.extender.SetTextResource(this.UserEnvDebugLevel, "UserEnvDebugLevel.Text");
				this.extender.SetUseDescriptionTagFrom(this.UserEnvDebugLevel, "UserEnvDebugLevel");
				this.extender.SetUseDescriptionTextFrom(this.UserEnvDebugLevel, "UserEnvDebugLevel");

				// 
				// UserEnvDebugLevelInfo
				// 

				appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
				appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.UserEnvDebugLevelInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.UserEnvDebugLevelInfo.Appearance = appearance5;
				this.UserEnvDebugLevelInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.UserEnvDebugLevelInfo, "UserEnvDebugLevel");
				this.UserEnvDebugLevelInfo.Location = new System.Drawing.Point(424, 80);
				this.UserEnvDebugLevelInfo.Size = new System.Drawing.Size(24, 24);
				this.UserEnvDebugLevelInfo.Name = "UserEnvDebugLevelInfo";
				this.extender.SetRecommendedPerformanceValue(this.UserEnvDebugLevelInfo, "");
				this.extender.SetRecommendedSecurityValue(this.UserEnvDebugLevelInfo, "");
				this.extender.SetSerializedProperty(this.UserEnvDebugLevelInfo, "");
				this.UserEnvDebugLevelInfo.SupportThemes = false;
				this.UserEnvDebugLevelInfo.TabIndex = 14;
				this.extender.SetTagResource(this.UserEnvDebugLevelInfo, "UserEnvDebugLevelInfo.Tag");
				this.extender.SetTextResource(this.UserEnvDebugLevelInfo, "UserEnvDebugLevelInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.UserEnvDebugLevelInfo, "UserEnvDebugLevelInfo");
				this.extender.SetUseDescriptionTextFrom(this.UserEnvDebugLevelInfo, "UserEnvDebugLevelInfo");

				// 
				// ShowLogonOptions
				// 

				this.ShowLogonOptions.Location = new System.Drawing.Point(24, 48);
				this.extender.SetSerializedProperty(this.ShowLogonOptions, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.ShowLogonOptions, "");
				this.extender.SetRecommendedSecurityValue(this.ShowLogonOptions, "");
				this.ShowLogonOptions.Size = new System.Drawing.Size(384, 24);
				this.ShowLogonOptions.Text = "ShowLogonOptions";
				this.ShowLogonOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.ShowLogonOptions, true);
				this.extender.SetCanExport(this.ShowLogonOptions, true);
				this.extender.SetCanReset(this.ShowLogonOptions, true);
				this.extender.SetCanUndo(this.ShowLogonOptions, true);
				this.ShowLogonOptions.Name = "ShowLogonOptions";
				this.ShowLogonOptions.TabIndex = 13;
				this.ShowLogonOptions.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.ShowLogonOptions, "ShowLogonOptions.Tag");
				this.extender.SetTextResource(this.ShowLogonOptions, "ShowLogonOptions.Text");
				this.extender.SetUseDescriptionTagFrom(this.ShowLogonOptions, "ShowLogonOptions");
				this.extender.SetUseDescriptionTextFrom(this.ShowLogonOptions, "ShowLogonOptions");

				// 
				// ShowLogonOptionsInfo
				// 

				appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
				appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.ShowLogonOptionsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.ShowLogonOptionsInfo.Appearance = appearance6;
				this.ShowLogonOptionsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.ShowLogonOptionsInfo, "ShowLogonOptions");
				this.ShowLogonOptionsInfo.Location = new System.Drawing.Point(424, 48);
				this.ShowLogonOptionsInfo.Size = new System.Drawing.Size(24, 24);
				this.ShowLogonOptionsInfo.Name = "ShowLogonOptionsInfo";
				this.extender.SetRecommendedPerformanceValue(this.ShowLogonOptionsInfo, "");
				this.extender.SetRecommendedSecurityValue(this.ShowLogonOptionsInfo, "");
				this.extender.SetSerializedProperty(this.ShowLogonOptionsInfo, "");
				this.ShowLogonOptionsInfo.SupportThemes = false;
				this.ShowLogonOptionsInfo.TabIndex = 12;
				this.extender.SetTagResource(this.ShowLogonOptionsInfo, "ShowLogonOptionsInfo.Tag");
				this.extender.SetTextResource(this.ShowLogonOptionsInfo, "ShowLogonOptionsInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.ShowLogonOptionsInfo, "ShowLogonOptionsInfo");
				this.extender.SetUseDescriptionTextFrom(this.ShowLogonOptionsInfo, "ShowLogonOptionsInfo");

				// 
				// VerboseStatus
				// 

				this.VerboseStatus.Location = new System.Drawing.Point(24, 144);
				this.extender.SetSerializedProperty(this.VerboseStatus, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.VerboseStatus, "");
				this.extender.SetRecommendedSecurityValue(this.VerboseStatus, "");
				this.VerboseStatus.Size = new System.Drawing.Size(384, 24);
				this.VerboseStatus.Text = "VerboseStatus";
				this.VerboseStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.VerboseStatus, true);
				this.extender.SetCanExport(this.VerboseStatus, true);
				this.extender.SetCanReset(this.VerboseStatus, true);
				this.extender.SetCanUndo(this.VerboseStatus, true);
				this.VerboseStatus.Name = "VerboseStatus";
				this.VerboseStatus.TabIndex = 11;
				this.VerboseStatus.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.VerboseStatus, "VerboseStatus.Tag");
				this.extender.SetTextResource(this.VerboseStatus, "VerboseStatus.Text");
				this.extender.SetUseDescriptionTagFrom(this.VerboseStatus, "VerboseStatus");
				this.extender.SetUseDescriptionTextFrom(this.VerboseStatus, "VerboseStatus");

				// 
				// VerboseStatusInfo
				// 

				appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
				appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.VerboseStatusInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.VerboseStatusInfo.Appearance = appearance7;
				this.VerboseStatusInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.VerboseStatusInfo, "VerboseStatus");
				this.VerboseStatusInfo.Location = new System.Drawing.Point(424, 144);
				this.VerboseStatusInfo.Size = new System.Drawing.Size(24, 24);
				this.VerboseStatusInfo.Name = "VerboseStatusInfo";
				this.extender.SetRecommendedPerformanceValue(this.VerboseStatusInfo, "");
				this.extender.SetRecommendedSecurityValue(this.VerboseStatusInfo, "");
				this.extender.SetSerializedProperty(this.VerboseStatusInfo, "");
				this.VerboseStatusInfo.SupportThemes = false;
				this.VerboseStatusInfo.TabIndex = 10;
				this.extender.SetTagResource(this.VerboseStatusInfo, "VerboseStatusInfo.Tag");
				this.extender.SetTextResource(this.VerboseStatusInfo, "VerboseStatusInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.VerboseStatusInfo, "VerboseStatusInfo");
				this.extender.SetUseDescriptionTextFrom(this.VerboseStatusInfo, "VerboseStatusInfo");

				// 
				// DisableStatusMessages
				// 

				this.DisableStatusMessages.Location = new System.Drawing.Point(24, 112);
				this.extender.SetSerializedProperty(this.DisableStatusMessages, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.DisableStatusMessages, "");
				this.extender.SetRecommendedSecurityValue(this.DisableStatusMessages, "");
				this.DisableStatusMessages.Size = new System.Drawing.Size(384, 24);
				this.DisableStatusMessages.Text = "DisableStatusMessages";
				this.DisableStatusMessages.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.DisableStatusMessages, true);
				this.extender.SetCanExport(this.DisableStatusMessages, true);
				this.extender.SetCanReset(this.DisableStatusMessages, true);
				this.extender.SetCanUndo(this.DisableStatusMessages, true);
				this.DisableStatusMessages.Name = "DisableStatusMessages";
				this.DisableStatusMessages.TabIndex = 9;
				this.DisableStatusMessages.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.DisableStatusMessages, "DisableStatusMessages.Tag");
				this.extender.SetTextResource(this.DisableStatusMessages, "DisableStatusMessages.Text");
				this.extender.SetUseDescriptionTagFrom(this.DisableStatusMessages, "DisableStatusMessages");
				this.extender.SetUseDescriptionTextFrom(this.DisableStatusMessages, "DisableStatusMessages");

				// 
				// DisableStatusMessagesInfo
				// 

				appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
				appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.DisableStatusMessagesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DisableStatusMessagesInfo.Appearance = appearance8;
				this.DisableStatusMessagesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.DisableStatusMessagesInfo, "DisableStatusMessages");
				this.DisableStatusMessagesInfo.Location = new System.Drawing.Point(424, 112);
				this.DisableStatusMessagesInfo.Size = new System.Drawing.Size(24, 24);
				this.DisableStatusMessagesInfo.Name = "DisableStatusMessagesInfo";
				this.extender.SetRecommendedPerformanceValue(this.DisableStatusMessagesInfo, "");
				this.extender.SetRecommendedSecurityValue(this.DisableStatusMessagesInfo, "");
				this.extender.SetSerializedProperty(this.DisableStatusMessagesInfo, "");
				this.DisableStatusMessagesInfo.SupportThemes = false;
				this.DisableStatusMessagesInfo.TabIndex = 8;
				this.extender.SetTagResource(this.DisableStatusMessagesInfo, "DisableStatusMessagesInfo.Tag");
				this.extender.SetTextResource(this.DisableStatusMessagesInfo, "DisableStatusMessagesInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.DisableStatusMessagesInfo, "DisableStatusMessagesInfo");
				this.extender.SetUseDescriptionTextFrom(this.DisableStatusMessagesInfo, "DisableStatusMessagesInfo");

				// 
				// ShutdownWithoutLogon
				// 

				this.ShutdownWithoutLogon.Location = new System.Drawing.Point(24, 304);
				this.extender.SetSerializedProperty(this.ShutdownWithoutLogon, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.ShutdownWithoutLogon, "");
				this.extender.SetRecommendedSecurityValue(this.ShutdownWithoutLogon, "False");
				this.ShutdownWithoutLogon.Size = new System.Drawing.Size(384, 24);
				this.ShutdownWithoutLogon.Text = "ShutdownWithoutLogon";
				this.ShutdownWithoutLogon.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.ShutdownWithoutLogon, true);
				this.extender.SetCanExport(this.ShutdownWithoutLogon, true);
				this.extender.SetCanReset(this.ShutdownWithoutLogon, true);
				this.extender.SetCanUndo(this.ShutdownWithoutLogon, true);
				this.ShutdownWithoutLogon.Name = "ShutdownWithoutLogon";
				this.ShutdownWithoutLogon.TabIndex = 29;
				this.ShutdownWithoutLogon.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetTagResource(this.ShutdownWithoutLogon, "ShutdownWithoutLogon.Tag");
				this.extender.SetTextResource(this.ShutdownWithoutLogon, "ShutdownWithoutLogon.Text");
				this.extender.SetUseDescriptionTagFrom(this.ShutdownWithoutLogon, "ShutdownWithoutLogon");
				this.extender.SetUseDescriptionTextFrom(this.ShutdownWithoutLogon, "ShutdownWithoutLogon");

				// 
				// ShutdownWithoutLogonInfo
				// 

				appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
				appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.ShutdownWithoutLogonInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.ShutdownWithoutLogonInfo.Appearance = appearance9;
				this.ShutdownWithoutLogonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.ShutdownWithoutLogonInfo, "ShutdownWithoutLogon");
				this.ShutdownWithoutLogonInfo.Location = new System.Drawing.Point(424, 304);
				this.ShutdownWithoutLogonInfo.Size = new System.Drawing.Size(24, 24);
				this.ShutdownWithoutLogonInfo.Name = "ShutdownWithoutLogonInfo";
				this.extender.SetRecommendedPerformanceValue(this.ShutdownWithoutLogonInfo, "");
				this.extender.SetRecommendedSecurityValue(this.ShutdownWithoutLogonInfo, "");
				this.extender.SetSerializedProperty(this.ShutdownWithoutLogonInfo, "");
				this.ShutdownWithoutLogonInfo.SupportThemes = false;
				this.ShutdownWithoutLogonInfo.TabIndex = 28;
				this.extender.SetTagResource(this.ShutdownWithoutLogonInfo, "ShutdownWithoutLogonInfo.Tag");
				this.extender.SetTextResource(this.ShutdownWithoutLogonInfo, "ShutdownWithoutLogonInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.ShutdownWithoutLogonInfo, "ShutdownWithoutLogonInfo");
				this.extender.SetUseDescriptionTextFrom(this.ShutdownWithoutLogonInfo, "ShutdownWithoutLogonInfo");

				
				// 
				// groupBoxAutoAdminLogon
				// 

				this.groupBoxAutoAdminLogon.Controls.Add(this.AutoLogonCount);
				this.groupBoxAutoAdminLogon.Controls.Add(this.lblAutoLogonCount);
				this.groupBoxAutoAdminLogon.Controls.Add(this.AutoLogonCountUnlimited);
				this.groupBoxAutoAdminLogon.Controls.Add(this.lblDefaultDomainName);
				this.groupBoxAutoAdminLogon.Controls.Add(this.DefaultDomainName);
				this.groupBoxAutoAdminLogon.Controls.Add(this.lblDefaultPasswordRepeat);
				this.groupBoxAutoAdminLogon.Controls.Add(this.DefaultPasswordRepeat);
				this.groupBoxAutoAdminLogon.Controls.Add(this.lblDefaultPassword);
				this.groupBoxAutoAdminLogon.Controls.Add(this.DefaultPassword);
				this.groupBoxAutoAdminLogon.Controls.Add(this.lblDefaultUserName);
				this.groupBoxAutoAdminLogon.Controls.Add(this.DefaultUserName);
				this.groupBoxAutoAdminLogon.Controls.Add(this.AutoAdminLogonInfo);
				this.groupBoxAutoAdminLogon.Controls.Add(this.AutoAdminLogon);
				this.groupBoxAutoAdminLogon.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.groupBoxAutoAdminLogon.Name = "groupBoxAutoAdminLogon";
				this.extender.SetRecommendedPerformanceValue(this.groupBoxAutoAdminLogon, "");
				this.extender.SetRecommendedSecurityValue(this.groupBoxAutoAdminLogon, "");
				this.extender.SetSerializedProperty(this.groupBoxAutoAdminLogon, "");

				this.groupBoxAutoAdminLogon.Size = new System.Drawing.Size(424, 280);
				this.groupBoxAutoAdminLogon.TabIndex = 32;
				this.groupBoxAutoAdminLogon.TabStop = false;
				this.groupBoxAutoAdminLogon.Text = "groupBoxAutoAdminLogon";
				this.groupBoxAutoAdminLogon.Location = new System.Drawing.Point(24, 416);
				this.extender.SetTagResource(this.groupBoxAutoAdminLogon, "groupBoxAutoAdminLogon.Tag");
				this.extender.SetTextResource(this.groupBoxAutoAdminLogon, "groupBoxAutoAdminLogon.Text");
				this.extender.SetUseDescriptionTagFrom(this.groupBoxAutoAdminLogon, "groupBoxAutoAdminLogon");
				this.extender.SetUseDescriptionTextFrom(this.groupBoxAutoAdminLogon, "groupBoxAutoAdminLogon");

				// 
				// AutoLogonCount
				// 
				this.AutoLogonCount.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.AutoLogonCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.AutoLogonCount.Location = new System.Drawing.Point(360, 232);
				this.AutoLogonCount.Maximum = new System.Decimal(new int[] {1000, 0, 0, 0});
				this.AutoLogonCount.Minimum = new System.Decimal(new int[] {1, 0, 0, 0});
				this.AutoLogonCount.Name = "AutoLogonCount";
				this.AutoLogonCount.ReadOnly = true;
				this.AutoLogonCount.Size = new System.Drawing.Size(56, 22);
				this.AutoLogonCount.TabIndex = 53;
				this.AutoLogonCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.AutoLogonCount.Value = new System.Decimal(new int[] {1, 0, 0, 0});
				this.AutoLogonCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.extender.SetSerializedProperty(this.AutoLogonCount, "Value");
				this.extender.SetRecommendedPerformanceValue(this.AutoLogonCount, "");
				this.extender.SetRecommendedSecurityValue(this.AutoLogonCount, "");
				this.extender.SetIsCritical(this.AutoLogonCount, true);
				this.extender.SetAffectsAllUsers(this.AutoLogonCount, true);
				this.extender.SetCanExport(this.AutoLogonCount, true);
				this.extender.SetCanReset(this.AutoLogonCount, true);
				this.extender.SetCanUndo(this.AutoLogonCount, true);
				this.extender.SetTagResource(this.AutoLogonCount, "AutoLogonCount.Tag");
				this.extender.SetTextResource(this.AutoLogonCount, "AutoLogonCount.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoLogonCount, "AutoLogonCount");
				this.extender.SetUseDescriptionTextFrom(this.AutoLogonCount, "lblAutoLogonCount");
				
				// 
				// lblAutoLogonCount
				//
				this.lblAutoLogonCount.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblAutoLogonCount.Location = new System.Drawing.Point(16, 232);
				this.lblAutoLogonCount.Name = "lblAutoLogonCount";
				this.extender.SetRecommendedPerformanceValue(this.lblAutoLogonCount, "");
				this.extender.SetRecommendedSecurityValue(this.lblAutoLogonCount, "");
				this.extender.SetSerializedProperty(this.lblAutoLogonCount, "");
				this.lblAutoLogonCount.Size = new System.Drawing.Size(336, 24);
				this.lblAutoLogonCount.TabIndex = 51;
				this.lblAutoLogonCount.Text = "lblAutoLogonCount";
				this.extender.SetTagResource(this.lblAutoLogonCount, "lblAutoLogonCount.Tag");
				this.extender.SetTextResource(this.lblAutoLogonCount, "lblAutoLogonCount.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblAutoLogonCount, "lblAutoLogonCount");
				this.extender.SetUseDescriptionTextFrom(this.lblAutoLogonCount, "lblAutoLogonCount");

				// 
				// AutoLogonCountUnlimited
				// 

				this.AutoLogonCountUnlimited.Location = new System.Drawing.Point(16, 200);
				this.extender.SetSerializedProperty(this.AutoLogonCountUnlimited, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.AutoLogonCountUnlimited, "");
				this.extender.SetRecommendedSecurityValue(this.AutoLogonCountUnlimited, "");
				this.AutoLogonCountUnlimited.Size = new System.Drawing.Size(400, 24);
				this.AutoLogonCountUnlimited.Text = "AutoLogonCountUnlimited";
				this.AutoLogonCountUnlimited.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.AutoLogonCountUnlimited, true);
				this.extender.SetCanExport(this.AutoLogonCountUnlimited, true);
				this.extender.SetCanReset(this.AutoLogonCountUnlimited, true);
				this.extender.SetCanUndo(this.AutoLogonCountUnlimited, true);
				this.AutoLogonCountUnlimited.Name = "AutoLogonCountUnlimited";
				this.AutoLogonCountUnlimited.TabIndex = 42;
				this.AutoLogonCountUnlimited.BackColor = System.Drawing.Color.Transparent;
				this.AutoLogonCountUnlimited.CheckedChanged += new System.EventHandler(this.AutoLogonCountUnlimited_CheckedChanged);
				this.extender.SetIsCritical(this.AutoLogonCountUnlimited, true);
				this.extender.SetTagResource(this.AutoLogonCountUnlimited, "AutoLogonCountUnlimited.Tag");
				this.extender.SetTextResource(this.AutoLogonCountUnlimited, "AutoLogonCountUnlimited.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoLogonCountUnlimited, "AutoLogonCountUnlimited");
				this.extender.SetUseDescriptionTextFrom(this.AutoLogonCountUnlimited, "AutoLogonCountUnlimited");

				// 
				// lblDefaultDomainName
				//
				this.lblDefaultDomainName.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblDefaultDomainName.Location = new System.Drawing.Point(16, 168);
				this.lblDefaultDomainName.Name = "lblDefaultDomainName";
				this.extender.SetRecommendedPerformanceValue(this.lblDefaultDomainName, "");
				this.extender.SetRecommendedSecurityValue(this.lblDefaultDomainName, "");
				this.extender.SetSerializedProperty(this.lblDefaultDomainName, "");
				this.lblDefaultDomainName.Size = new System.Drawing.Size(168, 20);
				this.lblDefaultDomainName.TabIndex = 41;
				this.lblDefaultDomainName.Text = "lblDefaultDomainName";
				this.extender.SetTagResource(this.lblDefaultDomainName, "lblDefaultDomainName.Tag");
				this.extender.SetTextResource(this.lblDefaultDomainName, "lblDefaultDomainName.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblDefaultDomainName, "lblDefaultDomainName");
				this.extender.SetUseDescriptionTextFrom(this.lblDefaultDomainName, "lblDefaultDomainName");

				// 
				// DefaultDomainName
				// 
				this.DefaultDomainName.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DefaultDomainName.Location = new System.Drawing.Point(192, 168);
				this.DefaultDomainName.Name = "DefaultDomainName";
				this.DefaultDomainName.Size = new System.Drawing.Size(224, 21);
				this.DefaultDomainName.TabIndex = 40;
				this.extender.SetSerializedProperty(this.DefaultDomainName, "Text");
				this.extender.SetRecommendedPerformanceValue(this.DefaultDomainName, "");
				this.extender.SetRecommendedSecurityValue(this.DefaultDomainName, "");
				this.extender.SetTagResource(this.DefaultDomainName, "DefaultDomainName.Tag");
				this.extender.SetTextResource(this.DefaultDomainName, "DefaultDomainName.Text");
				this.extender.SetUseDescriptionTagFrom(this.DefaultDomainName, "DefaultDomainName");
				this.extender.SetUseDescriptionTextFrom(this.DefaultDomainName, "DefaultDomainName");

				// 
				// lblDefaultPasswordRepeat
				//
				this.lblDefaultPasswordRepeat.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblDefaultPasswordRepeat.Location = new System.Drawing.Point(16, 136);
				this.lblDefaultPasswordRepeat.Name = "lblDefaultPasswordRepeat";
				this.extender.SetRecommendedPerformanceValue(this.lblDefaultPasswordRepeat, "");
				this.extender.SetRecommendedSecurityValue(this.lblDefaultPasswordRepeat, "");
				this.extender.SetSerializedProperty(this.lblDefaultPasswordRepeat, "");
				this.lblDefaultPasswordRepeat.Size = new System.Drawing.Size(168, 20);
				this.lblDefaultPasswordRepeat.TabIndex = 39;
				this.lblDefaultPasswordRepeat.Text = "lblDefaultPasswordRepeat";
				this.extender.SetTagResource(this.lblDefaultPasswordRepeat, "lblDefaultPasswordRepeat.Tag");
				this.extender.SetTextResource(this.lblDefaultPasswordRepeat, "lblDefaultPasswordRepeat.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblDefaultPasswordRepeat, "lblDefaultPasswordRepeat");
				this.extender.SetUseDescriptionTextFrom(this.lblDefaultPasswordRepeat, "lblDefaultPasswordRepeat");

				// 
				// DefaultPasswordRepeat
				// 
				this.DefaultPasswordRepeat.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DefaultPasswordRepeat.Location = new System.Drawing.Point(192, 136);
				this.DefaultPasswordRepeat.Name = "DefaultPasswordRepeat";
				this.DefaultPasswordRepeat.PasswordChar = '*';
				this.extender.SetRecommendedPerformanceValue(this.DefaultPasswordRepeat, "");
				this.extender.SetRecommendedSecurityValue(this.DefaultPasswordRepeat, "");
				this.extender.SetSerializedProperty(this.DefaultPasswordRepeat, "");
				this.DefaultPasswordRepeat.Size = new System.Drawing.Size(224, 21);
				this.DefaultPasswordRepeat.TabIndex = 38;
				this.extender.SetTagResource(this.DefaultPasswordRepeat, "DefaultPasswordRepeat.Tag");
				this.extender.SetTextResource(this.DefaultPasswordRepeat, "DefaultPasswordRepeat.Text");
				this.extender.SetUseDescriptionTagFrom(this.DefaultPasswordRepeat, "DefaultPasswordRepeat");
				this.extender.SetUseDescriptionTextFrom(this.DefaultPasswordRepeat, "DefaultPasswordRepeat");

				// 
				// lblDefaultPassword
				//
				this.lblDefaultPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblDefaultPassword.Location = new System.Drawing.Point(16, 104);
				this.lblDefaultPassword.Name = "lblDefaultPassword";
				this.extender.SetRecommendedPerformanceValue(this.lblDefaultPassword, "");
				this.extender.SetRecommendedSecurityValue(this.lblDefaultPassword, "");
				this.extender.SetSerializedProperty(this.lblDefaultPassword, "");
				this.lblDefaultPassword.Size = new System.Drawing.Size(168, 20);
				this.lblDefaultPassword.TabIndex = 37;
				this.lblDefaultPassword.Text = "lblDefaultPassword";
				this.extender.SetTagResource(this.lblDefaultPassword, "lblDefaultPassword.Tag");
				this.extender.SetTextResource(this.lblDefaultPassword, "lblDefaultPassword.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblDefaultPassword, "lblDefaultPassword");
				this.extender.SetUseDescriptionTextFrom(this.lblDefaultPassword, "lblDefaultPassword");

				// 
				// DefaultPassword
				// 
				this.DefaultPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DefaultPassword.Location = new System.Drawing.Point(192, 104);
				this.DefaultPassword.Name = "DefaultPassword";
				this.DefaultPassword.PasswordChar = '*';
				this.DefaultPassword.Size = new System.Drawing.Size(224, 21);
				this.DefaultPassword.TabIndex = 36;
				this.extender.SetSerializedProperty(this.DefaultPassword, "Text");
				this.extender.SetRecommendedPerformanceValue(this.DefaultPassword, "");
				this.extender.SetRecommendedSecurityValue(this.DefaultPassword, "");
				this.extender.SetTagResource(this.DefaultPassword, "DefaultPassword.Tag");
				this.extender.SetTextResource(this.DefaultPassword, "DefaultPassword.Text");
				this.extender.SetUseDescriptionTagFrom(this.DefaultPassword, "DefaultPassword");
				this.extender.SetUseDescriptionTextFrom(this.DefaultPassword, "DefaultPassword");

				// 
				// lblDefaultUserName
				//
				this.lblDefaultUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblDefaultUserName.Location = new System.Drawing.Point(16, 72);
				this.lblDefaultUserName.Name = "lblDefaultUserName";
				this.extender.SetRecommendedPerformanceValue(this.lblDefaultUserName, "");
				this.extender.SetRecommendedSecurityValue(this.lblDefaultUserName, "");
				this.extender.SetSerializedProperty(this.lblDefaultUserName, "");
				this.lblDefaultUserName.Size = new System.Drawing.Size(168, 20);
				this.lblDefaultUserName.TabIndex = 35;
				this.lblDefaultUserName.Text = "lblDefaultUserName";
				this.extender.SetTagResource(this.lblDefaultUserName, "lblDefaultUserName.Tag");
				this.extender.SetTextResource(this.lblDefaultUserName, "lblDefaultUserName.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblDefaultUserName, "lblDefaultUserName");
				this.extender.SetUseDescriptionTextFrom(this.lblDefaultUserName, "lblDefaultUserName");

				// 
				// DefaultUserName
				// 
				this.DefaultUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.DefaultUserName.Location = new System.Drawing.Point(192, 72);
				this.DefaultUserName.Name = "DefaultUserName";
				this.DefaultUserName.Size = new System.Drawing.Size(224, 21);
				this.DefaultUserName.TabIndex = 34;
				this.extender.SetSerializedProperty(this.DefaultUserName, "Text");
				this.extender.SetRecommendedPerformanceValue(this.DefaultUserName, "");
				this.extender.SetRecommendedSecurityValue(this.DefaultUserName, "");
				this.extender.SetTagResource(this.DefaultUserName, "DefaultUserName.Tag");
				this.extender.SetTextResource(this.DefaultUserName, "DefaultUserName.Text");
				this.extender.SetUseDescriptionTagFrom(this.DefaultUserName, "DefaultUserName");
				this.extender.SetUseDescriptionTextFrom(this.DefaultUserName, "DefaultUserName");

				// 
				// AutoAdminLogonInfo
				// 

				appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
				appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.AutoAdminLogonInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.AutoAdminLogonInfo.Appearance = appearance10;
				this.AutoAdminLogonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.AutoAdminLogonInfo, "AutoAdminLogon");
				this.AutoAdminLogonInfo.Location = new System.Drawing.Point(392, 32);
				this.AutoAdminLogonInfo.Size = new System.Drawing.Size(24, 24);
				this.AutoAdminLogonInfo.Name = "AutoAdminLogonInfo";
				this.extender.SetRecommendedPerformanceValue(this.AutoAdminLogonInfo, "");
				this.extender.SetRecommendedSecurityValue(this.AutoAdminLogonInfo, "");
				this.extender.SetSerializedProperty(this.AutoAdminLogonInfo, "");
				this.AutoAdminLogonInfo.SupportThemes = false;
				this.AutoAdminLogonInfo.TabIndex = 33;
				this.extender.SetTagResource(this.AutoAdminLogonInfo, "AutoAdminLogonInfo.Tag");
				this.extender.SetTextResource(this.AutoAdminLogonInfo, "AutoAdminLogonInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoAdminLogonInfo, "AutoAdminLogonInfo");
				this.extender.SetUseDescriptionTextFrom(this.AutoAdminLogonInfo, "AutoAdminLogonInfo");

				// 
				// AutoAdminLogon
				// 

				this.AutoAdminLogon.Location = new System.Drawing.Point(16, 32);
				this.extender.SetSerializedProperty(this.AutoAdminLogon, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.AutoAdminLogon, "");
				this.extender.SetRecommendedSecurityValue(this.AutoAdminLogon, "False");
				this.AutoAdminLogon.Size = new System.Drawing.Size(360, 24);
				this.AutoAdminLogon.Text = "AutoAdminLogon";
				this.AutoAdminLogon.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.AutoAdminLogon, true);
				this.extender.SetCanExport(this.AutoAdminLogon, true);
				this.extender.SetCanReset(this.AutoAdminLogon, true);
				this.extender.SetCanUndo(this.AutoAdminLogon, true);
				this.AutoAdminLogon.Name = "AutoAdminLogon";
				this.AutoAdminLogon.TabIndex = 32;
				this.AutoAdminLogon.BackColor = System.Drawing.Color.Transparent;
				this.AutoAdminLogon.CheckedChanged += new System.EventHandler(this.AutoAdminLogon_CheckedChanged);
				this.extender.SetIsCritical(this.AutoAdminLogon, true);
				this.extender.SetTagResource(this.AutoAdminLogon, "AutoAdminLogon.Tag");
				this.extender.SetTextResource(this.AutoAdminLogon, "AutoAdminLogon.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoAdminLogon, "AutoAdminLogon");
				this.extender.SetUseDescriptionTextFrom(this.AutoAdminLogon, "AutoAdminLogon");

				// 
				// AutoRebootOnBSOD
				// 

				this.AutoRebootOnBSOD.Location = new System.Drawing.Point(24, 336);
				this.extender.SetSerializedProperty(this.AutoRebootOnBSOD, "Checked");
				this.extender.SetRecommendedPerformanceValue(this.AutoRebootOnBSOD, "");
				this.extender.SetRecommendedSecurityValue(this.AutoRebootOnBSOD, "False");
				this.AutoRebootOnBSOD.Size = new System.Drawing.Size(384, 24);
				this.AutoRebootOnBSOD.Text = "AutoRebootOnBSOD";
				this.AutoRebootOnBSOD.Name = "AutoRebootOnBSOD";
				this.AutoRebootOnBSOD.TabIndex = 34;
				this.AutoRebootOnBSOD.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.extender.SetAffectsAllUsers(this.AutoRebootOnBSOD, true);
				this.extender.SetCanExport(this.AutoRebootOnBSOD, true);
				this.extender.SetCanReset(this.AutoRebootOnBSOD, true);
				this.extender.SetCanUndo(this.AutoRebootOnBSOD, true);
				this.AutoRebootOnBSOD.BackColor = System.Drawing.Color.Transparent;
				this.extender.SetIsCritical(this.AutoRebootOnBSOD, true);
				this.extender.SetTagResource(this.AutoRebootOnBSOD, "AutoRebootOnBSOD.Tag");
				this.extender.SetTextResource(this.AutoRebootOnBSOD, "AutoRebootOnBSOD.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoRebootOnBSOD, "AutoRebootOnBSOD");
				this.extender.SetUseDescriptionTextFrom(this.AutoRebootOnBSOD, "AutoRebootOnBSOD");

				// 
				// AutoRebootOnBSODInfo
				// 

				appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
				appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.AutoRebootOnBSODInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.AutoRebootOnBSODInfo.Appearance = appearance11;
				this.AutoRebootOnBSODInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.AutoRebootOnBSODInfo, "AutoRebootOnBSOD");
				this.AutoRebootOnBSODInfo.Location = new System.Drawing.Point(424, 336);
				this.AutoRebootOnBSODInfo.Size = new System.Drawing.Size(24, 24);
				this.AutoRebootOnBSODInfo.Name = "AutoRebootOnBSODInfo";
				this.extender.SetRecommendedPerformanceValue(this.AutoRebootOnBSODInfo, "");
				this.extender.SetRecommendedSecurityValue(this.AutoRebootOnBSODInfo, "");
				this.extender.SetSerializedProperty(this.AutoRebootOnBSODInfo, "");
				this.AutoRebootOnBSODInfo.SupportThemes = false;
				this.AutoRebootOnBSODInfo.TabIndex = 33;
				this.extender.SetTagResource(this.AutoRebootOnBSODInfo, "AutoRebootOnBSODInfo.Tag");
				this.extender.SetTextResource(this.AutoRebootOnBSODInfo, "AutoRebootOnBSODInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.AutoRebootOnBSODInfo, "AutoRebootOnBSODInfo");
				this.extender.SetUseDescriptionTextFrom(this.AutoRebootOnBSODInfo, "AutoRebootOnBSODInfo");

				// 
				// PasswordExpiryWarning
				// 
				this.PasswordExpiryWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.PasswordExpiryWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.PasswordExpiryWarning.Location = new System.Drawing.Point(352, 368);
				this.PasswordExpiryWarning.Maximum = new System.Decimal(new int[] {365, 0, 0, 0});
				this.PasswordExpiryWarning.Minimum = new System.Decimal(new int[] {1, 0, 0, 0});
				this.PasswordExpiryWarning.Name = "PasswordExpiryWarning";
				this.PasswordExpiryWarning.ReadOnly = true;
				this.PasswordExpiryWarning.Size = new System.Drawing.Size(56, 22);
				this.PasswordExpiryWarning.TabIndex = 55;
				this.PasswordExpiryWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.PasswordExpiryWarning.Value = new System.Decimal(new int[] {1, 0, 0, 0});
				this.PasswordExpiryWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.extender.SetSerializedProperty(this.PasswordExpiryWarning, "Value");
				this.extender.SetRecommendedPerformanceValue(this.PasswordExpiryWarning, "");
				this.extender.SetRecommendedSecurityValue(this.PasswordExpiryWarning, "");
				this.extender.SetIsCritical(this.PasswordExpiryWarning, true);
				this.extender.SetAffectsAllUsers(this.PasswordExpiryWarning, true);
				this.extender.SetCanExport(this.PasswordExpiryWarning, true);
				this.extender.SetCanReset(this.PasswordExpiryWarning, true);
				this.extender.SetCanUndo(this.PasswordExpiryWarning, true);
				this.extender.SetTagResource(this.PasswordExpiryWarning, "PasswordExpiryWarning.Tag");
				this.extender.SetTextResource(this.PasswordExpiryWarning, "PasswordExpiryWarning.Text");
				this.extender.SetUseDescriptionTagFrom(this.PasswordExpiryWarning, "PasswordExpiryWarning");
				this.extender.SetUseDescriptionTextFrom(this.PasswordExpiryWarning, "lblPasswordExpiryWarning");

				// 
				// lblPasswordExpiryWarning
				//
				this.lblPasswordExpiryWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.lblPasswordExpiryWarning.Location = new System.Drawing.Point(24, 368);
				this.lblPasswordExpiryWarning.Name = "lblPasswordExpiryWarning";
				this.extender.SetRecommendedPerformanceValue(this.lblPasswordExpiryWarning, "");
				this.extender.SetRecommendedSecurityValue(this.lblPasswordExpiryWarning, "");
				this.extender.SetSerializedProperty(this.lblPasswordExpiryWarning, "");
				this.lblPasswordExpiryWarning.Size = new System.Drawing.Size(320, 24);
				this.lblPasswordExpiryWarning.TabIndex = 54;
				this.lblPasswordExpiryWarning.Text = "lblPasswordExpiryWarning";
				this.extender.SetTagResource(this.lblPasswordExpiryWarning, "lblPasswordExpiryWarning.Tag");
				this.extender.SetTextResource(this.lblPasswordExpiryWarning, "lblPasswordExpiryWarning.Text");
				this.extender.SetUseDescriptionTagFrom(this.lblPasswordExpiryWarning, "lblPasswordExpiryWarning");
				this.extender.SetUseDescriptionTextFrom(this.lblPasswordExpiryWarning, "lblPasswordExpiryWarning");

				// 
				// PasswordExpiryWarningInfo
				// 

				appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
				appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;

				this.PasswordExpiryWarningInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
				this.PasswordExpiryWarningInfo.Appearance = appearance12;
				this.PasswordExpiryWarningInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
				this.extender.SetIsInfoButtonOf(this.PasswordExpiryWarningInfo, "PasswordExpiryWarning");
				this.PasswordExpiryWarningInfo.Location = new System.Drawing.Point(424, 368);
				this.PasswordExpiryWarningInfo.Size = new System.Drawing.Size(24, 24);
				this.PasswordExpiryWarningInfo.Name = "PasswordExpiryWarningInfo";
				this.extender.SetRecommendedPerformanceValue(this.PasswordExpiryWarningInfo, "");
				this.extender.SetRecommendedSecurityValue(this.PasswordExpiryWarningInfo, "");
				this.extender.SetSerializedProperty(this.PasswordExpiryWarningInfo, "");
				this.PasswordExpiryWarningInfo.SupportThemes = false;
				this.PasswordExpiryWarningInfo.TabIndex = 56;
				this.extender.SetTagResource(this.PasswordExpiryWarningInfo, "PasswordExpiryWarningInfo.Tag");
				this.extender.SetTextResource(this.PasswordExpiryWarningInfo, "PasswordExpiryWarningInfo.Text");
				this.extender.SetUseDescriptionTagFrom(this.PasswordExpiryWarningInfo, "PasswordExpiryWarningInfo");
				this.extender.SetUseDescriptionTextFrom(this.PasswordExpiryWarningInfo, "PasswordExpiryWarningInfo");

				// 
				// SystemStart
				// 
				this.Controls.Add(this.PasswordExpiryWarningInfo);
				this.Controls.Add(this.PasswordExpiryWarning);
				this.Controls.Add(this.lblPasswordExpiryWarning);
				this.Controls.Add(this.AutoRebootOnBSOD);
				this.Controls.Add(this.AutoRebootOnBSODInfo);
				this.Controls.Add(this.groupBoxAutoAdminLogon);
				this.Controls.Add(this.ShutdownWithoutLogon);
				this.Controls.Add(this.ShutdownWithoutLogonInfo);
				this.Controls.Add(this.UserEnvDebugLevel);
				this.Controls.Add(this.UserEnvDebugLevelInfo);
				this.Controls.Add(this.ShowLogonOptions);
				this.Controls.Add(this.ShowLogonOptionsInfo);
				this.Controls.Add(this.VerboseStatus);
				this.Controls.Add(this.VerboseStatusInfo);
				this.Controls.Add(this.DisableStatusMessages);
				this.Controls.Add(this.DisableStatusMessagesInfo);
				this.Controls.Add(this.DontDisplayLastUserName);
				this.Controls.Add(this.DontDisplayLastUserNameInfo);
				this.Controls.Add(this.EnableQuickReboot);
				this.Controls.Add(this.EnableQuickRebootInfo);
				this.Controls.Add(this.ParseAutoexecBat);
				this.Controls.Add(this.ParseAutoexecBatInfo);
				this.Controls.Add(this.InitialKeyboardState);
				this.Controls.Add(this.InitialKeyboardStateInfo);
				this.Name = "SystemStart";
				this.Size = new System.Drawing.Size(464, 728);
				this.extender.SetSerializedProperty(this, "");
				this.extender.SetRecommendedPerformanceValue(this, "");
				this.extender.SetRecommendedSecurityValue(this, "");
				this.extender.SetTagResource(this, "Plugin.Tag");
				this.extender.SetTextResource(this, "Plugin.Text");
				this.extender.SetUseDescriptionTagFrom(this, "Plugin");
				this.extender.SetUseDescriptionTextFrom(this, "Plugin");
				this.Controls.SetChildIndex(this.InitialKeyboardStateInfo, 0);
				this.Controls.SetChildIndex(this.InitialKeyboardState, 0);
				this.Controls.SetChildIndex(this.ParseAutoexecBatInfo, 0);
				this.Controls.SetChildIndex(this.ParseAutoexecBat, 0);
				this.Controls.SetChildIndex(this.EnableQuickRebootInfo, 0);
				this.Controls.SetChildIndex(this.EnableQuickReboot, 0);
				this.Controls.SetChildIndex(this.DontDisplayLastUserNameInfo, 0);
				this.Controls.SetChildIndex(this.DontDisplayLastUserName, 0);
				this.Controls.SetChildIndex(this.DisableStatusMessagesInfo, 0);
				this.Controls.SetChildIndex(this.DisableStatusMessages, 0);
				this.Controls.SetChildIndex(this.VerboseStatusInfo, 0);
				this.Controls.SetChildIndex(this.VerboseStatus, 0);
				this.Controls.SetChildIndex(this.ShowLogonOptionsInfo, 0);
				this.Controls.SetChildIndex(this.ShowLogonOptions, 0);
				this.Controls.SetChildIndex(this.UserEnvDebugLevelInfo, 0);
				this.Controls.SetChildIndex(this.UserEnvDebugLevel, 0);
				this.Controls.SetChildIndex(this.ShutdownWithoutLogonInfo, 0);
				this.Controls.SetChildIndex(this.ShutdownWithoutLogon, 0);
				this.Controls.SetChildIndex(this.groupBoxAutoAdminLogon, 0);
				this.Controls.SetChildIndex(this.AutoRebootOnBSODInfo, 0);
				this.Controls.SetChildIndex(this.AutoRebootOnBSOD, 0);
				this.Controls.SetChildIndex(this.lblPasswordExpiryWarning, 0);
				this.Controls.SetChildIndex(this.PasswordExpiryWarning, 0);
				this.Controls.SetChildIndex(this.PasswordExpiryWarningInfo, 0);
				this.groupBoxAutoAdminLogon.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.AutoLogonCount)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DefaultDomainName)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DefaultPasswordRepeat)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DefaultPassword)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DefaultUserName)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.PasswordExpiryWarning)).EndInit();
				this.ResumeLayout(false);
				
			}
		#endregion


		//
		// Guid
		//

		#region	public override Guid Guid
		public override Guid Guid { 
			get {
				// A new Guid is built on each call, but it always has the same value.
				return new Guid("{F9C26928-B735-4e04-A0F0-5DCC32C0170C}");
			}
		}
		#endregion


		//
		// Load and save settings from/to the registry
		//

		#region	public override void LoadSettings()
		public override void LoadSettings() {
			// One try covers every read, so a throw partway through leaves all later controls as
			// they were before the call.
			try {

				//
				// Init variables
				//
				string RegistryValue;
					
				
				// Each read has the same shape: fetch with a fallback text, call ToString(), and
				// lower-case the result so the "yes" tests below ignore case.
				RegistryValue = GetRegValue(@"HKEY_USERS\.DEFAULT\Control Panel\Keyboard", "InitialKeyboardIndicators", "0").ToString().ToLower();
				// Only an exact "2" counts as checked.
				InitialKeyboardState.Checked = RegistryValue == "2";

				// This value comes from HKEY_CURRENT_USER, unlike the machine-wide Winlogon values
				// below, so it follows the account the program runs under.
				RegistryValue = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows NT\CurrentVersion\Winlogon", "ParseAutoexec", "0").ToString().ToLower();
				// The box is checked when ParseAutoexec is "1" or "yes", and a missing value
				// reads as "0". SaveSettings writes "1" when checked and "0" when not, so a load
				// followed by a save keeps the meaning.
				ParseAutoexecBat.Checked = RegistryValue == "1" || RegistryValue == "yes";

				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "ShowLogonOptions", "0").ToString().ToLower();
				// The fallback "0" leaves the box unchecked, and SaveSettings writes "1" or "0"
				// back.
				ShowLogonOptions.Checked = RegistryValue == "1" || RegistryValue == "yes";

				// The fallback "0" parses to 0, which leaves the box unchecked rather than falling
				// into the catch.
				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "UserEnvDebugLevel", "0").ToString().ToLower();
				// Int32.Parse runs before the "yes" test. A non-numeric value such as "yes"
				// throws, the empty catch swallows it, and the checkbox keeps its previous state.
				// Only the number 65538 checks it.
				try {UserEnvDebugLevel.Checked = Int32.Parse(RegistryValue) == 65538 || RegistryValue == "yes";} catch {}

				// Example: the fallback "0" is neither "1" nor "yes", so the negation shows the
				// box as checked.
				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\policies\system", "DisableStatusMessages", "0").ToString().ToLower();
				// Inverted mapping: the box is checked unless the value is "1" or "yes".
				// SaveSettings writes "0" when checked and "1" when not, so the two methods must
				// be changed together.
				DisableStatusMessages.Checked = !(RegistryValue == "1" || RegistryValue == "yes");

				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\policies\system", "VerboseStatus", "0").ToString().ToLower();
				// SaveSettings writes null rather than "0" when this is unchecked, and any text
				// other than "1" or "yes" reads back as unchecked.
				VerboseStatus.Checked = RegistryValue == "1" || RegistryValue == "yes";

				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "EnableQuickReboot", "0").ToString().ToLower();
				// Same mapping as VerboseStatus, with null written on save when unchecked.
				EnableQuickReboot.Checked = RegistryValue == "1" || RegistryValue == "yes";

				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DontDisplayLastUserName", "0").ToString().ToLower();
				// SaveSettings writes an explicit "0" for the unchecked state, so both states
				// reach the registry.
				DontDisplayLastUserName.Checked = RegistryValue == "1" || RegistryValue == "yes";
					
				// The registry name is spelled "ShutDownWithoutLogon" here and in SaveSettings,
				// while the control is ShutdownWithoutLogon.
				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "ShutDownWithoutLogon", "0").ToString().ToLower();
				ShutdownWithoutLogon.Checked = RegistryValue == "1" || RegistryValue == "yes";

				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\CrashControl", "AutoReboot", "0").ToString().ToLower();
				// SaveSettings stores this as the integer 1 or 0, whose ToString() text matches
				// the "1" test.
				AutoRebootOnBSOD.Checked = RegistryValue == "1" || RegistryValue == "yes";

				// The fallback "14" means an absent value shows 14. A stored 30 parses and shows
				// as 30.
				RegistryValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "PasswordExpiryWarning", "14").ToString().ToLower();
				// If the text is not a number, or Value rejects it for falling outside 1..365, the
				// catch sets 14. For example, a stored 0 or 400 shows as 14.
				try {PasswordExpiryWarning.Value = Int32.Parse(RegistryValue);} catch {PasswordExpiryWarning.Value = 14;}

				// This local path is reused for the five auto logon reads. SaveSettings spells the
				// full path out on each call, so both must change together.
				string RegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";
				RegistryValue = GetRegValue(RegKey, "AutoAdminLogon", "0").ToString().ToLower();
				// Assigning Checked runs AutoAdminLogon_CheckedChanged when the state changes, and
				// that handler is what re-enables the credential fields. This branch sets no
				// Enabled flags itself, while the else branch disables them directly.
				AutoAdminLogon.Checked = (RegistryValue == "1" || RegistryValue == "yes");
				// The credentials and count are read only when auto logon is on. Otherwise the
				// fields keep their current text and are only disabled.
				if (AutoAdminLogon.Checked) {
					RegistryValue = GetRegValue(RegKey, "DefaultUserName", "").ToString();
					// With the fallback "", an absent user name clears the field.
					DefaultUserName.Text = RegistryValue.ToString();
					// The name is cased differently from the "DefaultPassword" that SaveSettings
					// writes. Registry value names are case-insensitive, so both refer to the same
					// value.
					RegistryValue = GetRegValue(RegKey, "DefaultPassWord", "").ToString();
					DefaultPassword.Text = RegistryValue.ToString();
					// The repeat box gets the same text so that a load followed by a save passes
					// the equality check in SaveSettings.
					DefaultPasswordRepeat.Text = DefaultPassword.Text;
					RegistryValue = GetRegValue(RegKey, "DefaultDomainName", "").ToString();
					// RegistryValue is already a string here, so it is assigned directly.
					DefaultDomainName.Text = RegistryValue;
					// The fallback "" differs from any number, which lets the unlimited case below
					// be recognised.
					RegistryValue = GetRegValue(RegKey, "AutoLogonCount", "").ToString();
					// An empty result, meaning the value is absent since the default is "", is
					// treated as no limit. SaveSettings writes null for the unlimited case, so the
					// two stay symmetric.
					if (RegistryValue == "") {
						// Setting Checked may also raise AutoLogonCountUnlimited_CheckedChanged.
						// Disabling the count on the next line does not depend on that event
						// firing.
						AutoLogonCountUnlimited.Checked = true;
						AutoLogonCount.Enabled = false;
					} else {
						// The count's Enabled state in this branch is left to the CheckedChanged
						// handlers.
						AutoLogonCountUnlimited.Checked = false;
						// Unparsable counts, and counts outside the control's 1..1000 range, fall
						// back to 99. For example, 5000 shows as 99.
						try {AutoLogonCount.Value = Int32.Parse(RegistryValue);} catch {AutoLogonCount.Value = 99;}
					}
				} else {
					// With auto logon off, every credential and count field is disabled, matching
					// the state set by AutoAdminLogon_CheckedChanged.
					DefaultUserName.Enabled = DefaultPassword.Enabled = DefaultPasswordRepeat.Enabled = AutoLogonCount.Enabled = AutoLogonCountUnlimited.Enabled = DefaultDomainName.Enabled = false;
				}

			} catch (Exception e) {
				// Errors go to the rolling file log in full, while only the message is sent to the
				// callback log.
				RollingFileLog.Error(e, e);
				// The callback log gets only the message text, at Info level.
				CallbackLog.Info(e.Message);
			} finally {
				// The base load always runs, even if a registry read above threw.
				base.LoadSettings();
			}

		}
		#endregion

		#region	public override SerializablePropertyWrapper[] SaveSettings()
		/// <summary>
		/// Writes every control back to its registry value, then handles the auto logon group, and
		/// always finishes with the base result.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings() {

			// One try covers every write, so a throw stops all later writes. The catch then
			// reloads, so the controls show what was actually stored.
			try {

				// Only "2" reads back as checked, so any other stored value becomes "0" on the
				// next save.
				SetRegValue(@"HKEY_USERS\.DEFAULT\Control Panel\Keyboard", "InitialKeyboardIndicators", InitialKeyboardState.Checked ? "2" : "0");
				// Written to HKEY_CURRENT_USER, matching where LoadSettings reads it.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows NT\CurrentVersion\Winlogon", "ParseAutoexec", ParseAutoexecBat.Checked ? "1" : "0");
				// Plain "1"/"0" strings, which LoadSettings's "1"-or-"yes" test reads back
				// unchanged.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "ShowLogonOptions", ShowLogonOptions.Checked ? "1" : "0");
				// 65538 is passed as an int, matching the numeric comparison in LoadSettings. When
				// unchecked, null is passed instead of a value.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "UserEnvDebugLevel", UserEnvDebugLevel.Checked ? (object)65538 : null);
				// Inverted on purpose, to pair with the negated test in LoadSettings.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\policies\system", "DisableStatusMessages", DisableStatusMessages.Checked ? "0" : "1");
				// Unchecked writes null. Whatever that leaves behind, LoadSettings reads anything
				// but "1" or "yes" as unchecked.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\policies\system", "VerboseStatus", VerboseStatus.Checked ? "1" : null);
				// Same checked-or-null pattern as VerboseStatus.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "EnableQuickReboot", EnableQuickReboot.Checked ? "1" : null);
				// Both states are written explicitly as "1" or "0".
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DontDisplayLastUserName", DontDisplayLastUserName.Checked ? "1" : "0");
				// Same registry spelling as the read in LoadSettings.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "ShutDownWithoutLogon", ShutdownWithoutLogon.Checked ? "1" : "0");
				// AutoReboot and PasswordExpiryWarning are written as integers, while most other
				// values are written as strings. LoadSettings compares the ToString() text, so
				// either form reads back the same.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\CrashControl", "AutoReboot", AutoRebootOnBSOD.Checked ? 1 : 0);
				// Value stays within the spin box range 1..365, so the int cast always fits.
				// Example: 14m becomes 14.
				SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "PasswordExpiryWarning", (int)PasswordExpiryWarning.Value);

				//
				// AutoAdminLogon
				//
				if (AutoAdminLogon.Checked) {
					// Both password boxes must match exactly (ordinal Equals, so an empty pair
					// also matches). Note that every setting above has already been written when
					// this check fails.
					if (DefaultPassword.Text.Equals(DefaultPasswordRepeat.Text)) {
						// The flag is only set once the passwords have matched, so a mismatch
						// never turns auto logon on.
						SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoAdminLogon", "1");
						// The password text is written as entered. An empty box writes an empty
						// string, not null.
						SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultPassword", DefaultPassword.Text);
						// Written together with the password, so the pair read by LoadSettings
						// comes from the same save.
						SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultUserName", DefaultUserName.Text);
						// An empty domain box writes an empty string.
						SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultDomainName", DefaultDomainName.Text);												
						// Null marks the unlimited case, which LoadSettings recognises by an empty
						// read. Otherwise the decimal from the spin box is passed as is.
						SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoLogonCount", AutoLogonCountUnlimited.Checked ? null : (object)AutoLogonCount.Value);
					} else {
						// The message template takes the plugin path and the auto logon caption as
						// its two arguments.
						String sExceptionMessage=String.Empty;
						// Path and resourceManager come from the base page, and they fill the {0}
						// and {1} slots of the message template.
						sExceptionMessage = String.Format(resourceManager.GetString("DefaultPasswordsNotEqualExceptionMessage"), Path, AutoAdminLogon.Text);
						// This exception is caught below. It is logged, and the page is then
						// reloaded from the registry.
						throw new Exception(sExceptionMessage);
					}
				} else {
					// When auto logon is off, all five auto logon values get null, including the
					// stored password.
					SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoAdminLogon", (object)null);
					// Null is passed for the password here, unlike the checked branch, which
					// writes text.
					SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultPassword", (object)null);
					// Same null handling for the user name.
					SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultUserName", (object)null);
					// Same null handling for the domain name.
					SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DefaultDomainName", (object)null);												
					// With AutoAdminLogon also null, LoadSettings skips the credential reads on
					// the next load.
					SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "AutoLogonCount", (object)null);

				}

			} catch (Exception e) {
				// Same two-log reporting as in LoadSettings.
				RollingFileLog.Error(e, e);
				// Only the message reaches the callback log, and the full exception stays in the
				// rolling file log.
				CallbackLog.Info(e.Message);
				// Reloading makes the controls show what actually ended up in the registry after a
				// partial save, including the settings written before the failure.
				LoadSettings();
			}

			// This runs whether or not the save above succeeded.
			return base.SaveSettings();
		}
		#endregion


		//
		// GUI behaviour functions
		//
		#region	private void AutoAdminLogon_CheckedChanged(object sender, System.EventArgs e)
		private void AutoAdminLogon_CheckedChanged(object sender, System.EventArgs e) {
			// All credential and count controls follow the auto logon checkbox. Enabling them here
			// also re-enables AutoLogonCount even when Unlimited is checked.
			this.DefaultUserName.Enabled = this.DefaultPassword.Enabled = this.DefaultPasswordRepeat.Enabled = this.DefaultDomainName.Enabled = this.AutoLogonCountUnlimited.Enabled = this.AutoLogonCount.Enabled = this.AutoAdminLogon.Checked;
		}
		#endregion

		#region	protected override void OnPaint(PaintEventArgs e)
		/// <summary>
		/// Runs on every repaint of the page, not only once at startup.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			// The spin box's background is copied from the page on every paint, so it follows any
			// later change to BackColor.
			AutoLogonCount.BackColor = this.BackColor;
			// The base call keeps the normal painting and the Paint event.
			base.OnPaint (e);
		}
		#endregion

		#region	private void AutoLogonCountUnlimited_CheckedChanged(object sender, System.EventArgs e)
		/// <summary>
		/// Wired to the Unlimited checkbox in InitializeComponent.
		/// </summary>
		private void AutoLogonCountUnlimited_CheckedChanged(object sender, System.EventArgs e) {
			// The count is editable only when no limit is chosen.
			this.AutoLogonCount.Enabled = !this.AutoLogonCountUnlimited.Checked;
		}
		#endregion

		
		//
		// Variables
		//

		#region	private Infragistics.Win.Misc.UltraButton InitialKeyboardStateInfo;
		private Infragistics.Win.Misc.UltraButton InitialKeyboardStateInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor InitialKeyboardState;
		/// <summary>
		/// Checked maps to InitialKeyboardIndicators "2", and unchecked to "0".
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor InitialKeyboardState;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor ParseAutoexecBat;
		/// <summary>
		/// Maps to ParseAutoexec in the current user's Winlogon key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ParseAutoexecBat;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton ParseAutoexecBatInfo;
		/// <summary>
		/// Info button linked to ParseAutoexecBat through SetIsInfoButtonOf. It has no serialized
		/// property.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ParseAutoexecBatInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor DontDisplayLastUserName;
		/// <summary>
		/// Maps to DontDisplayLastUserName, where "1" means checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DontDisplayLastUserName;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton DontDisplayLastUserNameInfo;
		private Infragistics.Win.Misc.UltraButton DontDisplayLastUserNameInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableQuickReboot;
		/// <summary>
		/// Maps to EnableQuickReboot and is flagged critical in InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableQuickReboot;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton EnableQuickRebootInfo;
		private Infragistics.Win.Misc.UltraButton EnableQuickRebootInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor UserEnvDebugLevel;
		/// <summary>
		/// Checked means the stored number 65538.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UserEnvDebugLevel;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton UserEnvDebugLevelInfo;
		private Infragistics.Win.Misc.UltraButton UserEnvDebugLevelInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowLogonOptions;
		/// <summary>
		/// Maps to ShowLogonOptions in the machine Winlogon key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowLogonOptions;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton ShowLogonOptionsInfo;
		private Infragistics.Win.Misc.UltraButton ShowLogonOptionsInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerboseStatus;
		/// <summary>
		/// Maps to VerboseStatus under the policies\system key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerboseStatus;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton VerboseStatusInfo;
		private Infragistics.Win.Misc.UltraButton VerboseStatusInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableStatusMessages;
		/// <summary>
		/// Checked means the stored value is anything but "1" or "yes".
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableStatusMessages;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton DisableStatusMessagesInfo;
		private Infragistics.Win.Misc.UltraButton DisableStatusMessagesInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShutdownWithoutLogon;
		/// <summary>
		/// Maps to ShutDownWithoutLogon in the machine Winlogon key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShutdownWithoutLogon;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton ShutdownWithoutLogonInfo;
		private Infragistics.Win.Misc.UltraButton ShutdownWithoutLogonInfo;
		#endregion

		#region	private System.Windows.Forms.GroupBox groupBoxAutoAdminLogon;
		/// <summary>
		/// Holds the auto logon checkbox, the credential boxes and the count controls.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxAutoAdminLogon;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoAdminLogon;
		/// <summary>
		/// Drives the enabled state of every credential and count control through its
		/// CheckedChanged handler.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoAdminLogon;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton AutoAdminLogonInfo;
		private Infragistics.Win.Misc.UltraButton AutoAdminLogonInfo;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultUserName;
		/// <summary>
		/// Read and written only while auto logon is checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultUserName;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblDefaultUserName;
		private Infragistics.Win.Misc.UltraLabel lblDefaultUserName;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblDefaultPassword;
		private Infragistics.Win.Misc.UltraLabel lblDefaultPassword;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultPassword;
		/// <summary>
		/// Masked with '*'. Its text is stored as the DefaultPassword value.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultPassword;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblDefaultPasswordRepeat;
		private Infragistics.Win.Misc.UltraLabel lblDefaultPasswordRepeat;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultPasswordRepeat;
		/// <summary>
		/// Has no serialized property and is never written. It only takes part in the equality
		/// check before saving.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultPasswordRepeat;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblDefaultDomainName;
		private Infragistics.Win.Misc.UltraLabel lblDefaultDomainName;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultDomainName;
		/// <summary>
		/// Maps to DefaultDomainName. An empty box stores an empty string.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DefaultDomainName;
		#endregion
		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoLogonCountUnlimited;
		/// <summary>
		/// Checked stores null for AutoLogonCount. An empty read on load checks it again.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoLogonCountUnlimited;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblAutoLogonCount;
		private Infragistics.Win.Misc.UltraLabel lblAutoLogonCount;
		#endregion
		#region	private System.Windows.Forms.NumericUpDown AutoLogonCount;
		/// <summary>
		/// Range 1..1000 and read-only text, so only the arrows change it. Its decimal Value is
		/// passed to SetRegValue unchanged.
		/// </summary>
		private System.Windows.Forms.NumericUpDown AutoLogonCount;
		#endregion

		#region	private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoRebootOnBSOD;
		/// <summary>
		/// Maps to CrashControl AutoReboot, stored as the integer 1 or 0.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoRebootOnBSOD;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton AutoRebootOnBSODInfo;
		private Infragistics.Win.Misc.UltraButton AutoRebootOnBSODInfo;
		#endregion

		#region	private System.Windows.Forms.NumericUpDown PasswordExpiryWarning;
		/// <summary>
		/// Range 1..365 days, with 14 used when the stored text cannot be applied.
		/// </summary>
		private System.Windows.Forms.NumericUpDown PasswordExpiryWarning;
		#endregion
		#region	private Infragistics.Win.Misc.UltraLabel lblPasswordExpiryWarning;
		private Infragistics.Win.Misc.UltraLabel lblPasswordExpiryWarning;
		#endregion
		#region	private Infragistics.Win.Misc.UltraButton PasswordExpiryWarningInfo;
		/// <summary>
		/// Info button linked to PasswordExpiryWarning.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton PasswordExpiryWarningInfo;
		#endregion		

	}
}
