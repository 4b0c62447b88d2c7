/*
 * Reads mail client settings from the registry and from spell-check dictionary files into a panel
 * of check boxes, a caption text box and an identity drop-down, and writes them back. LoadSettings
 * fills the drop-down from the subkeys of identityRootKey and keeps a display-name-to-subkey table
 * in identities. Each selection change calls LoadIdentity to refresh the per-identity controls.
 * SaveSettings maps the selected name back to its subkey and writes the per-identity values, then
 * swaps dictionary files according to NewSpellCheck, then writes two values that do not depend on
 * the identity. SaveSettings relies on identities and proofPath, which only LoadSettings sets, and
 * every failure is logged rather than thrown.
 */
using System;
using Microsoft.Win32;
using System.IO;
using log4net;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Applies security and performance settings to Outlook Express.
	/// </summary>
	public class OutlookExpress : MelraFen.IxvaLin.Plugins.Plugin
	{
        /// <summary>
        /// Each subkey under this root is one identity; per-identity keys are built by combining it
        /// with a subkey name and the Outlook Express 5.0 path.
        /// </summary>
        private const string identityRootKey = @"HKEY_CURRENT_USER\Identities";
        private Infragistics.Win.UltraWinEditors.UltraComboEditor Identity;
        private Infragistics.Win.Misc.UltraButton IdentityInfo;
        private Infragistics.Win.Misc.UltraLabel lblIdentity;
        private Infragistics.Win.Misc.UltraButton ReadInPlainTextOnlyInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ReadInPlainTextOnly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SaveAttachments;
        private Infragistics.Win.Misc.UltraButton SaveAttachmentsInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor OECaption;
        private Infragistics.Win.Misc.UltraButton OECaptionInfo;
        private Infragistics.Win.Misc.UltraLabel lblOECaption;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoSplash;
        private Infragistics.Win.Misc.UltraButton NoSplashInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NewSpellCheck;
        private Infragistics.Win.Misc.UltraButton NewSpellCheckInfo;
        /// <summary>
        /// Folder holding the proofing dictionaries. It is set in LoadSettings and read by
        /// SaveSettings, and stays null until LoadSettings has run.
        /// </summary>
        private string proofPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseOutlookContacts;
        private Infragistics.Win.Misc.UltraButton UseOutlookContactsInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoModifyAccs;
        private Infragistics.Win.Misc.UltraButton NoModifyAccsInfo;

        /// <summary>
        /// Maps each identity's UserName, which is also the drop-down display text, to its registry
        /// subkey name. It is rebuilt on every LoadSettings, so keys must be unique.
        /// </summary>
        private System.Collections.Hashtable identities;

		#region Constructors, Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
		public OutlookExpress() : this(null, null)
		{
		}
		
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="rollingFileLog">The logger that logs all information to a local file.</param>
        /// <param name="callBackLog">The logger that logs all information the user has to see.</param>
        public OutlookExpress(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }
		#endregion Constructors, Destructors

		#region Designer part

		/// <summary>
		/// Creates and arranges the controls of this plugin.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OutlookExpress));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.ReadInPlainTextOnlyInfo = new Infragistics.Win.Misc.UltraButton();
			this.ReadInPlainTextOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.Identity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.IdentityInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblIdentity = new Infragistics.Win.Misc.UltraLabel();
			this.SaveAttachments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SaveAttachmentsInfo = new Infragistics.Win.Misc.UltraButton();
			this.OECaption = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.OECaptionInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblOECaption = new Infragistics.Win.Misc.UltraLabel();
			this.NoSplash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoSplashInfo = new Infragistics.Win.Misc.UltraButton();
			this.NewSpellCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NewSpellCheckInfo = new Infragistics.Win.Misc.UltraButton();
			this.UseOutlookContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UseOutlookContactsInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoModifyAccs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoModifyAccsInfo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.Identity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OECaption)).BeginInit();
			this.SuspendLayout();
			// 
			// ReadInPlainTextOnlyInfo
			// 
			this.ReadInPlainTextOnlyInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ReadInPlainTextOnlyInfo.Appearance = appearance1;
			this.ReadInPlainTextOnlyInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnly");
			this.ReadInPlainTextOnlyInfo.Location = new System.Drawing.Point(424, 120);
			this.ReadInPlainTextOnlyInfo.Name = "ReadInPlainTextOnlyInfo";
			this.extender.SetRecommendedPerformanceValue(this.ReadInPlainTextOnlyInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ReadInPlainTextOnlyInfo, "");
			this.extender.SetSerializedProperty(this.ReadInPlainTextOnlyInfo, "");
			this.ReadInPlainTextOnlyInfo.Size = new System.Drawing.Size(24, 24);
			this.ReadInPlainTextOnlyInfo.SupportThemes = false;
			this.ReadInPlainTextOnlyInfo.TabIndex = 0;
			this.extender.SetTagResource(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo.Tag");
			this.extender.SetTextResource(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo");
			this.extender.SetUseDescriptionTextFrom(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo");
			// 
			// ReadInPlainTextOnly
			// 
			this.ReadInPlainTextOnly.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ReadInPlainTextOnly.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ReadInPlainTextOnly, true);
			this.extender.SetCanReset(this.ReadInPlainTextOnly, true);
			this.extender.SetCanUndo(this.ReadInPlainTextOnly, true);
			this.ReadInPlainTextOnly.Location = new System.Drawing.Point(24, 120);
			this.ReadInPlainTextOnly.Name = "ReadInPlainTextOnly";
			this.extender.SetRecommendedPerformanceValue(this.ReadInPlainTextOnly, "");
			this.extender.SetRecommendedSecurityValue(this.ReadInPlainTextOnly, "True");
			this.extender.SetSerializedProperty(this.ReadInPlainTextOnly, "Checked");
			this.ReadInPlainTextOnly.Size = new System.Drawing.Size(384, 24);
			this.ReadInPlainTextOnly.TabIndex = 1;
			this.extender.SetTagResource(this.ReadInPlainTextOnly, "ReadInPlainTextOnly.Tag");
			this.ReadInPlainTextOnly.Text = "ReadInPlainTextOnly";
			this.extender.SetTextResource(this.ReadInPlainTextOnly, "ReadInPlainTextOnly.Text");
			this.extender.SetUseDescriptionTagFrom(this.ReadInPlainTextOnly, "ReadInPlainTextOnly");
			this.extender.SetUseDescriptionTextFrom(this.ReadInPlainTextOnly, "ReadInPlainTextOnly");
			// 
			// Identity
			// 
			this.Identity.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.Identity, true);
			this.extender.SetCanReset(this.Identity, true);
			this.extender.SetCanUndo(this.Identity, true);
			this.Identity.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.Identity.Location = new System.Drawing.Point(24, 72);
			this.Identity.Name = "Identity";
			this.extender.SetRecommendedPerformanceValue(this.Identity, "");
			this.extender.SetRecommendedSecurityValue(this.Identity, "");
			this.extender.SetSerializedProperty(this.Identity, "SelectedIndex");
			this.Identity.Size = new System.Drawing.Size(424, 21);
			this.Identity.TabIndex = 103;
			this.extender.SetTagResource(this.Identity, "Identity.Tag");
			this.extender.SetTextResource(this.Identity, "Identity.Text");
			this.extender.SetUseDescriptionTagFrom(this.Identity, "Identity");
			this.extender.SetUseDescriptionTextFrom(this.Identity, "lblIdentity");
			this.Identity.SelectionChanged += new System.EventHandler(this.Identity_SelectionChanged);
			// 
			// IdentityInfo
			// 
			this.IdentityInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.IdentityInfo.Appearance = appearance2;
			this.IdentityInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.IdentityInfo, "Identity");
			this.IdentityInfo.Location = new System.Drawing.Point(424, 40);
			this.IdentityInfo.Name = "IdentityInfo";
			this.extender.SetRecommendedPerformanceValue(this.IdentityInfo, "");
			this.extender.SetRecommendedSecurityValue(this.IdentityInfo, "");
			this.extender.SetSerializedProperty(this.IdentityInfo, "");
			this.IdentityInfo.Size = new System.Drawing.Size(24, 24);
			this.IdentityInfo.SupportThemes = false;
			this.IdentityInfo.TabIndex = 104;
			this.extender.SetTagResource(this.IdentityInfo, "IdentityInfo.Tag");
			this.extender.SetTextResource(this.IdentityInfo, "IdentityInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.IdentityInfo, "IdentityInfo");
			this.extender.SetUseDescriptionTextFrom(this.IdentityInfo, "IdentityInfo");
			// 
			// lblIdentity
			// 
			this.lblIdentity.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblIdentity.Location = new System.Drawing.Point(24, 40);
			this.lblIdentity.Name = "lblIdentity";
			this.extender.SetRecommendedPerformanceValue(this.lblIdentity, "");
			this.extender.SetRecommendedSecurityValue(this.lblIdentity, "");
			this.extender.SetSerializedProperty(this.lblIdentity, "");
			this.lblIdentity.Size = new System.Drawing.Size(384, 24);
			this.lblIdentity.TabIndex = 105;
			this.extender.SetTagResource(this.lblIdentity, "lblIdentity.Tag");
			this.lblIdentity.Text = "lblIdentity";
			this.extender.SetTextResource(this.lblIdentity, "lblIdentity.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblIdentity, "lblIdentity");
			this.extender.SetUseDescriptionTextFrom(this.lblIdentity, "lblIdentity");
			// 
			// SaveAttachments
			// 
			this.SaveAttachments.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.SaveAttachments.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.SaveAttachments, true);
			this.extender.SetCanReset(this.SaveAttachments, true);
			this.extender.SetCanUndo(this.SaveAttachments, true);
			this.SaveAttachments.Location = new System.Drawing.Point(24, 152);
			this.SaveAttachments.Name = "SaveAttachments";
			this.extender.SetRecommendedPerformanceValue(this.SaveAttachments, "");
			this.extender.SetRecommendedSecurityValue(this.SaveAttachments, "True");
			this.extender.SetSerializedProperty(this.SaveAttachments, "Checked");
			this.SaveAttachments.Size = new System.Drawing.Size(384, 24);
			this.SaveAttachments.TabIndex = 107;
			this.extender.SetTagResource(this.SaveAttachments, "SaveAttachments.Tag");
			this.SaveAttachments.Text = "SaveAttachments";
			this.extender.SetTextResource(this.SaveAttachments, "SaveAttachments.Text");
			this.extender.SetUseDescriptionTagFrom(this.SaveAttachments, "SaveAttachments");
			this.extender.SetUseDescriptionTextFrom(this.SaveAttachments, "SaveAttachments");
			// 
			// SaveAttachmentsInfo
			// 
			this.SaveAttachmentsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.SaveAttachmentsInfo.Appearance = appearance3;
			this.SaveAttachmentsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.SaveAttachmentsInfo, "SaveAttachments");
			this.SaveAttachmentsInfo.Location = new System.Drawing.Point(424, 152);
			this.SaveAttachmentsInfo.Name = "SaveAttachmentsInfo";
			this.extender.SetRecommendedPerformanceValue(this.SaveAttachmentsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.SaveAttachmentsInfo, "");
			this.extender.SetSerializedProperty(this.SaveAttachmentsInfo, "");
			this.SaveAttachmentsInfo.Size = new System.Drawing.Size(24, 24);
			this.SaveAttachmentsInfo.SupportThemes = false;
			this.SaveAttachmentsInfo.TabIndex = 106;
			this.extender.SetTagResource(this.SaveAttachmentsInfo, "SaveAttachmentsInfo.Tag");
			this.extender.SetTextResource(this.SaveAttachmentsInfo, "SaveAttachmentsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.SaveAttachmentsInfo, "SaveAttachmentsInfo");
			this.extender.SetUseDescriptionTextFrom(this.SaveAttachmentsInfo, "SaveAttachmentsInfo");
			// 
			// OECaption
			// 
			this.OECaption.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.OECaption, true);
			this.extender.SetCanReset(this.OECaption, true);
			this.extender.SetCanUndo(this.OECaption, true);
			this.OECaption.Location = new System.Drawing.Point(24, 264);
			this.OECaption.Name = "OECaption";
			this.extender.SetRecommendedPerformanceValue(this.OECaption, "");
			this.extender.SetRecommendedSecurityValue(this.OECaption, "");
			this.extender.SetSerializedProperty(this.OECaption, "Text");
			this.OECaption.Size = new System.Drawing.Size(424, 21);
			this.OECaption.TabIndex = 110;
			this.extender.SetTagResource(this.OECaption, "OECaption.Tag");
			this.OECaption.Text = "OECaption";
			this.extender.SetTextResource(this.OECaption, "OECaption.Text");
			this.extender.SetUseDescriptionTagFrom(this.OECaption, "OECaption");
			this.extender.SetUseDescriptionTextFrom(this.OECaption, "lblOECaption");
			// 
			// OECaptionInfo
			// 
			this.OECaptionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = resources.GetObject("appearance4.Image");
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.OECaptionInfo.Appearance = appearance4;
			this.OECaptionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.OECaptionInfo, "OECaption");
			this.OECaptionInfo.Location = new System.Drawing.Point(424, 232);
			this.OECaptionInfo.Name = "OECaptionInfo";
			this.extender.SetRecommendedPerformanceValue(this.OECaptionInfo, "");
			this.extender.SetRecommendedSecurityValue(this.OECaptionInfo, "");
			this.extender.SetSerializedProperty(this.OECaptionInfo, "");
			this.OECaptionInfo.Size = new System.Drawing.Size(24, 24);
			this.OECaptionInfo.SupportThemes = false;
			this.OECaptionInfo.TabIndex = 109;
			this.extender.SetTagResource(this.OECaptionInfo, "OECaptionInfo.Tag");
			this.extender.SetTextResource(this.OECaptionInfo, "OECaptionInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.OECaptionInfo, "OECaptionInfo");
			this.extender.SetUseDescriptionTextFrom(this.OECaptionInfo, "OECaptionInfo");
			// 
			// lblOECaption
			// 
			this.lblOECaption.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblOECaption.Location = new System.Drawing.Point(24, 232);
			this.lblOECaption.Name = "lblOECaption";
			this.extender.SetRecommendedPerformanceValue(this.lblOECaption, "");
			this.extender.SetRecommendedSecurityValue(this.lblOECaption, "");
			this.extender.SetSerializedProperty(this.lblOECaption, "");
			this.lblOECaption.Size = new System.Drawing.Size(384, 24);
			this.lblOECaption.TabIndex = 108;
			this.extender.SetTagResource(this.lblOECaption, "lblOECaption.Tag");
			this.lblOECaption.Text = "lblOECaption";
			this.extender.SetTextResource(this.lblOECaption, "lblOECaption.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblOECaption, "lblOECaption");
			this.extender.SetUseDescriptionTextFrom(this.lblOECaption, "lblOECaption");
			// 
			// NoSplash
			// 
			this.NoSplash.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoSplash.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoSplash, true);
			this.extender.SetCanReset(this.NoSplash, true);
			this.extender.SetCanUndo(this.NoSplash, true);
			this.NoSplash.Location = new System.Drawing.Point(24, 184);
			this.NoSplash.Name = "NoSplash";
			this.extender.SetRecommendedPerformanceValue(this.NoSplash, "True");
			this.extender.SetRecommendedSecurityValue(this.NoSplash, "");
			this.extender.SetSerializedProperty(this.NoSplash, "Checked");
			this.NoSplash.Size = new System.Drawing.Size(384, 24);
			this.NoSplash.TabIndex = 112;
			this.extender.SetTagResource(this.NoSplash, "NoSplash.Tag");
			this.NoSplash.Text = "NoSplash";
			this.extender.SetTextResource(this.NoSplash, "NoSplash.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoSplash, "NoSplash");
			this.extender.SetUseDescriptionTextFrom(this.NoSplash, "NoSplash");
			// 
			// NoSplashInfo
			// 
			this.NoSplashInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = resources.GetObject("appearance5.Image");
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoSplashInfo.Appearance = appearance5;
			this.NoSplashInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.NoSplashInfo, "NoSplash");
			this.NoSplashInfo.Location = new System.Drawing.Point(424, 184);
			this.NoSplashInfo.Name = "NoSplashInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoSplashInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoSplashInfo, "");
			this.extender.SetSerializedProperty(this.NoSplashInfo, "");
			this.NoSplashInfo.Size = new System.Drawing.Size(24, 24);
			this.NoSplashInfo.SupportThemes = false;
			this.NoSplashInfo.TabIndex = 111;
			this.extender.SetTagResource(this.NoSplashInfo, "NoSplashInfo.Tag");
			this.extender.SetTextResource(this.NoSplashInfo, "NoSplashInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoSplashInfo, "NoSplashInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoSplashInfo, "NoSplashInfo");
			// 
			// NewSpellCheck
			// 
			this.extender.SetAffectsAllUsers(this.NewSpellCheck, true);
			this.NewSpellCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NewSpellCheck.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NewSpellCheck, true);
			this.extender.SetCanReset(this.NewSpellCheck, true);
			this.extender.SetCanUndo(this.NewSpellCheck, true);
			this.NewSpellCheck.Location = new System.Drawing.Point(24, 304);
			this.NewSpellCheck.Name = "NewSpellCheck";
			this.extender.SetRecommendedPerformanceValue(this.NewSpellCheck, "");
			this.extender.SetRecommendedSecurityValue(this.NewSpellCheck, "");
			this.extender.SetSerializedProperty(this.NewSpellCheck, "Checked");
			this.NewSpellCheck.Size = new System.Drawing.Size(384, 24);
			this.NewSpellCheck.TabIndex = 114;
			this.extender.SetTagResource(this.NewSpellCheck, "NewSpellCheck.Tag");
			this.NewSpellCheck.Text = "NewSpellCheck";
			this.extender.SetTextResource(this.NewSpellCheck, "NewSpellCheck.Text");
			this.extender.SetUseDescriptionTagFrom(this.NewSpellCheck, "NewSpellCheck");
			this.extender.SetUseDescriptionTextFrom(this.NewSpellCheck, "NewSpellCheck");
			// 
			// NewSpellCheckInfo
			// 
			this.NewSpellCheckInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = resources.GetObject("appearance6.Image");
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NewSpellCheckInfo.Appearance = appearance6;
			this.NewSpellCheckInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.NewSpellCheckInfo, "NewSpellCheck");
			this.NewSpellCheckInfo.Location = new System.Drawing.Point(424, 304);
			this.NewSpellCheckInfo.Name = "NewSpellCheckInfo";
			this.extender.SetRecommendedPerformanceValue(this.NewSpellCheckInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NewSpellCheckInfo, "");
			this.extender.SetSerializedProperty(this.NewSpellCheckInfo, "");
			this.NewSpellCheckInfo.Size = new System.Drawing.Size(24, 24);
			this.NewSpellCheckInfo.SupportThemes = false;
			this.NewSpellCheckInfo.TabIndex = 113;
			this.extender.SetTagResource(this.NewSpellCheckInfo, "NewSpellCheckInfo.Tag");
			this.extender.SetTextResource(this.NewSpellCheckInfo, "NewSpellCheckInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NewSpellCheckInfo, "NewSpellCheckInfo");
			this.extender.SetUseDescriptionTextFrom(this.NewSpellCheckInfo, "NewSpellCheckInfo");
			// 
			// UseOutlookContacts
			// 
			this.extender.SetAffectsAllUsers(this.UseOutlookContacts, true);
			this.UseOutlookContacts.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UseOutlookContacts.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UseOutlookContacts, true);
			this.extender.SetCanReset(this.UseOutlookContacts, true);
			this.extender.SetCanUndo(this.UseOutlookContacts, true);
			this.UseOutlookContacts.Location = new System.Drawing.Point(24, 336);
			this.UseOutlookContacts.Name = "UseOutlookContacts";
			this.extender.SetRecommendedPerformanceValue(this.UseOutlookContacts, "");
			this.extender.SetRecommendedSecurityValue(this.UseOutlookContacts, "");
			this.extender.SetSerializedProperty(this.UseOutlookContacts, "Checked");
			this.UseOutlookContacts.Size = new System.Drawing.Size(384, 24);
			this.UseOutlookContacts.TabIndex = 116;
			this.extender.SetTagResource(this.UseOutlookContacts, "UseOutlookContacts.Tag");
			this.UseOutlookContacts.Text = "UseOutlookContacts";
			this.extender.SetTextResource(this.UseOutlookContacts, "UseOutlookContacts.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseOutlookContacts, "UseOutlookContacts");
			this.extender.SetUseDescriptionTextFrom(this.UseOutlookContacts, "UseOutlookContacts");
			// 
			// UseOutlookContactsInfo
			// 
			this.UseOutlookContactsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = resources.GetObject("appearance7.Image");
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UseOutlookContactsInfo.Appearance = appearance7;
			this.UseOutlookContactsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.UseOutlookContactsInfo, "UseOutlookContacts");
			this.UseOutlookContactsInfo.Location = new System.Drawing.Point(424, 336);
			this.UseOutlookContactsInfo.Name = "UseOutlookContactsInfo";
			this.extender.SetRecommendedPerformanceValue(this.UseOutlookContactsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UseOutlookContactsInfo, "");
			this.extender.SetSerializedProperty(this.UseOutlookContactsInfo, "");
			this.UseOutlookContactsInfo.Size = new System.Drawing.Size(24, 24);
			this.UseOutlookContactsInfo.SupportThemes = false;
			this.UseOutlookContactsInfo.TabIndex = 115;
			this.extender.SetTagResource(this.UseOutlookContactsInfo, "UseOutlookContactsInfo.Tag");
			this.extender.SetTextResource(this.UseOutlookContactsInfo, "UseOutlookContactsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UseOutlookContactsInfo, "UseOutlookContactsInfo");
			this.extender.SetUseDescriptionTextFrom(this.UseOutlookContactsInfo, "UseOutlookContactsInfo");
			// 
			// NoModifyAccs
			// 
			this.extender.SetAffectsAllUsers(this.NoModifyAccs, true);
			this.NoModifyAccs.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoModifyAccs.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoModifyAccs, true);
			this.extender.SetCanReset(this.NoModifyAccs, true);
			this.extender.SetCanUndo(this.NoModifyAccs, true);
			this.NoModifyAccs.Location = new System.Drawing.Point(24, 368);
			this.NoModifyAccs.Name = "NoModifyAccs";
			this.extender.SetRecommendedPerformanceValue(this.NoModifyAccs, "");
			this.extender.SetRecommendedSecurityValue(this.NoModifyAccs, "");
			this.extender.SetSerializedProperty(this.NoModifyAccs, "Checked");
			this.NoModifyAccs.Size = new System.Drawing.Size(384, 24);
			this.NoModifyAccs.TabIndex = 118;
			this.extender.SetTagResource(this.NoModifyAccs, "NoModifyAccs.Tag");
			this.NoModifyAccs.Text = "NoModifyAccs";
			this.extender.SetTextResource(this.NoModifyAccs, "NoModifyAccs.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoModifyAccs, "NoModifyAccs");
			this.extender.SetUseDescriptionTextFrom(this.NoModifyAccs, "NoModifyAccs");
			// 
			// NoModifyAccsInfo
			// 
			this.NoModifyAccsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = resources.GetObject("appearance8.Image");
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoModifyAccsInfo.Appearance = appearance8;
			this.NoModifyAccsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.extender.SetIsInfoButtonOf(this.NoModifyAccsInfo, "NoModifyAccs");
			this.NoModifyAccsInfo.Location = new System.Drawing.Point(424, 368);
			this.NoModifyAccsInfo.Name = "NoModifyAccsInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoModifyAccsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoModifyAccsInfo, "");
			this.extender.SetSerializedProperty(this.NoModifyAccsInfo, "");
			this.NoModifyAccsInfo.Size = new System.Drawing.Size(24, 24);
			this.NoModifyAccsInfo.SupportThemes = false;
			this.NoModifyAccsInfo.TabIndex = 117;
			this.extender.SetTagResource(this.NoModifyAccsInfo, "NoModifyAccsInfo.Tag");
			this.extender.SetTextResource(this.NoModifyAccsInfo, "NoModifyAccsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoModifyAccsInfo, "NoModifyAccsInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoModifyAccsInfo, "NoModifyAccsInfo");
			// 
			// OutlookExpress
			// 
			this.Controls.Add(this.NoModifyAccs);
			this.Controls.Add(this.NoModifyAccsInfo);
			this.Controls.Add(this.UseOutlookContacts);
			this.Controls.Add(this.UseOutlookContactsInfo);
			this.Controls.Add(this.NewSpellCheck);
			this.Controls.Add(this.NewSpellCheckInfo);
			this.Controls.Add(this.NoSplash);
			this.Controls.Add(this.NoSplashInfo);
			this.Controls.Add(this.OECaption);
			this.Controls.Add(this.OECaptionInfo);
			this.Controls.Add(this.lblOECaption);
			this.Controls.Add(this.SaveAttachments);
			this.Controls.Add(this.SaveAttachmentsInfo);
			this.Controls.Add(this.lblIdentity);
			this.Controls.Add(this.IdentityInfo);
			this.Controls.Add(this.Identity);
			this.Controls.Add(this.ReadInPlainTextOnly);
			this.Controls.Add(this.ReadInPlainTextOnlyInfo);
			this.Name = "OutlookExpress";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 424);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.ReadInPlainTextOnlyInfo, 0);
			this.Controls.SetChildIndex(this.ReadInPlainTextOnly, 0);
			this.Controls.SetChildIndex(this.Identity, 0);
			this.Controls.SetChildIndex(this.IdentityInfo, 0);
			this.Controls.SetChildIndex(this.lblIdentity, 0);
			this.Controls.SetChildIndex(this.SaveAttachmentsInfo, 0);
			this.Controls.SetChildIndex(this.SaveAttachments, 0);
			this.Controls.SetChildIndex(this.lblOECaption, 0);
			this.Controls.SetChildIndex(this.OECaptionInfo, 0);
			this.Controls.SetChildIndex(this.OECaption, 0);
			this.Controls.SetChildIndex(this.NoSplashInfo, 0);
			this.Controls.SetChildIndex(this.NoSplash, 0);
			this.Controls.SetChildIndex(this.NewSpellCheckInfo, 0);
			this.Controls.SetChildIndex(this.NewSpellCheck, 0);
			this.Controls.SetChildIndex(this.UseOutlookContactsInfo, 0);
			this.Controls.SetChildIndex(this.UseOutlookContacts, 0);
			this.Controls.SetChildIndex(this.NoModifyAccsInfo, 0);
			this.Controls.SetChildIndex(this.NoModifyAccs, 0);
			((System.ComponentModel.ISupportInitialize)(this.Identity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OECaption)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Designer part

		#region Properties

        /// <summary>
        /// Gets an unique identifier for this plugin.
        /// </summary>
        public override System.Guid Guid
		{
            get
            {
                // A new struct is built on each call, but it always holds the same value, so the
                // plugin's identifier never changes.
                return new Guid("{8D1DE003-9A05-484c-98D1-44FEEB2754BE}");
            }
		}

		#endregion Properties

		#region Methods
        /// <summary>
        /// The <see cref="Plugin">Plugins</see> must load all settings from the corresponding applications configuration file (or registry).
        /// </summary>
        public override void LoadSettings()
        {
            // The table is replaced before the try, so a failed load leaves an empty or partial
            // table instead of the previous one.
            identities = new System.Collections.Hashtable();
            try
            {
                // Identities
                Identity.Items.Clear();
                // A null result is treated as no identities. The drop-down then stays empty and no
                // identity's options are loaded.
                string[] subKeys = GetRegSubKeys(identityRootKey) ?? new string[0];
                string user;
                Infragistics.Win.ValueListItem valueListItem;
                foreach (string subkey in subKeys)
                {
                    // A missing UserName value becomes "", which is then used as both the display
                    // text and the table key.
                    user = GetRegValue(System.IO.Path.Combine(identityRootKey, subkey), "UserName", "").ToString();
                    // The selection below comes only after identities.Add, so when the event
                    // fires, LoadIdentity can already find this subkey in the table.
                    valueListItem = Identity.Items.Add(user);
                    // Hashtable.Add throws on a duplicate user name, so two identities with the
                    // same UserName (or two with none, both "") end the loop early. The rest of
                    // the load is skipped, but base.LoadSettings still runs.
                    identities.Add(user, subkey);
                    // Each selection fires Identity_SelectionChanged, which loads that identity's
                    // options. After the loop the last identity is selected and shown.
                    Identity.SelectedItem = valueListItem;
                }

                // spellcheck
                proofPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                // The dictionaries live in Microsoft Shared\Proof under Common Program Files, for
                // example C:\Program Files\Common Files\Microsoft Shared\Proof.
                proofPath = System.IO.Path.Combine(proofPath, @"Microsoft Shared\Proof");
                // The checkbox can only be toggled when the alternative dictionary MSSP3GEP.LEX
                // exists.
                NewSpellCheck.Enabled = File.Exists(System.IO.Path.Combine(proofPath, "MSSP3GEP.LEX"));
                // The checked state comes only from whether the .TMP marker written by
                // SaveSettings exists; the dictionaries' contents are never compared.
                NewSpellCheck.Checked = File.Exists(System.IO.Path.Combine(proofPath, "MSSP3GEA.TMP"));

                // Outlook Contacts
                string buffer;
                buffer = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\WAB\WAB4", "UseOutlook", "0").ToString().ToLower();
                // Values are read as strings and lower-cased, so both a DWORD 1 and the string
                // "yes" count as on. Any other value, including a missing one (default "0"),
                // counts as off.
                UseOutlookContacts.Checked = buffer == "yes" || buffer == "1";
                // Parsed with the same "yes" or "1" rule as UseOutlook, with a missing value read
                // as "0" and therefore off.
                buffer = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Outlook Express", "No Modify Accts", "0").ToString().ToLower();
                NoModifyAccs.Checked = buffer == "yes" || buffer == "1";
            }
            catch (Exception exc)
            {
                // The full exception goes to the file log, while only its message reaches the
                // user-facing log.
                RollingFileLog.Error(exc, exc);
                CallbackLog.Info(exc.Message);
            }
            finally
            {
                // Runs even when reading fails, so the base class always finishes its load step.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// <para>The <see cref="Plugin">Plugins</see> must save all settings to the corresponding applications configuration file (or registry).</para>
        /// </summary>
        /// <returns>
        /// An array of <see cref="SerializablePropertyWrapper">SerializablePropertyWrappers</see> instances with the settings of this
        /// plugin serialized to XML.
        /// </returns>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            try
            {
                // Maps the selected display name back to its identity subkey. With no identity
                // selected only the options after the identity's are written.
                if (Identity.SelectedItem != null)
                {
                    // If the display text is not in identities, for example after a partial load,
                    // this throws. The outer catch then skips every remaining write, including the
                    // dictionary swap.
                    string identityKey = identities[Identity.SelectedItem.DisplayText].ToString();
                    // The keys are built in steps, for example
                    // identityRootKey\<subkey>\Software\Microsoft\Outlook Express\5.0, with \Mail
                    // appended for the attachment option.
                    identityKey = System.IO.Path.Combine(identityRootKey, identityKey);
                    identityKey = System.IO.Path.Combine(identityKey, @"Software\Microsoft\Outlook Express\5.0");

                    // Per-identity flags are written as 1 or 0, while UseOutlook and No Modify
                    // Accts below are written as 1 or null.
                    SetRegValue(identityKey, "Read in Plain Text only", ReadInPlainTextOnly.Checked ? 1 : 0);
                    string mailKey = System.IO.Path.Combine(identityKey, @"Mail");
                    SetRegValue(mailKey, "Save Attachments", SaveAttachments.Checked ? 1 : 0);
                    // An empty caption is written as null, which keeps the window title value from
                    // being saved as an empty string.
                    SetRegValue(identityKey, "WindowTitle", OECaption.Text == string.Empty ? null : OECaption.Text);
                    // NoSplash is stored as the string "1" while the other options here are stored as
                    // integers. Load accepts either form.
                    SetRegValue(identityKey, "NoSplash", NoSplash.Checked ? "1" : null);
                }

                // spellcheck
                try
                {
                    if (NewSpellCheck.Checked)
                    {
                        // Keep the copy order: the current MSSP3GEA.LEX is saved to MSSP3GEA.TMP
                        // before MSSP3GEP.LEX overwrites it, so the unchecked branch can restore
                        // it. Load treats the presence of MSSP3GEA.TMP as "new dictionary active".
                        File.Copy(System.IO.Path.Combine(proofPath, "MSSP3GEA.LEX"), System.IO.Path.Combine(proofPath, "MSSP3GEA.TMP"), true);
                        File.Copy(System.IO.Path.Combine(proofPath, "MSSP3GEP.LEX"), System.IO.Path.Combine(proofPath, "MSSP3GEA.LEX"), true);
                    }
                    else
                    {
                        // Restores the saved dictionary and deletes the .TMP marker, so the next
                        // load shows the box unchecked. If no .TMP exists the copy throws; the
                        // inner catch logs it and the registry writes below still run.
                        File.Copy(System.IO.Path.Combine(proofPath, "MSSP3GEA.TMP"), System.IO.Path.Combine(proofPath, "MSSP3GEA.LEX"), true);
                        File.Delete(System.IO.Path.Combine(proofPath, "MSSP3GEA.TMP"));
                    }
                }
                catch(Exception exc)
                {
                    // This inner catch confines a failure to the dictionary swap, so the registry
                    // writes after it are still attempted.
                    RollingFileLog.Error(exc, exc);
                    CallbackLog.Info(exc.Message);
                }

                // Outlook Contacts
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\WAB\WAB4", "UseOutlook", UseOutlookContacts.Checked ? (object)1 : null);
                // This value lives under HKEY_LOCAL_MACHINE, so it applies to all users rather
                // than the selected identity.
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Outlook Express", "No Modify Accts", NoModifyAccs.Checked ? (object)1 : null);
            }
            catch(Exception exc)
            {
                // After the reload, the drop-down again shows the last identity in registry order,
                // which need not be the one that was being saved.
                RollingFileLog.Error(exc, exc);
                CallbackLog.Info(exc.Message);
                // Reloading after a failed save makes the controls show what is actually in the
                // registry again. Values written before the failure stay written.
                LoadSettings();
            }
            // This runs after a successful save and after a handled failure alike, so the base
            // result is always returned.
            return base.SaveSettings();
        }
        #endregion Methods

        /// <summary>
        /// Fires when the user picks an identity and also on each assignment in LoadSettings' loop,
        /// so every identity is loaded in turn during a load.
        /// </summary>
        private void Identity_SelectionChanged(object sender, System.EventArgs e)
        {
            LoadIdentity();
        }

        /// <summary>
        /// Fills the per-identity options from the subkey of the selected identity under
        /// identityRootKey. Errors are logged and shown to the user; controls already set keep
        /// their new values.
        /// </summary>
        private void LoadIdentity()
        {
            try
            {
                // With no selected item, or a name missing from identities, this throws, and the
                // catch leaves all four controls unchanged.
                string identityKey = identities[Identity.SelectedItem.DisplayText].ToString();
                identityKey = System.IO.Path.Combine(identityRootKey, identityKey);
                identityKey = System.IO.Path.Combine(identityKey, @"Software\Microsoft\Outlook Express\5.0");

                string buffer = GetRegValue(identityKey, "Read in Plain Text only", "0").ToString().ToLower();
                // Uses the same rule as the other flags: the string value lower-cased must be
                // "yes" or "1", and anything else is off.
                ReadInPlainTextOnly.Checked = buffer == "yes" || buffer == "1"; ;
                string mailKey = System.IO.Path.Combine(identityKey, @"Mail");
                buffer = GetRegValue(mailKey, "Save Attachments", "0").ToString().ToLower();
                SaveAttachments.Checked = buffer == "yes" || buffer == "1";
                // A missing title shows an empty box, and SaveSettings writes an empty box back as
                // null.
                buffer = GetRegValue(identityKey, "WindowTitle", "").ToString();
                OECaption.Text = buffer;
                buffer = GetRegValue(identityKey, "NoSplash", "0").ToString().ToLower();
                NoSplash.Checked = buffer == "yes" || buffer == "1";
            }
            catch (Exception exc)
            {
                RollingFileLog.Error(exc, exc);
                CallbackLog.Info(exc.Message);
            }
        }
    }
}
