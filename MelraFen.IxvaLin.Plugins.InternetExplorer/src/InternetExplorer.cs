/*
 * Shows Internet Explorer options as form controls and moves them between the registry and the
 * controls. The constructor builds five URL tables keyed by search engine name. LoadSettings reads
 * link colors, window title, window reuse, autosearch, search engine and view-source editor into
 * the controls, and identifies the engine by matching the registry against those tables.
 * SaveSettings writes the controls back, using the same tables for the chosen engine. The extender
 * calls in InitializeComponent tell the plugin base which property of each control holds the
 * setting. For example, BackColor holds each color, Checked each checkbox and Text each text box.
 */
using System;
using System.Windows.Forms;

using log4net;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for InternetExplorer.
	/// </summary>
	public class InternetExplorer : Plugin
	{
		#region Konstruktor

		/// <summary>
		/// Chains to the main constructor with null for both logs; what the base class does with
		/// null logs is decided there.
		/// </summary>
		public InternetExplorer() : this((ILog) null, (ILog) null)
		{}
		
		/// <summary>
		/// Konstruktor
		/// </summary>
		public InternetExplorer(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// Must run before the next block, because openFileDialog is created inside
			// InitializeComponent; setting Filter earlier would dereference null.
			InitializeComponent();

			// If a resource string cannot be loaded, the failure is logged and construction
			// continues with the dialog's own filter and title.
			try
			{
				this.openFileDialog.Filter = this.resourceManager.GetString("openFileDialog.Filter");
				this.openFileDialog.Title = this.resourceManager.GetString("openFileDialog.Title");
			}
			catch (Exception e)
			{
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}

      // Five parallel tables, each keyed "microsoft", "google" and "yahoo", so the capacity is 3.
      // LoadSettings compares the registry against them and SaveSettings writes from them. Empty
      // entries count as values in both directions: they must match an empty registry value on
      // load, and they are written as-is on save.
      this.searchPage = new System.Collections.Specialized.NameValueCollection(3);
      this.searchBar = new System.Collections.Specialized.NameValueCollection(3);
      this.searchURL = new System.Collections.Specialized.NameValueCollection(3);
      this.searchAssistant = new System.Collections.Specialized.NameValueCollection(3);
      this.customizeSearch = new System.Collections.Specialized.NameValueCollection(3);

      // The Microsoft entries are never compared on load, because Microsoft is the fallback when
      // neither other engine matches; they matter only when saving.
      this.searchPage.Add("microsoft", @"http://www.microsoft.com/isapi/redir.dll?prd=ie&ar=iesearch");
      this.searchBar.Add("microsoft", @"");
      this.searchURL.Add("microsoft", @"");
      this.searchAssistant.Add("microsoft", @"http://ie.search.msn.com/{SUB_RFC1766}/srchasst/srchasst.htm");
      this.customizeSearch.Add("microsoft", @"http://ie.search.msn.com/{SUB_RFC1766}/srchasst/srchcust.htm");

      this.searchPage.Add("google", @"http://www.google.com");
      this.searchBar.Add("google", @"http://www.google.com/ie");
      this.searchURL.Add("google", @"http://www.google.com/keyword/%s");
      this.searchAssistant.Add("google", @"http://www.google.com/ie");
      this.customizeSearch.Add("google", @"");

      this.searchPage.Add("yahoo", @"http://www.yahoo.com");
      this.searchBar.Add("yahoo", @"http://de.docs.yahoo.com/search/ie5.html");
      this.searchURL.Add("yahoo", @"");
      this.searchAssistant.Add("yahoo", @"http://de.docs.yahoo.com/search/ie5.html");
      this.customizeSearch.Add("yahoo", @"http://de.docs.yahoo.com/search/ie5opt.html");
    }
		
		private void InitializeComponent()
		{
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InternetExplorer));
      this.LinkColor = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.btnLinkColor = new Infragistics.Win.Misc.UltraButton();
      this.LinkColorInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblLinkColor = new Infragistics.Win.Misc.UltraLabel();
      this.VisitedLinkColor = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.btnVisitedLinkColor = new Infragistics.Win.Misc.UltraButton();
      this.VisitedLinkColorInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblVisitedLinkColor = new Infragistics.Win.Misc.UltraLabel();
      this.IECaptionInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblIECaption = new Infragistics.Win.Misc.UltraLabel();
      this.IESearchEngineInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblIESearchEngine = new Infragistics.Win.Misc.UltraLabel();
      this.IECaption = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.colorDialog = new System.Windows.Forms.ColorDialog();
      this.WindowPlacement = new Infragistics.Win.Misc.UltraButton();
      this.WindowPlacementInfo = new Infragistics.Win.Misc.UltraButton();
      this.AutoSearch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.AutoSearchInfo = new Infragistics.Win.Misc.UltraButton();
      this.gbSearchEngine = new System.Windows.Forms.GroupBox();
      this.Microsoft = new System.Windows.Forms.RadioButton();
      this.Yahoo = new System.Windows.Forms.RadioButton();
      this.Google = new System.Windows.Forms.RadioButton();
      this.AllowWindowReuse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.AllowWindowReuseInfo = new Infragistics.Win.Misc.UltraButton();
      this.ViewEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ViewEditorInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblViewEditor = new Infragistics.Win.Misc.UltraLabel();
      this.ViewEditorSelector = new Infragistics.Win.Misc.UltraButton();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.ViewEditorDefault = new Infragistics.Win.Misc.UltraButton();
      this.LinkColorDefault = new Infragistics.Win.Misc.UltraButton();
      this.VisitedLinkColorDefault = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.IECaption)).BeginInit();
      this.gbSearchEngine.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ViewEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // LinkColor
      // 
      this.LinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.LinkColor.BorderShadowColor = System.Drawing.Color.Empty;
      this.extender.SetCanExport(this.LinkColor, true);
      this.extender.SetCanReset(this.LinkColor, true);
      this.extender.SetCanUndo(this.LinkColor, true);
      this.LinkColor.Location = new System.Drawing.Point(272, 104);
      this.LinkColor.Name = "LinkColor";
      this.extender.SetRecommendedPerformanceValue(this.LinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.LinkColor, "");
      this.extender.SetSerializedProperty(this.LinkColor, "BackColor");
      this.LinkColor.Size = new System.Drawing.Size(24, 24);
      this.LinkColor.TabIndex = 70;
      this.extender.SetTagResource(this.LinkColor, "LinkColor.Tag");
      this.extender.SetTextResource(this.LinkColor, "LinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.LinkColor, "LinkColor");
      this.extender.SetUseDescriptionTextFrom(this.LinkColor, "lblLinkColor");
      // 
      // btnLinkColor
      // 
      this.btnLinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnLinkColor.Location = new System.Drawing.Point(392, 104);
      this.btnLinkColor.Name = "btnLinkColor";
      this.extender.SetRecommendedPerformanceValue(this.btnLinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.btnLinkColor, "");
      this.extender.SetSerializedProperty(this.btnLinkColor, "");
      this.btnLinkColor.Size = new System.Drawing.Size(24, 24);
      this.btnLinkColor.TabIndex = 68;
      this.extender.SetTagResource(this.btnLinkColor, "btnLinkColor.Tag");
      this.btnLinkColor.Text = "...";
      this.extender.SetTextResource(this.btnLinkColor, "btnLinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.btnLinkColor, "btnLinkColor");
      this.extender.SetUseDescriptionTextFrom(this.btnLinkColor, "btnLinkColor");
      this.btnLinkColor.Click += new System.EventHandler(this.btnColor_Click);
      // 
      // LinkColorInfo
      // 
      this.LinkColorInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1.Image = resources.GetObject("appearance1.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.LinkColorInfo.Appearance = appearance1;
      this.LinkColorInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.LinkColorInfo, "LinkColor");
      this.LinkColorInfo.Location = new System.Drawing.Point(424, 104);
      this.LinkColorInfo.Name = "LinkColorInfo";
      this.extender.SetRecommendedPerformanceValue(this.LinkColorInfo, "");
      this.extender.SetRecommendedSecurityValue(this.LinkColorInfo, "");
      this.extender.SetSerializedProperty(this.LinkColorInfo, "");
      this.LinkColorInfo.Size = new System.Drawing.Size(24, 24);
      this.LinkColorInfo.SupportThemes = false;
      this.LinkColorInfo.TabIndex = 67;
      this.extender.SetTagResource(this.LinkColorInfo, "LinkColorInfo.Tag");
      this.extender.SetTextResource(this.LinkColorInfo, "LinkColorInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.LinkColorInfo, "LinkColorInfo");
      this.extender.SetUseDescriptionTextFrom(this.LinkColorInfo, "LinkColorInfo");
      // 
      // lblLinkColor
      // 
      this.lblLinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblLinkColor.Location = new System.Drawing.Point(24, 104);
      this.lblLinkColor.Name = "lblLinkColor";
      this.extender.SetRecommendedPerformanceValue(this.lblLinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.lblLinkColor, "");
      this.extender.SetSerializedProperty(this.lblLinkColor, "");
      this.lblLinkColor.Size = new System.Drawing.Size(240, 24);
      this.lblLinkColor.TabIndex = 66;
      this.extender.SetTagResource(this.lblLinkColor, "lblLinkColor.Tag");
      this.lblLinkColor.Text = "lblLinkColor";
      this.extender.SetTextResource(this.lblLinkColor, "lblLinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblLinkColor, "lblLinkColor");
      this.extender.SetUseDescriptionTextFrom(this.lblLinkColor, "lblLinkColor");
      // 
      // VisitedLinkColor
      // 
      this.VisitedLinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.VisitedLinkColor.BorderShadowColor = System.Drawing.Color.Empty;
      this.extender.SetCanExport(this.VisitedLinkColor, true);
      this.extender.SetCanReset(this.VisitedLinkColor, true);
      this.extender.SetCanUndo(this.VisitedLinkColor, true);
      this.VisitedLinkColor.Location = new System.Drawing.Point(272, 136);
      this.VisitedLinkColor.Name = "VisitedLinkColor";
      this.extender.SetRecommendedPerformanceValue(this.VisitedLinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.VisitedLinkColor, "");
      this.extender.SetSerializedProperty(this.VisitedLinkColor, "BackColor");
      this.VisitedLinkColor.Size = new System.Drawing.Size(24, 24);
      this.VisitedLinkColor.TabIndex = 75;
      this.extender.SetTagResource(this.VisitedLinkColor, "VisitedLinkColor.Tag");
      this.extender.SetTextResource(this.VisitedLinkColor, "VisitedLinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.VisitedLinkColor, "VisitedLinkColor");
      this.extender.SetUseDescriptionTextFrom(this.VisitedLinkColor, "lblVisitedLinkColor");
      // 
      // btnVisitedLinkColor
      // 
      this.btnVisitedLinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnVisitedLinkColor.Location = new System.Drawing.Point(392, 136);
      this.btnVisitedLinkColor.Name = "btnVisitedLinkColor";
      this.extender.SetRecommendedPerformanceValue(this.btnVisitedLinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.btnVisitedLinkColor, "");
      this.extender.SetSerializedProperty(this.btnVisitedLinkColor, "");
      this.btnVisitedLinkColor.Size = new System.Drawing.Size(24, 24);
      this.btnVisitedLinkColor.TabIndex = 73;
      this.extender.SetTagResource(this.btnVisitedLinkColor, "btnVisitedLinkColor.Tag");
      this.btnVisitedLinkColor.Text = "...";
      this.extender.SetTextResource(this.btnVisitedLinkColor, "btnVisitedLinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.btnVisitedLinkColor, "btnVisitedLinkColor");
      this.extender.SetUseDescriptionTextFrom(this.btnVisitedLinkColor, "btnVisitedLinkColor");
      this.btnVisitedLinkColor.Click += new System.EventHandler(this.btnColor_Click);
      // 
      // VisitedLinkColorInfo
      // 
      this.VisitedLinkColorInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance2.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.VisitedLinkColorInfo.Appearance = appearance1;
      this.VisitedLinkColorInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.VisitedLinkColorInfo, "VisitedLinkColor");
      this.VisitedLinkColorInfo.Location = new System.Drawing.Point(424, 136);
      this.VisitedLinkColorInfo.Name = "VisitedLinkColorInfo";
      this.extender.SetRecommendedPerformanceValue(this.VisitedLinkColorInfo, "");
      this.extender.SetRecommendedSecurityValue(this.VisitedLinkColorInfo, "");
      this.extender.SetSerializedProperty(this.VisitedLinkColorInfo, "");
      this.VisitedLinkColorInfo.Size = new System.Drawing.Size(24, 24);
      this.VisitedLinkColorInfo.SupportThemes = false;
      this.VisitedLinkColorInfo.TabIndex = 72;
      this.extender.SetTagResource(this.VisitedLinkColorInfo, "VisitedLinkColorInfo.Tag");
      this.extender.SetTextResource(this.VisitedLinkColorInfo, "VisitedLinkColorInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.VisitedLinkColorInfo, "VisitedLinkColorInfo");
      this.extender.SetUseDescriptionTextFrom(this.VisitedLinkColorInfo, "VisitedLinkColorInfo");
      // 
      // lblVisitedLinkColor
      // 
      this.lblVisitedLinkColor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblVisitedLinkColor.Location = new System.Drawing.Point(24, 136);
      this.lblVisitedLinkColor.Name = "lblVisitedLinkColor";
      this.extender.SetRecommendedPerformanceValue(this.lblVisitedLinkColor, "");
      this.extender.SetRecommendedSecurityValue(this.lblVisitedLinkColor, "");
      this.extender.SetSerializedProperty(this.lblVisitedLinkColor, "");
      this.lblVisitedLinkColor.Size = new System.Drawing.Size(240, 24);
      this.lblVisitedLinkColor.TabIndex = 71;
      this.extender.SetTagResource(this.lblVisitedLinkColor, "lblVisitedLinkColor.Tag");
      this.lblVisitedLinkColor.Text = "lblVisitedLinkColor";
      this.extender.SetTextResource(this.lblVisitedLinkColor, "lblVisitedLinkColor.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblVisitedLinkColor, "lblVisitedLinkColor");
      this.extender.SetUseDescriptionTextFrom(this.lblVisitedLinkColor, "lblVisitedLinkColor");
      // 
      // IECaptionInfo
      // 
      this.IECaptionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance3.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.IECaptionInfo.Appearance = appearance1;
      this.IECaptionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.IECaptionInfo, "IECaption");
      this.IECaptionInfo.Location = new System.Drawing.Point(424, 40);
      this.IECaptionInfo.Name = "IECaptionInfo";
      this.extender.SetRecommendedPerformanceValue(this.IECaptionInfo, "");
      this.extender.SetRecommendedSecurityValue(this.IECaptionInfo, "");
      this.extender.SetSerializedProperty(this.IECaptionInfo, "");
      this.IECaptionInfo.Size = new System.Drawing.Size(24, 24);
      this.IECaptionInfo.SupportThemes = false;
      this.IECaptionInfo.TabIndex = 78;
      this.extender.SetTagResource(this.IECaptionInfo, "IECaptionInfo.Tag");
      this.extender.SetTextResource(this.IECaptionInfo, "IECaptionInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.IECaptionInfo, "IECaptionInfo");
      this.extender.SetUseDescriptionTextFrom(this.IECaptionInfo, "IECaptionInfo");
      // 
      // lblIECaption
      // 
      this.lblIECaption.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblIECaption.Location = new System.Drawing.Point(24, 40);
      this.lblIECaption.Name = "lblIECaption";
      this.extender.SetRecommendedPerformanceValue(this.lblIECaption, "");
      this.extender.SetRecommendedSecurityValue(this.lblIECaption, "");
      this.extender.SetSerializedProperty(this.lblIECaption, "");
      this.lblIECaption.Size = new System.Drawing.Size(384, 24);
      this.lblIECaption.TabIndex = 77;
      this.extender.SetTagResource(this.lblIECaption, "lblIECaption.Tag");
      this.lblIECaption.Text = "lblIECaption";
      this.extender.SetTextResource(this.lblIECaption, "lblIECaption.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblIECaption, "lblIECaption");
      this.extender.SetUseDescriptionTextFrom(this.lblIECaption, "lblIECaption");
      // 
      // IESearchEngineInfo
      // 
      this.IESearchEngineInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance4.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.IESearchEngineInfo.Appearance = appearance1;
      this.IESearchEngineInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.IESearchEngineInfo, "gbSearchEngine");
      this.IESearchEngineInfo.Location = new System.Drawing.Point(392, 24);
      this.IESearchEngineInfo.Name = "IESearchEngineInfo";
      this.extender.SetRecommendedPerformanceValue(this.IESearchEngineInfo, "");
      this.extender.SetRecommendedSecurityValue(this.IESearchEngineInfo, "");
      this.extender.SetSerializedProperty(this.IESearchEngineInfo, "");
      this.IESearchEngineInfo.Size = new System.Drawing.Size(24, 24);
      this.IESearchEngineInfo.SupportThemes = false;
      this.IESearchEngineInfo.TabIndex = 83;
      this.extender.SetTagResource(this.IESearchEngineInfo, "IESearchEngineInfo.Tag");
      this.extender.SetTextResource(this.IESearchEngineInfo, "IESearchEngineInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.IESearchEngineInfo, "IESearchEngineInfo");
      this.extender.SetUseDescriptionTextFrom(this.IESearchEngineInfo, "IESearchEngineInfo");
      // 
      // lblIESearchEngine
      // 
      this.lblIESearchEngine.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblIESearchEngine.Location = new System.Drawing.Point(16, 24);
      this.lblIESearchEngine.Name = "lblIESearchEngine";
      this.extender.SetRecommendedPerformanceValue(this.lblIESearchEngine, "");
      this.extender.SetRecommendedSecurityValue(this.lblIESearchEngine, "");
      this.extender.SetSerializedProperty(this.lblIESearchEngine, "");
      this.lblIESearchEngine.Size = new System.Drawing.Size(360, 24);
      this.lblIESearchEngine.TabIndex = 82;
      this.extender.SetTagResource(this.lblIESearchEngine, "lblIESearchEngine.Tag");
      this.lblIESearchEngine.Text = "lblIESearchEngine";
      this.extender.SetTextResource(this.lblIESearchEngine, "lblIESearchEngine.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblIESearchEngine, "lblIESearchEngine");
      this.extender.SetUseDescriptionTextFrom(this.lblIESearchEngine, "lblIESearchEngine");
      // 
      // IECaption
      // 
      this.IECaption.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.extender.SetCanExport(this.IECaption, true);
      this.extender.SetCanReset(this.IECaption, true);
      this.extender.SetCanUndo(this.IECaption, true);
      this.IECaption.Location = new System.Drawing.Point(24, 72);
      this.IECaption.Name = "IECaption";
      this.extender.SetRecommendedPerformanceValue(this.IECaption, "");
      this.extender.SetRecommendedSecurityValue(this.IECaption, "");
      this.extender.SetSerializedProperty(this.IECaption, "Text");
      this.IECaption.Size = new System.Drawing.Size(424, 21);
      this.IECaption.TabIndex = 87;
      this.extender.SetTagResource(this.IECaption, "IECaption.Tag");
      this.IECaption.Text = "IECaption";
      this.extender.SetTextResource(this.IECaption, "IECaption.Text");
      this.extender.SetUseDescriptionTagFrom(this.IECaption, "IECaption");
      this.extender.SetUseDescriptionTextFrom(this.IECaption, "lblIECaption");
      // 
      // colorDialog
      // 
      this.colorDialog.AnyColor = true;
      this.extender.SetRecommendedPerformanceValue(this.colorDialog, "");
      this.extender.SetRecommendedSecurityValue(this.colorDialog, "");
      this.extender.SetSerializedProperty(this.colorDialog, "");
      this.extender.SetTagResource(this.colorDialog, "");
      this.extender.SetTextResource(this.colorDialog, "");
      // 
      // WindowPlacement
      // 
      this.WindowPlacement.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.WindowPlacement.Location = new System.Drawing.Point(24, 168);
      this.WindowPlacement.Name = "WindowPlacement";
      this.extender.SetRecommendedPerformanceValue(this.WindowPlacement, "");
      this.extender.SetRecommendedSecurityValue(this.WindowPlacement, "");
      this.extender.SetSerializedProperty(this.WindowPlacement, "");
      this.WindowPlacement.Size = new System.Drawing.Size(384, 24);
      this.WindowPlacement.TabIndex = 88;
      this.extender.SetTagResource(this.WindowPlacement, "WindowPlacement.Tag");
      this.WindowPlacement.Text = "WindowPlacement";
      this.extender.SetTextResource(this.WindowPlacement, "WindowPlacement.Text");
      this.extender.SetUseDescriptionTagFrom(this.WindowPlacement, "WindowPlacement");
      this.extender.SetUseDescriptionTextFrom(this.WindowPlacement, "WindowPlacement");
      this.WindowPlacement.Click += new System.EventHandler(this.WindowPlacement_Click);
      // 
      // WindowPlacementInfo
      // 
      this.WindowPlacementInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance5.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.WindowPlacementInfo.Appearance = appearance1;
      this.WindowPlacementInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.WindowPlacementInfo, "WindowPlacement");
      this.WindowPlacementInfo.Location = new System.Drawing.Point(424, 168);
      this.WindowPlacementInfo.Name = "WindowPlacementInfo";
      this.extender.SetRecommendedPerformanceValue(this.WindowPlacementInfo, "");
      this.extender.SetRecommendedSecurityValue(this.WindowPlacementInfo, "");
      this.extender.SetSerializedProperty(this.WindowPlacementInfo, "");
      this.WindowPlacementInfo.Size = new System.Drawing.Size(24, 24);
      this.WindowPlacementInfo.SupportThemes = false;
      this.WindowPlacementInfo.TabIndex = 89;
      this.extender.SetTagResource(this.WindowPlacementInfo, "WindowPlacementInfo.Tag");
      this.extender.SetTextResource(this.WindowPlacementInfo, "WindowPlacementInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.WindowPlacementInfo, "WindowPlacementInfo");
      this.extender.SetUseDescriptionTextFrom(this.WindowPlacementInfo, "WindowPlacementInfo");
      // 
      // AutoSearch
      // 
      this.AutoSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.AutoSearch.BackColor = System.Drawing.Color.Transparent;
      this.extender.SetCanExport(this.AutoSearch, true);
      this.extender.SetCanReset(this.AutoSearch, true);
      this.extender.SetCanUndo(this.AutoSearch, true);
      this.AutoSearch.Location = new System.Drawing.Point(24, 264);
      this.AutoSearch.Name = "AutoSearch";
      this.extender.SetRecommendedPerformanceValue(this.AutoSearch, "False");
      this.extender.SetRecommendedSecurityValue(this.AutoSearch, "False");
      this.extender.SetSerializedProperty(this.AutoSearch, "Checked");
      this.AutoSearch.Size = new System.Drawing.Size(384, 24);
      this.AutoSearch.TabIndex = 91;
      this.extender.SetTagResource(this.AutoSearch, "AutoSearch.Tag");
      this.AutoSearch.Text = "AutoSearch";
      this.extender.SetTextResource(this.AutoSearch, "AutoSearch.Text");
      this.extender.SetUseDescriptionTagFrom(this.AutoSearch, "AutoSearch");
      this.extender.SetUseDescriptionTextFrom(this.AutoSearch, "AutoSearch");
      // 
      // AutoSearchInfo
      // 
      this.AutoSearchInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance6.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.AutoSearchInfo.Appearance = appearance1;
      this.AutoSearchInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.AutoSearchInfo, "AutoSearch");
      this.AutoSearchInfo.Location = new System.Drawing.Point(424, 264);
      this.AutoSearchInfo.Name = "AutoSearchInfo";
      this.extender.SetRecommendedPerformanceValue(this.AutoSearchInfo, "");
      this.extender.SetRecommendedSecurityValue(this.AutoSearchInfo, "");
      this.extender.SetSerializedProperty(this.AutoSearchInfo, "");
      this.AutoSearchInfo.Size = new System.Drawing.Size(24, 24);
      this.AutoSearchInfo.SupportThemes = false;
      this.AutoSearchInfo.TabIndex = 90;
      this.extender.SetTagResource(this.AutoSearchInfo, "AutoSearchInfo.Tag");
      this.extender.SetTextResource(this.AutoSearchInfo, "AutoSearchInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.AutoSearchInfo, "AutoSearchInfo");
      this.extender.SetUseDescriptionTextFrom(this.AutoSearchInfo, "AutoSearchInfo");
      // 
      // gbSearchEngine
      // 
      this.gbSearchEngine.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.extender.SetCanExport(this.gbSearchEngine, true);
      this.extender.SetCanReset(this.gbSearchEngine, true);
      this.extender.SetCanUndo(this.gbSearchEngine, true);
      this.gbSearchEngine.Controls.Add(this.Microsoft);
      this.gbSearchEngine.Controls.Add(this.Yahoo);
      this.gbSearchEngine.Controls.Add(this.Google);
      this.gbSearchEngine.Controls.Add(this.IESearchEngineInfo);
      this.gbSearchEngine.Controls.Add(this.lblIESearchEngine);
      this.gbSearchEngine.Location = new System.Drawing.Point(16, 296);
      this.gbSearchEngine.Name = "gbSearchEngine";
      this.extender.SetRecommendedPerformanceValue(this.gbSearchEngine, "");
      this.extender.SetRecommendedSecurityValue(this.gbSearchEngine, "");
      this.extender.SetSerializedProperty(this.gbSearchEngine, "");
      this.gbSearchEngine.Size = new System.Drawing.Size(432, 176);
      this.gbSearchEngine.TabIndex = 92;
      this.gbSearchEngine.TabStop = false;
      this.extender.SetTagResource(this.gbSearchEngine, "gbSearchEngine.Tag");
      this.gbSearchEngine.Text = "gbSearchEngine";
      this.extender.SetTextResource(this.gbSearchEngine, "gbSearchEngine.Text");
      this.extender.SetUseDescriptionTagFrom(this.gbSearchEngine, "gbSearchEngine");
      this.extender.SetUseDescriptionTextFrom(this.gbSearchEngine, "gbSearchEngine");
      // 
      // Microsoft
      // 
      this.extender.SetCanExport(this.Microsoft, true);
      this.extender.SetCanReset(this.Microsoft, true);
      this.extender.SetCanUndo(this.Microsoft, true);
      this.Microsoft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.Microsoft.Location = new System.Drawing.Point(16, 128);
      this.Microsoft.Name = "Microsoft";
      this.extender.SetRecommendedPerformanceValue(this.Microsoft, "");
      this.extender.SetRecommendedSecurityValue(this.Microsoft, "");
      this.extender.SetSerializedProperty(this.Microsoft, "Checked");
      this.Microsoft.Size = new System.Drawing.Size(400, 24);
      this.Microsoft.TabIndex = 87;
      this.Microsoft.TabStop = true;
      this.extender.SetTagResource(this.Microsoft, "Microsoft.Tag");
      this.Microsoft.Text = "Microsoft";
      this.extender.SetTextResource(this.Microsoft, "Microsoft.Text");
      this.extender.SetUseDescriptionTagFrom(this.Microsoft, "Microsoft");
      this.extender.SetUseDescriptionTextFrom(this.Microsoft, "lblIESearchEngine");
      // 
      // Yahoo
      // 
      this.extender.SetCanExport(this.Yahoo, true);
      this.extender.SetCanReset(this.Yahoo, true);
      this.extender.SetCanUndo(this.Yahoo, true);
      this.Yahoo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.Yahoo.Location = new System.Drawing.Point(16, 96);
      this.Yahoo.Name = "Yahoo";
      this.extender.SetRecommendedPerformanceValue(this.Yahoo, "");
      this.extender.SetRecommendedSecurityValue(this.Yahoo, "");
      this.extender.SetSerializedProperty(this.Yahoo, "Checked");
      this.Yahoo.Size = new System.Drawing.Size(400, 24);
      this.Yahoo.TabIndex = 85;
      this.extender.SetTagResource(this.Yahoo, "Yahoo.Tag");
      this.Yahoo.Text = "Yahoo";
      this.extender.SetTextResource(this.Yahoo, "Yahoo.Text");
      this.extender.SetUseDescriptionTagFrom(this.Yahoo, "Yahoo");
      this.extender.SetUseDescriptionTextFrom(this.Yahoo, "lblIESearchEngine");
      // 
      // Google
      // 
      this.extender.SetCanExport(this.Google, true);
      this.extender.SetCanReset(this.Google, true);
      this.extender.SetCanUndo(this.Google, true);
      this.Google.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.Google.Location = new System.Drawing.Point(16, 64);
      this.Google.Name = "Google";
      this.extender.SetRecommendedPerformanceValue(this.Google, "");
      this.extender.SetRecommendedSecurityValue(this.Google, "");
      this.extender.SetSerializedProperty(this.Google, "Checked");
      this.Google.Size = new System.Drawing.Size(400, 24);
      this.Google.TabIndex = 84;
      this.extender.SetTagResource(this.Google, "Google.Tag");
      this.Google.Text = "Google";
      this.extender.SetTextResource(this.Google, "Google.Text");
      this.extender.SetUseDescriptionTagFrom(this.Google, "Google");
      this.extender.SetUseDescriptionTextFrom(this.Google, "lblIESearchEngine");
      // 
      // AllowWindowReuse
      // 
      this.AllowWindowReuse.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.AllowWindowReuse.BackColor = System.Drawing.Color.Transparent;
      this.extender.SetCanExport(this.AllowWindowReuse, true);
      this.extender.SetCanReset(this.AllowWindowReuse, true);
      this.extender.SetCanUndo(this.AllowWindowReuse, true);
      this.AllowWindowReuse.Location = new System.Drawing.Point(24, 216);
      this.AllowWindowReuse.Name = "AllowWindowReuse";
      this.extender.SetRecommendedPerformanceValue(this.AllowWindowReuse, "True");
      this.extender.SetRecommendedSecurityValue(this.AllowWindowReuse, "False");
      this.extender.SetSerializedProperty(this.AllowWindowReuse, "Checked");
      this.AllowWindowReuse.Size = new System.Drawing.Size(384, 24);
      this.AllowWindowReuse.TabIndex = 94;
      this.extender.SetTagResource(this.AllowWindowReuse, "AllowWindowReuse.Tag");
      this.AllowWindowReuse.Text = "AllowWindowReuse";
      this.extender.SetTextResource(this.AllowWindowReuse, "AllowWindowReuse.Text");
      this.extender.SetUseDescriptionTagFrom(this.AllowWindowReuse, "AllowWindowReuse");
      this.extender.SetUseDescriptionTextFrom(this.AllowWindowReuse, "AllowWindowReuse");
      // 
      // AllowWindowReuseInfo
      // 
      this.AllowWindowReuseInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance7.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.AllowWindowReuseInfo.Appearance = appearance1;
      this.AllowWindowReuseInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.AllowWindowReuseInfo, "AllowWindowReuse");
      this.AllowWindowReuseInfo.Location = new System.Drawing.Point(424, 216);
      this.AllowWindowReuseInfo.Name = "AllowWindowReuseInfo";
      this.extender.SetRecommendedPerformanceValue(this.AllowWindowReuseInfo, "");
      this.extender.SetRecommendedSecurityValue(this.AllowWindowReuseInfo, "");
      this.extender.SetSerializedProperty(this.AllowWindowReuseInfo, "");
      this.AllowWindowReuseInfo.Size = new System.Drawing.Size(24, 24);
      this.AllowWindowReuseInfo.SupportThemes = false;
      this.AllowWindowReuseInfo.TabIndex = 93;
      this.extender.SetTagResource(this.AllowWindowReuseInfo, "AllowWindowReuseInfo.Tag");
      this.extender.SetTextResource(this.AllowWindowReuseInfo, "AllowWindowReuseInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.AllowWindowReuseInfo, "AllowWindowReuseInfo");
      this.extender.SetUseDescriptionTextFrom(this.AllowWindowReuseInfo, "AllowWindowReuseInfo");
      // 
      // ViewEditor
      // 
      this.ViewEditor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.extender.SetCanExport(this.ViewEditor, true);
      this.extender.SetCanReset(this.ViewEditor, true);
      this.extender.SetCanUndo(this.ViewEditor, true);
      this.ViewEditor.Location = new System.Drawing.Point(20, 528);
      this.ViewEditor.Name = "ViewEditor";
      this.ViewEditor.ReadOnly = true;
      this.extender.SetRecommendedPerformanceValue(this.ViewEditor, "");
      this.extender.SetRecommendedSecurityValue(this.ViewEditor, "");
      this.extender.SetSerializedProperty(this.ViewEditor, "Text");
      this.ViewEditor.Size = new System.Drawing.Size(308, 21);
      this.ViewEditor.TabIndex = 97;
      this.extender.SetTagResource(this.ViewEditor, "ViewEditor.Tag");
      this.extender.SetTextResource(this.ViewEditor, "ViewEditor.Text");
      this.extender.SetUseDescriptionTagFrom(this.ViewEditor, "ViewEditor");
      this.extender.SetUseDescriptionTextFrom(this.ViewEditor, "lblViewEditor");
      this.ViewEditor.WordWrap = false;
      // 
      // ViewEditorInfo
      // 
      this.ViewEditorInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance1 = new Infragistics.Win.Appearance();
      appearance1.Image = resources.GetObject("appearance8.Image");
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.ViewEditorInfo.Appearance = appearance1;
      this.ViewEditorInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.ViewEditorInfo, "ViewEditor");
      this.ViewEditorInfo.Location = new System.Drawing.Point(420, 496);
      this.ViewEditorInfo.Name = "ViewEditorInfo";
      this.extender.SetRecommendedPerformanceValue(this.ViewEditorInfo, "");
      this.extender.SetRecommendedSecurityValue(this.ViewEditorInfo, "");
      this.extender.SetSerializedProperty(this.ViewEditorInfo, "");
      this.ViewEditorInfo.Size = new System.Drawing.Size(24, 24);
      this.ViewEditorInfo.SupportThemes = false;
      this.ViewEditorInfo.TabIndex = 96;
      this.extender.SetTagResource(this.ViewEditorInfo, "ViewEditorInfo.Tag");
      this.extender.SetTextResource(this.ViewEditorInfo, "ViewEditorInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.ViewEditorInfo, "ViewEditorInfo");
      this.extender.SetUseDescriptionTextFrom(this.ViewEditorInfo, "ViewEditorInfo");
      // 
      // lblViewEditor
      // 
      this.lblViewEditor.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblViewEditor.Location = new System.Drawing.Point(20, 496);
      this.lblViewEditor.Name = "lblViewEditor";
      this.extender.SetRecommendedPerformanceValue(this.lblViewEditor, "");
      this.extender.SetRecommendedSecurityValue(this.lblViewEditor, "");
      this.extender.SetSerializedProperty(this.lblViewEditor, "");
      this.lblViewEditor.Size = new System.Drawing.Size(384, 24);
      this.lblViewEditor.TabIndex = 95;
      this.extender.SetTagResource(this.lblViewEditor, "lblViewEditor.Tag");
      this.lblViewEditor.Text = "lblViewEditor";
      this.extender.SetTextResource(this.lblViewEditor, "lblViewEditor.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblViewEditor, "lblViewEditor");
      this.extender.SetUseDescriptionTextFrom(this.lblViewEditor, "lblViewEditor");
      // 
      // ViewEditorSelector
      // 
      this.ViewEditorSelector.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.ViewEditorSelector.Location = new System.Drawing.Point(420, 528);
      this.ViewEditorSelector.Name = "ViewEditorSelector";
      this.extender.SetRecommendedPerformanceValue(this.ViewEditorSelector, "");
      this.extender.SetRecommendedSecurityValue(this.ViewEditorSelector, "");
      this.extender.SetSerializedProperty(this.ViewEditorSelector, "");
      this.ViewEditorSelector.Size = new System.Drawing.Size(24, 24);
      this.ViewEditorSelector.TabIndex = 98;
      this.extender.SetTagResource(this.ViewEditorSelector, "ViewEditorSelector.Tag");
      this.ViewEditorSelector.Text = "...";
      this.extender.SetTextResource(this.ViewEditorSelector, "ViewEditorSelector.Text");
      this.extender.SetUseDescriptionTagFrom(this.ViewEditorSelector, "ViewEditorSelector");
      this.extender.SetUseDescriptionTextFrom(this.ViewEditorSelector, "ViewEditorSelector");
      this.ViewEditorSelector.Click += new System.EventHandler(this.ViewEditorSelector_Click);
      // 
      // openFileDialog
      // 
      this.extender.SetRecommendedPerformanceValue(this.openFileDialog, "");
      this.extender.SetRecommendedSecurityValue(this.openFileDialog, "");
      this.openFileDialog.RestoreDirectory = true;
      this.extender.SetSerializedProperty(this.openFileDialog, "");
      this.extender.SetTagResource(this.openFileDialog, "");
      this.extender.SetTextResource(this.openFileDialog, "");
      // 
      // ViewEditorDefault
      // 
      this.ViewEditorDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.ViewEditorDefault.Location = new System.Drawing.Point(336, 528);
      this.ViewEditorDefault.Name = "ViewEditorDefault";
      this.extender.SetRecommendedPerformanceValue(this.ViewEditorDefault, "");
      this.extender.SetRecommendedSecurityValue(this.ViewEditorDefault, "");
      this.extender.SetSerializedProperty(this.ViewEditorDefault, "");
      this.ViewEditorDefault.Size = new System.Drawing.Size(80, 24);
      this.ViewEditorDefault.TabIndex = 99;
      this.extender.SetTagResource(this.ViewEditorDefault, "ViewEditorDefault.Tag");
      this.extender.SetTextResource(this.ViewEditorDefault, "ViewEditorDefault.Text");
      this.extender.SetUseDescriptionTagFrom(this.ViewEditorDefault, "ViewEditorDefault");
      this.extender.SetUseDescriptionTextFrom(this.ViewEditorDefault, "ViewEditorDefault");
      this.ViewEditorDefault.Click += new System.EventHandler(this.Default_Click);
      // 
      // LinkColorDefault
      // 
      this.LinkColorDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.LinkColorDefault.Location = new System.Drawing.Point(304, 104);
      this.LinkColorDefault.Name = "LinkColorDefault";
      this.extender.SetRecommendedPerformanceValue(this.LinkColorDefault, "");
      this.extender.SetRecommendedSecurityValue(this.LinkColorDefault, "");
      this.extender.SetSerializedProperty(this.LinkColorDefault, "");
      this.LinkColorDefault.Size = new System.Drawing.Size(80, 24);
      this.LinkColorDefault.TabIndex = 100;
      this.extender.SetTagResource(this.LinkColorDefault, "LinkColorDefault.Tag");
      this.extender.SetTextResource(this.LinkColorDefault, "LinkColorDefault.Text");
      this.extender.SetUseDescriptionTagFrom(this.LinkColorDefault, "LinkColorDefault");
      this.extender.SetUseDescriptionTextFrom(this.LinkColorDefault, "LinkColorDefault");
      this.LinkColorDefault.Click += new System.EventHandler(this.Default_Click);
      // 
      // VisitedLinkColorDefault
      // 
      this.VisitedLinkColorDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.VisitedLinkColorDefault.Location = new System.Drawing.Point(304, 136);
      this.VisitedLinkColorDefault.Name = "VisitedLinkColorDefault";
      this.extender.SetRecommendedPerformanceValue(this.VisitedLinkColorDefault, "");
      this.extender.SetRecommendedSecurityValue(this.VisitedLinkColorDefault, "");
      this.extender.SetSerializedProperty(this.VisitedLinkColorDefault, "");
      this.VisitedLinkColorDefault.Size = new System.Drawing.Size(80, 24);
      this.VisitedLinkColorDefault.TabIndex = 101;
      this.extender.SetTagResource(this.VisitedLinkColorDefault, "VisitedLinkColorDefault.Tag");
      this.extender.SetTextResource(this.VisitedLinkColorDefault, "VisitedLinkColorDefault.Text");
      this.extender.SetUseDescriptionTagFrom(this.VisitedLinkColorDefault, "VisitedLinkColorDefault");
      this.extender.SetUseDescriptionTextFrom(this.VisitedLinkColorDefault, "VisitedLinkColorDefault");
      this.VisitedLinkColorDefault.Click += new System.EventHandler(this.Default_Click);
      // 
      // InternetExplorer
      // 
      this.Controls.Add(this.VisitedLinkColorDefault);
      this.Controls.Add(this.LinkColorDefault);
      this.Controls.Add(this.ViewEditorDefault);
      this.Controls.Add(this.ViewEditorSelector);
      this.Controls.Add(this.ViewEditor);
      this.Controls.Add(this.ViewEditorInfo);
      this.Controls.Add(this.lblViewEditor);
      this.Controls.Add(this.AllowWindowReuse);
      this.Controls.Add(this.AllowWindowReuseInfo);
      this.Controls.Add(this.gbSearchEngine);
      this.Controls.Add(this.AutoSearch);
      this.Controls.Add(this.AutoSearchInfo);
      this.Controls.Add(this.WindowPlacementInfo);
      this.Controls.Add(this.WindowPlacement);
      this.Controls.Add(this.IECaption);
      this.Controls.Add(this.IECaptionInfo);
      this.Controls.Add(this.lblIECaption);
      this.Controls.Add(this.VisitedLinkColor);
      this.Controls.Add(this.btnVisitedLinkColor);
      this.Controls.Add(this.VisitedLinkColorInfo);
      this.Controls.Add(this.lblVisitedLinkColor);
      this.Controls.Add(this.LinkColor);
      this.Controls.Add(this.btnLinkColor);
      this.Controls.Add(this.LinkColorInfo);
      this.Controls.Add(this.lblLinkColor);
      this.Name = "InternetExplorer";
      this.extender.SetRecommendedPerformanceValue(this, "");
      this.extender.SetRecommendedSecurityValue(this, "");
      this.extender.SetSerializedProperty(this, "");
      this.Size = new System.Drawing.Size(464, 584);
      this.extender.SetTagResource(this, "Plugin.Tag");
      this.extender.SetTextResource(this, "Plugin.Text");
      this.extender.SetUseDescriptionTagFrom(this, "Plugin");
      this.extender.SetUseDescriptionTextFrom(this, "Plugin");
      this.Controls.SetChildIndex(this.lblLinkColor, 0);
      this.Controls.SetChildIndex(this.LinkColorInfo, 0);
      this.Controls.SetChildIndex(this.btnLinkColor, 0);
      this.Controls.SetChildIndex(this.LinkColor, 0);
      this.Controls.SetChildIndex(this.lblVisitedLinkColor, 0);
      this.Controls.SetChildIndex(this.VisitedLinkColorInfo, 0);
      this.Controls.SetChildIndex(this.btnVisitedLinkColor, 0);
      this.Controls.SetChildIndex(this.VisitedLinkColor, 0);
      this.Controls.SetChildIndex(this.lblIECaption, 0);
      this.Controls.SetChildIndex(this.IECaptionInfo, 0);
      this.Controls.SetChildIndex(this.IECaption, 0);
      this.Controls.SetChildIndex(this.WindowPlacement, 0);
      this.Controls.SetChildIndex(this.WindowPlacementInfo, 0);
      this.Controls.SetChildIndex(this.AutoSearchInfo, 0);
      this.Controls.SetChildIndex(this.AutoSearch, 0);
      this.Controls.SetChildIndex(this.gbSearchEngine, 0);
      this.Controls.SetChildIndex(this.AllowWindowReuseInfo, 0);
      this.Controls.SetChildIndex(this.AllowWindowReuse, 0);
      this.Controls.SetChildIndex(this.lblViewEditor, 0);
      this.Controls.SetChildIndex(this.ViewEditorInfo, 0);
      this.Controls.SetChildIndex(this.ViewEditor, 0);
      this.Controls.SetChildIndex(this.ViewEditorSelector, 0);
      this.Controls.SetChildIndex(this.ViewEditorDefault, 0);
      this.Controls.SetChildIndex(this.LinkColorDefault, 0);
      this.Controls.SetChildIndex(this.VisitedLinkColorDefault, 0);
      ((System.ComponentModel.ISupportInitialize)(this.IECaption)).EndInit();
      this.gbSearchEngine.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ViewEditor)).EndInit();
      this.ResumeLayout(false);

		}

		#endregion

		#region Properties

		/// <summary>
		/// Fixed identifier for this plugin; each get builds a new Guid object, but the value is
		/// always the same.
		/// </summary>
		public override Guid Guid
		{
			get {return new Guid("{45EF3193-D58C-44af-A7CC-B0ABD1DD3361}");}
		}

		#endregion

		#region Methoden

		/// <summary>
    /// Lädt die Registry-Werte
		/// </summary>
		public override void LoadSettings()
		{
      // One outer try covers every read; the finally block makes base.LoadSettings run even when a
      // read throws.
      try
      {
        string[] array;
        // Stored as decimal "R,G,B", and "0,0,255" is used when the value is missing. For example,
        // "0,0,255" splits into three parts, giving FromArgb(0,0,255). Too few parts, non-numeric
        // text or a number outside 0–255 throws, and the catch restores blue.
        string s = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Settings",
                               "Anchor Color", "0,0,255").ToString();
        try
        {
          array = s.Split(",".ToCharArray());
          this.LinkColor.BackColor = System.Drawing.Color.FromArgb(int.Parse(array[0]),
                                                                   int.Parse(array[1]),
                                                                   int.Parse(array[2]));
        }
          // Fehlerhafte Werte ignorieren und auf Defaultwert setzen
        catch
        {
          this.LinkColor.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
        }

        s = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Settings",
                        "Anchor Color Visited", "128,0,128").ToString();
        try
        {
          array = s.Split(",".ToCharArray());
          this.VisitedLinkColor.BackColor = System.Drawing.Color.FromArgb(int.Parse(array[0]),
                                                                          int.Parse(array[1]),
                                                                          int.Parse(array[2]));
        }
          // Fehlerhafte Werte ignorieren und auf Defaultwert setzen
        catch
        {
          this.VisitedLinkColor.BackColor = System.Drawing.Color.FromArgb(128, 0, 128);
        }

        // A missing title reads back as empty text, which pairs with SaveSettings passing null for
        // an empty caption.
        s = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                        "Window Title", "").ToString();

        this.IECaption.Text = s;

        // Lowercased so that "Yes" and "YES" also count as on; anything other than "1" or "yes"
        // leaves the box unchecked.
        s =
          GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                      "AllowWindowReuse", "1").ToString().ToLower();
        this.AllowWindowReuse.Checked = (s == "1" || s == "yes");

        // The default "5" means checked when the value is missing. Any nonzero integer checks the
        // box; text that is not an integer also falls back to checked.
        s = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                        "Autosearch", "5").ToString();
        try
        {
          this.AutoSearch.Checked = (int.Parse(s) != 0);
        }
          // Fehlerhafte Werte ignorieren und auf Defaultwert setzen
        catch
        {
          this.AutoSearch.Checked = true;
        }

        // All five values are lowercased because the comparisons below lowercase the table entries
        // too. The SearchURL value is read from the key's unnamed default value.
        string _searchPage = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                                         "search page", @"").ToString().ToLower();
        string _searchBar = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                                        "search bar", @"").ToString().ToLower();
        string _searchURL = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\SearchURL",
                                        "", @"").ToString().ToLower();
        string _searchAssistant = GetRegValue(
          @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Search",
          "SearchAssistant", @"").ToString().ToLower();
        string _customizeSearch = GetRegValue(
          @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Search",
          "CustomizeSearch", @"").ToString().ToLower();
        // An engine is selected only when all five values match its table entries. Google is
        // tested before Yahoo. Any partial match falls through to Microsoft; for example, Google's
        // search bar paired with Yahoo's search page selects Microsoft.
        if (_searchBar.Equals(this.searchBar["google"].ToLower()) &&
            _searchPage.Equals(this.searchPage["google"].ToLower()) &&
            _searchURL.Equals(this.searchURL["google"].ToLower()) &&
            _searchAssistant.Equals(this.searchAssistant["google"].ToLower()) &&
            _customizeSearch.Equals(this.customizeSearch["google"].ToLower()))
        {
          this.Google.Checked = true;
        }
        else if (_searchBar.Equals(this.searchBar["yahoo"].ToLower()) &&
                 _searchPage.Equals(this.searchPage["yahoo"].ToLower()) &&
                 _searchURL.Equals(this.searchURL["yahoo"].ToLower()) &&
                 _searchAssistant.Equals(this.searchAssistant["yahoo"].ToLower()) &&
                 _customizeSearch.Equals(this.customizeSearch["yahoo"].ToLower()))
        {
          this.Yahoo.Checked = true;
        }
        else
        {
          this.Microsoft.Checked = true;
        }

        // The editor path is the default value of the "Editor Name" key under the local-machine
        // hive.
        s = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\View Source Editor\Editor Name",
                        "", string.Empty).ToString();

        this.ViewEditor.Text = s;
      }
      catch (Exception e)
      {
        // Controls filled before the failing read keep their new values; the rest keep whatever
        // they showed before.
        RollingFileLog.Error(e, e);
        CallbackLog.Info(e.Message);
      }
      finally
      {
        base.LoadSettings();
      }
		}

		/// <summary>
    /// Schreibt die Registry-Werte
		/// </summary>
    public override SerializablePropertyWrapper[] SaveSettings()
		{
      try
      {
        // Writes the color in the same "R,G,B" form that LoadSettings parses; alpha is dropped.
        // For example, purple becomes "128,0,128".
        System.Text.StringBuilder color =
          new System.Text.StringBuilder();
        color.Append(this.LinkColor.BackColor.R).Append(",");
        color.Append(this.LinkColor.BackColor.G).Append(",");
        color.Append(this.LinkColor.BackColor.B);
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Settings",
                    "Anchor Color", color.ToString());
        color = new System.Text.StringBuilder();

        color.Append(this.VisitedLinkColor.BackColor.R).Append(",");
        color.Append(this.VisitedLinkColor.BackColor.G).Append(",");
        color.Append(this.VisitedLinkColor.BackColor.B);
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Settings", "Anchor Color Visited",
                    color.ToString());

        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                    "Window Title", (this.IECaption.Text == string.Empty ? null : this.IECaption.Text));

        // Writes 5 or 0; LoadSettings treats any nonzero value as checked, so this round-trips.
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                    "Autosearch", (this.AutoSearch.Checked ? 5 : 0));

        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                    "AllowWindowReuse", (this.AllowWindowReuse.Checked ? 1 : 0));

        // Microsoft is the result unless the Google or Yahoo radio button is checked, which
        // mirrors the fallback in LoadSettings.
        string searchEngine = "microsoft";
        if (this.Google.Checked)
        {
          searchEngine = "google";
        }
        else if (this.Yahoo.Checked)
        {
          searchEngine = "yahoo";
        }

        // All five values for the chosen engine are written together, so the next LoadSettings
        // finds a complete match for that engine.
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                    "search page", this.searchPage[searchEngine]);
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                    "search bar", this.searchBar[searchEngine]);
        SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\SearchURL",
                    "", this.searchURL[searchEngine]);
        SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Search",
                    "SearchAssistant", this.searchAssistant[searchEngine]);
        SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Search",
                    "CustomizeSearch", this.customizeSearch[searchEngine]);

        // A non-empty path is stored under Editor Name. An empty path removes the parent View
        // Source Editor key instead.
        if (this.ViewEditor.Text.Length > 0)
        {
          SetRegValue(
            @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\View Source Editor\Editor Name",
            "", this.ViewEditor.Text);
        }
        else
        {
          DeleteRegKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\View Source Editor",
                       true);
        }
      }
      catch (Exception e)
      {
        // After logging, LoadSettings runs again so the controls show what the registry now holds.
        // Values written before the failure stay written.
        RollingFileLog.Error(e, e);
        CallbackLog.Info(e.Message);
        LoadSettings();
      }

      // Reached whether or not the registry writes succeeded.
      return base.SaveSettings();
    }

		/// <summary>
		/// Farbswitch.
		/// </summary>
		/// <param name="sender">Auslösendes Objekt.</param>
		/// <param name="e">Weiter Eventinformationen.</param>
		private void btnColor_Click(object sender, EventArgs e)
		{
			// Shared by both color buttons; sender decides which swatch receives the chosen color.
			// Cancelling the dialog changes nothing.
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				if (sender == this.btnLinkColor)
				{
					this.LinkColor.BackColor = this.colorDialog.Color;
				}
				if (sender == this.btnVisitedLinkColor)
				{
					this.VisitedLinkColor.BackColor = this.colorDialog.Color;
				}
			}
		}

		private void WindowPlacement_Click(object sender, EventArgs e)
		{
      // Writes null to Window_Placement at once, when clicked, rather than waiting for
      // SaveSettings.
      SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main",
                      "Window_Placement", null);
		}

		private void ViewEditorSelector_Click(object sender, EventArgs e)
		{
			// The chosen path goes into the read-only ViewEditor box, which is the only way to
			// fill it besides LoadSettings; it reaches the registry at SaveSettings.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
					this.ViewEditor.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Shared by three reset buttons. The colors match the fallbacks in LoadSettings, and an
		/// empty editor path makes SaveSettings delete the editor key. Nothing is written until
		/// SaveSettings runs.
		/// </summary>
		private void Default_Click(object sender, EventArgs e)
		{
			if (sender == ViewEditorDefault)
			{
				this.ViewEditor.Text = string.Empty;
			}
			else if (sender == this.LinkColorDefault)
			{
				this.LinkColor.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
			}
			else if (sender == this.VisitedLinkColorDefault)
			{
				this.VisitedLinkColor.BackColor = System.Drawing.Color.FromArgb(128, 0, 128);
			}
		}
		#endregion

		/// <summary>
		/// Its BackColor holds the unvisited link color that is read from and written to the
		/// registry.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox LinkColor;
		private Infragistics.Win.Misc.UltraButton btnLinkColor;
		private Infragistics.Win.Misc.UltraButton LinkColorInfo;
		private Infragistics.Win.Misc.UltraLabel lblLinkColor;
		/// <summary>
		/// Its BackColor holds the visited link color.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox VisitedLinkColor;
		private Infragistics.Win.Misc.UltraButton btnVisitedLinkColor;
		private Infragistics.Win.Misc.UltraButton VisitedLinkColorInfo;
		private Infragistics.Win.Misc.UltraLabel lblVisitedLinkColor;
		private Infragistics.Win.Misc.UltraButton IECaptionInfo;
		private Infragistics.Win.Misc.UltraLabel lblIECaption;
		/// <summary>
		/// Its Text holds the window title; an empty Text is saved as null.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor IECaption;
		private Infragistics.Win.Misc.UltraButton WindowPlacement;
		private Infragistics.Win.Misc.UltraButton WindowPlacementInfo;
		private System.Windows.Forms.ColorDialog colorDialog;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoSearch;
		private Infragistics.Win.Misc.UltraButton AutoSearchInfo;
		private System.Windows.Forms.GroupBox gbSearchEngine;
		private Infragistics.Win.Misc.UltraButton IESearchEngineInfo;
		private Infragistics.Win.Misc.UltraLabel lblIESearchEngine;
		private System.Windows.Forms.RadioButton Google;
		private System.Windows.Forms.RadioButton Yahoo;
		private System.Windows.Forms.RadioButton Microsoft;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllowWindowReuse;
		private Infragistics.Win.Misc.UltraButton AllowWindowReuseInfo;
		/// <summary>
		/// Values for the "search page" setting, keyed by lower-case engine name.
		/// </summary>
		private System.Collections.Specialized.NameValueCollection searchPage;
		private System.Collections.Specialized.NameValueCollection searchBar;
		private System.Collections.Specialized.NameValueCollection searchURL;
		private System.Collections.Specialized.NameValueCollection searchAssistant;
		/// <summary>
		/// Read-only text box; it is filled through ViewEditorSelector, the default button or
		/// LoadSettings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ViewEditor;
		private Infragistics.Win.Misc.UltraButton ViewEditorInfo;
		private Infragistics.Win.Misc.UltraLabel lblViewEditor;
		private Infragistics.Win.Misc.UltraButton ViewEditorSelector;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private Infragistics.Win.Misc.UltraButton ViewEditorDefault;
    private Infragistics.Win.Misc.UltraButton LinkColorDefault;
    private Infragistics.Win.Misc.UltraButton VisitedLinkColorDefault;
    /// <summary>
    /// Fifth engine table, for the CustomizeSearch value; it is part of the all-five match in
    /// LoadSettings.
    /// </summary>
    private System.Collections.Specialized.NameValueCollection customizeSearch;
	}
}
