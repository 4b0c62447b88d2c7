namespace MelraFen.IxvaLin.Plugins
{
	using System.ComponentModel;

	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;

	using MelraFen.IxvaLin.SerializationHelpers;

	/// <summary>
	/// The class that represents the StartMenuXP plugin.
	/// </summary>
	public class StartMenuXP : Plugin
	{
		private UltraCheckEditor ExpandControlpanel;
		private UltraButton ExpandControlpanelInfo;
		private UltraCheckEditor HideUserFolders;
		private UltraButton HideUserFoldersInfo;
		private UltraCheckEditor ExpandMyPictures;
		private UltraButton ExpandMyPicturesInfo;
		private UltraCheckEditor ExpandDocuments;
		private UltraButton ExpandDocumentsInfo;
		private UltraCheckEditor ExpandPrinters;
		private UltraButton ExpandPrintersInfo;
		private UltraCheckEditor ExpandDFU;
		private UltraButton ExpandDFUInfo;
		private UltraLabel lblHint;
		private UltraButton lblHintInfo;

		public StartMenuXP()
			: this(null, null)
		{
		}

		public StartMenuXP(log4net.ILog rollingFileLog, log4net.ILog callBackLog):
			base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StartMenuXP));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.ExpandControlpanel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ExpandControlpanelInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideUserFolders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideUserFoldersInfo = new Infragistics.Win.Misc.UltraButton();
			this.ExpandMyPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ExpandMyPicturesInfo = new Infragistics.Win.Misc.UltraButton();
			this.ExpandDocuments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ExpandDocumentsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ExpandPrinters = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ExpandPrintersInfo = new Infragistics.Win.Misc.UltraButton();
			this.ExpandDFU = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ExpandDFUInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblHint = new Infragistics.Win.Misc.UltraLabel();
			this.lblHintInfo = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ExpandControlpanel
			// 
			this.ExpandControlpanel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ExpandControlpanel.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ExpandControlpanel, true);
			this.extender.SetCanReset(this.ExpandControlpanel, true);
			this.extender.SetCanUndo(this.ExpandControlpanel, true);
			this.ExpandControlpanel.Location = new System.Drawing.Point(24, 184);
			this.ExpandControlpanel.Name = "ExpandControlpanel";
			this.extender.SetRecommendedPerformanceValue(this.ExpandControlpanel, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandControlpanel, "");
			this.extender.SetRequiresReboot(this.ExpandControlpanel, true);
			this.extender.SetSerializedProperty(this.ExpandControlpanel, "Checked");
			this.ExpandControlpanel.Size = new System.Drawing.Size(384, 24);
			this.ExpandControlpanel.TabIndex = 31;
			this.extender.SetTagResource(this.ExpandControlpanel, "ExpandControlpanel.Tag");
			this.ExpandControlpanel.Text = "ExpandControlpanel";
			this.extender.SetTextResource(this.ExpandControlpanel, "ExpandControlpanel.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandControlpanel, "ExpandControlpanel");
			this.extender.SetUseDescriptionTextFrom(this.ExpandControlpanel, "ExpandControlpanel");
			this.ExpandControlpanel.CheckStateChanged += new System.EventHandler(this.ExpandControlpanel_CheckStateChanged);
			// 
			// ExpandControlpanelInfo
			// 
			this.ExpandControlpanelInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExpandControlpanelInfo.Appearance = appearance1;
			this.ExpandControlpanelInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExpandControlpanelInfo, "ExpandControlpanel");
			this.ExpandControlpanelInfo.Location = new System.Drawing.Point(424, 184);
			this.ExpandControlpanelInfo.Name = "ExpandControlpanelInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExpandControlpanelInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandControlpanelInfo, "");
			this.extender.SetSerializedProperty(this.ExpandControlpanelInfo, "");
			this.ExpandControlpanelInfo.Size = new System.Drawing.Size(24, 24);
			this.ExpandControlpanelInfo.SupportThemes = false;
			this.ExpandControlpanelInfo.TabIndex = 30;
			this.extender.SetTagResource(this.ExpandControlpanelInfo, "ExpandControlpanelInfo.Tag");
			this.extender.SetTextResource(this.ExpandControlpanelInfo, "ExpandControlpanelInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandControlpanelInfo, "ExpandControlpanelInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExpandControlpanelInfo, "ExpandControlpanelInfo");
			// 
			// HideUserFolders
			// 
			this.HideUserFolders.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideUserFolders.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideUserFolders, true);
			this.extender.SetCanReset(this.HideUserFolders, true);
			this.extender.SetCanUndo(this.HideUserFolders, true);
			this.HideUserFolders.Location = new System.Drawing.Point(24, 88);
			this.HideUserFolders.Name = "HideUserFolders";
			this.extender.SetRecommendedPerformanceValue(this.HideUserFolders, "");
			this.extender.SetRecommendedSecurityValue(this.HideUserFolders, "");
			this.extender.SetRequiresReboot(this.HideUserFolders, true);
			this.extender.SetSerializedProperty(this.HideUserFolders, "Checked");
			this.HideUserFolders.Size = new System.Drawing.Size(384, 24);
			this.HideUserFolders.TabIndex = 29;
			this.extender.SetTagResource(this.HideUserFolders, "HideUserFolders.Tag");
			this.HideUserFolders.Text = "HideUserFolders";
			this.extender.SetTextResource(this.HideUserFolders, "HideUserFolders.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideUserFolders, "HideUserFolders");
			this.extender.SetUseDescriptionTextFrom(this.HideUserFolders, "HideUserFolders");
			// 
			// HideUserFoldersInfo
			// 
			this.HideUserFoldersInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideUserFoldersInfo.Appearance = appearance2;
			this.HideUserFoldersInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.HideUserFoldersInfo, "HideUserFolders");
			this.HideUserFoldersInfo.Location = new System.Drawing.Point(424, 88);
			this.HideUserFoldersInfo.Name = "HideUserFoldersInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideUserFoldersInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideUserFoldersInfo, "");
			this.extender.SetSerializedProperty(this.HideUserFoldersInfo, "");
			this.HideUserFoldersInfo.Size = new System.Drawing.Size(24, 24);
			this.HideUserFoldersInfo.SupportThemes = false;
			this.HideUserFoldersInfo.TabIndex = 28;
			this.extender.SetTagResource(this.HideUserFoldersInfo, "HideUserFoldersInfo.Tag");
			this.extender.SetTextResource(this.HideUserFoldersInfo, "HideUserFoldersInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideUserFoldersInfo, "HideUserFoldersInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideUserFoldersInfo, "HideUserFoldersInfo");
			// 
			// ExpandMyPictures
			// 
			this.ExpandMyPictures.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ExpandMyPictures.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ExpandMyPictures, true);
			this.extender.SetCanReset(this.ExpandMyPictures, true);
			this.extender.SetCanUndo(this.ExpandMyPictures, true);
			this.ExpandMyPictures.Location = new System.Drawing.Point(24, 152);
			this.ExpandMyPictures.Name = "ExpandMyPictures";
			this.extender.SetRecommendedPerformanceValue(this.ExpandMyPictures, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandMyPictures, "");
			this.extender.SetRequiresReboot(this.ExpandMyPictures, true);
			this.extender.SetSerializedProperty(this.ExpandMyPictures, "Checked");
			this.ExpandMyPictures.Size = new System.Drawing.Size(384, 24);
			this.ExpandMyPictures.TabIndex = 27;
			this.extender.SetTagResource(this.ExpandMyPictures, "ExpandMyPictures.Tag");
			this.ExpandMyPictures.Text = "ExpandMyPictures";
			this.extender.SetTextResource(this.ExpandMyPictures, "ExpandMyPictures.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandMyPictures, "ExpandMyPictures");
			this.extender.SetUseDescriptionTextFrom(this.ExpandMyPictures, "ExpandMyPictures");
			// 
			// ExpandMyPicturesInfo
			// 
			this.ExpandMyPicturesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExpandMyPicturesInfo.Appearance = appearance3;
			this.ExpandMyPicturesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExpandMyPicturesInfo, "ExpandMyPictures");
			this.ExpandMyPicturesInfo.Location = new System.Drawing.Point(424, 152);
			this.ExpandMyPicturesInfo.Name = "ExpandMyPicturesInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExpandMyPicturesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandMyPicturesInfo, "");
			this.extender.SetSerializedProperty(this.ExpandMyPicturesInfo, "");
			this.ExpandMyPicturesInfo.Size = new System.Drawing.Size(24, 24);
			this.ExpandMyPicturesInfo.SupportThemes = false;
			this.ExpandMyPicturesInfo.TabIndex = 26;
			this.extender.SetTagResource(this.ExpandMyPicturesInfo, "ExpandMyPicturesInfo.Tag");
			this.extender.SetTextResource(this.ExpandMyPicturesInfo, "ExpandMyPicturesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandMyPicturesInfo, "ExpandMyPicturesInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExpandMyPicturesInfo, "ExpandMyPicturesInfo");
			// 
			// ExpandDocuments
			// 
			this.ExpandDocuments.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ExpandDocuments.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ExpandDocuments, true);
			this.extender.SetCanReset(this.ExpandDocuments, true);
			this.extender.SetCanUndo(this.ExpandDocuments, true);
			this.ExpandDocuments.Location = new System.Drawing.Point(24, 120);
			this.ExpandDocuments.Name = "ExpandDocuments";
			this.extender.SetRecommendedPerformanceValue(this.ExpandDocuments, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandDocuments, "");
			this.extender.SetRequiresReboot(this.ExpandDocuments, true);
			this.extender.SetSerializedProperty(this.ExpandDocuments, "Checked");
			this.ExpandDocuments.Size = new System.Drawing.Size(384, 24);
			this.ExpandDocuments.TabIndex = 25;
			this.extender.SetTagResource(this.ExpandDocuments, "ExpandDocuments.Tag");
			this.ExpandDocuments.Text = "ExpandDocuments";
			this.extender.SetTextResource(this.ExpandDocuments, "ExpandDocuments.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandDocuments, "ExpandDocuments");
			this.extender.SetUseDescriptionTextFrom(this.ExpandDocuments, "ExpandDocuments");
			// 
			// ExpandDocumentsInfo
			// 
			this.ExpandDocumentsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = resources.GetObject("appearance4.Image");
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExpandDocumentsInfo.Appearance = appearance4;
			this.ExpandDocumentsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExpandDocumentsInfo, "ExpandDocuments");
			this.ExpandDocumentsInfo.Location = new System.Drawing.Point(424, 120);
			this.ExpandDocumentsInfo.Name = "ExpandDocumentsInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExpandDocumentsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandDocumentsInfo, "");
			this.extender.SetSerializedProperty(this.ExpandDocumentsInfo, "");
			this.ExpandDocumentsInfo.Size = new System.Drawing.Size(24, 24);
			this.ExpandDocumentsInfo.SupportThemes = false;
			this.ExpandDocumentsInfo.TabIndex = 24;
			this.extender.SetTagResource(this.ExpandDocumentsInfo, "ExpandDocumentsInfo.Tag");
			this.extender.SetTextResource(this.ExpandDocumentsInfo, "ExpandDocumentsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandDocumentsInfo, "ExpandDocumentsInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExpandDocumentsInfo, "ExpandDocumentsInfo");
			// 
			// ExpandPrinters
			// 
			this.ExpandPrinters.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ExpandPrinters.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ExpandPrinters, true);
			this.extender.SetCanReset(this.ExpandPrinters, true);
			this.extender.SetCanUndo(this.ExpandPrinters, true);
			this.ExpandPrinters.Location = new System.Drawing.Point(24, 216);
			this.ExpandPrinters.Name = "ExpandPrinters";
			this.extender.SetRecommendedPerformanceValue(this.ExpandPrinters, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandPrinters, "");
			this.extender.SetRequiresReboot(this.ExpandPrinters, true);
			this.extender.SetSerializedProperty(this.ExpandPrinters, "Checked");
			this.ExpandPrinters.Size = new System.Drawing.Size(384, 24);
			this.ExpandPrinters.TabIndex = 23;
			this.extender.SetTagResource(this.ExpandPrinters, "ExpandPrinters.Tag");
			this.ExpandPrinters.Text = "ExpandPrinters";
			this.extender.SetTextResource(this.ExpandPrinters, "ExpandPrinters.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandPrinters, "ExpandPrinters");
			this.extender.SetUseDescriptionTextFrom(this.ExpandPrinters, "ExpandPrinters");
			// 
			// ExpandPrintersInfo
			// 
			this.ExpandPrintersInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = resources.GetObject("appearance5.Image");
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExpandPrintersInfo.Appearance = appearance5;
			this.ExpandPrintersInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExpandPrintersInfo, "ExpandPrinters");
			this.ExpandPrintersInfo.Location = new System.Drawing.Point(424, 216);
			this.ExpandPrintersInfo.Name = "ExpandPrintersInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExpandPrintersInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandPrintersInfo, "");
			this.extender.SetSerializedProperty(this.ExpandPrintersInfo, "");
			this.ExpandPrintersInfo.Size = new System.Drawing.Size(24, 24);
			this.ExpandPrintersInfo.SupportThemes = false;
			this.ExpandPrintersInfo.TabIndex = 22;
			this.extender.SetTagResource(this.ExpandPrintersInfo, "ExpandPrintersInfo.Tag");
			this.extender.SetTextResource(this.ExpandPrintersInfo, "ExpandPrintersInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandPrintersInfo, "ExpandPrintersInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExpandPrintersInfo, "ExpandPrintersInfo");
			// 
			// ExpandDFU
			// 
			this.ExpandDFU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ExpandDFU.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ExpandDFU, true);
			this.extender.SetCanReset(this.ExpandDFU, true);
			this.extender.SetCanUndo(this.ExpandDFU, true);
			this.ExpandDFU.Location = new System.Drawing.Point(24, 248);
			this.ExpandDFU.Name = "ExpandDFU";
			this.extender.SetRecommendedPerformanceValue(this.ExpandDFU, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandDFU, "");
			this.extender.SetRequiresReboot(this.ExpandDFU, true);
			this.extender.SetSerializedProperty(this.ExpandDFU, "Checked");
			this.ExpandDFU.Size = new System.Drawing.Size(384, 24);
			this.ExpandDFU.TabIndex = 21;
			this.extender.SetTagResource(this.ExpandDFU, "ExpandDFU.Tag");
			this.ExpandDFU.Text = "ExpandDFU";
			this.extender.SetTextResource(this.ExpandDFU, "ExpandDFU.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandDFU, "ExpandDFU");
			this.extender.SetUseDescriptionTextFrom(this.ExpandDFU, "ExpandDFU");
			// 
			// ExpandDFUInfo
			// 
			this.ExpandDFUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = resources.GetObject("appearance6.Image");
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExpandDFUInfo.Appearance = appearance6;
			this.ExpandDFUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExpandDFUInfo, "ExpandDFU");
			this.ExpandDFUInfo.Location = new System.Drawing.Point(424, 248);
			this.ExpandDFUInfo.Name = "ExpandDFUInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExpandDFUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExpandDFUInfo, "");
			this.extender.SetSerializedProperty(this.ExpandDFUInfo, "");
			this.ExpandDFUInfo.Size = new System.Drawing.Size(24, 24);
			this.ExpandDFUInfo.SupportThemes = false;
			this.ExpandDFUInfo.TabIndex = 20;
			this.extender.SetTagResource(this.ExpandDFUInfo, "ExpandDFUInfo.Tag");
			this.extender.SetTextResource(this.ExpandDFUInfo, "ExpandDFUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExpandDFUInfo, "ExpandDFUInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExpandDFUInfo, "ExpandDFUInfo");
			// 
			// lblHint
			// 
			this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHint.Location = new System.Drawing.Point(24, 48);
			this.lblHint.Name = "lblHint";
			this.extender.SetRecommendedPerformanceValue(this.lblHint, "");
			this.extender.SetRecommendedSecurityValue(this.lblHint, "");
			this.extender.SetSerializedProperty(this.lblHint, "");
			this.lblHint.Size = new System.Drawing.Size(384, 24);
			this.lblHint.TabIndex = 32;
			this.extender.SetTagResource(this.lblHint, "lblHint.Tag");
			this.lblHint.Text = "lblHint";
			this.extender.SetTextResource(this.lblHint, "lblHint.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHint, "lblHint");
			this.extender.SetUseDescriptionTextFrom(this.lblHint, "lblHint");
			// 
			// lblHintInfo
			// 
			this.lblHintInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = resources.GetObject("appearance7.Image");
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.lblHintInfo.Appearance = appearance7;
			this.lblHintInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.lblHintInfo, "lblHint");
			this.lblHintInfo.Location = new System.Drawing.Point(424, 48);
			this.lblHintInfo.Name = "lblHintInfo";
			this.extender.SetRecommendedPerformanceValue(this.lblHintInfo, "");
			this.extender.SetRecommendedSecurityValue(this.lblHintInfo, "");
			this.extender.SetSerializedProperty(this.lblHintInfo, "");
			this.lblHintInfo.Size = new System.Drawing.Size(24, 24);
			this.lblHintInfo.SupportThemes = false;
			this.lblHintInfo.TabIndex = 33;
			this.extender.SetTagResource(this.lblHintInfo, "lblHintInfo.Tag");
			this.extender.SetTextResource(this.lblHintInfo, "lblHintInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHintInfo, "lblHintInfo");
			this.extender.SetUseDescriptionTextFrom(this.lblHintInfo, "lblHintInfo");
			// 
			// StartMenuXP
			// 
			this.Controls.Add(this.lblHintInfo);
			this.Controls.Add(this.lblHint);
			this.Controls.Add(this.ExpandControlpanel);
			this.Controls.Add(this.ExpandControlpanelInfo);
			this.Controls.Add(this.HideUserFolders);
			this.Controls.Add(this.HideUserFoldersInfo);
			this.Controls.Add(this.ExpandMyPictures);
			this.Controls.Add(this.ExpandMyPicturesInfo);
			this.Controls.Add(this.ExpandDocuments);
			this.Controls.Add(this.ExpandDocumentsInfo);
			this.Controls.Add(this.ExpandPrinters);
			this.Controls.Add(this.ExpandPrintersInfo);
			this.Controls.Add(this.ExpandDFU);
			this.Controls.Add(this.ExpandDFUInfo);
			this.Name = "StartMenuXP";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 624);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.ExpandDFUInfo, 0);
			this.Controls.SetChildIndex(this.ExpandDFU, 0);
			this.Controls.SetChildIndex(this.ExpandPrintersInfo, 0);
			this.Controls.SetChildIndex(this.ExpandPrinters, 0);
			this.Controls.SetChildIndex(this.ExpandDocumentsInfo, 0);
			this.Controls.SetChildIndex(this.ExpandDocuments, 0);
			this.Controls.SetChildIndex(this.ExpandMyPicturesInfo, 0);
			this.Controls.SetChildIndex(this.ExpandMyPictures, 0);
			this.Controls.SetChildIndex(this.HideUserFoldersInfo, 0);
			this.Controls.SetChildIndex(this.HideUserFolders, 0);
			this.Controls.SetChildIndex(this.ExpandControlpanelInfo, 0);
			this.Controls.SetChildIndex(this.ExpandControlpanel, 0);
			this.Controls.SetChildIndex(this.lblHint, 0);
			this.Controls.SetChildIndex(this.lblHintInfo, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region Save implementation

		private const string ADVANCED_SHELLSTATE =
			@"ShellState";

		private const string STARTMENU =
			@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer";

		private const string STARTMENU_ADVANCED =
			@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";

		/// <summary>
		/// Gets the unique GUID of this plugin as defined in
		/// <see cref="IPlugin"/>.
		/// </summary>
		public override System.Guid Guid
		{
			get
			{
				return new System.Guid("{B8F458DA-ACE9-4a9f-8F61-09FA8CF4C168}");
			}
		}

		#endregion

		#region Load Settings
		/// <summary>
		/// Reads the start menu settings from the registry into the controls.
		/// </summary>
		/// <remarks>
		/// Exceptions while reading are logged in the rollingFileLog
		/// and are reported to the application using the callbackLog.
		/// </remarks>
		public override void LoadSettings()
		{
			bool simpleView = false;

			try
			{
				byte[] buffer;
				buffer = (byte[])this.GetRegValue(STARTMENU, ADVANCED_SHELLSTATE, new byte[] { });

				if (buffer[32].Equals((byte)0))
				{
					simpleView = true;
				}
			}
			catch { }

			try
			{
				object tempValue;

				if (simpleView)
				{
					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"CascadePrinters",
						"0");
					ExpandPrinters.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"CascadeNetworkConnections",
						"0");
					ExpandDFU.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"CascadeMyPictures",
						"0");
					ExpandMyPictures.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"CascadeMyDocuments",
						"0");
					ExpandDocuments.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"CascadeControlPanel",
						"0");
					ExpandControlpanel.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");

					tempValue = this.GetRegValue(
						@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
						@"NoStartmenuSubFolders",
						"0");
					HideUserFolders.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");
				}
				else
				{
					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"Start_ShowPrinters",
						"1");
					ExpandPrinters.Checked =
						(tempValue.ToString().ToLower() == "2");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"Start_ShowNetConn",
						"0");
					ExpandDFU.Checked =
						(tempValue.ToString().ToLower() == "2");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"Start_ShowMyPics",
						"1");
					ExpandMyPictures.Checked =
						(tempValue.ToString().ToLower() == "2");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"Start_ShowMyDocs",
						"1");
					ExpandDocuments.Checked =
						(tempValue.ToString().ToLower() == "2");

					tempValue = this.GetRegValue(
						STARTMENU_ADVANCED,
						"Start_ShowControlPanel",
						"1");
					ExpandControlpanel.Checked =
						(tempValue.ToString().ToLower() == "2");

					tempValue = this.GetRegValue(
						@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
						@"NoStartmenuSubFolders",
						"0");
					HideUserFolders.Checked =
						(tempValue.ToString().ToLower() == "yes") ||
						(tempValue.ToString().ToLower() == "1");
				}

				ExpandControlpanel_CheckStateChanged((object)null, (System.EventArgs)null);
			}
			catch (System.Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				base.LoadSettings();
			}
		}

		#endregion

		#region Save Settings

		/// <summary>
		/// Writes the start menu settings to the registry.
		/// </summary>
		/// <returns>The result of the base implementation.</returns>
		/// <remarks>
		/// Exceptions while writing are logged in the rollingFileLog
		/// and are reported to the application using the callbackLog;
		/// the settings are then read again.
		/// </remarks>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"CascadePrinters",
					(ExpandPrinters.Checked) ? (object)1 : null);
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"Start_ShowPrinters",
					(ExpandPrinters.Checked) ? 2 : 1);

				this.SetRegValue(
					STARTMENU_ADVANCED,
					"CascadeNetworkConnections",
					(ExpandDFU.Checked) ? (object)1 : null);
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"Start_ShowNetConn",
					(ExpandDFU.Checked) ? 2 : 1);

				this.SetRegValue(
					STARTMENU_ADVANCED,
					"CascadeMyPictures",
					(ExpandMyPictures.Checked) ? (object)1 : null);
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"Start_ShowMyPics",
					(ExpandMyPictures.Checked) ? 2 : 1);

				this.SetRegValue(
					STARTMENU_ADVANCED,
					"CascadeMyDocuments",
					(ExpandDocuments.Checked) ? (object)1 : null);
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"Start_ShowMyDocs",
					(ExpandDocuments.Checked) ? 2 : 1);

				this.SetRegValue(
					STARTMENU_ADVANCED,
					"CascadeControlPanel",
					(ExpandControlpanel.Checked) ? (object)1 : null);
				this.SetRegValue(
					STARTMENU_ADVANCED,
					"Start_ShowControlPanel",
					(ExpandControlpanel.Checked) ? 2 : 1);

				this.SetRegValue(
					@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
					@"NoStartmenuSubFolders",
					(HideUserFolders.Checked) ? (object)1 : null);
			}
			catch (System.Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
				this.LoadSettings();
			}

			return base.SaveSettings();
		}
		#endregion

		private void ExpandControlpanel_CheckStateChanged(object sender, System.EventArgs e)
		{
			ExpandPrinters.Enabled =
				ExpandDFU.Enabled =
				ExpandControlpanel.Checked;
		}
	}
}
