/*
 * Shows a page of checkboxes, each paired with an info button, that turn Internet Explorer policy
 * values on or off under two HKEY_CURRENT_USER policy keys. InitializeComponent builds the pairs
 * and registers each control with the extender. Each info button is tied to its checkbox by name,
 * and each checkbox declares "Checked" as its serialized property and takes its text and tag from
 * resource keys named after it. LoadSettings reads every value through GetRegValue, ticks a box
 * when the text is "1" or "yes", and then calls base.LoadSettings. SaveSettings writes "1" for a
 * ticked box and null for a clear one through SetRegValue, reloads the page if a write throws, and
 * returns what base.SaveSettings produces. The key path and value name for each box must match in
 * both methods, or a saved state will not load back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.IxvaLin.Plugins;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for IEUserRestrictions.
	/// </summary>
	public class IEUserRestrictions : MelraFen.IxvaLin.Plugins.Plugin
	{ 
		/// <summary>
		/// Chains to the logging constructor with no logs, so the class can be constructed without
		/// arguments.
		/// </summary>
		public IEUserRestrictions() : this(null, null)
		{
		}

		/// <summary>
		/// Both logs are handed to the base class, which exposes them as RollingFileLog and
		/// CallbackLog. The parameterless constructor passes null for both, and whether the base
		/// class accepts null is not shown here.
		/// </summary>
		public IEUserRestrictions(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			//
			// Required for Windows Form Designer support
			//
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IEUserRestrictions));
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
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			this.DenyClosingIEInfo = new Infragistics.Win.Misc.UltraButton();
			this.DenyClosingIE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DenyIEContext = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DenyIEContextInfo = new Infragistics.Win.Misc.UltraButton();
			this.DenyIESearchWindow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DenyIESearchWindowInfo = new Infragistics.Win.Misc.UltraButton();
			this.DenyIEDownloads = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DenyIEDownloadsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMenuFileOpen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMenuFileOpenInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMenuFileSave = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMenuFileSaveInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEMenuFavorites = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEMenuFavoritesInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMenuExtrasInternetOptions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMenuExtrasInternetOptionsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMenuViewFullscreen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMenuViewFullscreenInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMenuFileNewWindow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMenuFileNewWindowInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsEnhanced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsEnhancedInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsPrograms = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsProgramsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEOptionsEnhanced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEOptionsEnhancedInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsConnections = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsConnectionsInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsContent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsContentInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsCommon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsCommonInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideIEOptionsSecurity = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideIEOptionsSecurityInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIECalendar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIECalendarInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEProofForDefaultBrowser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEProofForDefaultBrowserInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEStartpage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEStartpageInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEProfile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEProfileInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEContentAdvisor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEContentAdvisorInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEMail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEMailInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIECertificates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIECertificatesInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIELanAutoKonfig = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIELanAutoKonfigInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIETemp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIETempInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEColors = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEColorsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIELanProxy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIELanProxyInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEDFU = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEDFUInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIELinkColors = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIELinkColorsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIELanguages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIELanguagesInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEFonts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEFontsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableIEHistory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableIEHistoryInfo = new Infragistics.Win.Misc.UltraButton();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.SuspendLayout();
			// 
			// DenyClosingIEInfo
			// 
			this.DenyClosingIEInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DenyClosingIEInfo.Appearance = appearance1;
			this.DenyClosingIEInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DenyClosingIEInfo, "DenyClosingIE");
			this.DenyClosingIEInfo.Location = new System.Drawing.Point(424, 264);
			this.DenyClosingIEInfo.Name = "DenyClosingIEInfo";
			this.extender.SetRecommendedPerformanceValue(this.DenyClosingIEInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DenyClosingIEInfo, "");
			this.extender.SetSerializedProperty(this.DenyClosingIEInfo, "");
			this.DenyClosingIEInfo.Size = new System.Drawing.Size(24, 24);
			this.DenyClosingIEInfo.SupportThemes = false;
			this.DenyClosingIEInfo.TabIndex = 0;
			this.extender.SetTagResource(this.DenyClosingIEInfo, "DenyClosingIEInfo.Tag");
			this.extender.SetTextResource(this.DenyClosingIEInfo, "DenyClosingIEInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyClosingIEInfo, "DenyClosingIEInfo");
			this.extender.SetUseDescriptionTextFrom(this.DenyClosingIEInfo, "DenyClosingIEInfo");
			// 
			// DenyClosingIE
			// 
			this.DenyClosingIE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DenyClosingIE.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DenyClosingIE, true);
			this.extender.SetCanReset(this.DenyClosingIE, true);
			this.extender.SetCanUndo(this.DenyClosingIE, true);
			this.DenyClosingIE.Location = new System.Drawing.Point(24, 264);
			this.DenyClosingIE.Name = "DenyClosingIE";
			this.extender.SetRecommendedPerformanceValue(this.DenyClosingIE, "");
			this.extender.SetRecommendedSecurityValue(this.DenyClosingIE, "");
			this.extender.SetSerializedProperty(this.DenyClosingIE, "Checked");
			this.DenyClosingIE.Size = new System.Drawing.Size(384, 24);
			this.DenyClosingIE.TabIndex = 1;
			this.extender.SetTagResource(this.DenyClosingIE, "DenyClosingIE.Tag");
			this.DenyClosingIE.Text = "DenyClosingIE";
			this.extender.SetTextResource(this.DenyClosingIE, "DenyClosingIE.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyClosingIE, "DenyClosingIE");
			this.extender.SetUseDescriptionTextFrom(this.DenyClosingIE, "DenyClosingIE");
			// 
			// DenyIEContext
			// 
			this.DenyIEContext.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DenyIEContext.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DenyIEContext, true);
			this.extender.SetCanReset(this.DenyIEContext, true);
			this.extender.SetCanUndo(this.DenyIEContext, true);
			this.DenyIEContext.Location = new System.Drawing.Point(24, 232);
			this.DenyIEContext.Name = "DenyIEContext";
			this.extender.SetRecommendedPerformanceValue(this.DenyIEContext, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIEContext, "");
			this.extender.SetSerializedProperty(this.DenyIEContext, "Checked");
			this.DenyIEContext.Size = new System.Drawing.Size(384, 24);
			this.DenyIEContext.TabIndex = 3;
			this.extender.SetTagResource(this.DenyIEContext, "DenyIEContext.Tag");
			this.DenyIEContext.Text = "DenyIEContext";
			this.extender.SetTextResource(this.DenyIEContext, "DenyIEContext.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIEContext, "DenyIEContext");
			this.extender.SetUseDescriptionTextFrom(this.DenyIEContext, "DenyIEContext");
			// 
			// DenyIEContextInfo
			// 
			this.DenyIEContextInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DenyIEContextInfo.Appearance = appearance2;
			this.DenyIEContextInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DenyIEContextInfo, "DenyIEContext");
			this.DenyIEContextInfo.Location = new System.Drawing.Point(424, 232);
			this.DenyIEContextInfo.Name = "DenyIEContextInfo";
			this.extender.SetRecommendedPerformanceValue(this.DenyIEContextInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIEContextInfo, "");
			this.extender.SetSerializedProperty(this.DenyIEContextInfo, "");
			this.DenyIEContextInfo.Size = new System.Drawing.Size(24, 24);
			this.DenyIEContextInfo.SupportThemes = false;
			this.DenyIEContextInfo.TabIndex = 2;
			this.extender.SetTagResource(this.DenyIEContextInfo, "DenyIEContextInfo.Tag");
			this.extender.SetTextResource(this.DenyIEContextInfo, "DenyIEContextInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIEContextInfo, "DenyIEContextInfo");
			this.extender.SetUseDescriptionTextFrom(this.DenyIEContextInfo, "DenyIEContextInfo");
			// 
			// DenyIESearchWindow
			// 
			this.DenyIESearchWindow.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DenyIESearchWindow.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DenyIESearchWindow, true);
			this.extender.SetCanReset(this.DenyIESearchWindow, true);
			this.extender.SetCanUndo(this.DenyIESearchWindow, true);
			this.DenyIESearchWindow.Location = new System.Drawing.Point(24, 296);
			this.DenyIESearchWindow.Name = "DenyIESearchWindow";
			this.extender.SetRecommendedPerformanceValue(this.DenyIESearchWindow, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIESearchWindow, "");
			this.extender.SetSerializedProperty(this.DenyIESearchWindow, "Checked");
			this.DenyIESearchWindow.Size = new System.Drawing.Size(384, 24);
			this.DenyIESearchWindow.TabIndex = 7;
			this.extender.SetTagResource(this.DenyIESearchWindow, "DenyIESearchWindow.Tag");
			this.DenyIESearchWindow.Text = "DenyIESearchWindow";
			this.extender.SetTextResource(this.DenyIESearchWindow, "DenyIESearchWindow.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIESearchWindow, "DenyIESearchWindow");
			this.extender.SetUseDescriptionTextFrom(this.DenyIESearchWindow, "DenyIESearchWindow");
			// 
			// DenyIESearchWindowInfo
			// 
			this.DenyIESearchWindowInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DenyIESearchWindowInfo.Appearance = appearance3;
			this.DenyIESearchWindowInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DenyIESearchWindowInfo, "DenyIESearchWindow");
			this.DenyIESearchWindowInfo.Location = new System.Drawing.Point(424, 296);
			this.DenyIESearchWindowInfo.Name = "DenyIESearchWindowInfo";
			this.extender.SetRecommendedPerformanceValue(this.DenyIESearchWindowInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIESearchWindowInfo, "");
			this.extender.SetSerializedProperty(this.DenyIESearchWindowInfo, "");
			this.DenyIESearchWindowInfo.Size = new System.Drawing.Size(24, 24);
			this.DenyIESearchWindowInfo.SupportThemes = false;
			this.DenyIESearchWindowInfo.TabIndex = 6;
			this.extender.SetTagResource(this.DenyIESearchWindowInfo, "DenyIESearchWindowInfo.Tag");
			this.extender.SetTextResource(this.DenyIESearchWindowInfo, "DenyIESearchWindowInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIESearchWindowInfo, "DenyIESearchWindowInfo");
			this.extender.SetUseDescriptionTextFrom(this.DenyIESearchWindowInfo, "DenyIESearchWindowInfo");
			// 
			// DenyIEDownloads
			// 
			this.DenyIEDownloads.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DenyIEDownloads.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DenyIEDownloads, true);
			this.extender.SetCanReset(this.DenyIEDownloads, true);
			this.extender.SetCanUndo(this.DenyIEDownloads, true);
			this.DenyIEDownloads.Location = new System.Drawing.Point(24, 328);
			this.DenyIEDownloads.Name = "DenyIEDownloads";
			this.extender.SetRecommendedPerformanceValue(this.DenyIEDownloads, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIEDownloads, "");
			this.extender.SetSerializedProperty(this.DenyIEDownloads, "Checked");
			this.DenyIEDownloads.Size = new System.Drawing.Size(384, 24);
			this.DenyIEDownloads.TabIndex = 5;
			this.extender.SetTagResource(this.DenyIEDownloads, "DenyIEDownloads.Tag");
			this.DenyIEDownloads.Text = "DenyIEDownloads";
			this.extender.SetTextResource(this.DenyIEDownloads, "DenyIEDownloads.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIEDownloads, "DenyIEDownloads");
			this.extender.SetUseDescriptionTextFrom(this.DenyIEDownloads, "DenyIEDownloads");
			// 
			// DenyIEDownloadsInfo
			// 
			this.DenyIEDownloadsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DenyIEDownloadsInfo.Appearance = appearance4;
			this.DenyIEDownloadsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DenyIEDownloadsInfo, "DenyIEDownloads");
			this.DenyIEDownloadsInfo.Location = new System.Drawing.Point(424, 328);
			this.DenyIEDownloadsInfo.Name = "DenyIEDownloadsInfo";
			this.extender.SetRecommendedPerformanceValue(this.DenyIEDownloadsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DenyIEDownloadsInfo, "");
			this.extender.SetSerializedProperty(this.DenyIEDownloadsInfo, "");
			this.DenyIEDownloadsInfo.Size = new System.Drawing.Size(24, 24);
			this.DenyIEDownloadsInfo.SupportThemes = false;
			this.DenyIEDownloadsInfo.TabIndex = 4;
			this.extender.SetTagResource(this.DenyIEDownloadsInfo, "DenyIEDownloadsInfo.Tag");
			this.extender.SetTextResource(this.DenyIEDownloadsInfo, "DenyIEDownloadsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DenyIEDownloadsInfo, "DenyIEDownloadsInfo");
			this.extender.SetUseDescriptionTextFrom(this.DenyIEDownloadsInfo, "DenyIEDownloadsInfo");
			// 
			// DisableIEMenuFileOpen
			// 
			this.DisableIEMenuFileOpen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMenuFileOpen.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMenuFileOpen, true);
			this.extender.SetCanReset(this.DisableIEMenuFileOpen, true);
			this.extender.SetCanUndo(this.DisableIEMenuFileOpen, true);
			this.DisableIEMenuFileOpen.Location = new System.Drawing.Point(24, 168);
			this.DisableIEMenuFileOpen.Name = "DisableIEMenuFileOpen";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileOpen, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileOpen, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileOpen, "Checked");
			this.DisableIEMenuFileOpen.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMenuFileOpen.TabIndex = 15;
			this.extender.SetTagResource(this.DisableIEMenuFileOpen, "DisableIEMenuFileOpen.Tag");
			this.DisableIEMenuFileOpen.Text = "DisableIEMenuFileOpen";
			this.extender.SetTextResource(this.DisableIEMenuFileOpen, "DisableIEMenuFileOpen.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileOpen, "DisableIEMenuFileOpen");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileOpen, "DisableIEMenuFileOpen");
			// 
			// DisableIEMenuFileOpenInfo
			// 
			this.DisableIEMenuFileOpenInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMenuFileOpenInfo.Appearance = appearance5;
			this.DisableIEMenuFileOpenInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMenuFileOpenInfo, "DisableIEMenuFileOpen");
			this.DisableIEMenuFileOpenInfo.Location = new System.Drawing.Point(424, 168);
			this.DisableIEMenuFileOpenInfo.Name = "DisableIEMenuFileOpenInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileOpenInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileOpenInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileOpenInfo, "");
			this.DisableIEMenuFileOpenInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMenuFileOpenInfo.SupportThemes = false;
			this.DisableIEMenuFileOpenInfo.TabIndex = 14;
			this.extender.SetTagResource(this.DisableIEMenuFileOpenInfo, "DisableIEMenuFileOpenInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMenuFileOpenInfo, "DisableIEMenuFileOpenInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileOpenInfo, "DisableIEMenuFileOpenInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileOpenInfo, "DisableIEMenuFileOpenInfo");
			// 
			// DisableIEMenuFileSave
			// 
			this.DisableIEMenuFileSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMenuFileSave.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMenuFileSave, true);
			this.extender.SetCanReset(this.DisableIEMenuFileSave, true);
			this.extender.SetCanUndo(this.DisableIEMenuFileSave, true);
			this.DisableIEMenuFileSave.Location = new System.Drawing.Point(24, 200);
			this.DisableIEMenuFileSave.Name = "DisableIEMenuFileSave";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileSave, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileSave, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileSave, "Checked");
			this.DisableIEMenuFileSave.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMenuFileSave.TabIndex = 13;
			this.extender.SetTagResource(this.DisableIEMenuFileSave, "DisableIEMenuFileSave.Tag");
			this.DisableIEMenuFileSave.Text = "DisableIEMenuFileSave";
			this.extender.SetTextResource(this.DisableIEMenuFileSave, "DisableIEMenuFileSave.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileSave, "DisableIEMenuFileSave");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileSave, "DisableIEMenuFileSave");
			// 
			// DisableIEMenuFileSaveInfo
			// 
			this.DisableIEMenuFileSaveInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMenuFileSaveInfo.Appearance = appearance6;
			this.DisableIEMenuFileSaveInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMenuFileSaveInfo, "DisableIEMenuFileSave");
			this.DisableIEMenuFileSaveInfo.Location = new System.Drawing.Point(424, 200);
			this.DisableIEMenuFileSaveInfo.Name = "DisableIEMenuFileSaveInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileSaveInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileSaveInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileSaveInfo, "");
			this.DisableIEMenuFileSaveInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMenuFileSaveInfo.SupportThemes = false;
			this.DisableIEMenuFileSaveInfo.TabIndex = 12;
			this.extender.SetTagResource(this.DisableIEMenuFileSaveInfo, "DisableIEMenuFileSaveInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMenuFileSaveInfo, "DisableIEMenuFileSaveInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileSaveInfo, "DisableIEMenuFileSaveInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileSaveInfo, "DisableIEMenuFileSaveInfo");
			// 
			// HideIEMenuFavorites
			// 
			this.HideIEMenuFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEMenuFavorites.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEMenuFavorites, true);
			this.extender.SetCanReset(this.HideIEMenuFavorites, true);
			this.extender.SetCanUndo(this.HideIEMenuFavorites, true);
			this.HideIEMenuFavorites.Location = new System.Drawing.Point(24, 104);
			this.HideIEMenuFavorites.Name = "HideIEMenuFavorites";
			this.extender.SetRecommendedPerformanceValue(this.HideIEMenuFavorites, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEMenuFavorites, "");
			this.extender.SetSerializedProperty(this.HideIEMenuFavorites, "Checked");
			this.HideIEMenuFavorites.Size = new System.Drawing.Size(384, 24);
			this.HideIEMenuFavorites.TabIndex = 11;
			this.extender.SetTagResource(this.HideIEMenuFavorites, "HideIEMenuFavorites.Tag");
			this.HideIEMenuFavorites.Text = "HideIEMenuFavorites";
			this.extender.SetTextResource(this.HideIEMenuFavorites, "HideIEMenuFavorites.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEMenuFavorites, "HideIEMenuFavorites");
			this.extender.SetUseDescriptionTextFrom(this.HideIEMenuFavorites, "HideIEMenuFavorites");
			// 
			// HideIEMenuFavoritesInfo
			// 
			this.HideIEMenuFavoritesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEMenuFavoritesInfo.Appearance = appearance7;
			this.HideIEMenuFavoritesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEMenuFavoritesInfo, "HideIEMenuFavorites");
			this.HideIEMenuFavoritesInfo.Location = new System.Drawing.Point(424, 104);
			this.HideIEMenuFavoritesInfo.Name = "HideIEMenuFavoritesInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEMenuFavoritesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEMenuFavoritesInfo, "");
			this.extender.SetSerializedProperty(this.HideIEMenuFavoritesInfo, "");
			this.HideIEMenuFavoritesInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEMenuFavoritesInfo.SupportThemes = false;
			this.HideIEMenuFavoritesInfo.TabIndex = 10;
			this.extender.SetTagResource(this.HideIEMenuFavoritesInfo, "HideIEMenuFavoritesInfo.Tag");
			this.extender.SetTextResource(this.HideIEMenuFavoritesInfo, "HideIEMenuFavoritesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEMenuFavoritesInfo, "HideIEMenuFavoritesInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEMenuFavoritesInfo, "HideIEMenuFavoritesInfo");
			// 
			// DisableIEMenuExtrasInternetOptions
			// 
			this.DisableIEMenuExtrasInternetOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMenuExtrasInternetOptions.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMenuExtrasInternetOptions, true);
			this.extender.SetCanReset(this.DisableIEMenuExtrasInternetOptions, true);
			this.extender.SetCanUndo(this.DisableIEMenuExtrasInternetOptions, true);
			this.DisableIEMenuExtrasInternetOptions.Location = new System.Drawing.Point(24, 136);
			this.DisableIEMenuExtrasInternetOptions.Name = "DisableIEMenuExtrasInternetOptions";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuExtrasInternetOptions, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuExtrasInternetOptions, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuExtrasInternetOptions, "Checked");
			this.DisableIEMenuExtrasInternetOptions.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMenuExtrasInternetOptions.TabIndex = 9;
			this.extender.SetTagResource(this.DisableIEMenuExtrasInternetOptions, "DisableIEMenuExtrasInternetOptions.Tag");
			this.DisableIEMenuExtrasInternetOptions.Text = "DisableIEMenuExtrasInternetOptions";
			this.extender.SetTextResource(this.DisableIEMenuExtrasInternetOptions, "DisableIEMenuExtrasInternetOptions.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuExtrasInternetOptions, "DisableIEMenuExtrasInternetOptions");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuExtrasInternetOptions, "DisableIEMenuExtrasInternetOptions");
			// 
			// DisableIEMenuExtrasInternetOptionsInfo
			// 
			this.DisableIEMenuExtrasInternetOptionsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMenuExtrasInternetOptionsInfo.Appearance = appearance8;
			this.DisableIEMenuExtrasInternetOptionsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMenuExtrasInternetOptionsInfo, "DisableIEMenuExtrasInternetOptions");
			this.DisableIEMenuExtrasInternetOptionsInfo.Location = new System.Drawing.Point(424, 136);
			this.DisableIEMenuExtrasInternetOptionsInfo.Name = "DisableIEMenuExtrasInternetOptionsInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuExtrasInternetOptionsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuExtrasInternetOptionsInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuExtrasInternetOptionsInfo, "");
			this.DisableIEMenuExtrasInternetOptionsInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMenuExtrasInternetOptionsInfo.SupportThemes = false;
			this.DisableIEMenuExtrasInternetOptionsInfo.TabIndex = 8;
			this.extender.SetTagResource(this.DisableIEMenuExtrasInternetOptionsInfo, "DisableIEMenuExtrasInternetOptionsInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMenuExtrasInternetOptionsInfo, "DisableIEMenuExtrasInternetOptionsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuExtrasInternetOptionsInfo, "DisableIEMenuExtrasInternetOptionsInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuExtrasInternetOptionsInfo, "DisableIEMenuExtrasInternetOptionsInfo");
			// 
			// DisableIEMenuViewFullscreen
			// 
			this.DisableIEMenuViewFullscreen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMenuViewFullscreen.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMenuViewFullscreen, true);
			this.extender.SetCanReset(this.DisableIEMenuViewFullscreen, true);
			this.extender.SetCanUndo(this.DisableIEMenuViewFullscreen, true);
			this.DisableIEMenuViewFullscreen.Location = new System.Drawing.Point(24, 40);
			this.DisableIEMenuViewFullscreen.Name = "DisableIEMenuViewFullscreen";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuViewFullscreen, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuViewFullscreen, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuViewFullscreen, "Checked");
			this.DisableIEMenuViewFullscreen.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMenuViewFullscreen.TabIndex = 19;
			this.extender.SetTagResource(this.DisableIEMenuViewFullscreen, "DisableIEMenuViewFullscreen.Tag");
			this.DisableIEMenuViewFullscreen.Text = "DisableIEMenuViewFullscreen";
			this.extender.SetTextResource(this.DisableIEMenuViewFullscreen, "DisableIEMenuViewFullscreen.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuViewFullscreen, "DisableIEMenuViewFullscreen");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuViewFullscreen, "DisableIEMenuViewFullscreen");
			// 
			// DisableIEMenuViewFullscreenInfo
			// 
			this.DisableIEMenuViewFullscreenInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMenuViewFullscreenInfo.Appearance = appearance9;
			this.DisableIEMenuViewFullscreenInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMenuViewFullscreenInfo, "DisableIEMenuViewFullscreen");
			this.DisableIEMenuViewFullscreenInfo.Location = new System.Drawing.Point(424, 40);
			this.DisableIEMenuViewFullscreenInfo.Name = "DisableIEMenuViewFullscreenInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuViewFullscreenInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuViewFullscreenInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuViewFullscreenInfo, "");
			this.DisableIEMenuViewFullscreenInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMenuViewFullscreenInfo.SupportThemes = false;
			this.DisableIEMenuViewFullscreenInfo.TabIndex = 18;
			this.extender.SetTagResource(this.DisableIEMenuViewFullscreenInfo, "DisableIEMenuViewFullscreenInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMenuViewFullscreenInfo, "DisableIEMenuViewFullscreenInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuViewFullscreenInfo, "DisableIEMenuViewFullscreenInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuViewFullscreenInfo, "DisableIEMenuViewFullscreenInfo");
			// 
			// DisableIEMenuFileNewWindow
			// 
			this.DisableIEMenuFileNewWindow.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMenuFileNewWindow.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMenuFileNewWindow, true);
			this.extender.SetCanReset(this.DisableIEMenuFileNewWindow, true);
			this.extender.SetCanUndo(this.DisableIEMenuFileNewWindow, true);
			this.DisableIEMenuFileNewWindow.Location = new System.Drawing.Point(24, 72);
			this.DisableIEMenuFileNewWindow.Name = "DisableIEMenuFileNewWindow";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileNewWindow, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileNewWindow, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileNewWindow, "Checked");
			this.DisableIEMenuFileNewWindow.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMenuFileNewWindow.TabIndex = 17;
			this.extender.SetTagResource(this.DisableIEMenuFileNewWindow, "DisableIEMenuFileNewWindow.Tag");
			this.DisableIEMenuFileNewWindow.Text = "DisableIEMenuFileNewWindow";
			this.extender.SetTextResource(this.DisableIEMenuFileNewWindow, "DisableIEMenuFileNewWindow.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileNewWindow, "DisableIEMenuFileNewWindow");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileNewWindow, "DisableIEMenuFileNewWindow");
			// 
			// DisableIEMenuFileNewWindowInfo
			// 
			this.DisableIEMenuFileNewWindowInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMenuFileNewWindowInfo.Appearance = appearance10;
			this.DisableIEMenuFileNewWindowInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMenuFileNewWindowInfo, "DisableIEMenuFileNewWindow");
			this.DisableIEMenuFileNewWindowInfo.Location = new System.Drawing.Point(424, 72);
			this.DisableIEMenuFileNewWindowInfo.Name = "DisableIEMenuFileNewWindowInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMenuFileNewWindowInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMenuFileNewWindowInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMenuFileNewWindowInfo, "");
			this.DisableIEMenuFileNewWindowInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMenuFileNewWindowInfo.SupportThemes = false;
			this.DisableIEMenuFileNewWindowInfo.TabIndex = 16;
			this.extender.SetTagResource(this.DisableIEMenuFileNewWindowInfo, "DisableIEMenuFileNewWindowInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMenuFileNewWindowInfo, "DisableIEMenuFileNewWindowInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMenuFileNewWindowInfo, "DisableIEMenuFileNewWindowInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMenuFileNewWindowInfo, "DisableIEMenuFileNewWindowInfo");
			// 
			// HideIEOptionsEnhanced
			// 
			this.HideIEOptionsEnhanced.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsEnhanced.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsEnhanced, true);
			this.extender.SetCanReset(this.HideIEOptionsEnhanced, true);
			this.extender.SetCanUndo(this.HideIEOptionsEnhanced, true);
			this.HideIEOptionsEnhanced.Location = new System.Drawing.Point(24, 392);
			this.HideIEOptionsEnhanced.Name = "HideIEOptionsEnhanced";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsEnhanced, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsEnhanced, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsEnhanced, "Checked");
			this.HideIEOptionsEnhanced.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsEnhanced.TabIndex = 33;
			this.extender.SetTagResource(this.HideIEOptionsEnhanced, "HideIEOptionsEnhanced.Tag");
			this.HideIEOptionsEnhanced.Text = "HideIEOptionsEnhanced";
			this.extender.SetTextResource(this.HideIEOptionsEnhanced, "HideIEOptionsEnhanced.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsEnhanced, "HideIEOptionsEnhanced");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsEnhanced, "HideIEOptionsEnhanced");
			// 
			// HideIEOptionsEnhancedInfo
			// 
			this.HideIEOptionsEnhancedInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsEnhancedInfo.Appearance = appearance11;
			this.HideIEOptionsEnhancedInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsEnhancedInfo, "HideIEOptionsEnhanced");
			this.HideIEOptionsEnhancedInfo.Location = new System.Drawing.Point(424, 392);
			this.HideIEOptionsEnhancedInfo.Name = "HideIEOptionsEnhancedInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsEnhancedInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsEnhancedInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsEnhancedInfo, "");
			this.HideIEOptionsEnhancedInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsEnhancedInfo.SupportThemes = false;
			this.HideIEOptionsEnhancedInfo.TabIndex = 32;
			this.extender.SetTagResource(this.HideIEOptionsEnhancedInfo, "HideIEOptionsEnhancedInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsEnhancedInfo, "HideIEOptionsEnhancedInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsEnhancedInfo, "HideIEOptionsEnhancedInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsEnhancedInfo, "HideIEOptionsEnhancedInfo");
			// 
			// HideIEOptionsPrograms
			// 
			this.HideIEOptionsPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsPrograms.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsPrograms, true);
			this.extender.SetCanReset(this.HideIEOptionsPrograms, true);
			this.extender.SetCanUndo(this.HideIEOptionsPrograms, true);
			this.HideIEOptionsPrograms.Location = new System.Drawing.Point(24, 424);
			this.HideIEOptionsPrograms.Name = "HideIEOptionsPrograms";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsPrograms, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsPrograms, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsPrograms, "Checked");
			this.HideIEOptionsPrograms.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsPrograms.TabIndex = 31;
			this.extender.SetTagResource(this.HideIEOptionsPrograms, "HideIEOptionsPrograms.Tag");
			this.HideIEOptionsPrograms.Text = "HideIEOptionsPrograms";
			this.extender.SetTextResource(this.HideIEOptionsPrograms, "HideIEOptionsPrograms.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsPrograms, "HideIEOptionsPrograms");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsPrograms, "HideIEOptionsPrograms");
			// 
			// HideIEOptionsProgramsInfo
			// 
			this.HideIEOptionsProgramsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsProgramsInfo.Appearance = appearance12;
			this.HideIEOptionsProgramsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsProgramsInfo, "HideIEOptionsPrograms");
			this.HideIEOptionsProgramsInfo.Location = new System.Drawing.Point(424, 424);
			this.HideIEOptionsProgramsInfo.Name = "HideIEOptionsProgramsInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsProgramsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsProgramsInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsProgramsInfo, "");
			this.HideIEOptionsProgramsInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsProgramsInfo.SupportThemes = false;
			this.HideIEOptionsProgramsInfo.TabIndex = 30;
			this.extender.SetTagResource(this.HideIEOptionsProgramsInfo, "HideIEOptionsProgramsInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsProgramsInfo, "HideIEOptionsProgramsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsProgramsInfo, "HideIEOptionsProgramsInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsProgramsInfo, "HideIEOptionsProgramsInfo");
			// 
			// DisableIEOptionsEnhanced
			// 
			this.DisableIEOptionsEnhanced.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEOptionsEnhanced.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEOptionsEnhanced, true);
			this.extender.SetCanReset(this.DisableIEOptionsEnhanced, true);
			this.extender.SetCanUndo(this.DisableIEOptionsEnhanced, true);
			this.DisableIEOptionsEnhanced.Location = new System.Drawing.Point(24, 360);
			this.DisableIEOptionsEnhanced.Name = "DisableIEOptionsEnhanced";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEOptionsEnhanced, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEOptionsEnhanced, "");
			this.extender.SetSerializedProperty(this.DisableIEOptionsEnhanced, "Checked");
			this.DisableIEOptionsEnhanced.Size = new System.Drawing.Size(384, 24);
			this.DisableIEOptionsEnhanced.TabIndex = 29;
			this.extender.SetTagResource(this.DisableIEOptionsEnhanced, "DisableIEOptionsEnhanced.Tag");
			this.DisableIEOptionsEnhanced.Text = "DisableIEOptionsEnhanced";
			this.extender.SetTextResource(this.DisableIEOptionsEnhanced, "DisableIEOptionsEnhanced.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEOptionsEnhanced, "DisableIEOptionsEnhanced");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEOptionsEnhanced, "DisableIEOptionsEnhanced");
			// 
			// DisableIEOptionsEnhancedInfo
			// 
			this.DisableIEOptionsEnhancedInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEOptionsEnhancedInfo.Appearance = appearance13;
			this.DisableIEOptionsEnhancedInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEOptionsEnhancedInfo, "DisableIEOptionsEnhanced");
			this.DisableIEOptionsEnhancedInfo.Location = new System.Drawing.Point(424, 360);
			this.DisableIEOptionsEnhancedInfo.Name = "DisableIEOptionsEnhancedInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEOptionsEnhancedInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEOptionsEnhancedInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEOptionsEnhancedInfo, "");
			this.DisableIEOptionsEnhancedInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEOptionsEnhancedInfo.SupportThemes = false;
			this.DisableIEOptionsEnhancedInfo.TabIndex = 28;
			this.extender.SetTagResource(this.DisableIEOptionsEnhancedInfo, "DisableIEOptionsEnhancedInfo.Tag");
			this.extender.SetTextResource(this.DisableIEOptionsEnhancedInfo, "DisableIEOptionsEnhancedInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEOptionsEnhancedInfo, "DisableIEOptionsEnhancedInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEOptionsEnhancedInfo, "DisableIEOptionsEnhancedInfo");
			// 
			// HideIEOptionsConnections
			// 
			this.HideIEOptionsConnections.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsConnections.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsConnections, true);
			this.extender.SetCanReset(this.HideIEOptionsConnections, true);
			this.extender.SetCanUndo(this.HideIEOptionsConnections, true);
			this.HideIEOptionsConnections.Location = new System.Drawing.Point(24, 520);
			this.HideIEOptionsConnections.Name = "HideIEOptionsConnections";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsConnections, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsConnections, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsConnections, "Checked");
			this.HideIEOptionsConnections.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsConnections.TabIndex = 27;
			this.extender.SetTagResource(this.HideIEOptionsConnections, "HideIEOptionsConnections.Tag");
			this.HideIEOptionsConnections.Text = "HideIEOptionsConnections";
			this.extender.SetTextResource(this.HideIEOptionsConnections, "HideIEOptionsConnections.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsConnections, "HideIEOptionsConnections");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsConnections, "HideIEOptionsConnections");
			// 
			// HideIEOptionsConnectionsInfo
			// 
			this.HideIEOptionsConnectionsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsConnectionsInfo.Appearance = appearance14;
			this.HideIEOptionsConnectionsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsConnectionsInfo, "HideIEOptionsConnections");
			this.HideIEOptionsConnectionsInfo.Location = new System.Drawing.Point(424, 520);
			this.HideIEOptionsConnectionsInfo.Name = "HideIEOptionsConnectionsInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsConnectionsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsConnectionsInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsConnectionsInfo, "");
			this.HideIEOptionsConnectionsInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsConnectionsInfo.SupportThemes = false;
			this.HideIEOptionsConnectionsInfo.TabIndex = 26;
			this.extender.SetTagResource(this.HideIEOptionsConnectionsInfo, "HideIEOptionsConnectionsInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsConnectionsInfo, "HideIEOptionsConnectionsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsConnectionsInfo, "HideIEOptionsConnectionsInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsConnectionsInfo, "HideIEOptionsConnectionsInfo");
			// 
			// HideIEOptionsContent
			// 
			this.HideIEOptionsContent.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsContent.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsContent, true);
			this.extender.SetCanReset(this.HideIEOptionsContent, true);
			this.extender.SetCanUndo(this.HideIEOptionsContent, true);
			this.HideIEOptionsContent.Location = new System.Drawing.Point(24, 552);
			this.HideIEOptionsContent.Name = "HideIEOptionsContent";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsContent, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsContent, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsContent, "Checked");
			this.HideIEOptionsContent.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsContent.TabIndex = 25;
			this.extender.SetTagResource(this.HideIEOptionsContent, "HideIEOptionsContent.Tag");
			this.HideIEOptionsContent.Text = "HideIEOptionsContent";
			this.extender.SetTextResource(this.HideIEOptionsContent, "HideIEOptionsContent.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsContent, "HideIEOptionsContent");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsContent, "HideIEOptionsContent");
			// 
			// HideIEOptionsContentInfo
			// 
			this.HideIEOptionsContentInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
			appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsContentInfo.Appearance = appearance15;
			this.HideIEOptionsContentInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsContentInfo, "HideIEOptionsContent");
			this.HideIEOptionsContentInfo.Location = new System.Drawing.Point(424, 552);
			this.HideIEOptionsContentInfo.Name = "HideIEOptionsContentInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsContentInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsContentInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsContentInfo, "");
			this.HideIEOptionsContentInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsContentInfo.SupportThemes = false;
			this.HideIEOptionsContentInfo.TabIndex = 24;
			this.extender.SetTagResource(this.HideIEOptionsContentInfo, "HideIEOptionsContentInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsContentInfo, "HideIEOptionsContentInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsContentInfo, "HideIEOptionsContentInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsContentInfo, "HideIEOptionsContentInfo");
			// 
			// HideIEOptionsCommon
			// 
			this.HideIEOptionsCommon.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsCommon.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsCommon, true);
			this.extender.SetCanReset(this.HideIEOptionsCommon, true);
			this.extender.SetCanUndo(this.HideIEOptionsCommon, true);
			this.HideIEOptionsCommon.Location = new System.Drawing.Point(24, 456);
			this.HideIEOptionsCommon.Name = "HideIEOptionsCommon";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsCommon, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsCommon, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsCommon, "Checked");
			this.HideIEOptionsCommon.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsCommon.TabIndex = 23;
			this.extender.SetTagResource(this.HideIEOptionsCommon, "HideIEOptionsCommon.Tag");
			this.HideIEOptionsCommon.Text = "HideIEOptionsCommon";
			this.extender.SetTextResource(this.HideIEOptionsCommon, "HideIEOptionsCommon.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsCommon, "HideIEOptionsCommon");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsCommon, "HideIEOptionsCommon");
			// 
			// HideIEOptionsCommonInfo
			// 
			this.HideIEOptionsCommonInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
			appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsCommonInfo.Appearance = appearance16;
			this.HideIEOptionsCommonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsCommonInfo, "HideIEOptionsCommon");
			this.HideIEOptionsCommonInfo.Location = new System.Drawing.Point(424, 456);
			this.HideIEOptionsCommonInfo.Name = "HideIEOptionsCommonInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsCommonInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsCommonInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsCommonInfo, "");
			this.HideIEOptionsCommonInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsCommonInfo.SupportThemes = false;
			this.HideIEOptionsCommonInfo.TabIndex = 22;
			this.extender.SetTagResource(this.HideIEOptionsCommonInfo, "HideIEOptionsCommonInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsCommonInfo, "HideIEOptionsCommonInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsCommonInfo, "HideIEOptionsCommonInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsCommonInfo, "HideIEOptionsCommonInfo");
			// 
			// HideIEOptionsSecurity
			// 
			this.HideIEOptionsSecurity.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideIEOptionsSecurity.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideIEOptionsSecurity, true);
			this.extender.SetCanReset(this.HideIEOptionsSecurity, true);
			this.extender.SetCanUndo(this.HideIEOptionsSecurity, true);
			this.HideIEOptionsSecurity.Location = new System.Drawing.Point(24, 488);
			this.HideIEOptionsSecurity.Name = "HideIEOptionsSecurity";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsSecurity, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsSecurity, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsSecurity, "Checked");
			this.HideIEOptionsSecurity.Size = new System.Drawing.Size(384, 24);
			this.HideIEOptionsSecurity.TabIndex = 21;
			this.extender.SetTagResource(this.HideIEOptionsSecurity, "HideIEOptionsSecurity.Tag");
			this.HideIEOptionsSecurity.Text = "HideIEOptionsSecurity";
			this.extender.SetTextResource(this.HideIEOptionsSecurity, "HideIEOptionsSecurity.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsSecurity, "HideIEOptionsSecurity");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsSecurity, "HideIEOptionsSecurity");
			// 
			// HideIEOptionsSecurityInfo
			// 
			this.HideIEOptionsSecurityInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
			appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideIEOptionsSecurityInfo.Appearance = appearance17;
			this.HideIEOptionsSecurityInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.HideIEOptionsSecurityInfo, "HideIEOptionsSecurity");
			this.HideIEOptionsSecurityInfo.Location = new System.Drawing.Point(424, 488);
			this.HideIEOptionsSecurityInfo.Name = "HideIEOptionsSecurityInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideIEOptionsSecurityInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideIEOptionsSecurityInfo, "");
			this.extender.SetSerializedProperty(this.HideIEOptionsSecurityInfo, "");
			this.HideIEOptionsSecurityInfo.Size = new System.Drawing.Size(24, 24);
			this.HideIEOptionsSecurityInfo.SupportThemes = false;
			this.HideIEOptionsSecurityInfo.TabIndex = 20;
			this.extender.SetTagResource(this.HideIEOptionsSecurityInfo, "HideIEOptionsSecurityInfo.Tag");
			this.extender.SetTextResource(this.HideIEOptionsSecurityInfo, "HideIEOptionsSecurityInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideIEOptionsSecurityInfo, "HideIEOptionsSecurityInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideIEOptionsSecurityInfo, "HideIEOptionsSecurityInfo");
			// 
			// DisableIECalendar
			// 
			this.DisableIECalendar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIECalendar.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIECalendar, true);
			this.extender.SetCanReset(this.DisableIECalendar, true);
			this.extender.SetCanUndo(this.DisableIECalendar, true);
			this.DisableIECalendar.Location = new System.Drawing.Point(24, 904);
			this.DisableIECalendar.Name = "DisableIECalendar";
			this.extender.SetRecommendedPerformanceValue(this.DisableIECalendar, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIECalendar, "");
			this.extender.SetSerializedProperty(this.DisableIECalendar, "Checked");
			this.DisableIECalendar.Size = new System.Drawing.Size(384, 24);
			this.DisableIECalendar.TabIndex = 65;
			this.extender.SetTagResource(this.DisableIECalendar, "DisableIECalendar.Tag");
			this.DisableIECalendar.Text = "DisableIECalendar";
			this.extender.SetTextResource(this.DisableIECalendar, "DisableIECalendar.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIECalendar, "DisableIECalendar");
			this.extender.SetUseDescriptionTextFrom(this.DisableIECalendar, "DisableIECalendar");
			// 
			// DisableIECalendarInfo
			// 
			this.DisableIECalendarInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
			appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIECalendarInfo.Appearance = appearance18;
			this.DisableIECalendarInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIECalendarInfo, "DisableIECalendar");
			this.DisableIECalendarInfo.Location = new System.Drawing.Point(424, 904);
			this.DisableIECalendarInfo.Name = "DisableIECalendarInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIECalendarInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIECalendarInfo, "");
			this.extender.SetSerializedProperty(this.DisableIECalendarInfo, "");
			this.DisableIECalendarInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIECalendarInfo.SupportThemes = false;
			this.DisableIECalendarInfo.TabIndex = 64;
			this.extender.SetTagResource(this.DisableIECalendarInfo, "DisableIECalendarInfo.Tag");
			this.extender.SetTextResource(this.DisableIECalendarInfo, "DisableIECalendarInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIECalendarInfo, "DisableIECalendarInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIECalendarInfo, "DisableIECalendarInfo");
			// 
			// DisableIEProofForDefaultBrowser
			// 
			this.DisableIEProofForDefaultBrowser.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEProofForDefaultBrowser.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEProofForDefaultBrowser, true);
			this.extender.SetCanReset(this.DisableIEProofForDefaultBrowser, true);
			this.extender.SetCanUndo(this.DisableIEProofForDefaultBrowser, true);
			this.DisableIEProofForDefaultBrowser.Location = new System.Drawing.Point(24, 936);
			this.DisableIEProofForDefaultBrowser.Name = "DisableIEProofForDefaultBrowser";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEProofForDefaultBrowser, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEProofForDefaultBrowser, "");
			this.extender.SetSerializedProperty(this.DisableIEProofForDefaultBrowser, "Checked");
			this.DisableIEProofForDefaultBrowser.Size = new System.Drawing.Size(384, 24);
			this.DisableIEProofForDefaultBrowser.TabIndex = 63;
			this.extender.SetTagResource(this.DisableIEProofForDefaultBrowser, "DisableIEProofForDefaultBrowser.Tag");
			this.DisableIEProofForDefaultBrowser.Text = "DisableIEProofForDefaultBrowser";
			this.extender.SetTextResource(this.DisableIEProofForDefaultBrowser, "DisableIEProofForDefaultBrowser.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEProofForDefaultBrowser, "DisableIEProofForDefaultBrowser");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEProofForDefaultBrowser, "DisableIEProofForDefaultBrowser");
			// 
			// DisableIEProofForDefaultBrowserInfo
			// 
			this.DisableIEProofForDefaultBrowserInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEProofForDefaultBrowserInfo.Appearance = appearance19;
			this.DisableIEProofForDefaultBrowserInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEProofForDefaultBrowserInfo, "DisableIEProofForDefaultBrowser");
			this.DisableIEProofForDefaultBrowserInfo.Location = new System.Drawing.Point(424, 936);
			this.DisableIEProofForDefaultBrowserInfo.Name = "DisableIEProofForDefaultBrowserInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEProofForDefaultBrowserInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEProofForDefaultBrowserInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEProofForDefaultBrowserInfo, "");
			this.DisableIEProofForDefaultBrowserInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEProofForDefaultBrowserInfo.SupportThemes = false;
			this.DisableIEProofForDefaultBrowserInfo.TabIndex = 62;
			this.extender.SetTagResource(this.DisableIEProofForDefaultBrowserInfo, "DisableIEProofForDefaultBrowserInfo.Tag");
			this.extender.SetTextResource(this.DisableIEProofForDefaultBrowserInfo, "DisableIEProofForDefaultBrowserInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEProofForDefaultBrowserInfo, "DisableIEProofForDefaultBrowserInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEProofForDefaultBrowserInfo, "DisableIEProofForDefaultBrowserInfo");
			// 
			// DisableIEStartpage
			// 
			this.DisableIEStartpage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEStartpage.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEStartpage, true);
			this.extender.SetCanReset(this.DisableIEStartpage, true);
			this.extender.SetCanUndo(this.DisableIEStartpage, true);
			this.DisableIEStartpage.Location = new System.Drawing.Point(24, 872);
			this.DisableIEStartpage.Name = "DisableIEStartpage";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEStartpage, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEStartpage, "");
			this.extender.SetSerializedProperty(this.DisableIEStartpage, "Checked");
			this.DisableIEStartpage.Size = new System.Drawing.Size(384, 24);
			this.DisableIEStartpage.TabIndex = 61;
			this.extender.SetTagResource(this.DisableIEStartpage, "DisableIEStartpage.Tag");
			this.DisableIEStartpage.Text = "DisableIEStartpage";
			this.extender.SetTextResource(this.DisableIEStartpage, "DisableIEStartpage.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEStartpage, "DisableIEStartpage");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEStartpage, "DisableIEStartpage");
			// 
			// DisableIEStartpageInfo
			// 
			this.DisableIEStartpageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
			appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEStartpageInfo.Appearance = appearance20;
			this.DisableIEStartpageInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEStartpageInfo, "DisableIEStartpage");
			this.DisableIEStartpageInfo.Location = new System.Drawing.Point(424, 872);
			this.DisableIEStartpageInfo.Name = "DisableIEStartpageInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEStartpageInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEStartpageInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEStartpageInfo, "");
			this.DisableIEStartpageInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEStartpageInfo.SupportThemes = false;
			this.DisableIEStartpageInfo.TabIndex = 60;
			this.extender.SetTagResource(this.DisableIEStartpageInfo, "DisableIEStartpageInfo.Tag");
			this.extender.SetTextResource(this.DisableIEStartpageInfo, "DisableIEStartpageInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEStartpageInfo, "DisableIEStartpageInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEStartpageInfo, "DisableIEStartpageInfo");
			// 
			// DisableIEProfile
			// 
			this.DisableIEProfile.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEProfile.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEProfile, true);
			this.extender.SetCanReset(this.DisableIEProfile, true);
			this.extender.SetCanUndo(this.DisableIEProfile, true);
			this.DisableIEProfile.Location = new System.Drawing.Point(24, 1032);
			this.DisableIEProfile.Name = "DisableIEProfile";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEProfile, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEProfile, "");
			this.extender.SetSerializedProperty(this.DisableIEProfile, "Checked");
			this.DisableIEProfile.Size = new System.Drawing.Size(384, 24);
			this.DisableIEProfile.TabIndex = 59;
			this.extender.SetTagResource(this.DisableIEProfile, "DisableIEProfile.Tag");
			this.DisableIEProfile.Text = "DisableIEProfile";
			this.extender.SetTextResource(this.DisableIEProfile, "DisableIEProfile.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEProfile, "DisableIEProfile");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEProfile, "DisableIEProfile");
			// 
			// DisableIEProfileInfo
			// 
			this.DisableIEProfileInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
			appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEProfileInfo.Appearance = appearance21;
			this.DisableIEProfileInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEProfileInfo, "DisableIEProfile");
			this.DisableIEProfileInfo.Location = new System.Drawing.Point(424, 1032);
			this.DisableIEProfileInfo.Name = "DisableIEProfileInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEProfileInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEProfileInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEProfileInfo, "");
			this.DisableIEProfileInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEProfileInfo.SupportThemes = false;
			this.DisableIEProfileInfo.TabIndex = 58;
			this.extender.SetTagResource(this.DisableIEProfileInfo, "DisableIEProfileInfo.Tag");
			this.extender.SetTextResource(this.DisableIEProfileInfo, "DisableIEProfileInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEProfileInfo, "DisableIEProfileInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEProfileInfo, "DisableIEProfileInfo");
			// 
			// DisableIEContentAdvisor
			// 
			this.DisableIEContentAdvisor.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEContentAdvisor.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEContentAdvisor, true);
			this.extender.SetCanReset(this.DisableIEContentAdvisor, true);
			this.extender.SetCanUndo(this.DisableIEContentAdvisor, true);
			this.DisableIEContentAdvisor.Location = new System.Drawing.Point(24, 1064);
			this.DisableIEContentAdvisor.Name = "DisableIEContentAdvisor";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEContentAdvisor, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEContentAdvisor, "");
			this.extender.SetSerializedProperty(this.DisableIEContentAdvisor, "Checked");
			this.DisableIEContentAdvisor.Size = new System.Drawing.Size(384, 24);
			this.DisableIEContentAdvisor.TabIndex = 57;
			this.extender.SetTagResource(this.DisableIEContentAdvisor, "DisableIEContentAdvisor.Tag");
			this.DisableIEContentAdvisor.Text = "DisableIEContentAdvisor";
			this.extender.SetTextResource(this.DisableIEContentAdvisor, "DisableIEContentAdvisor.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEContentAdvisor, "DisableIEContentAdvisor");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEContentAdvisor, "DisableIEContentAdvisor");
			// 
			// DisableIEContentAdvisorInfo
			// 
			this.DisableIEContentAdvisorInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
			appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEContentAdvisorInfo.Appearance = appearance22;
			this.DisableIEContentAdvisorInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEContentAdvisorInfo, "DisableIEContentAdvisor");
			this.DisableIEContentAdvisorInfo.Location = new System.Drawing.Point(424, 1064);
			this.DisableIEContentAdvisorInfo.Name = "DisableIEContentAdvisorInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEContentAdvisorInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEContentAdvisorInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEContentAdvisorInfo, "");
			this.DisableIEContentAdvisorInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEContentAdvisorInfo.SupportThemes = false;
			this.DisableIEContentAdvisorInfo.TabIndex = 56;
			this.extender.SetTagResource(this.DisableIEContentAdvisorInfo, "DisableIEContentAdvisorInfo.Tag");
			this.extender.SetTextResource(this.DisableIEContentAdvisorInfo, "DisableIEContentAdvisorInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEContentAdvisorInfo, "DisableIEContentAdvisorInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEContentAdvisorInfo, "DisableIEContentAdvisorInfo");
			// 
			// DisableIEMail
			// 
			this.DisableIEMail.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEMail.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEMail, true);
			this.extender.SetCanReset(this.DisableIEMail, true);
			this.extender.SetCanUndo(this.DisableIEMail, true);
			this.DisableIEMail.Location = new System.Drawing.Point(24, 968);
			this.DisableIEMail.Name = "DisableIEMail";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMail, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMail, "");
			this.extender.SetSerializedProperty(this.DisableIEMail, "Checked");
			this.DisableIEMail.Size = new System.Drawing.Size(384, 24);
			this.DisableIEMail.TabIndex = 55;
			this.extender.SetTagResource(this.DisableIEMail, "DisableIEMail.Tag");
			this.DisableIEMail.Text = "DisableIEMail";
			this.extender.SetTextResource(this.DisableIEMail, "DisableIEMail.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMail, "DisableIEMail");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMail, "DisableIEMail");
			// 
			// DisableIEMailInfo
			// 
			this.DisableIEMailInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
			appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEMailInfo.Appearance = appearance23;
			this.DisableIEMailInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEMailInfo, "DisableIEMail");
			this.DisableIEMailInfo.Location = new System.Drawing.Point(424, 968);
			this.DisableIEMailInfo.Name = "DisableIEMailInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEMailInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEMailInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEMailInfo, "");
			this.DisableIEMailInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEMailInfo.SupportThemes = false;
			this.DisableIEMailInfo.TabIndex = 54;
			this.extender.SetTagResource(this.DisableIEMailInfo, "DisableIEMailInfo.Tag");
			this.extender.SetTextResource(this.DisableIEMailInfo, "DisableIEMailInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEMailInfo, "DisableIEMailInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEMailInfo, "DisableIEMailInfo");
			// 
			// DisableIECertificates
			// 
			this.DisableIECertificates.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIECertificates.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIECertificates, true);
			this.extender.SetCanReset(this.DisableIECertificates, true);
			this.extender.SetCanUndo(this.DisableIECertificates, true);
			this.DisableIECertificates.Location = new System.Drawing.Point(24, 1000);
			this.DisableIECertificates.Name = "DisableIECertificates";
			this.extender.SetRecommendedPerformanceValue(this.DisableIECertificates, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIECertificates, "");
			this.extender.SetSerializedProperty(this.DisableIECertificates, "Checked");
			this.DisableIECertificates.Size = new System.Drawing.Size(384, 24);
			this.DisableIECertificates.TabIndex = 53;
			this.extender.SetTagResource(this.DisableIECertificates, "DisableIECertificates.Tag");
			this.DisableIECertificates.Text = "DisableIECertificates";
			this.extender.SetTextResource(this.DisableIECertificates, "DisableIECertificates.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIECertificates, "DisableIECertificates");
			this.extender.SetUseDescriptionTextFrom(this.DisableIECertificates, "DisableIECertificates");
			// 
			// DisableIECertificatesInfo
			// 
			this.DisableIECertificatesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
			appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIECertificatesInfo.Appearance = appearance24;
			this.DisableIECertificatesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIECertificatesInfo, "DisableIECertificates");
			this.DisableIECertificatesInfo.Location = new System.Drawing.Point(424, 1000);
			this.DisableIECertificatesInfo.Name = "DisableIECertificatesInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIECertificatesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIECertificatesInfo, "");
			this.extender.SetSerializedProperty(this.DisableIECertificatesInfo, "");
			this.DisableIECertificatesInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIECertificatesInfo.SupportThemes = false;
			this.DisableIECertificatesInfo.TabIndex = 52;
			this.extender.SetTagResource(this.DisableIECertificatesInfo, "DisableIECertificatesInfo.Tag");
			this.extender.SetTextResource(this.DisableIECertificatesInfo, "DisableIECertificatesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIECertificatesInfo, "DisableIECertificatesInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIECertificatesInfo, "DisableIECertificatesInfo");
			// 
			// DisableIELanAutoKonfig
			// 
			this.DisableIELanAutoKonfig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIELanAutoKonfig.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIELanAutoKonfig, true);
			this.extender.SetCanReset(this.DisableIELanAutoKonfig, true);
			this.extender.SetCanUndo(this.DisableIELanAutoKonfig, true);
			this.DisableIELanAutoKonfig.Location = new System.Drawing.Point(24, 584);
			this.DisableIELanAutoKonfig.Name = "DisableIELanAutoKonfig";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanAutoKonfig, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanAutoKonfig, "");
			this.extender.SetSerializedProperty(this.DisableIELanAutoKonfig, "Checked");
			this.DisableIELanAutoKonfig.Size = new System.Drawing.Size(384, 24);
			this.DisableIELanAutoKonfig.TabIndex = 51;
			this.extender.SetTagResource(this.DisableIELanAutoKonfig, "DisableIELanAutoKonfig.Tag");
			this.DisableIELanAutoKonfig.Text = "DisableIELanAutoKonfig";
			this.extender.SetTextResource(this.DisableIELanAutoKonfig, "DisableIELanAutoKonfig.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanAutoKonfig, "DisableIELanAutoKonfig");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanAutoKonfig, "DisableIELanAutoKonfig");
			// 
			// DisableIELanAutoKonfigInfo
			// 
			this.DisableIELanAutoKonfigInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
			appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIELanAutoKonfigInfo.Appearance = appearance25;
			this.DisableIELanAutoKonfigInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIELanAutoKonfigInfo, "DisableIELanAutoKonfig");
			this.DisableIELanAutoKonfigInfo.Location = new System.Drawing.Point(424, 584);
			this.DisableIELanAutoKonfigInfo.Name = "DisableIELanAutoKonfigInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanAutoKonfigInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanAutoKonfigInfo, "");
			this.extender.SetSerializedProperty(this.DisableIELanAutoKonfigInfo, "");
			this.DisableIELanAutoKonfigInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIELanAutoKonfigInfo.SupportThemes = false;
			this.DisableIELanAutoKonfigInfo.TabIndex = 50;
			this.extender.SetTagResource(this.DisableIELanAutoKonfigInfo, "DisableIELanAutoKonfigInfo.Tag");
			this.extender.SetTextResource(this.DisableIELanAutoKonfigInfo, "DisableIELanAutoKonfigInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanAutoKonfigInfo, "DisableIELanAutoKonfigInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanAutoKonfigInfo, "DisableIELanAutoKonfigInfo");
			// 
			// DisableIETemp
			// 
			this.DisableIETemp.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIETemp.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIETemp, true);
			this.extender.SetCanReset(this.DisableIETemp, true);
			this.extender.SetCanUndo(this.DisableIETemp, true);
			this.DisableIETemp.Location = new System.Drawing.Point(24, 680);
			this.DisableIETemp.Name = "DisableIETemp";
			this.extender.SetRecommendedPerformanceValue(this.DisableIETemp, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIETemp, "");
			this.extender.SetSerializedProperty(this.DisableIETemp, "Checked");
			this.DisableIETemp.Size = new System.Drawing.Size(384, 24);
			this.DisableIETemp.TabIndex = 49;
			this.extender.SetTagResource(this.DisableIETemp, "DisableIETemp.Tag");
			this.DisableIETemp.Text = "DisableIETemp";
			this.extender.SetTextResource(this.DisableIETemp, "DisableIETemp.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIETemp, "DisableIETemp");
			this.extender.SetUseDescriptionTextFrom(this.DisableIETemp, "DisableIETemp");
			// 
			// DisableIETempInfo
			// 
			this.DisableIETempInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
			appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIETempInfo.Appearance = appearance26;
			this.DisableIETempInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIETempInfo, "DisableIETemp");
			this.DisableIETempInfo.Location = new System.Drawing.Point(424, 680);
			this.DisableIETempInfo.Name = "DisableIETempInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIETempInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIETempInfo, "");
			this.extender.SetSerializedProperty(this.DisableIETempInfo, "");
			this.DisableIETempInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIETempInfo.SupportThemes = false;
			this.DisableIETempInfo.TabIndex = 48;
			this.extender.SetTagResource(this.DisableIETempInfo, "DisableIETempInfo.Tag");
			this.extender.SetTextResource(this.DisableIETempInfo, "DisableIETempInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIETempInfo, "DisableIETempInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIETempInfo, "DisableIETempInfo");
			// 
			// DisableIEColors
			// 
			this.DisableIEColors.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEColors.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEColors, true);
			this.extender.SetCanReset(this.DisableIEColors, true);
			this.extender.SetCanUndo(this.DisableIEColors, true);
			this.DisableIEColors.Location = new System.Drawing.Point(24, 712);
			this.DisableIEColors.Name = "DisableIEColors";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEColors, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEColors, "");
			this.extender.SetSerializedProperty(this.DisableIEColors, "Checked");
			this.DisableIEColors.Size = new System.Drawing.Size(384, 24);
			this.DisableIEColors.TabIndex = 47;
			this.extender.SetTagResource(this.DisableIEColors, "DisableIEColors.Tag");
			this.DisableIEColors.Text = "DisableIEColors";
			this.extender.SetTextResource(this.DisableIEColors, "DisableIEColors.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEColors, "DisableIEColors");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEColors, "DisableIEColors");
			// 
			// DisableIEColorsInfo
			// 
			this.DisableIEColorsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
			appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEColorsInfo.Appearance = appearance27;
			this.DisableIEColorsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEColorsInfo, "DisableIEColors");
			this.DisableIEColorsInfo.Location = new System.Drawing.Point(424, 712);
			this.DisableIEColorsInfo.Name = "DisableIEColorsInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEColorsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEColorsInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEColorsInfo, "");
			this.DisableIEColorsInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEColorsInfo.SupportThemes = false;
			this.DisableIEColorsInfo.TabIndex = 46;
			this.extender.SetTagResource(this.DisableIEColorsInfo, "DisableIEColorsInfo.Tag");
			this.extender.SetTextResource(this.DisableIEColorsInfo, "DisableIEColorsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEColorsInfo, "DisableIEColorsInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEColorsInfo, "DisableIEColorsInfo");
			// 
			// DisableIELanProxy
			// 
			this.DisableIELanProxy.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIELanProxy.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIELanProxy, true);
			this.extender.SetCanReset(this.DisableIELanProxy, true);
			this.extender.SetCanUndo(this.DisableIELanProxy, true);
			this.DisableIELanProxy.Location = new System.Drawing.Point(24, 616);
			this.DisableIELanProxy.Name = "DisableIELanProxy";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanProxy, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanProxy, "");
			this.extender.SetSerializedProperty(this.DisableIELanProxy, "Checked");
			this.DisableIELanProxy.Size = new System.Drawing.Size(384, 24);
			this.DisableIELanProxy.TabIndex = 45;
			this.extender.SetTagResource(this.DisableIELanProxy, "DisableIELanProxy.Tag");
			this.DisableIELanProxy.Text = "DisableIELanProxy";
			this.extender.SetTextResource(this.DisableIELanProxy, "DisableIELanProxy.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanProxy, "DisableIELanProxy");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanProxy, "DisableIELanProxy");
			// 
			// DisableIELanProxyInfo
			// 
			this.DisableIELanProxyInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
			appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIELanProxyInfo.Appearance = appearance28;
			this.DisableIELanProxyInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIELanProxyInfo, "DisableIELanProxy");
			this.DisableIELanProxyInfo.Location = new System.Drawing.Point(424, 616);
			this.DisableIELanProxyInfo.Name = "DisableIELanProxyInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanProxyInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanProxyInfo, "");
			this.extender.SetSerializedProperty(this.DisableIELanProxyInfo, "");
			this.DisableIELanProxyInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIELanProxyInfo.SupportThemes = false;
			this.DisableIELanProxyInfo.TabIndex = 44;
			this.extender.SetTagResource(this.DisableIELanProxyInfo, "DisableIELanProxyInfo.Tag");
			this.extender.SetTextResource(this.DisableIELanProxyInfo, "DisableIELanProxyInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanProxyInfo, "DisableIELanProxyInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanProxyInfo, "DisableIELanProxyInfo");
			// 
			// DisableIEDFU
			// 
			this.DisableIEDFU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEDFU.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEDFU, true);
			this.extender.SetCanReset(this.DisableIEDFU, true);
			this.extender.SetCanUndo(this.DisableIEDFU, true);
			this.DisableIEDFU.Location = new System.Drawing.Point(24, 648);
			this.DisableIEDFU.Name = "DisableIEDFU";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEDFU, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEDFU, "");
			this.extender.SetSerializedProperty(this.DisableIEDFU, "Checked");
			this.DisableIEDFU.Size = new System.Drawing.Size(384, 24);
			this.DisableIEDFU.TabIndex = 43;
			this.extender.SetTagResource(this.DisableIEDFU, "DisableIEDFU.Tag");
			this.DisableIEDFU.Text = "DisableIEDFU";
			this.extender.SetTextResource(this.DisableIEDFU, "DisableIEDFU.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEDFU, "DisableIEDFU");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEDFU, "DisableIEDFU");
			// 
			// DisableIEDFUInfo
			// 
			this.DisableIEDFUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
			appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEDFUInfo.Appearance = appearance29;
			this.DisableIEDFUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEDFUInfo, "DisableIEDFU");
			this.DisableIEDFUInfo.Location = new System.Drawing.Point(424, 648);
			this.DisableIEDFUInfo.Name = "DisableIEDFUInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEDFUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEDFUInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEDFUInfo, "");
			this.DisableIEDFUInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEDFUInfo.SupportThemes = false;
			this.DisableIEDFUInfo.TabIndex = 42;
			this.extender.SetTagResource(this.DisableIEDFUInfo, "DisableIEDFUInfo.Tag");
			this.extender.SetTextResource(this.DisableIEDFUInfo, "DisableIEDFUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEDFUInfo, "DisableIEDFUInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEDFUInfo, "DisableIEDFUInfo");
			// 
			// DisableIELinkColors
			// 
			this.DisableIELinkColors.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIELinkColors.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIELinkColors, true);
			this.extender.SetCanReset(this.DisableIELinkColors, true);
			this.extender.SetCanUndo(this.DisableIELinkColors, true);
			this.DisableIELinkColors.Location = new System.Drawing.Point(24, 808);
			this.DisableIELinkColors.Name = "DisableIELinkColors";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELinkColors, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELinkColors, "");
			this.extender.SetSerializedProperty(this.DisableIELinkColors, "Checked");
			this.DisableIELinkColors.Size = new System.Drawing.Size(384, 24);
			this.DisableIELinkColors.TabIndex = 41;
			this.extender.SetTagResource(this.DisableIELinkColors, "DisableIELinkColors.Tag");
			this.DisableIELinkColors.Text = "DisableIELinkColors";
			this.extender.SetTextResource(this.DisableIELinkColors, "DisableIELinkColors.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELinkColors, "DisableIELinkColors");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELinkColors, "DisableIELinkColors");
			// 
			// DisableIELinkColorsInfo
			// 
			this.DisableIELinkColorsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
			appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIELinkColorsInfo.Appearance = appearance30;
			this.DisableIELinkColorsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIELinkColorsInfo, "DisableIELinkColors");
			this.DisableIELinkColorsInfo.Location = new System.Drawing.Point(424, 808);
			this.DisableIELinkColorsInfo.Name = "DisableIELinkColorsInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELinkColorsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELinkColorsInfo, "");
			this.extender.SetSerializedProperty(this.DisableIELinkColorsInfo, "");
			this.DisableIELinkColorsInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIELinkColorsInfo.SupportThemes = false;
			this.DisableIELinkColorsInfo.TabIndex = 40;
			this.extender.SetTagResource(this.DisableIELinkColorsInfo, "DisableIELinkColorsInfo.Tag");
			this.extender.SetTextResource(this.DisableIELinkColorsInfo, "DisableIELinkColorsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELinkColorsInfo, "DisableIELinkColorsInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELinkColorsInfo, "DisableIELinkColorsInfo");
			// 
			// DisableIELanguages
			// 
			this.DisableIELanguages.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIELanguages.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIELanguages, true);
			this.extender.SetCanReset(this.DisableIELanguages, true);
			this.extender.SetCanUndo(this.DisableIELanguages, true);
			this.DisableIELanguages.Location = new System.Drawing.Point(24, 840);
			this.DisableIELanguages.Name = "DisableIELanguages";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanguages, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanguages, "");
			this.extender.SetSerializedProperty(this.DisableIELanguages, "Checked");
			this.DisableIELanguages.Size = new System.Drawing.Size(384, 24);
			this.DisableIELanguages.TabIndex = 39;
			this.extender.SetTagResource(this.DisableIELanguages, "DisableIELanguages.Tag");
			this.DisableIELanguages.Text = "DisableIELanguages";
			this.extender.SetTextResource(this.DisableIELanguages, "DisableIELanguages.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanguages, "DisableIELanguages");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanguages, "DisableIELanguages");
			// 
			// DisableIELanguagesInfo
			// 
			this.DisableIELanguagesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
			appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIELanguagesInfo.Appearance = appearance31;
			this.DisableIELanguagesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIELanguagesInfo, "DisableIELanguages");
			this.DisableIELanguagesInfo.Location = new System.Drawing.Point(424, 840);
			this.DisableIELanguagesInfo.Name = "DisableIELanguagesInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIELanguagesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIELanguagesInfo, "");
			this.extender.SetSerializedProperty(this.DisableIELanguagesInfo, "");
			this.DisableIELanguagesInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIELanguagesInfo.SupportThemes = false;
			this.DisableIELanguagesInfo.TabIndex = 38;
			this.extender.SetTagResource(this.DisableIELanguagesInfo, "DisableIELanguagesInfo.Tag");
			this.extender.SetTextResource(this.DisableIELanguagesInfo, "DisableIELanguagesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIELanguagesInfo, "DisableIELanguagesInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIELanguagesInfo, "DisableIELanguagesInfo");
			// 
			// DisableIEFonts
			// 
			this.DisableIEFonts.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEFonts.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEFonts, true);
			this.extender.SetCanReset(this.DisableIEFonts, true);
			this.extender.SetCanUndo(this.DisableIEFonts, true);
			this.DisableIEFonts.Location = new System.Drawing.Point(24, 744);
			this.DisableIEFonts.Name = "DisableIEFonts";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEFonts, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEFonts, "");
			this.extender.SetSerializedProperty(this.DisableIEFonts, "Checked");
			this.DisableIEFonts.Size = new System.Drawing.Size(384, 24);
			this.DisableIEFonts.TabIndex = 37;
			this.extender.SetTagResource(this.DisableIEFonts, "DisableIEFonts.Tag");
			this.DisableIEFonts.Text = "DisableIEFonts";
			this.extender.SetTextResource(this.DisableIEFonts, "DisableIEFonts.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEFonts, "DisableIEFonts");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEFonts, "DisableIEFonts");
			// 
			// DisableIEFontsInfo
			// 
			this.DisableIEFontsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
			appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEFontsInfo.Appearance = appearance32;
			this.DisableIEFontsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEFontsInfo, "DisableIEFonts");
			this.DisableIEFontsInfo.Location = new System.Drawing.Point(424, 744);
			this.DisableIEFontsInfo.Name = "DisableIEFontsInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEFontsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEFontsInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEFontsInfo, "");
			this.DisableIEFontsInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEFontsInfo.SupportThemes = false;
			this.DisableIEFontsInfo.TabIndex = 36;
			this.extender.SetTagResource(this.DisableIEFontsInfo, "DisableIEFontsInfo.Tag");
			this.extender.SetTextResource(this.DisableIEFontsInfo, "DisableIEFontsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEFontsInfo, "DisableIEFontsInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEFontsInfo, "DisableIEFontsInfo");
			// 
			// DisableIEHistory
			// 
			this.DisableIEHistory.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableIEHistory.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableIEHistory, true);
			this.extender.SetCanReset(this.DisableIEHistory, true);
			this.extender.SetCanUndo(this.DisableIEHistory, true);
			this.DisableIEHistory.Location = new System.Drawing.Point(24, 776);
			this.DisableIEHistory.Name = "DisableIEHistory";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEHistory, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEHistory, "");
			this.extender.SetSerializedProperty(this.DisableIEHistory, "Checked");
			this.DisableIEHistory.Size = new System.Drawing.Size(384, 24);
			this.DisableIEHistory.TabIndex = 35;
			this.extender.SetTagResource(this.DisableIEHistory, "DisableIEHistory.Tag");
			this.DisableIEHistory.Text = "DisableIEHistory";
			this.extender.SetTextResource(this.DisableIEHistory, "DisableIEHistory.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEHistory, "DisableIEHistory");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEHistory, "DisableIEHistory");
			// 
			// DisableIEHistoryInfo
			// 
			this.DisableIEHistoryInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
			appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableIEHistoryInfo.Appearance = appearance33;
			this.DisableIEHistoryInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.extender.SetIsInfoButtonOf(this.DisableIEHistoryInfo, "DisableIEHistory");
			this.DisableIEHistoryInfo.Location = new System.Drawing.Point(424, 776);
			this.DisableIEHistoryInfo.Name = "DisableIEHistoryInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableIEHistoryInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableIEHistoryInfo, "");
			this.extender.SetSerializedProperty(this.DisableIEHistoryInfo, "");
			this.DisableIEHistoryInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableIEHistoryInfo.SupportThemes = false;
			this.DisableIEHistoryInfo.TabIndex = 34;
			this.extender.SetTagResource(this.DisableIEHistoryInfo, "DisableIEHistoryInfo.Tag");
			this.extender.SetTextResource(this.DisableIEHistoryInfo, "DisableIEHistoryInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableIEHistoryInfo, "DisableIEHistoryInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableIEHistoryInfo, "DisableIEHistoryInfo");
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
			// IEUserRestrictions
			// 
			this.Controls.Add(this.DisableIECalendar);
			this.Controls.Add(this.DisableIECalendarInfo);
			this.Controls.Add(this.DisableIEProofForDefaultBrowser);
			this.Controls.Add(this.DisableIEProofForDefaultBrowserInfo);
			this.Controls.Add(this.DisableIEStartpage);
			this.Controls.Add(this.DisableIEStartpageInfo);
			this.Controls.Add(this.DisableIEProfile);
			this.Controls.Add(this.DisableIEProfileInfo);
			this.Controls.Add(this.DisableIEContentAdvisor);
			this.Controls.Add(this.DisableIEContentAdvisorInfo);
			this.Controls.Add(this.DisableIEMail);
			this.Controls.Add(this.DisableIEMailInfo);
			this.Controls.Add(this.DisableIECertificates);
			this.Controls.Add(this.DisableIECertificatesInfo);
			this.Controls.Add(this.DisableIELanAutoKonfig);
			this.Controls.Add(this.DisableIELanAutoKonfigInfo);
			this.Controls.Add(this.DisableIETemp);
			this.Controls.Add(this.DisableIETempInfo);
			this.Controls.Add(this.DisableIEColors);
			this.Controls.Add(this.DisableIEColorsInfo);
			this.Controls.Add(this.DisableIELanProxy);
			this.Controls.Add(this.DisableIELanProxyInfo);
			this.Controls.Add(this.DisableIEDFU);
			this.Controls.Add(this.DisableIEDFUInfo);
			this.Controls.Add(this.DisableIELinkColors);
			this.Controls.Add(this.DisableIELinkColorsInfo);
			this.Controls.Add(this.DisableIELanguages);
			this.Controls.Add(this.DisableIELanguagesInfo);
			this.Controls.Add(this.DisableIEFonts);
			this.Controls.Add(this.DisableIEFontsInfo);
			this.Controls.Add(this.DisableIEHistory);
			this.Controls.Add(this.DisableIEHistoryInfo);
			this.Controls.Add(this.HideIEOptionsEnhanced);
			this.Controls.Add(this.HideIEOptionsEnhancedInfo);
			this.Controls.Add(this.HideIEOptionsPrograms);
			this.Controls.Add(this.HideIEOptionsProgramsInfo);
			this.Controls.Add(this.DisableIEOptionsEnhanced);
			this.Controls.Add(this.DisableIEOptionsEnhancedInfo);
			this.Controls.Add(this.HideIEOptionsConnections);
			this.Controls.Add(this.HideIEOptionsConnectionsInfo);
			this.Controls.Add(this.HideIEOptionsContent);
			this.Controls.Add(this.HideIEOptionsContentInfo);
			this.Controls.Add(this.HideIEOptionsCommon);
			this.Controls.Add(this.HideIEOptionsCommonInfo);
			this.Controls.Add(this.HideIEOptionsSecurity);
			this.Controls.Add(this.HideIEOptionsSecurityInfo);
			this.Controls.Add(this.DisableIEMenuViewFullscreen);
			this.Controls.Add(this.DisableIEMenuViewFullscreenInfo);
			this.Controls.Add(this.DisableIEMenuFileNewWindow);
			this.Controls.Add(this.DisableIEMenuFileNewWindowInfo);
			this.Controls.Add(this.DisableIEMenuFileOpen);
			this.Controls.Add(this.DisableIEMenuFileOpenInfo);
			this.Controls.Add(this.DisableIEMenuFileSave);
			this.Controls.Add(this.DisableIEMenuFileSaveInfo);
			this.Controls.Add(this.HideIEMenuFavorites);
			this.Controls.Add(this.HideIEMenuFavoritesInfo);
			this.Controls.Add(this.DisableIEMenuExtrasInternetOptions);
			this.Controls.Add(this.DisableIEMenuExtrasInternetOptionsInfo);
			this.Controls.Add(this.DenyIESearchWindow);
			this.Controls.Add(this.DenyIESearchWindowInfo);
			this.Controls.Add(this.DenyIEDownloads);
			this.Controls.Add(this.DenyIEDownloadsInfo);
			this.Controls.Add(this.DenyIEContext);
			this.Controls.Add(this.DenyIEContextInfo);
			this.Controls.Add(this.DenyClosingIE);
			this.Controls.Add(this.DenyClosingIEInfo);
			this.Name = "IEUserRestrictions";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 1104);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.DenyClosingIEInfo, 0);
			this.Controls.SetChildIndex(this.DenyClosingIE, 0);
			this.Controls.SetChildIndex(this.DenyIEContextInfo, 0);
			this.Controls.SetChildIndex(this.DenyIEContext, 0);
			this.Controls.SetChildIndex(this.DenyIEDownloadsInfo, 0);
			this.Controls.SetChildIndex(this.DenyIEDownloads, 0);
			this.Controls.SetChildIndex(this.DenyIESearchWindowInfo, 0);
			this.Controls.SetChildIndex(this.DenyIESearchWindow, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuExtrasInternetOptionsInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuExtrasInternetOptions, 0);
			this.Controls.SetChildIndex(this.HideIEMenuFavoritesInfo, 0);
			this.Controls.SetChildIndex(this.HideIEMenuFavorites, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileSaveInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileSave, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileOpenInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileOpen, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileNewWindowInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuFileNewWindow, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuViewFullscreenInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMenuViewFullscreen, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsSecurityInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsSecurity, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsCommonInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsCommon, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsContentInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsContent, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsConnectionsInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsConnections, 0);
			this.Controls.SetChildIndex(this.DisableIEOptionsEnhancedInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEOptionsEnhanced, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsProgramsInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsPrograms, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsEnhancedInfo, 0);
			this.Controls.SetChildIndex(this.HideIEOptionsEnhanced, 0);
			this.Controls.SetChildIndex(this.DisableIEHistoryInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEHistory, 0);
			this.Controls.SetChildIndex(this.DisableIEFontsInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEFonts, 0);
			this.Controls.SetChildIndex(this.DisableIELanguagesInfo, 0);
			this.Controls.SetChildIndex(this.DisableIELanguages, 0);
			this.Controls.SetChildIndex(this.DisableIELinkColorsInfo, 0);
			this.Controls.SetChildIndex(this.DisableIELinkColors, 0);
			this.Controls.SetChildIndex(this.DisableIEDFUInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEDFU, 0);
			this.Controls.SetChildIndex(this.DisableIELanProxyInfo, 0);
			this.Controls.SetChildIndex(this.DisableIELanProxy, 0);
			this.Controls.SetChildIndex(this.DisableIEColorsInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEColors, 0);
			this.Controls.SetChildIndex(this.DisableIETempInfo, 0);
			this.Controls.SetChildIndex(this.DisableIETemp, 0);
			this.Controls.SetChildIndex(this.DisableIELanAutoKonfigInfo, 0);
			this.Controls.SetChildIndex(this.DisableIELanAutoKonfig, 0);
			this.Controls.SetChildIndex(this.DisableIECertificatesInfo, 0);
			this.Controls.SetChildIndex(this.DisableIECertificates, 0);
			this.Controls.SetChildIndex(this.DisableIEMailInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEMail, 0);
			this.Controls.SetChildIndex(this.DisableIEContentAdvisorInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEContentAdvisor, 0);
			this.Controls.SetChildIndex(this.DisableIEProfileInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEProfile, 0);
			this.Controls.SetChildIndex(this.DisableIEStartpageInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEStartpage, 0);
			this.Controls.SetChildIndex(this.DisableIEProofForDefaultBrowserInfo, 0);
			this.Controls.SetChildIndex(this.DisableIEProofForDefaultBrowser, 0);
			this.Controls.SetChildIndex(this.DisableIECalendarInfo, 0);
			this.Controls.SetChildIndex(this.DisableIECalendar, 0);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// This is a fixed identity for this plugin. Changing it makes the plugin look like a
		/// different one to anything keyed on this Guid.
		/// </summary>
		public override Guid Guid
		{
			// A new Guid is built from the same literal on each call, so every read returns an
			// equal value.
			get
			{
				// The braced literal is parsed by the Guid constructor on every read. An edited
				// literal must still be a valid 32-digit hexadecimal Guid, or every read of this
				// property throws a FormatException.
				return new Guid("{9D05EB4E-64C9-4e62-BD12-B16CBCEAE2B6}");
			}
		}

		/// <summary>
		/// Each UltraCheckEditor is paired with an "...Info" UltraButton through
		/// extender.SetIsInfoButtonOf in InitializeComponent. Only the check editors declare
		/// "Checked" as their serialized property. Renaming a control means updating that string,
		/// its resource keys and the registry mapping in LoadSettings and SaveSettings.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton DenyClosingIEInfo;
		/// <summary>
		/// Bound to NoBrowserClose under the Restrictions key. Its TabIndex of 1 comes right after
		/// its info button at 0. Every pair shown here follows that pattern, with the info button
		/// on the even index and the checkbox on the next odd one; for example,
		/// DisableIECalendarInfo is 64 and DisableIECalendar is 65.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DenyClosingIE;
		/// <summary>
		/// Bound to NoBrowserContextMenu under the Restrictions key. It sits at y=232, with
		/// DenyIEContextInfo at x=424 on the same row.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DenyIEContext;
		private Infragistics.Win.Misc.UltraButton DenyIEContextInfo;
		/// <summary>
		/// Bound to NoFindFiles under the Restrictions key, even though the control name speaks of
		/// a search window. Search by the value name when tracing this setting.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DenyIESearchWindow;
		private Infragistics.Win.Misc.UltraButton DenyIESearchWindowInfo;
		/// <summary>
		/// Bound to NoSelectDownloadDir under the Restrictions key. A ticked box saves "1" there,
		/// and only "1" or "yes" reads back as ticked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DenyIEDownloads;
		private Infragistics.Win.Misc.UltraButton DenyIEDownloadsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMenuFileOpen;
		private Infragistics.Win.Misc.UltraButton DisableIEMenuFileOpenInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMenuFileSave;
		private Infragistics.Win.Misc.UltraButton DisableIEMenuFileSaveInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEMenuFavorites;
		private Infragistics.Win.Misc.UltraButton HideIEMenuFavoritesInfo;
		/// <summary>
		/// Bound to NoBrowserOptions under the Restrictions key. This is separate from the Control
		/// Panel values that hide single option tabs.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMenuExtrasInternetOptions;
		private Infragistics.Win.Misc.UltraButton DisableIEMenuExtrasInternetOptionsInfo;
		/// <summary>
		/// Bound to NoTheaterMode under the Restrictions key. This is the top row, at y=40. The
		/// rows step down by 32 pixels, so the 33rd row lands at 40 + 32 × 32 = 1064. With a height
		/// of 24 it ends at 1088, inside the control height of 1104. A new row would need the
		/// control to grow.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMenuViewFullscreen;
		private Infragistics.Win.Misc.UltraButton DisableIEMenuViewFullscreenInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMenuFileNewWindow;
		private Infragistics.Win.Misc.UltraButton DisableIEMenuFileNewWindowInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsEnhanced;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsEnhancedInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEOptionsEnhanced;
		private Infragistics.Win.Misc.UltraButton DisableIEOptionsEnhancedInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsPrograms;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsProgramsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsConnections;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsConnectionsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsContent;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsContentInfo;
		/// <summary>
		/// Bound to GeneralTab under the Control Panel key. The control name and the value name do
		/// not share a word, so search by the value name when tracing this setting.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsCommon;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsCommonInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIEOptionsSecurity;
		private Infragistics.Win.Misc.UltraButton HideIEOptionsSecurityInfo;
		/// <summary>
		/// Bound to AutoConfig under the Control Panel key. It is the last value read and written
		/// under that key before the Restrictions values begin.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIELanAutoKonfig;
		private Infragistics.Win.Misc.UltraButton DisableIELanAutoKonfigInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIELanProxy;
		private Infragistics.Win.Misc.UltraButton DisableIELanProxyInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEDFU;
		private Infragistics.Win.Misc.UltraButton DisableIEDFUInfo;
		/// <summary>
		/// Bound to Cache under the Control Panel key. The control name and the value name differ,
		/// so trace this setting by the value name.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIETemp;
		private Infragistics.Win.Misc.UltraButton DisableIETempInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEColors;
		private Infragistics.Win.Misc.UltraButton DisableIEColorsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEFonts;
		private Infragistics.Win.Misc.UltraButton DisableIEFontsInfo;
		/// <summary>
		/// Bound to Links under the Control Panel key. DisableIEColors is a separate box bound to
		/// Colors.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIELinkColors;
		private Infragistics.Win.Misc.UltraButton DisableIELinkColorsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIELanguages;
		private Infragistics.Win.Misc.UltraButton DisableIELanguagesInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEHistory;
		private Infragistics.Win.Misc.UltraButton DisableIEHistoryInfo;
		/// <summary>
		/// Bound to CalendarContact under the Control Panel key. Its row at y=904 is laid out with
		/// the other Control Panel boxes in the lower part of the page.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIECalendar;
		private Infragistics.Win.Misc.UltraButton DisableIECalendarInfo;
		/// <summary>
		/// Bound to Check_If_Default under the Control Panel key. The underscores are part of the
		/// value name and must be kept identical in LoadSettings and SaveSettings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEProofForDefaultBrowser;
		private Infragistics.Win.Misc.UltraButton DisableIEProofForDefaultBrowserInfo;
		/// <summary>
		/// Bound to Homepage under the Control Panel key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEStartpage;
		private Infragistics.Win.Misc.UltraButton DisableIEStartpageInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEProfile;
		private Infragistics.Win.Misc.UltraButton DisableIEProfileInfo;
		/// <summary>
		/// Bound to Ratings under the Control Panel key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEContentAdvisor;
		private Infragistics.Win.Misc.UltraButton DisableIEContentAdvisorInfo;
		/// <summary>
		/// Bound to Messaging under the Control Panel key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIEMail;
		private Infragistics.Win.Misc.UltraButton DisableIEMailInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableIECertificates;
		private Infragistics.Win.Misc.UltraButton DisableIECertificatesInfo;
		/// <summary>
		/// The ColorDialog is created and configured in InitializeComponent but is not used by this
		/// page's load or save logic.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog;
		
		/// <summary>
		/// Sets each checkbox from its policy value. All reads sit in one try block, so the first
		/// failing read leaves it and all later boxes unchanged. base.LoadSettings always runs
		/// afterwards from the finally block.
		/// </summary>
		public override void LoadSettings()
		{
			// Nothing in this block writes to the registry. It only overwrites the Checked state
			// of each box, so calling LoadSettings twice in a row leaves the page in the same
			// state.
			try
			{
                // A missing value falls back to "0", which is unticked. The result is lower-cased,
                // so only "1" or "yes" in any case ticks the box. For example, "YES" and "1" tick
                // the box, while "true", "2" or "" leave it clear.
                string hideIEOptionsConnections =
                    GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel",  "ConnectionsTab", "0").ToString().ToLower();
                HideIEOptionsConnections.Checked = hideIEOptionsConnections == "1" || hideIEOptionsConnections == "yes"; 

				// Whatever object GetRegValue returns is turned into text with ToString before the
				// comparison. A stored value counts as ticked only if its text form, once
				// lower-cased, is "1" or "yes".
				string hideIEOptionsSecurity =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "SecurityTab", "0").ToString().ToLower();
                HideIEOptionsSecurity.Checked = hideIEOptionsSecurity == "1" || hideIEOptionsSecurity == "yes";

				string hideIEOptionsCommon =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "GeneralTab", "0").ToString().ToLower();
                // GeneralTab feeds HideIEOptionsCommon. The name of the local variable follows the
                // control, not the registry value.
                HideIEOptionsCommon.Checked = hideIEOptionsCommon == "1" || hideIEOptionsCommon == "yes";

				string hideIEOptionsPrograms =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "ProgramsTab", "0").ToString().ToLower();
                HideIEOptionsPrograms.Checked = hideIEOptionsPrograms == "1" || hideIEOptionsPrograms == "yes";

				string hideIEOptionsContent =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "ContentTab", "0").ToString().ToLower();
                HideIEOptionsContent.Checked = hideIEOptionsContent == "1" || hideIEOptionsContent == "yes";

				string hideIEOptionsEnhanced =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "AdvancedTab", "0").ToString().ToLower();
                // AdvancedTab feeds HideIEOptionsEnhanced, and the next read, "Advanced", feeds
                // DisableIEOptionsEnhanced. Swapping the two names would cross the boxes on load,
                // while SaveSettings would still write them the other way round.
                HideIEOptionsEnhanced.Checked = hideIEOptionsEnhanced == "1" || hideIEOptionsEnhanced == "yes";

				string disableIEOptionsEnhanced =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Advanced", "0").ToString().ToLower();
                DisableIEOptionsEnhanced.Checked = disableIEOptionsEnhanced == "1" || disableIEOptionsEnhanced == "yes";

				string disableIEContentAdvisor =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Ratings", "0").ToString().ToLower();
                DisableIEContentAdvisor.Checked = disableIEContentAdvisor == "1" || disableIEContentAdvisor == "yes";

				string disableIELanProxy =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Proxy", "0").ToString().ToLower();
                DisableIELanProxy.Checked = disableIELanProxy == "1" || disableIELanProxy == "yes";
                
				string disableIEProfile =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Profiles", "0").ToString().ToLower();
                DisableIEProfile.Checked = disableIEProfile == "1" || disableIEProfile == "yes";

				string disableIEMail =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Messaging", "0").ToString().ToLower();
                DisableIEMail.Checked = disableIEMail == "1" || disableIEMail == "yes";

				string disableIELinkColors =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Links", "0").ToString().ToLower();
                DisableIELinkColors.Checked = disableIELinkColors == "1" || disableIELinkColors == "yes";

				string disableIELanguages =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Languages", "0").ToString().ToLower();
                DisableIELanguages.Checked = disableIELanguages == "1" || disableIELanguages == "yes";

				string disableIEStartpage =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Homepage", "0").ToString().ToLower();
                DisableIEStartpage.Checked = disableIEStartpage == "1" || disableIEStartpage == "yes";

				string disableIEHistory =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "History", "0").ToString().ToLower();
                DisableIEHistory.Checked = disableIEHistory == "1" || disableIEHistory == "yes";

				string disableIEFonts =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Fonts", "0").ToString().ToLower();
                DisableIEFonts.Checked = disableIEFonts == "1" || disableIEFonts == "yes";

				string disableIEDFU =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Connection Settings", "0").ToString().ToLower();
                // This name contains a space and must be spelled exactly as in SaveSettings, or
                // DisableIEDFU will never come back ticked.
                DisableIEDFU.Checked = disableIEDFU == "1" || disableIEDFU == "yes";
				
				string disableIEColors =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Colors", "0").ToString().ToLower();
                DisableIEColors.Checked = disableIEColors == "1" || disableIEColors == "yes";
				
				string disableIEProofForDefaultBrowser =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Check_If_Default", "0").ToString().ToLower();
                DisableIEProofForDefaultBrowser.Checked = disableIEProofForDefaultBrowser == "1" || disableIEProofForDefaultBrowser == "yes";

				string disableIECertificates =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Certificates", "0").ToString().ToLower();
                DisableIECertificates.Checked = disableIECertificates == "1" || disableIECertificates == "yes";

				string disableIECalendar =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "CalendarContact", "0").ToString().ToLower();
                DisableIECalendar.Checked = disableIECalendar == "1" || disableIECalendar == "yes";

				string disableIETemp =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Cache", "0").ToString().ToLower();
                DisableIETemp.Checked = disableIETemp == "1" || disableIETemp == "yes";

                string disableIELanAutoKonfig =
                    GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "AutoConfig", "0").ToString().ToLower();
                DisableIELanAutoKonfig.Checked = disableIELanAutoKonfig == "1" || disableIELanAutoKonfig == "yes";
				
				// From here on, values come from the "Restrictions" key rather than "Control
				// Panel". Keep each name under the same key in both LoadSettings and SaveSettings.
				string disableIEMenuViewFullscreen =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoTheaterMode", "0").ToString().ToLower();
                DisableIEMenuViewFullscreen.Checked = disableIEMenuViewFullscreen == "1" || disableIEMenuViewFullscreen == "yes";

				string denyIEDownloads =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoSelectDownloadDir", "0").ToString().ToLower();
                DenyIEDownloads.Checked = denyIEDownloads == "1" || denyIEDownloads == "yes";
				
				string denyIESearchWindow =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFindFiles", "0").ToString().ToLower();
                DenyIESearchWindow.Checked = denyIESearchWindow == "1" || denyIESearchWindow == "yes";
				
				string disableIEMenuFileOpen =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFileOpen", "0").ToString().ToLower();
                DisableIEMenuFileOpen.Checked = disableIEMenuFileOpen == "1" || disableIEMenuFileOpen == "yes";
					
				string disableIEMenuFileNewWindow =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFileNew", "0").ToString().ToLower();
                DisableIEMenuFileNewWindow.Checked = disableIEMenuFileNewWindow == "1" || disableIEMenuFileNewWindow == "yes";
				
				string hideIEMenuFavorites =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFavorites", "0").ToString().ToLower();
                HideIEMenuFavorites.Checked = hideIEMenuFavorites == "1" || hideIEMenuFavorites == "yes";
				
				string disableIEMenuFileSave =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserSaveAs", "0").ToString().ToLower();
                DisableIEMenuFileSave.Checked = disableIEMenuFileSave == "1" || disableIEMenuFileSave == "yes";
				
				string disableIEMenuExtrasInternetOptions =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserOptions", "0").ToString().ToLower();
                DisableIEMenuExtrasInternetOptions.Checked = disableIEMenuExtrasInternetOptions == "1" || disableIEMenuExtrasInternetOptions == "yes";
				
				string denyIEContext =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserContextMenu", "0").ToString().ToLower();
                DenyIEContext.Checked = denyIEContext == "1" || denyIEContext == "yes";

				string denyClosingIE =
					GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserClose", "0").ToString().ToLower();
                // This is the last read. Reaching the end of the try block means every checkbox
                // has been set from the registry in this pass.
                DenyClosingIE.Checked = denyClosingIE == "1" || denyClosingIE == "yes";
				
			}
			catch(Exception ex)
			{
				// The full exception goes to the rolling file log, and only the message goes to
				// the callback log shown to the caller. The error is swallowed, so loading carries
				// on into base.LoadSettings.
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Because this sits in the finally block, the base class loads only after the
				// checkboxes have been set, or after the try block was left by an exception.
				base.LoadSettings();
			}
		}

        /// <summary>
        /// Writes one policy value per checkbox under two HKCU policy keys. "Control Panel" holds
        /// the option tab and page restrictions, and "Restrictions" holds the menu and browser
        /// restrictions. Each value name must match the one read in LoadSettings, or a saved tick
        /// will not come back as ticked.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
		{
			// The writes run in the order listed, one SetRegValue call per checkbox. Each call
			// passes the full key path, with the hive name as text, in the same form that
			// LoadSettings passes to GetRegValue.
			try
			{
				// An unticked box passes null rather than "0". What SetRegValue does with null is
				// not shown here, so the saved form of "off" depends on that helper. LoadSettings
				// reads an absent value as the default "0", which is unticked.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "ConnectionsTab", HideIEOptionsConnections.Checked ? "1" : null);
				// As with every write here, a ticked box stores the text "1". LoadSettings
				// compares the text form against "1", so the value reads back as ticked.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "SecurityTab", HideIEOptionsSecurity.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "GeneralTab", HideIEOptionsCommon.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "ProgramsTab", HideIEOptionsPrograms.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "ContentTab", HideIEOptionsContent.Checked ? "1" : null);
				// "Advanced" and "AdvancedTab" are two separate values fed by two different
				// checkboxes, DisableIEOptionsEnhanced and HideIEOptionsEnhanced. Keep them paired
				// as in LoadSettings.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Advanced", DisableIEOptionsEnhanced.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "AdvancedTab", HideIEOptionsEnhanced.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Ratings", DisableIEContentAdvisor.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Proxy", DisableIELanProxy.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Profiles", DisableIEProfile.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Messaging", DisableIEMail.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Links", DisableIELinkColors.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Languages", DisableIELanguages.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Homepage", DisableIEStartpage.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "History", DisableIEHistory.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Fonts", DisableIEFonts.Checked ? "1" : null);
				// The value name here contains a space, "Connection Settings", and it is bound to
				// DisableIEDFU. The same name is read in LoadSettings.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Connection Settings", DisableIEDFU.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Colors", DisableIEColors.Checked ? "1" : null);
				// Check_If_Default is written from DisableIEProofForDefaultBrowser. The value name
				// has to stay the same as the one read in LoadSettings.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Check_If_Default", DisableIEProofForDefaultBrowser.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Certificates", DisableIECertificates.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "CalendarContact", DisableIECalendar.Checked ? "1" : null);
				// Cache is written from DisableIETemp, and AutoConfig on the next line from
				// DisableIELanAutoKonfig. Both pairs match the bindings in LoadSettings.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "Cache", DisableIETemp.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Control Panel", "AutoConfig", DisableIELanAutoKonfig.Checked ? "1" : null);
				// Restrictions-key values start here. The key path must match the one read in
				// LoadSettings for each name.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoTheaterMode", DisableIEMenuViewFullscreen.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoSelectDownloadDir", DenyIEDownloads.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFindFiles", DenyIESearchWindow.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFileOpen", DisableIEMenuFileOpen.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFileNew", DisableIEMenuFileNewWindow.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoFavorites", HideIEMenuFavorites.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserSaveAs", DisableIEMenuFileSave.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserOptions", DisableIEMenuExtrasInternetOptions.Checked ? "1" : null);
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserContextMenu", DenyIEContext.Checked ? "1" : null);
				// This is the last write. Reaching it without an exception means every checkbox
				// state has been handed to SetRegValue.
				SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoBrowserClose", DenyClosingIE.Checked ? "1" : null);
			}
			catch(Exception ex)
			{
				// Same logging split as in LoadSettings: the full exception goes to the file log
				// and the message goes to the callback log.
				RollingFileLog.Error(ex, ex);
				// The reload that follows is the full LoadSettings, so its finally block also runs
				// base.LoadSettings. On a failed save, base.LoadSettings therefore runs before
				// base.SaveSettings.
				CallbackLog.Info(ex.Message);
				// After a failed write, the checkboxes are reloaded from the registry. Some values
				// earlier in the list may already have been written before the exception, so the
				// page then shows the stored state, which can be partly saved.
				LoadSettings();
			}
			// This runs whether or not the writes succeeded, so the base serialization always sees
			// the checkbox state after any reload in the catch block.
			return base.SaveSettings ();
		}
	}
}
