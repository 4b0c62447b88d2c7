/*
 * Builds a settings panel of check boxes, one combo box and a read-only command-line text box,
 * most rows paired with a 24x24 info button at x=424. Every control is registered with the
 * extender, which holds its saved property, export, reset and undo flags, recommended values and
 * resource keys. The print button's Click event and the print document's PrintPage event are wired
 * to handlers in this class.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace MelraFen.IxvaLin.Plugins {

	public partial class WindowsInstaller : Plugin {
		#region Controls
		/// <summary>
		/// Unlike GreyMSIAdsAllUsers, this box is not marked AffectsAllUsers; neither are
		/// TransformsAtSource, DisableBrowse or DisableRollback.
		/// </summary>
		private UltraCheckEditor GreyMSIAds;
		private UltraButton GreyMSIAdsInfo;
		private UltraButton GreyMSIAdsAllUsersInfo;
		private UltraCheckEditor GreyMSIAdsAllUsers;
		/// <summary>
		/// All four Log boxes recommend False for performance and True for security.
		/// </summary>
		private UltraCheckEditor LogUserRequests;
		private UltraButton LogUserRequestsInfo;
		private UltraCheckEditor LogWarnings;
		private UltraButton LogWarningsInfo;
		private UltraCheckEditor LogOutOfMemory;
		private UltraButton LogOutOfMemoryInfo;
		private UltraCheckEditor LogErrors;
		private UltraButton LogErrorsInfo;
		private UltraCheckEditor QueryLocalCredentials;
		private UltraButton QueryLocalCredentialsInfo;
		private UltraCheckEditor QueryNetworkCredentials;
		private UltraButton QueryNetworkCredentialsInfo;
		private UltraCheckEditor EnableUserControl;
		private UltraButton EnableUserControlInfo;
		private UltraCheckEditor SafeForScripting;
		private UltraButton SafeForScriptingInfo;
		private UltraCheckEditor TransformsAtSource;
		private UltraButton TransformsAtSourceInfo;
		/// <summary>
		/// Its recommended security value is False, the opposite of the Log and Query boxes.
		/// </summary>
		private UltraCheckEditor AlwaysInstallElevated;
		private UltraButton AlwaysInstallElevatedInfo;
		private UltraCheckEditor DisableBrowse;
		private UltraButton DisableBrowseInfo;
		private UltraCheckEditor DisableRollback;
		private UltraButton DisableRollbackInfo;
		/// <summary>
		/// Saved by SelectedIndex, so the item order must stay the same as SearchOrderEnum.
		/// </summary>
		private UltraComboEditor SearchOrder;
		private UltraButton SearchOrderInfo;
		private UltraLabel lblSearchOrder;
		private UltraLabel FurtherInformation;
		private UltraButton FurtherInformationInfo;
		/// <summary>
		/// Read-only and multiline with no serialized property, so it displays text rather than
		/// saving a setting; its description text comes from lblCommandLineArgsList.
		/// </summary>
		private UltraTextEditor CommandLineArgsList;
		private UltraLabel lblCommandLineArgsList;
		private UltraButton CommandLineArgsListInfo;
		private UltraButton btnPrintCommandLineArgsList;
		private PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Designer layout. Each setting box has an info button linked to it by the control name
		/// string passed to SetIsInfoButtonOf. SetSerializedProperty names the property the
		/// extender saves ("Checked" for boxes, "SelectedIndex" for SearchOrder). Renaming a
		/// control therefore means updating these strings too.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( WindowsInstaller ) );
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
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.GreyMSIAdsAllUsersInfo = new UltraButton();
			this.GreyMSIAdsAllUsers = new UltraCheckEditor();
			this.GreyMSIAds = new UltraCheckEditor();
			this.GreyMSIAdsInfo = new UltraButton();
			this.LogUserRequests = new UltraCheckEditor();
			this.LogUserRequestsInfo = new UltraButton();
			this.LogWarnings = new UltraCheckEditor();
			this.LogWarningsInfo = new UltraButton();
			this.LogOutOfMemory = new UltraCheckEditor();
			this.LogOutOfMemoryInfo = new UltraButton();
			this.LogErrors = new UltraCheckEditor();
			this.LogErrorsInfo = new UltraButton();
			this.QueryLocalCredentials = new UltraCheckEditor();
			this.QueryLocalCredentialsInfo = new UltraButton();
			this.QueryNetworkCredentials = new UltraCheckEditor();
			this.QueryNetworkCredentialsInfo = new UltraButton();
			this.EnableUserControl = new UltraCheckEditor();
			this.EnableUserControlInfo = new UltraButton();
			this.SafeForScripting = new UltraCheckEditor();
			this.SafeForScriptingInfo = new UltraButton();
			this.TransformsAtSource = new UltraCheckEditor();
			this.TransformsAtSourceInfo = new UltraButton();
			this.AlwaysInstallElevated = new UltraCheckEditor();
			this.AlwaysInstallElevatedInfo = new UltraButton();
			this.DisableBrowse = new UltraCheckEditor();
			this.DisableBrowseInfo = new UltraButton();
			this.DisableRollback = new UltraCheckEditor();
			this.DisableRollbackInfo = new UltraButton();
			this.SearchOrder = new UltraComboEditor();
			this.SearchOrderInfo = new UltraButton();
			this.lblSearchOrder = new UltraLabel();
			this.FurtherInformation = new UltraLabel();
			this.FurtherInformationInfo = new UltraButton();
			this.btnPrintCommandLineArgsList = new UltraButton();
			this.CommandLineArgsList = new UltraTextEditor();
			this.lblCommandLineArgsList = new UltraLabel();
			this.CommandLineArgsListInfo = new UltraButton();
			this.printDialog = new PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			( (System.ComponentModel.ISupportInitialize)( this.SearchOrder ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.CommandLineArgsList ) ).BeginInit();
			this.SuspendLayout();
			// 
			// GreyMSIAdsAllUsersInfo
			// 
			this.GreyMSIAdsAllUsersInfo.Anchor = AnchorStyles.None;
			appearance1.Image = resources.GetObject( "appearance1.Image" );
			appearance1.ImageHAlign = HAlign.Center;
			appearance1.ImageVAlign = VAlign.Middle;
			this.GreyMSIAdsAllUsersInfo.Appearance = appearance1;
			this.GreyMSIAdsAllUsersInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.GreyMSIAdsAllUsersInfo, "GreyMSIAdsAllUsers" );
			this.GreyMSIAdsAllUsersInfo.Location = new Point( 424, 120 );
			this.GreyMSIAdsAllUsersInfo.Name = "GreyMSIAdsAllUsersInfo";
			this.extender.SetRecommendedPerformanceValue( this.GreyMSIAdsAllUsersInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.GreyMSIAdsAllUsersInfo, "" );
			this.extender.SetSerializedProperty( this.GreyMSIAdsAllUsersInfo, "" );
			this.GreyMSIAdsAllUsersInfo.Size = new Size( 24, 24 );
			this.GreyMSIAdsAllUsersInfo.SupportThemes = false;
			this.GreyMSIAdsAllUsersInfo.TabIndex = 0;
			this.extender.SetTagResource( this.GreyMSIAdsAllUsersInfo, "GreyMSIAdsAllUsersInfo.Tag" );
			this.extender.SetTextResource( this.GreyMSIAdsAllUsersInfo, "GreyMSIAdsAllUsersInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.GreyMSIAdsAllUsersInfo, "GreyMSIAdsAllUsersInfo" );
			this.extender.SetUseDescriptionTextFrom( this.GreyMSIAdsAllUsersInfo, "GreyMSIAdsAllUsersInfo" );
			// 
			// GreyMSIAdsAllUsers
			// 
			this.extender.SetAffectsAllUsers( this.GreyMSIAdsAllUsers, true );
			this.GreyMSIAdsAllUsers.Anchor = AnchorStyles.None;
			this.GreyMSIAdsAllUsers.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.GreyMSIAdsAllUsers, true );
			this.extender.SetCanReset( this.GreyMSIAdsAllUsers, true );
			this.extender.SetCanUndo( this.GreyMSIAdsAllUsers, true );
			this.GreyMSIAdsAllUsers.Location = new Point( 24, 120 );
			this.GreyMSIAdsAllUsers.Name = "GreyMSIAdsAllUsers";
			this.extender.SetRecommendedPerformanceValue( this.GreyMSIAdsAllUsers, "" );
			this.extender.SetRecommendedSecurityValue( this.GreyMSIAdsAllUsers, "" );
			this.extender.SetSerializedProperty( this.GreyMSIAdsAllUsers, "Checked" );
			this.GreyMSIAdsAllUsers.Size = new Size( 384, 24 );
			this.GreyMSIAdsAllUsers.TabIndex = 1;
			this.extender.SetTagResource( this.GreyMSIAdsAllUsers, "GreyMSIAdsAllUsers.Tag" );
			this.GreyMSIAdsAllUsers.Text = "GreyMSIAdsAllUsers";
			this.extender.SetTextResource( this.GreyMSIAdsAllUsers, "GreyMSIAdsAllUsers.Text" );
			this.extender.SetUseDescriptionTagFrom( this.GreyMSIAdsAllUsers, "GreyMSIAdsAllUsers" );
			this.extender.SetUseDescriptionTextFrom( this.GreyMSIAdsAllUsers, "GreyMSIAdsAllUsers" );
			// 
			// GreyMSIAds
			// 
			this.GreyMSIAds.Anchor = AnchorStyles.None;
			this.GreyMSIAds.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.GreyMSIAds, true );
			this.extender.SetCanReset( this.GreyMSIAds, true );
			this.extender.SetCanUndo( this.GreyMSIAds, true );
			this.GreyMSIAds.Location = new Point( 24, 88 );
			this.GreyMSIAds.Name = "GreyMSIAds";
			this.extender.SetRecommendedPerformanceValue( this.GreyMSIAds, "" );
			this.extender.SetRecommendedSecurityValue( this.GreyMSIAds, "" );
			this.extender.SetSerializedProperty( this.GreyMSIAds, "Checked" );
			this.GreyMSIAds.Size = new Size( 384, 24 );
			this.GreyMSIAds.TabIndex = 3;
			this.extender.SetTagResource( this.GreyMSIAds, "GreyMSIAds.Tag" );
			this.GreyMSIAds.Text = "GreyMSIAds";
			this.extender.SetTextResource( this.GreyMSIAds, "GreyMSIAds.Text" );
			this.extender.SetUseDescriptionTagFrom( this.GreyMSIAds, "GreyMSIAds" );
			this.extender.SetUseDescriptionTextFrom( this.GreyMSIAds, "GreyMSIAds" );
			// 
			// GreyMSIAdsInfo
			// 
			this.GreyMSIAdsInfo.Anchor = AnchorStyles.None;
			appearance2.Image = resources.GetObject( "appearance2.Image" );
			appearance2.ImageHAlign = HAlign.Center;
			appearance2.ImageVAlign = VAlign.Middle;
			this.GreyMSIAdsInfo.Appearance = appearance2;
			this.GreyMSIAdsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.GreyMSIAdsInfo, "GreyMSIAds" );
			this.GreyMSIAdsInfo.Location = new Point( 424, 88 );
			this.GreyMSIAdsInfo.Name = "GreyMSIAdsInfo";
			this.extender.SetRecommendedPerformanceValue( this.GreyMSIAdsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.GreyMSIAdsInfo, "" );
			this.extender.SetSerializedProperty( this.GreyMSIAdsInfo, "" );
			this.GreyMSIAdsInfo.Size = new Size( 24, 24 );
			this.GreyMSIAdsInfo.SupportThemes = false;
			this.GreyMSIAdsInfo.TabIndex = 2;
			this.extender.SetTagResource( this.GreyMSIAdsInfo, "GreyMSIAdsInfo.Tag" );
			this.extender.SetTextResource( this.GreyMSIAdsInfo, "GreyMSIAdsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.GreyMSIAdsInfo, "GreyMSIAdsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.GreyMSIAdsInfo, "GreyMSIAdsInfo" );
			// 
			// LogUserRequests
			// 
			this.extender.SetAffectsAllUsers( this.LogUserRequests, true );
			this.LogUserRequests.Anchor = AnchorStyles.None;
			this.LogUserRequests.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.LogUserRequests, true );
			this.extender.SetCanReset( this.LogUserRequests, true );
			this.extender.SetCanUndo( this.LogUserRequests, true );
			this.LogUserRequests.Location = new Point( 24, 152 );
			this.LogUserRequests.Name = "LogUserRequests";
			this.extender.SetRecommendedPerformanceValue( this.LogUserRequests, "False" );
			this.extender.SetRecommendedSecurityValue( this.LogUserRequests, "True" );
			this.extender.SetSerializedProperty( this.LogUserRequests, "Checked" );
			this.LogUserRequests.Size = new Size( 384, 24 );
			this.LogUserRequests.TabIndex = 7;
			this.extender.SetTagResource( this.LogUserRequests, "LogUserRequests.Tag" );
			this.LogUserRequests.Text = "LogUserRequests";
			this.extender.SetTextResource( this.LogUserRequests, "LogUserRequests.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogUserRequests, "LogUserRequests" );
			this.extender.SetUseDescriptionTextFrom( this.LogUserRequests, "LogUserRequests" );
			// 
			// LogUserRequestsInfo
			// 
			this.LogUserRequestsInfo.Anchor = AnchorStyles.None;
			appearance3.Image = resources.GetObject( "appearance3.Image" );
			appearance3.ImageHAlign = HAlign.Center;
			appearance3.ImageVAlign = VAlign.Middle;
			this.LogUserRequestsInfo.Appearance = appearance3;
			this.LogUserRequestsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.LogUserRequestsInfo, "LogUserRequests" );
			this.LogUserRequestsInfo.Location = new Point( 424, 152 );
			this.LogUserRequestsInfo.Name = "LogUserRequestsInfo";
			this.extender.SetRecommendedPerformanceValue( this.LogUserRequestsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.LogUserRequestsInfo, "" );
			this.extender.SetSerializedProperty( this.LogUserRequestsInfo, "" );
			this.LogUserRequestsInfo.Size = new Size( 24, 24 );
			this.LogUserRequestsInfo.SupportThemes = false;
			this.LogUserRequestsInfo.TabIndex = 6;
			this.extender.SetTagResource( this.LogUserRequestsInfo, "LogUserRequestsInfo.Tag" );
			this.extender.SetTextResource( this.LogUserRequestsInfo, "LogUserRequestsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogUserRequestsInfo, "LogUserRequestsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.LogUserRequestsInfo, "LogUserRequestsInfo" );
			// 
			// LogWarnings
			// 
			this.extender.SetAffectsAllUsers( this.LogWarnings, true );
			this.LogWarnings.Anchor = AnchorStyles.None;
			this.LogWarnings.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.LogWarnings, true );
			this.extender.SetCanReset( this.LogWarnings, true );
			this.extender.SetCanUndo( this.LogWarnings, true );
			this.LogWarnings.Location = new Point( 24, 184 );
			this.LogWarnings.Name = "LogWarnings";
			this.extender.SetRecommendedPerformanceValue( this.LogWarnings, "False" );
			this.extender.SetRecommendedSecurityValue( this.LogWarnings, "True" );
			this.extender.SetSerializedProperty( this.LogWarnings, "Checked" );
			this.LogWarnings.Size = new Size( 384, 24 );
			this.LogWarnings.TabIndex = 5;
			this.extender.SetTagResource( this.LogWarnings, "LogWarnings.Tag" );
			this.LogWarnings.Text = "LogWarnings";
			this.extender.SetTextResource( this.LogWarnings, "LogWarnings.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogWarnings, "LogWarnings" );
			this.extender.SetUseDescriptionTextFrom( this.LogWarnings, "LogWarnings" );
			// 
			// LogWarningsInfo
			// 
			this.LogWarningsInfo.Anchor = AnchorStyles.None;
			appearance4.Image = resources.GetObject( "appearance4.Image" );
			appearance4.ImageHAlign = HAlign.Center;
			appearance4.ImageVAlign = VAlign.Middle;
			this.LogWarningsInfo.Appearance = appearance4;
			this.LogWarningsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.LogWarningsInfo, "LogWarnings" );
			this.LogWarningsInfo.Location = new Point( 424, 184 );
			this.LogWarningsInfo.Name = "LogWarningsInfo";
			this.extender.SetRecommendedPerformanceValue( this.LogWarningsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.LogWarningsInfo, "" );
			this.extender.SetSerializedProperty( this.LogWarningsInfo, "" );
			this.LogWarningsInfo.Size = new Size( 24, 24 );
			this.LogWarningsInfo.SupportThemes = false;
			this.LogWarningsInfo.TabIndex = 4;
			this.extender.SetTagResource( this.LogWarningsInfo, "LogWarningsInfo.Tag" );
			this.extender.SetTextResource( this.LogWarningsInfo, "LogWarningsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogWarningsInfo, "LogWarningsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.LogWarningsInfo, "LogWarningsInfo" );
			// 
			// LogOutOfMemory
			// 
			this.extender.SetAffectsAllUsers( this.LogOutOfMemory, true );
			this.LogOutOfMemory.Anchor = AnchorStyles.None;
			this.LogOutOfMemory.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.LogOutOfMemory, true );
			this.extender.SetCanReset( this.LogOutOfMemory, true );
			this.extender.SetCanUndo( this.LogOutOfMemory, true );
			this.LogOutOfMemory.Location = new Point( 24, 216 );
			this.LogOutOfMemory.Name = "LogOutOfMemory";
			this.extender.SetRecommendedPerformanceValue( this.LogOutOfMemory, "False" );
			this.extender.SetRecommendedSecurityValue( this.LogOutOfMemory, "True" );
			this.extender.SetSerializedProperty( this.LogOutOfMemory, "Checked" );
			this.LogOutOfMemory.Size = new Size( 384, 24 );
			this.LogOutOfMemory.TabIndex = 11;
			this.extender.SetTagResource( this.LogOutOfMemory, "LogOutOfMemory.Tag" );
			this.LogOutOfMemory.Text = "LogOutOfMemory";
			this.extender.SetTextResource( this.LogOutOfMemory, "LogOutOfMemory.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogOutOfMemory, "LogOutOfMemory" );
			this.extender.SetUseDescriptionTextFrom( this.LogOutOfMemory, "LogOutOfMemory" );
			// 
			// LogOutOfMemoryInfo
			// 
			this.LogOutOfMemoryInfo.Anchor = AnchorStyles.None;
			appearance5.Image = resources.GetObject( "appearance5.Image" );
			appearance5.ImageHAlign = HAlign.Center;
			appearance5.ImageVAlign = VAlign.Middle;
			this.LogOutOfMemoryInfo.Appearance = appearance5;
			this.LogOutOfMemoryInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.LogOutOfMemoryInfo, "LogOutOfMemory" );
			this.LogOutOfMemoryInfo.Location = new Point( 424, 216 );
			this.LogOutOfMemoryInfo.Name = "LogOutOfMemoryInfo";
			this.extender.SetRecommendedPerformanceValue( this.LogOutOfMemoryInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.LogOutOfMemoryInfo, "" );
			this.extender.SetSerializedProperty( this.LogOutOfMemoryInfo, "" );
			this.LogOutOfMemoryInfo.Size = new Size( 24, 24 );
			this.LogOutOfMemoryInfo.SupportThemes = false;
			this.LogOutOfMemoryInfo.TabIndex = 10;
			this.extender.SetTagResource( this.LogOutOfMemoryInfo, "LogOutOfMemoryInfo.Tag" );
			this.extender.SetTextResource( this.LogOutOfMemoryInfo, "LogOutOfMemoryInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogOutOfMemoryInfo, "LogOutOfMemoryInfo" );
			this.extender.SetUseDescriptionTextFrom( this.LogOutOfMemoryInfo, "LogOutOfMemoryInfo" );
			// 
			// LogErrors
			// 
			this.extender.SetAffectsAllUsers( this.LogErrors, true );
			this.LogErrors.Anchor = AnchorStyles.None;
			this.LogErrors.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.LogErrors, true );
			this.extender.SetCanReset( this.LogErrors, true );
			this.extender.SetCanUndo( this.LogErrors, true );
			this.LogErrors.Location = new Point( 24, 248 );
			this.LogErrors.Name = "LogErrors";
			this.extender.SetRecommendedPerformanceValue( this.LogErrors, "False" );
			this.extender.SetRecommendedSecurityValue( this.LogErrors, "True" );
			this.extender.SetSerializedProperty( this.LogErrors, "Checked" );
			this.LogErrors.Size = new Size( 384, 24 );
			this.LogErrors.TabIndex = 9;
			this.extender.SetTagResource( this.LogErrors, "LogErrors.Tag" );
			this.LogErrors.Text = "LogErrors";
			this.extender.SetTextResource( this.LogErrors, "LogErrors.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogErrors, "LogErrors" );
			this.extender.SetUseDescriptionTextFrom( this.LogErrors, "LogErrors" );
			// 
			// LogErrorsInfo
			// 
			this.LogErrorsInfo.Anchor = AnchorStyles.None;
			appearance6.Image = resources.GetObject( "appearance6.Image" );
			appearance6.ImageHAlign = HAlign.Center;
			appearance6.ImageVAlign = VAlign.Middle;
			this.LogErrorsInfo.Appearance = appearance6;
			this.LogErrorsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.LogErrorsInfo, "LogErrors" );
			this.LogErrorsInfo.Location = new Point( 424, 248 );
			this.LogErrorsInfo.Name = "LogErrorsInfo";
			this.extender.SetRecommendedPerformanceValue( this.LogErrorsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.LogErrorsInfo, "" );
			this.extender.SetSerializedProperty( this.LogErrorsInfo, "" );
			this.LogErrorsInfo.Size = new Size( 24, 24 );
			this.LogErrorsInfo.SupportThemes = false;
			this.LogErrorsInfo.TabIndex = 8;
			this.extender.SetTagResource( this.LogErrorsInfo, "LogErrorsInfo.Tag" );
			this.extender.SetTextResource( this.LogErrorsInfo, "LogErrorsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.LogErrorsInfo, "LogErrorsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.LogErrorsInfo, "LogErrorsInfo" );
			// 
			// QueryLocalCredentials
			// 
			this.extender.SetAffectsAllUsers( this.QueryLocalCredentials, true );
			this.QueryLocalCredentials.Anchor = AnchorStyles.None;
			this.QueryLocalCredentials.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.QueryLocalCredentials, true );
			this.extender.SetCanReset( this.QueryLocalCredentials, true );
			this.extender.SetCanUndo( this.QueryLocalCredentials, true );
			this.QueryLocalCredentials.Location = new Point( 24, 280 );
			this.QueryLocalCredentials.Name = "QueryLocalCredentials";
			this.extender.SetRecommendedPerformanceValue( this.QueryLocalCredentials, "" );
			this.extender.SetRecommendedSecurityValue( this.QueryLocalCredentials, "True" );
			this.extender.SetSerializedProperty( this.QueryLocalCredentials, "Checked" );
			this.QueryLocalCredentials.Size = new Size( 384, 24 );
			this.QueryLocalCredentials.TabIndex = 15;
			this.extender.SetTagResource( this.QueryLocalCredentials, "QueryLocalCredentials.Tag" );
			this.QueryLocalCredentials.Text = "QueryLocalCredentials";
			this.extender.SetTextResource( this.QueryLocalCredentials, "QueryLocalCredentials.Text" );
			this.extender.SetUseDescriptionTagFrom( this.QueryLocalCredentials, "QueryLocalCredentials" );
			this.extender.SetUseDescriptionTextFrom( this.QueryLocalCredentials, "QueryLocalCredentials" );
			// 
			// QueryLocalCredentialsInfo
			// 
			this.QueryLocalCredentialsInfo.Anchor = AnchorStyles.None;
			appearance7.Image = resources.GetObject( "appearance7.Image" );
			appearance7.ImageHAlign = HAlign.Center;
			appearance7.ImageVAlign = VAlign.Middle;
			this.QueryLocalCredentialsInfo.Appearance = appearance7;
			this.QueryLocalCredentialsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.QueryLocalCredentialsInfo, "QueryLocalCredentials" );
			this.QueryLocalCredentialsInfo.Location = new Point( 424, 280 );
			this.QueryLocalCredentialsInfo.Name = "QueryLocalCredentialsInfo";
			this.extender.SetRecommendedPerformanceValue( this.QueryLocalCredentialsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.QueryLocalCredentialsInfo, "" );
			this.extender.SetSerializedProperty( this.QueryLocalCredentialsInfo, "" );
			this.QueryLocalCredentialsInfo.Size = new Size( 24, 24 );
			this.QueryLocalCredentialsInfo.SupportThemes = false;
			this.QueryLocalCredentialsInfo.TabIndex = 14;
			this.extender.SetTagResource( this.QueryLocalCredentialsInfo, "QueryLocalCredentialsInfo.Tag" );
			this.extender.SetTextResource( this.QueryLocalCredentialsInfo, "QueryLocalCredentialsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.QueryLocalCredentialsInfo, "QueryLocalCredentialsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.QueryLocalCredentialsInfo, "QueryLocalCredentialsInfo" );
			// 
			// QueryNetworkCredentials
			// 
			this.extender.SetAffectsAllUsers( this.QueryNetworkCredentials, true );
			this.QueryNetworkCredentials.Anchor = AnchorStyles.None;
			this.QueryNetworkCredentials.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.QueryNetworkCredentials, true );
			this.extender.SetCanReset( this.QueryNetworkCredentials, true );
			this.extender.SetCanUndo( this.QueryNetworkCredentials, true );
			this.QueryNetworkCredentials.Location = new Point( 24, 312 );
			this.QueryNetworkCredentials.Name = "QueryNetworkCredentials";
			this.extender.SetRecommendedPerformanceValue( this.QueryNetworkCredentials, "" );
			this.extender.SetRecommendedSecurityValue( this.QueryNetworkCredentials, "True" );
			this.extender.SetSerializedProperty( this.QueryNetworkCredentials, "Checked" );
			this.QueryNetworkCredentials.Size = new Size( 384, 24 );
			this.QueryNetworkCredentials.TabIndex = 13;
			this.extender.SetTagResource( this.QueryNetworkCredentials, "QueryNetworkCredentials.Tag" );
			this.QueryNetworkCredentials.Text = "QueryNetworkCredentials";
			this.extender.SetTextResource( this.QueryNetworkCredentials, "QueryNetworkCredentials.Text" );
			this.extender.SetUseDescriptionTagFrom( this.QueryNetworkCredentials, "QueryNetworkCredentials" );
			this.extender.SetUseDescriptionTextFrom( this.QueryNetworkCredentials, "QueryNetworkCredentials" );
			// 
			// QueryNetworkCredentialsInfo
			// 
			this.QueryNetworkCredentialsInfo.Anchor = AnchorStyles.None;
			appearance8.Image = resources.GetObject( "appearance8.Image" );
			appearance8.ImageHAlign = HAlign.Center;
			appearance8.ImageVAlign = VAlign.Middle;
			this.QueryNetworkCredentialsInfo.Appearance = appearance8;
			this.QueryNetworkCredentialsInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.QueryNetworkCredentialsInfo, "QueryNetworkCredentials" );
			this.QueryNetworkCredentialsInfo.Location = new Point( 424, 312 );
			this.QueryNetworkCredentialsInfo.Name = "QueryNetworkCredentialsInfo";
			this.extender.SetRecommendedPerformanceValue( this.QueryNetworkCredentialsInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.QueryNetworkCredentialsInfo, "" );
			this.extender.SetSerializedProperty( this.QueryNetworkCredentialsInfo, "" );
			this.QueryNetworkCredentialsInfo.Size = new Size( 24, 24 );
			this.QueryNetworkCredentialsInfo.SupportThemes = false;
			this.QueryNetworkCredentialsInfo.TabIndex = 12;
			this.extender.SetTagResource( this.QueryNetworkCredentialsInfo, "QueryNetworkCredentialsInfo.Tag" );
			this.extender.SetTextResource( this.QueryNetworkCredentialsInfo, "QueryNetworkCredentialsInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.QueryNetworkCredentialsInfo, "QueryNetworkCredentialsInfo" );
			this.extender.SetUseDescriptionTextFrom( this.QueryNetworkCredentialsInfo, "QueryNetworkCredentialsInfo" );
			// 
			// EnableUserControl
			// 
			this.extender.SetAffectsAllUsers( this.EnableUserControl, true );
			this.EnableUserControl.Anchor = AnchorStyles.None;
			this.EnableUserControl.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.EnableUserControl, true );
			this.extender.SetCanReset( this.EnableUserControl, true );
			this.extender.SetCanUndo( this.EnableUserControl, true );
			this.EnableUserControl.Location = new Point( 24, 472 );
			this.EnableUserControl.Name = "EnableUserControl";
			this.extender.SetRecommendedPerformanceValue( this.EnableUserControl, "" );
			this.extender.SetRecommendedSecurityValue( this.EnableUserControl, "" );
			this.extender.SetSerializedProperty( this.EnableUserControl, "Checked" );
			this.EnableUserControl.Size = new Size( 384, 24 );
			this.EnableUserControl.TabIndex = 27;
			this.extender.SetTagResource( this.EnableUserControl, "EnableUserControl.Tag" );
			this.EnableUserControl.Text = "EnableUserControl";
			this.extender.SetTextResource( this.EnableUserControl, "EnableUserControl.Text" );
			this.extender.SetUseDescriptionTagFrom( this.EnableUserControl, "EnableUserControl" );
			this.extender.SetUseDescriptionTextFrom( this.EnableUserControl, "EnableUserControl" );
			// 
			// EnableUserControlInfo
			// 
			this.EnableUserControlInfo.Anchor = AnchorStyles.None;
			appearance9.Image = resources.GetObject( "appearance9.Image" );
			appearance9.ImageHAlign = HAlign.Center;
			appearance9.ImageVAlign = VAlign.Middle;
			this.EnableUserControlInfo.Appearance = appearance9;
			this.EnableUserControlInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.EnableUserControlInfo, "EnableUserControl" );
			this.EnableUserControlInfo.Location = new Point( 424, 472 );
			this.EnableUserControlInfo.Name = "EnableUserControlInfo";
			this.extender.SetRecommendedPerformanceValue( this.EnableUserControlInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.EnableUserControlInfo, "" );
			this.extender.SetSerializedProperty( this.EnableUserControlInfo, "" );
			this.EnableUserControlInfo.Size = new Size( 24, 24 );
			this.EnableUserControlInfo.SupportThemes = false;
			this.EnableUserControlInfo.TabIndex = 26;
			this.extender.SetTagResource( this.EnableUserControlInfo, "EnableUserControlInfo.Tag" );
			this.extender.SetTextResource( this.EnableUserControlInfo, "EnableUserControlInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.EnableUserControlInfo, "EnableUserControlInfo" );
			this.extender.SetUseDescriptionTextFrom( this.EnableUserControlInfo, "EnableUserControlInfo" );
			// 
			// SafeForScripting
			// 
			this.extender.SetAffectsAllUsers( this.SafeForScripting, true );
			this.SafeForScripting.Anchor = AnchorStyles.None;
			this.SafeForScripting.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.SafeForScripting, true );
			this.extender.SetCanReset( this.SafeForScripting, true );
			this.extender.SetCanUndo( this.SafeForScripting, true );
			this.SafeForScripting.Location = new Point( 24, 504 );
			this.SafeForScripting.Name = "SafeForScripting";
			this.extender.SetRecommendedPerformanceValue( this.SafeForScripting, "" );
			this.extender.SetRecommendedSecurityValue( this.SafeForScripting, "" );
			this.extender.SetSerializedProperty( this.SafeForScripting, "Checked" );
			this.SafeForScripting.Size = new Size( 384, 24 );
			this.SafeForScripting.TabIndex = 25;
			this.extender.SetTagResource( this.SafeForScripting, "SafeForScripting.Tag" );
			this.SafeForScripting.Text = "SafeForScripting";
			this.extender.SetTextResource( this.SafeForScripting, "SafeForScripting.Text" );
			this.extender.SetUseDescriptionTagFrom( this.SafeForScripting, "SafeForScripting" );
			this.extender.SetUseDescriptionTextFrom( this.SafeForScripting, "SafeForScripting" );
			// 
			// SafeForScriptingInfo
			// 
			this.SafeForScriptingInfo.Anchor = AnchorStyles.None;
			appearance10.Image = resources.GetObject( "appearance10.Image" );
			appearance10.ImageHAlign = HAlign.Center;
			appearance10.ImageVAlign = VAlign.Middle;
			this.SafeForScriptingInfo.Appearance = appearance10;
			this.SafeForScriptingInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.SafeForScriptingInfo, "SafeForScripting" );
			this.SafeForScriptingInfo.Location = new Point( 424, 504 );
			this.SafeForScriptingInfo.Name = "SafeForScriptingInfo";
			this.extender.SetRecommendedPerformanceValue( this.SafeForScriptingInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.SafeForScriptingInfo, "" );
			this.extender.SetSerializedProperty( this.SafeForScriptingInfo, "" );
			this.SafeForScriptingInfo.Size = new Size( 24, 24 );
			this.SafeForScriptingInfo.SupportThemes = false;
			this.SafeForScriptingInfo.TabIndex = 24;
			this.extender.SetTagResource( this.SafeForScriptingInfo, "SafeForScriptingInfo.Tag" );
			this.extender.SetTextResource( this.SafeForScriptingInfo, "SafeForScriptingInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.SafeForScriptingInfo, "SafeForScriptingInfo" );
			this.extender.SetUseDescriptionTextFrom( this.SafeForScriptingInfo, "SafeForScriptingInfo" );
			// 
			// TransformsAtSource
			// 
			this.TransformsAtSource.Anchor = AnchorStyles.None;
			this.TransformsAtSource.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.TransformsAtSource, true );
			this.extender.SetCanReset( this.TransformsAtSource, true );
			this.extender.SetCanUndo( this.TransformsAtSource, true );
			this.TransformsAtSource.Location = new Point( 24, 408 );
			this.TransformsAtSource.Name = "TransformsAtSource";
			this.extender.SetRecommendedPerformanceValue( this.TransformsAtSource, "" );
			this.extender.SetRecommendedSecurityValue( this.TransformsAtSource, "" );
			this.extender.SetSerializedProperty( this.TransformsAtSource, "Checked" );
			this.TransformsAtSource.Size = new Size( 384, 24 );
			this.TransformsAtSource.TabIndex = 23;
			this.extender.SetTagResource( this.TransformsAtSource, "TransformsAtSource.Tag" );
			this.TransformsAtSource.Text = "TransformsAtSource";
			this.extender.SetTextResource( this.TransformsAtSource, "TransformsAtSource.Text" );
			this.extender.SetUseDescriptionTagFrom( this.TransformsAtSource, "TransformsAtSource" );
			this.extender.SetUseDescriptionTextFrom( this.TransformsAtSource, "TransformsAtSource" );
			// 
			// TransformsAtSourceInfo
			// 
			this.TransformsAtSourceInfo.Anchor = AnchorStyles.None;
			appearance11.Image = resources.GetObject( "appearance11.Image" );
			appearance11.ImageHAlign = HAlign.Center;
			appearance11.ImageVAlign = VAlign.Middle;
			this.TransformsAtSourceInfo.Appearance = appearance11;
			this.TransformsAtSourceInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.TransformsAtSourceInfo, "TransformsAtSource" );
			this.TransformsAtSourceInfo.Location = new Point( 424, 408 );
			this.TransformsAtSourceInfo.Name = "TransformsAtSourceInfo";
			this.extender.SetRecommendedPerformanceValue( this.TransformsAtSourceInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.TransformsAtSourceInfo, "" );
			this.extender.SetSerializedProperty( this.TransformsAtSourceInfo, "" );
			this.TransformsAtSourceInfo.Size = new Size( 24, 24 );
			this.TransformsAtSourceInfo.SupportThemes = false;
			this.TransformsAtSourceInfo.TabIndex = 22;
			this.extender.SetTagResource( this.TransformsAtSourceInfo, "TransformsAtSourceInfo.Tag" );
			this.extender.SetTextResource( this.TransformsAtSourceInfo, "TransformsAtSourceInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.TransformsAtSourceInfo, "TransformsAtSourceInfo" );
			this.extender.SetUseDescriptionTextFrom( this.TransformsAtSourceInfo, "TransformsAtSourceInfo" );
			// 
			// AlwaysInstallElevated
			// 
			this.extender.SetAffectsAllUsers( this.AlwaysInstallElevated, true );
			this.AlwaysInstallElevated.Anchor = AnchorStyles.None;
			this.AlwaysInstallElevated.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.AlwaysInstallElevated, true );
			this.extender.SetCanReset( this.AlwaysInstallElevated, true );
			this.extender.SetCanUndo( this.AlwaysInstallElevated, true );
			this.AlwaysInstallElevated.Location = new Point( 24, 440 );
			this.AlwaysInstallElevated.Name = "AlwaysInstallElevated";
			this.extender.SetRecommendedPerformanceValue( this.AlwaysInstallElevated, "" );
			this.extender.SetRecommendedSecurityValue( this.AlwaysInstallElevated, "False" );
			this.extender.SetSerializedProperty( this.AlwaysInstallElevated, "Checked" );
			this.AlwaysInstallElevated.Size = new Size( 384, 24 );
			this.AlwaysInstallElevated.TabIndex = 21;
			this.extender.SetTagResource( this.AlwaysInstallElevated, "AlwaysInstallElevated.Tag" );
			this.AlwaysInstallElevated.Text = "AlwaysInstallElevated";
			this.extender.SetTextResource( this.AlwaysInstallElevated, "AlwaysInstallElevated.Text" );
			this.extender.SetUseDescriptionTagFrom( this.AlwaysInstallElevated, "AlwaysInstallElevated" );
			this.extender.SetUseDescriptionTextFrom( this.AlwaysInstallElevated, "AlwaysInstallElevated" );
			// 
			// AlwaysInstallElevatedInfo
			// 
			this.AlwaysInstallElevatedInfo.Anchor = AnchorStyles.None;
			appearance12.Image = resources.GetObject( "appearance12.Image" );
			appearance12.ImageHAlign = HAlign.Center;
			appearance12.ImageVAlign = VAlign.Middle;
			this.AlwaysInstallElevatedInfo.Appearance = appearance12;
			this.AlwaysInstallElevatedInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.AlwaysInstallElevatedInfo, "AlwaysInstallElevated" );
			this.AlwaysInstallElevatedInfo.Location = new Point( 424, 440 );
			this.AlwaysInstallElevatedInfo.Name = "AlwaysInstallElevatedInfo";
			this.extender.SetRecommendedPerformanceValue( this.AlwaysInstallElevatedInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.AlwaysInstallElevatedInfo, "" );
			this.extender.SetSerializedProperty( this.AlwaysInstallElevatedInfo, "" );
			this.AlwaysInstallElevatedInfo.Size = new Size( 24, 24 );
			this.AlwaysInstallElevatedInfo.SupportThemes = false;
			this.AlwaysInstallElevatedInfo.TabIndex = 20;
			this.extender.SetTagResource( this.AlwaysInstallElevatedInfo, "AlwaysInstallElevatedInfo.Tag" );
			this.extender.SetTextResource( this.AlwaysInstallElevatedInfo, "AlwaysInstallElevatedInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.AlwaysInstallElevatedInfo, "AlwaysInstallElevatedInfo" );
			this.extender.SetUseDescriptionTextFrom( this.AlwaysInstallElevatedInfo, "AlwaysInstallElevatedInfo" );
			// 
			// DisableBrowse
			// 
			this.DisableBrowse.Anchor = AnchorStyles.None;
			this.DisableBrowse.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.DisableBrowse, true );
			this.extender.SetCanReset( this.DisableBrowse, true );
			this.extender.SetCanUndo( this.DisableBrowse, true );
			this.DisableBrowse.Location = new Point( 24, 344 );
			this.DisableBrowse.Name = "DisableBrowse";
			this.extender.SetRecommendedPerformanceValue( this.DisableBrowse, "" );
			this.extender.SetRecommendedSecurityValue( this.DisableBrowse, "" );
			this.extender.SetSerializedProperty( this.DisableBrowse, "Checked" );
			this.DisableBrowse.Size = new Size( 384, 24 );
			this.DisableBrowse.TabIndex = 19;
			this.extender.SetTagResource( this.DisableBrowse, "DisableBrowse.Tag" );
			this.DisableBrowse.Text = "DisableBrowse";
			this.extender.SetTextResource( this.DisableBrowse, "DisableBrowse.Text" );
			this.extender.SetUseDescriptionTagFrom( this.DisableBrowse, "DisableBrowse" );
			this.extender.SetUseDescriptionTextFrom( this.DisableBrowse, "DisableBrowse" );
			// 
			// DisableBrowseInfo
			// 
			this.DisableBrowseInfo.Anchor = AnchorStyles.None;
			appearance13.Image = resources.GetObject( "appearance13.Image" );
			appearance13.ImageHAlign = HAlign.Center;
			appearance13.ImageVAlign = VAlign.Middle;
			this.DisableBrowseInfo.Appearance = appearance13;
			this.DisableBrowseInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.DisableBrowseInfo, "DisableBrowse" );
			this.DisableBrowseInfo.Location = new Point( 424, 344 );
			this.DisableBrowseInfo.Name = "DisableBrowseInfo";
			this.extender.SetRecommendedPerformanceValue( this.DisableBrowseInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.DisableBrowseInfo, "" );
			this.extender.SetSerializedProperty( this.DisableBrowseInfo, "" );
			this.DisableBrowseInfo.Size = new Size( 24, 24 );
			this.DisableBrowseInfo.SupportThemes = false;
			this.DisableBrowseInfo.TabIndex = 18;
			this.extender.SetTagResource( this.DisableBrowseInfo, "DisableBrowseInfo.Tag" );
			this.extender.SetTextResource( this.DisableBrowseInfo, "DisableBrowseInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.DisableBrowseInfo, "DisableBrowseInfo" );
			this.extender.SetUseDescriptionTextFrom( this.DisableBrowseInfo, "DisableBrowseInfo" );
			// 
			// DisableRollback
			// 
			this.DisableRollback.Anchor = AnchorStyles.None;
			this.DisableRollback.BackColor = Color.Transparent;
			this.extender.SetCanExport( this.DisableRollback, true );
			this.extender.SetCanReset( this.DisableRollback, true );
			this.extender.SetCanUndo( this.DisableRollback, true );
			this.DisableRollback.Location = new Point( 24, 376 );
			this.DisableRollback.Name = "DisableRollback";
			this.extender.SetRecommendedPerformanceValue( this.DisableRollback, "True" );
			this.extender.SetRecommendedSecurityValue( this.DisableRollback, "False" );
			this.extender.SetSerializedProperty( this.DisableRollback, "Checked" );
			this.DisableRollback.Size = new Size( 384, 24 );
			this.DisableRollback.TabIndex = 17;
			this.extender.SetTagResource( this.DisableRollback, "DisableRollback.Tag" );
			this.DisableRollback.Text = "DisableRollback";
			this.extender.SetTextResource( this.DisableRollback, "DisableRollback.Text" );
			this.extender.SetUseDescriptionTagFrom( this.DisableRollback, "DisableRollback" );
			this.extender.SetUseDescriptionTextFrom( this.DisableRollback, "DisableRollback" );
			// 
			// DisableRollbackInfo
			// 
			this.DisableRollbackInfo.Anchor = AnchorStyles.None;
			appearance14.Image = resources.GetObject( "appearance14.Image" );
			appearance14.ImageHAlign = HAlign.Center;
			appearance14.ImageVAlign = VAlign.Middle;
			this.DisableRollbackInfo.Appearance = appearance14;
			this.DisableRollbackInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.DisableRollbackInfo, "DisableRollback" );
			this.DisableRollbackInfo.Location = new Point( 424, 376 );
			this.DisableRollbackInfo.Name = "DisableRollbackInfo";
			this.extender.SetRecommendedPerformanceValue( this.DisableRollbackInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.DisableRollbackInfo, "" );
			this.extender.SetSerializedProperty( this.DisableRollbackInfo, "" );
			this.DisableRollbackInfo.Size = new Size( 24, 24 );
			this.DisableRollbackInfo.SupportThemes = false;
			this.DisableRollbackInfo.TabIndex = 16;
			this.extender.SetTagResource( this.DisableRollbackInfo, "DisableRollbackInfo.Tag" );
			this.extender.SetTextResource( this.DisableRollbackInfo, "DisableRollbackInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.DisableRollbackInfo, "DisableRollbackInfo" );
			this.extender.SetUseDescriptionTextFrom( this.DisableRollbackInfo, "DisableRollbackInfo" );
			// 
			// SearchOrder
			// 
			this.SearchOrder.Anchor = AnchorStyles.None;
			this.extender.SetCanExport( this.SearchOrder, true );
			this.extender.SetCanReset( this.SearchOrder, true );
			this.extender.SetCanUndo( this.SearchOrder, true );
			this.SearchOrder.DropDownStyle = DropDownStyle.DropDown;
			this.SearchOrder.Location = new Point( 24, 584 );
			this.SearchOrder.Name = "SearchOrder";
			this.extender.SetRecommendedPerformanceValue( this.SearchOrder, "" );
			this.extender.SetRecommendedSecurityValue( this.SearchOrder, "" );
			this.extender.SetSerializedProperty( this.SearchOrder, "SelectedIndex" );
			this.SearchOrder.Size = new Size( 424, 21 );
			this.SearchOrder.TabIndex = 28;
			this.extender.SetTagResource( this.SearchOrder, "SearchOrder.Tag" );
			this.extender.SetTextResource( this.SearchOrder, "SearchOrder.Text" );
			this.extender.SetUseDescriptionTagFrom( this.SearchOrder, "SearchOrder" );
			this.extender.SetUseDescriptionTextFrom( this.SearchOrder, "lblSearchOrder" );
			// 
			// SearchOrderInfo
			// 
			this.SearchOrderInfo.Anchor = AnchorStyles.None;
			appearance15.Image = resources.GetObject( "appearance15.Image" );
			appearance15.ImageHAlign = HAlign.Center;
			appearance15.ImageVAlign = VAlign.Middle;
			this.SearchOrderInfo.Appearance = appearance15;
			this.SearchOrderInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.SearchOrderInfo, "SearchOrder" );
			this.SearchOrderInfo.Location = new Point( 424, 552 );
			this.SearchOrderInfo.Name = "SearchOrderInfo";
			this.extender.SetRecommendedPerformanceValue( this.SearchOrderInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.SearchOrderInfo, "" );
			this.extender.SetSerializedProperty( this.SearchOrderInfo, "" );
			this.SearchOrderInfo.Size = new Size( 24, 24 );
			this.SearchOrderInfo.SupportThemes = false;
			this.SearchOrderInfo.TabIndex = 29;
			this.extender.SetTagResource( this.SearchOrderInfo, "SearchOrderInfo.Tag" );
			this.extender.SetTextResource( this.SearchOrderInfo, "SearchOrderInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.SearchOrderInfo, "SearchOrderInfo" );
			this.extender.SetUseDescriptionTextFrom( this.SearchOrderInfo, "SearchOrderInfo" );
			// 
			// lblSearchOrder
			// 
			this.lblSearchOrder.Anchor = AnchorStyles.None;
			this.lblSearchOrder.Location = new Point( 24, 552 );
			this.lblSearchOrder.Name = "lblSearchOrder";
			this.extender.SetRecommendedPerformanceValue( this.lblSearchOrder, "" );
			this.extender.SetRecommendedSecurityValue( this.lblSearchOrder, "" );
			this.extender.SetSerializedProperty( this.lblSearchOrder, "" );
			this.lblSearchOrder.Size = new Size( 384, 24 );
			this.lblSearchOrder.TabIndex = 30;
			this.extender.SetTagResource( this.lblSearchOrder, "lblSearchOrder.Tag" );
			this.lblSearchOrder.Text = "lblSearchOrder";
			this.extender.SetTextResource( this.lblSearchOrder, "lblSearchOrder.Text" );
			this.extender.SetUseDescriptionTagFrom( this.lblSearchOrder, "lblSearchOrder" );
			this.extender.SetUseDescriptionTextFrom( this.lblSearchOrder, "lblSearchOrder" );
			// 
			// FurtherInformation
			// 
			this.FurtherInformation.Anchor = AnchorStyles.None;
			this.FurtherInformation.Location = new Point( 24, 40 );
			this.FurtherInformation.Name = "FurtherInformation";
			this.extender.SetRecommendedPerformanceValue( this.FurtherInformation, "" );
			this.extender.SetRecommendedSecurityValue( this.FurtherInformation, "" );
			this.extender.SetSerializedProperty( this.FurtherInformation, "" );
			this.FurtherInformation.Size = new Size( 384, 24 );
			this.FurtherInformation.TabIndex = 31;
			this.extender.SetTagResource( this.FurtherInformation, "FurtherInformation.Tag" );
			this.FurtherInformation.Text = "FurtherInformation";
			this.extender.SetTextResource( this.FurtherInformation, "FurtherInformation.Text" );
			this.extender.SetUseDescriptionTagFrom( this.FurtherInformation, "FurtherInformation" );
			this.extender.SetUseDescriptionTextFrom( this.FurtherInformation, "FurtherInformation" );
			// 
			// FurtherInformationInfo
			// 
			this.FurtherInformationInfo.Anchor = AnchorStyles.None;
			appearance16.Image = resources.GetObject( "appearance16.Image" );
			appearance16.ImageHAlign = HAlign.Center;
			appearance16.ImageVAlign = VAlign.Middle;
			this.FurtherInformationInfo.Appearance = appearance16;
			this.FurtherInformationInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.FurtherInformationInfo, "FurtherInformation" );
			this.FurtherInformationInfo.Location = new Point( 424, 40 );
			this.FurtherInformationInfo.Name = "FurtherInformationInfo";
			this.extender.SetRecommendedPerformanceValue( this.FurtherInformationInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.FurtherInformationInfo, "" );
			this.extender.SetSerializedProperty( this.FurtherInformationInfo, "" );
			this.FurtherInformationInfo.Size = new Size( 24, 24 );
			this.FurtherInformationInfo.SupportThemes = false;
			this.FurtherInformationInfo.TabIndex = 32;
			this.extender.SetTagResource( this.FurtherInformationInfo, "FurtherInformationInfo.Tag" );
			this.extender.SetTextResource( this.FurtherInformationInfo, "FurtherInformationInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.FurtherInformationInfo, "FurtherInformationInfo" );
			this.extender.SetUseDescriptionTextFrom( this.FurtherInformationInfo, "FurtherInformationInfo" );
			// 
			// btnPrintCommandLineArgsList
			// 
			this.btnPrintCommandLineArgsList.Anchor = AnchorStyles.None;
			this.btnPrintCommandLineArgsList.Location = new Point( 352, 784 );
			this.btnPrintCommandLineArgsList.Name = "btnPrintCommandLineArgsList";
			this.extender.SetRecommendedPerformanceValue( this.btnPrintCommandLineArgsList, "" );
			this.extender.SetRecommendedSecurityValue( this.btnPrintCommandLineArgsList, "" );
			this.extender.SetSerializedProperty( this.btnPrintCommandLineArgsList, "" );
			this.btnPrintCommandLineArgsList.Size = new Size( 96, 24 );
			this.btnPrintCommandLineArgsList.TabIndex = 34;
			this.extender.SetTagResource( this.btnPrintCommandLineArgsList, "btnPrintCommandLineArgsList.Tag" );
			this.btnPrintCommandLineArgsList.Text = "btnPrintCommandLineArgsList";
			this.extender.SetTextResource( this.btnPrintCommandLineArgsList, "btnPrintCommandLineArgsList.Text" );
			this.extender.SetUseDescriptionTagFrom( this.btnPrintCommandLineArgsList, "btnPrintCommandLineArgsList" );
			this.extender.SetUseDescriptionTextFrom( this.btnPrintCommandLineArgsList, "btnPrintCommandLineArgsList" );
			this.btnPrintCommandLineArgsList.Click += new EventHandler( this.btnPrintCommandLineArgsList_Click );
			// 
			// CommandLineArgsList
			// 
			this.CommandLineArgsList.AcceptsReturn = true;
			this.CommandLineArgsList.Anchor = AnchorStyles.None;
			appearance17.BackColor = SystemColors.Window;
			this.CommandLineArgsList.Appearance = appearance17;
			this.CommandLineArgsList.AutoSize = false;
			this.CommandLineArgsList.BackColor = SystemColors.Window;
			this.CommandLineArgsList.Location = new Point( 24, 656 );
			this.CommandLineArgsList.Multiline = true;
			this.CommandLineArgsList.Name = "CommandLineArgsList";
			this.CommandLineArgsList.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue( this.CommandLineArgsList, "" );
			this.extender.SetRecommendedSecurityValue( this.CommandLineArgsList, "" );
			this.CommandLineArgsList.Scrollbars = ScrollBars.Both;
			this.extender.SetSerializedProperty( this.CommandLineArgsList, "" );
			this.CommandLineArgsList.Size = new Size( 424, 120 );
			this.CommandLineArgsList.TabIndex = 33;
			this.extender.SetTagResource( this.CommandLineArgsList, "CommandLineArgsList.Tag" );
			this.CommandLineArgsList.Text = "CommandLineArgsList";
			this.extender.SetTextResource( this.CommandLineArgsList, "CommandLineArgsList.Text" );
			this.extender.SetUseDescriptionTagFrom( this.CommandLineArgsList, "CommandLineArgsList" );
			this.extender.SetUseDescriptionTextFrom( this.CommandLineArgsList, "lblCommandLineArgsList" );
			// 
			// lblCommandLineArgsList
			// 
			this.lblCommandLineArgsList.Anchor = AnchorStyles.None;
			this.lblCommandLineArgsList.Location = new Point( 24, 624 );
			this.lblCommandLineArgsList.Name = "lblCommandLineArgsList";
			this.extender.SetRecommendedPerformanceValue( this.lblCommandLineArgsList, "" );
			this.extender.SetRecommendedSecurityValue( this.lblCommandLineArgsList, "" );
			this.extender.SetSerializedProperty( this.lblCommandLineArgsList, "" );
			this.lblCommandLineArgsList.Size = new Size( 384, 24 );
			this.lblCommandLineArgsList.TabIndex = 36;
			this.extender.SetTagResource( this.lblCommandLineArgsList, "lblCommandLineArgsList.Tag" );
			this.lblCommandLineArgsList.Text = "lblCommandLineArgsList";
			this.extender.SetTextResource( this.lblCommandLineArgsList, "lblCommandLineArgsList.Text" );
			this.extender.SetUseDescriptionTagFrom( this.lblCommandLineArgsList, "lblCommandLineArgsList" );
			this.extender.SetUseDescriptionTextFrom( this.lblCommandLineArgsList, "lblCommandLineArgsList" );
			// 
			// CommandLineArgsListInfo
			// 
			this.CommandLineArgsListInfo.Anchor = AnchorStyles.None;
			appearance18.Image = resources.GetObject( "appearance18.Image" );
			appearance18.ImageHAlign = HAlign.Center;
			appearance18.ImageVAlign = VAlign.Middle;
			this.CommandLineArgsListInfo.Appearance = appearance18;
			this.CommandLineArgsListInfo.ButtonStyle = UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf( this.CommandLineArgsListInfo, "CommandLineArgsList" );
			this.CommandLineArgsListInfo.Location = new Point( 424, 624 );
			this.CommandLineArgsListInfo.Name = "CommandLineArgsListInfo";
			this.extender.SetRecommendedPerformanceValue( this.CommandLineArgsListInfo, "" );
			this.extender.SetRecommendedSecurityValue( this.CommandLineArgsListInfo, "" );
			this.extender.SetSerializedProperty( this.CommandLineArgsListInfo, "" );
			this.CommandLineArgsListInfo.Size = new Size( 24, 24 );
			this.CommandLineArgsListInfo.SupportThemes = false;
			this.CommandLineArgsListInfo.TabIndex = 35;
			this.extender.SetTagResource( this.CommandLineArgsListInfo, "CommandLineArgsListInfo.Tag" );
			this.extender.SetTextResource( this.CommandLineArgsListInfo, "CommandLineArgsListInfo.Text" );
			this.extender.SetUseDescriptionTagFrom( this.CommandLineArgsListInfo, "CommandLineArgsListInfo" );
			this.extender.SetUseDescriptionTextFrom( this.CommandLineArgsListInfo, "CommandLineArgsListInfo" );
			// 
			// printDialog
			// 
			this.extender.SetRecommendedPerformanceValue( this.printDialog, "" );
			this.extender.SetRecommendedSecurityValue( this.printDialog, "" );
			this.extender.SetSerializedProperty( this.printDialog, "" );
			this.extender.SetTagResource( this.printDialog, "" );
			this.extender.SetTextResource( this.printDialog, "" );
			// 
			// printDocument
			// 
			this.extender.SetRecommendedPerformanceValue( this.printDocument, "" );
			this.extender.SetRecommendedSecurityValue( this.printDocument, "" );
			this.extender.SetSerializedProperty( this.printDocument, "" );
			this.extender.SetTagResource( this.printDocument, "" );
			this.extender.SetTextResource( this.printDocument, "" );
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler( this.printDocument_PrintPage );
			// 
			// WindowsInstaller
			// 
			this.Controls.Add( this.lblCommandLineArgsList );
			this.Controls.Add( this.CommandLineArgsListInfo );
			this.Controls.Add( this.btnPrintCommandLineArgsList );
			this.Controls.Add( this.CommandLineArgsList );
			this.Controls.Add( this.FurtherInformationInfo );
			this.Controls.Add( this.FurtherInformation );
			this.Controls.Add( this.lblSearchOrder );
			this.Controls.Add( this.SearchOrderInfo );
			this.Controls.Add( this.SearchOrder );
			this.Controls.Add( this.EnableUserControl );
			this.Controls.Add( this.EnableUserControlInfo );
			this.Controls.Add( this.SafeForScripting );
			this.Controls.Add( this.SafeForScriptingInfo );
			this.Controls.Add( this.TransformsAtSource );
			this.Controls.Add( this.TransformsAtSourceInfo );
			this.Controls.Add( this.AlwaysInstallElevated );
			this.Controls.Add( this.AlwaysInstallElevatedInfo );
			this.Controls.Add( this.DisableBrowse );
			this.Controls.Add( this.DisableBrowseInfo );
			this.Controls.Add( this.DisableRollback );
			this.Controls.Add( this.DisableRollbackInfo );
			this.Controls.Add( this.QueryLocalCredentials );
			this.Controls.Add( this.QueryLocalCredentialsInfo );
			this.Controls.Add( this.QueryNetworkCredentials );
			this.Controls.Add( this.QueryNetworkCredentialsInfo );
			this.Controls.Add( this.LogOutOfMemory );
			this.Controls.Add( this.LogOutOfMemoryInfo );
			this.Controls.Add( this.LogErrors );
			this.Controls.Add( this.LogErrorsInfo );
			this.Controls.Add( this.LogUserRequests );
			this.Controls.Add( this.LogUserRequestsInfo );
			this.Controls.Add( this.LogWarnings );
			this.Controls.Add( this.LogWarningsInfo );
			this.Controls.Add( this.GreyMSIAds );
			this.Controls.Add( this.GreyMSIAdsInfo );
			this.Controls.Add( this.GreyMSIAdsAllUsers );
			this.Controls.Add( this.GreyMSIAdsAllUsersInfo );
			this.Name = "WindowsInstaller";
			this.extender.SetRecommendedPerformanceValue( this, "" );
			this.extender.SetRecommendedSecurityValue( this, "" );
			this.extender.SetSerializedProperty( this, "" );
			this.Size = new Size( 464, 832 );
			this.extender.SetTagResource( this, "Plugin.Tag" );
			this.extender.SetTextResource( this, "Plugin.Text" );
			this.extender.SetUseDescriptionTagFrom( this, "Plugin" );
			this.extender.SetUseDescriptionTextFrom( this, "Plugin" );
			this.Controls.SetChildIndex( this.GreyMSIAdsAllUsersInfo, 0 );
			this.Controls.SetChildIndex( this.GreyMSIAdsAllUsers, 0 );
			this.Controls.SetChildIndex( this.GreyMSIAdsInfo, 0 );
			this.Controls.SetChildIndex( this.GreyMSIAds, 0 );
			this.Controls.SetChildIndex( this.LogWarningsInfo, 0 );
			this.Controls.SetChildIndex( this.LogWarnings, 0 );
			this.Controls.SetChildIndex( this.LogUserRequestsInfo, 0 );
			this.Controls.SetChildIndex( this.LogUserRequests, 0 );
			this.Controls.SetChildIndex( this.LogErrorsInfo, 0 );
			this.Controls.SetChildIndex( this.LogErrors, 0 );
			this.Controls.SetChildIndex( this.LogOutOfMemoryInfo, 0 );
			this.Controls.SetChildIndex( this.LogOutOfMemory, 0 );
			this.Controls.SetChildIndex( this.QueryNetworkCredentialsInfo, 0 );
			this.Controls.SetChildIndex( this.QueryNetworkCredentials, 0 );
			this.Controls.SetChildIndex( this.QueryLocalCredentialsInfo, 0 );
			this.Controls.SetChildIndex( this.QueryLocalCredentials, 0 );
			this.Controls.SetChildIndex( this.DisableRollbackInfo, 0 );
			this.Controls.SetChildIndex( this.DisableRollback, 0 );
			this.Controls.SetChildIndex( this.DisableBrowseInfo, 0 );
			this.Controls.SetChildIndex( this.DisableBrowse, 0 );
			this.Controls.SetChildIndex( this.AlwaysInstallElevatedInfo, 0 );
			this.Controls.SetChildIndex( this.AlwaysInstallElevated, 0 );
			this.Controls.SetChildIndex( this.TransformsAtSourceInfo, 0 );
			this.Controls.SetChildIndex( this.TransformsAtSource, 0 );
			this.Controls.SetChildIndex( this.SafeForScriptingInfo, 0 );
			this.Controls.SetChildIndex( this.SafeForScripting, 0 );
			this.Controls.SetChildIndex( this.EnableUserControlInfo, 0 );
			this.Controls.SetChildIndex( this.EnableUserControl, 0 );
			this.Controls.SetChildIndex( this.SearchOrder, 0 );
			this.Controls.SetChildIndex( this.SearchOrderInfo, 0 );
			this.Controls.SetChildIndex( this.lblSearchOrder, 0 );
			this.Controls.SetChildIndex( this.FurtherInformation, 0 );
			this.Controls.SetChildIndex( this.FurtherInformationInfo, 0 );
			this.Controls.SetChildIndex( this.CommandLineArgsList, 0 );
			this.Controls.SetChildIndex( this.btnPrintCommandLineArgsList, 0 );
			this.Controls.SetChildIndex( this.CommandLineArgsListInfo, 0 );
			this.Controls.SetChildIndex( this.lblCommandLineArgsList, 0 );
			( (System.ComponentModel.ISupportInitialize)( this.SearchOrder ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.CommandLineArgsList ) ).EndInit();
			this.ResumeLayout( false );
		}
		#endregion
	}
}
