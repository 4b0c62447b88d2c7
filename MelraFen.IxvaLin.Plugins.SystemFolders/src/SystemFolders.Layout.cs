/*
 * Lays out nineteen folder rows, each with a label, a read-only path box and three buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using log4net;


namespace MelraFen.IxvaLin.Plugins
{
    public partial class SystemFolders : Plugin
    {
        /// <summary>
        /// All "..." buttons share one click handler, and all open buttons share another.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SystemFolders));
            Infragistics.Win.Appearance imageOnlyButtonAppearance = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.SendToInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblSendTo = new Infragistics.Win.Misc.UltraLabel();
            this.SendTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSendTo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenSendTo = new Infragistics.Win.Misc.UltraButton();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOpenStartMenu = new Infragistics.Win.Misc.UltraButton();
            this.btnStartMenu = new Infragistics.Win.Misc.UltraButton();
            this.StartMenu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStartMenu = new Infragistics.Win.Misc.UltraLabel();
            this.StartMenuInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenDesktop = new Infragistics.Win.Misc.UltraButton();
            this.btnDesktop = new Infragistics.Win.Misc.UltraButton();
            this.Desktop = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDesktop = new Infragistics.Win.Misc.UltraLabel();
            this.DesktopInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenFavorites = new Infragistics.Win.Misc.UltraButton();
            this.btnFavorites = new Infragistics.Win.Misc.UltraButton();
            this.Favorites = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFavorites = new Infragistics.Win.Misc.UltraLabel();
            this.FavoritesInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenStartUp = new Infragistics.Win.Misc.UltraButton();
            this.btnStartUp = new Infragistics.Win.Misc.UltraButton();
            this.StartUp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStartUp = new Infragistics.Win.Misc.UltraLabel();
            this.StartUpInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenRecent = new Infragistics.Win.Misc.UltraButton();
            this.btnRecent = new Infragistics.Win.Misc.UltraButton();
            this.Recent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRecent = new Infragistics.Win.Misc.UltraLabel();
            this.RecentInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCookies = new Infragistics.Win.Misc.UltraButton();
            this.btnCookies = new Infragistics.Win.Misc.UltraButton();
            this.Cookies = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCookies = new Infragistics.Win.Misc.UltraLabel();
            this.CookiesInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCache = new Infragistics.Win.Misc.UltraButton();
            this.btnCache = new Infragistics.Win.Misc.UltraButton();
            this.Cache = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCache = new Infragistics.Win.Misc.UltraLabel();
            this.CacheInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenTemplates = new Infragistics.Win.Misc.UltraButton();
            this.btnTemplates = new Infragistics.Win.Misc.UltraButton();
            this.Templates = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTemplates = new Infragistics.Win.Misc.UltraLabel();
            this.TemplatesInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenPrograms = new Infragistics.Win.Misc.UltraButton();
            this.btnPrograms = new Infragistics.Win.Misc.UltraButton();
            this.Programs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPrograms = new Infragistics.Win.Misc.UltraLabel();
            this.ProgramsInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenPersonal = new Infragistics.Win.Misc.UltraButton();
            this.btnPersonal = new Infragistics.Win.Misc.UltraButton();
            this.Personal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPersonal = new Infragistics.Win.Misc.UltraLabel();
            this.PersonalInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenAppData = new Infragistics.Win.Misc.UltraButton();
            this.btnAppData = new Infragistics.Win.Misc.UltraButton();
            this.AppData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAppData = new Infragistics.Win.Misc.UltraLabel();
            this.AppDataInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenHistory = new Infragistics.Win.Misc.UltraButton();
            this.btnHistory = new Infragistics.Win.Misc.UltraButton();
            this.History = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHistory = new Infragistics.Win.Misc.UltraLabel();
            this.HistoryInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonTemplates = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonTemplates = new Infragistics.Win.Misc.UltraButton();
            this.lblCommonTemplates = new Infragistics.Win.Misc.UltraLabel();
            this.CommonTemplatesInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonStartUp = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonStartUp = new Infragistics.Win.Misc.UltraButton();
            this.CommonStartUp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommonStartUp = new Infragistics.Win.Misc.UltraLabel();
            this.CommonStartUpInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonStartMenu = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonStartMenu = new Infragistics.Win.Misc.UltraButton();
            this.lblCommonStartMenu = new Infragistics.Win.Misc.UltraLabel();
            this.CommonStartMenuInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonPrograms = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonPrograms = new Infragistics.Win.Misc.UltraButton();
            this.CommonPrograms = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommonPrograms = new Infragistics.Win.Misc.UltraLabel();
            this.CommonProgramsInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonFavorites = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonFavorites = new Infragistics.Win.Misc.UltraButton();
            this.lblCommonFavorites = new Infragistics.Win.Misc.UltraLabel();
            this.CommonFavoritesInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenCommonAppData = new Infragistics.Win.Misc.UltraButton();
            this.btnCommonAppData = new Infragistics.Win.Misc.UltraButton();
            this.CommonAppData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommonAppData = new Infragistics.Win.Misc.UltraLabel();
            this.CommonAppDataInfo = new Infragistics.Win.Misc.UltraButton();
            this.CommonFavorites = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CommonStartMenu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CommonTemplates = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.SendTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Desktop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Favorites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Recent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cookies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Templates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Programs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonStartUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonPrograms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonAppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonFavorites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonStartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // SendToInfo
            // 
            this.SendToInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            imageOnlyButtonAppearance.Image = ((object)(resources.GetObject("appearance1.Image")));
            imageOnlyButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            imageOnlyButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SendToInfo.Appearance = imageOnlyButtonAppearance;
            this.SendToInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.SendToInfo, "SendTo");
            this.SendToInfo.Location = new System.Drawing.Point(424, 56);
            this.SendToInfo.Name = "SendToInfo";
            extender.SetRecommendedPerformanceValue(this.SendToInfo, "");
            extender.SetRecommendedSecurityValue(this.SendToInfo, "");
            extender.SetSerializedProperty(this.SendToInfo, "");
            this.SendToInfo.Size = new System.Drawing.Size(24, 24);
            this.SendToInfo.SupportThemes = false;
            this.SendToInfo.TabIndex = 0;
            extender.SetTagResource(this.SendToInfo, "SendToInfo.Tag");
            extender.SetTextResource(this.SendToInfo, "SendToInfo.Text");
            extender.SetUseDescriptionTagFrom(this.SendToInfo, "SendToInfo");
            extender.SetUseDescriptionTextFrom(this.SendToInfo, "SendToInfo");
            // 
            // lblSendTo
            // 
            this.lblSendTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSendTo.Location = new System.Drawing.Point(16, 56);
            this.lblSendTo.Name = "lblSendTo";
            extender.SetRecommendedPerformanceValue(this.lblSendTo, "");
            extender.SetRecommendedSecurityValue(this.lblSendTo, "");
            extender.SetSerializedProperty(this.lblSendTo, "");
            this.lblSendTo.Size = new System.Drawing.Size(368, 24);
            this.lblSendTo.TabIndex = 1;
            extender.SetTagResource(this.lblSendTo, "lblSendTo.Tag");
            this.lblSendTo.Text = "lblSendTo";
            extender.SetTextResource(this.lblSendTo, "lblSendTo.Text");
            extender.SetUseDescriptionTagFrom(this.lblSendTo, "lblSendTo");
            extender.SetUseDescriptionTextFrom(this.lblSendTo, "lblSendTo");
            // 
            // SendTo
            // 
            this.SendTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.SendTo, true);
            extender.SetCanReset(this.SendTo, true);
            extender.SetCanUndo(this.SendTo, true);
            this.SendTo.Location = new System.Drawing.Point(16, 88);
            this.SendTo.Name = "SendTo";
            this.SendTo.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.SendTo, "");
            extender.SetRecommendedSecurityValue(this.SendTo, "");
            extender.SetRequiresReboot(this.SendTo, true);
            extender.SetSerializedProperty(this.SendTo, "Text");
            this.SendTo.Size = new System.Drawing.Size(400, 21);
            this.SendTo.TabIndex = 2;
            extender.SetTagResource(this.SendTo, "SendTo.Tag");
            this.SendTo.Text = "SendTo";
            extender.SetTextResource(this.SendTo, "SendTo.Text");
            extender.SetUseDescriptionTagFrom(this.SendTo, "SendTo");
            extender.SetUseDescriptionTextFrom(this.SendTo, "lblSendTo");
            // 
            // btnSendTo
            // 
            this.btnSendTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSendTo.Location = new System.Drawing.Point(424, 88);
            this.btnSendTo.Name = "btnSendTo";
            extender.SetRecommendedPerformanceValue(this.btnSendTo, "");
            extender.SetRecommendedSecurityValue(this.btnSendTo, "");
            extender.SetSerializedProperty(this.btnSendTo, "");
            this.btnSendTo.Size = new System.Drawing.Size(24, 24);
            this.btnSendTo.TabIndex = 3;
            extender.SetTagResource(this.btnSendTo, "btnSendTo.Tag");
            this.btnSendTo.Text = "...";
            extender.SetTextResource(this.btnSendTo, "btnSendTo.Text");
            extender.SetUseDescriptionTagFrom(this.btnSendTo, "btnSendTo");
            extender.SetUseDescriptionTextFrom(this.btnSendTo, "btnSendTo");
            this.btnSendTo.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // btnOpenSendTo
            // 
            this.btnOpenSendTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenSendTo.Appearance = appearance2;
            this.btnOpenSendTo.ImageList = this.imlIcons;
            this.btnOpenSendTo.Location = new System.Drawing.Point(392, 56);
            this.btnOpenSendTo.Name = "btnOpenSendTo";
            extender.SetRecommendedPerformanceValue(this.btnOpenSendTo, "");
            extender.SetRecommendedSecurityValue(this.btnOpenSendTo, "");
            extender.SetSerializedProperty(this.btnOpenSendTo, "");
            this.btnOpenSendTo.Size = new System.Drawing.Size(24, 24);
            this.btnOpenSendTo.TabIndex = 4;
            extender.SetTagResource(this.btnOpenSendTo, "btnOpenSendTo.Tag");
            extender.SetTextResource(this.btnOpenSendTo, "btnOpenSendTo.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenSendTo, "btnOpenSendTo");
            extender.SetUseDescriptionTextFrom(this.btnOpenSendTo, "btnOpenSendTo");
            this.btnOpenSendTo.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // imlIcons
            // 
            this.imlIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlIcons.ImageSize = new System.Drawing.Size(16, 16);
            extender.SetRecommendedPerformanceValue(this.imlIcons, "");
            extender.SetRecommendedSecurityValue(this.imlIcons, "");
            extender.SetSerializedProperty(this.imlIcons, "");
            extender.SetTagResource(this.imlIcons, "");
            extender.SetTextResource(this.imlIcons, "");
            this.imlIcons.TransparentColor = System.Drawing.Color.White;
            // 
            // folderBrowser
            // 
            extender.SetRecommendedPerformanceValue(this.folderBrowser, "");
            extender.SetRecommendedSecurityValue(this.folderBrowser, "");
            extender.SetSerializedProperty(this.folderBrowser, "");
            this.folderBrowser.ShowNewFolderButton = false;
            extender.SetTagResource(this.folderBrowser, "");
            extender.SetTextResource(this.folderBrowser, "");
            // 
            // btnOpenStartMenu
            // 
            this.btnOpenStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenStartMenu.Appearance = appearance3;
            this.btnOpenStartMenu.ImageList = this.imlIcons;
            this.btnOpenStartMenu.Location = new System.Drawing.Point(392, 128);
            this.btnOpenStartMenu.Name = "btnOpenStartMenu";
            extender.SetRecommendedPerformanceValue(this.btnOpenStartMenu, "");
            extender.SetRecommendedSecurityValue(this.btnOpenStartMenu, "");
            extender.SetSerializedProperty(this.btnOpenStartMenu, "");
            this.btnOpenStartMenu.Size = new System.Drawing.Size(24, 24);
            this.btnOpenStartMenu.TabIndex = 9;
            extender.SetTagResource(this.btnOpenStartMenu, "btnOpenStartMenu.Tag");
            extender.SetTextResource(this.btnOpenStartMenu, "btnOpenStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenStartMenu, "btnOpenStartMenu");
            extender.SetUseDescriptionTextFrom(this.btnOpenStartMenu, "btnOpenStartMenu");
            this.btnOpenStartMenu.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnStartMenu
            // 
            this.btnStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartMenu.Location = new System.Drawing.Point(424, 160);
            this.btnStartMenu.Name = "btnStartMenu";
            extender.SetRecommendedPerformanceValue(this.btnStartMenu, "");
            extender.SetRecommendedSecurityValue(this.btnStartMenu, "");
            extender.SetSerializedProperty(this.btnStartMenu, "");
            this.btnStartMenu.Size = new System.Drawing.Size(24, 24);
            this.btnStartMenu.TabIndex = 8;
            extender.SetTagResource(this.btnStartMenu, "btnStartMenu.Tag");
            this.btnStartMenu.Text = "...";
            extender.SetTextResource(this.btnStartMenu, "btnStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.btnStartMenu, "btnStartMenu");
            extender.SetUseDescriptionTextFrom(this.btnStartMenu, "btnStartMenu");
            this.btnStartMenu.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // StartMenu
            // 
            this.StartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.StartMenu, true);
            extender.SetCanReset(this.StartMenu, true);
            extender.SetCanUndo(this.StartMenu, true);
            this.StartMenu.Location = new System.Drawing.Point(16, 160);
            this.StartMenu.Name = "StartMenu";
            this.StartMenu.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.StartMenu, "");
            extender.SetRecommendedSecurityValue(this.StartMenu, "");
            extender.SetRequiresReboot(this.StartMenu, true);
            extender.SetSerializedProperty(this.StartMenu, "Text");
            this.StartMenu.Size = new System.Drawing.Size(400, 21);
            this.StartMenu.TabIndex = 7;
            extender.SetTagResource(this.StartMenu, "StartMenu.Tag");
            this.StartMenu.Text = "Startmenu";
            extender.SetTextResource(this.StartMenu, "StartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.StartMenu, "StartMenu");
            extender.SetUseDescriptionTextFrom(this.StartMenu, "lblStartMenu");
            // 
            // lblStartMenu
            // 
            this.lblStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStartMenu.Location = new System.Drawing.Point(16, 128);
            this.lblStartMenu.Name = "lblStartMenu";
            extender.SetRecommendedPerformanceValue(this.lblStartMenu, "");
            extender.SetRecommendedSecurityValue(this.lblStartMenu, "");
            extender.SetSerializedProperty(this.lblStartMenu, "");
            this.lblStartMenu.Size = new System.Drawing.Size(368, 24);
            this.lblStartMenu.TabIndex = 6;
            extender.SetTagResource(this.lblStartMenu, "lblStartMenu.Tag");
            this.lblStartMenu.Text = "lblStartMenu";
            extender.SetTextResource(this.lblStartMenu, "lblStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.lblStartMenu, "lblStartMenu");
            extender.SetUseDescriptionTextFrom(this.lblStartMenu, "lblStartMenu");
            // 
            // StartMenuInfo
            // 
            this.StartMenuInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StartMenuInfo.Appearance = appearance4;
            this.StartMenuInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.StartMenuInfo, "StartMenu");
            this.StartMenuInfo.Location = new System.Drawing.Point(424, 128);
            this.StartMenuInfo.Name = "StartMenuInfo";
            extender.SetRecommendedPerformanceValue(this.StartMenuInfo, "");
            extender.SetRecommendedSecurityValue(this.StartMenuInfo, "");
            extender.SetSerializedProperty(this.StartMenuInfo, "");
            this.StartMenuInfo.Size = new System.Drawing.Size(24, 24);
            this.StartMenuInfo.SupportThemes = false;
            this.StartMenuInfo.TabIndex = 5;
            extender.SetTagResource(this.StartMenuInfo, "StartMenuInfo.Tag");
            extender.SetTextResource(this.StartMenuInfo, "StartMenuInfo.Text");
            extender.SetUseDescriptionTagFrom(this.StartMenuInfo, "StartMenuInfo");
            extender.SetUseDescriptionTextFrom(this.StartMenuInfo, "StartMenuInfo");
            // 
            // btnOpenDesktop
            // 
            this.btnOpenDesktop.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenDesktop.Appearance = appearance5;
            this.btnOpenDesktop.ImageList = this.imlIcons;
            this.btnOpenDesktop.Location = new System.Drawing.Point(392, 200);
            this.btnOpenDesktop.Name = "btnOpenDesktop";
            extender.SetRecommendedPerformanceValue(this.btnOpenDesktop, "");
            extender.SetRecommendedSecurityValue(this.btnOpenDesktop, "");
            extender.SetSerializedProperty(this.btnOpenDesktop, "");
            this.btnOpenDesktop.Size = new System.Drawing.Size(24, 24);
            this.btnOpenDesktop.TabIndex = 14;
            extender.SetTagResource(this.btnOpenDesktop, "btnOpenDesktop.Tag");
            extender.SetTextResource(this.btnOpenDesktop, "btnOpenDesktop.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenDesktop, "btnOpenDesktop");
            extender.SetUseDescriptionTextFrom(this.btnOpenDesktop, "btnOpenDesktop");
            this.btnOpenDesktop.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnDesktop
            // 
            this.btnDesktop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDesktop.Location = new System.Drawing.Point(424, 232);
            this.btnDesktop.Name = "btnDesktop";
            extender.SetRecommendedPerformanceValue(this.btnDesktop, "");
            extender.SetRecommendedSecurityValue(this.btnDesktop, "");
            extender.SetSerializedProperty(this.btnDesktop, "");
            this.btnDesktop.Size = new System.Drawing.Size(24, 24);
            this.btnDesktop.TabIndex = 13;
            extender.SetTagResource(this.btnDesktop, "btnDesktop.Tag");
            this.btnDesktop.Text = "...";
            extender.SetTextResource(this.btnDesktop, "btnDesktop.Text");
            extender.SetUseDescriptionTagFrom(this.btnDesktop, "btnDesktop");
            extender.SetUseDescriptionTextFrom(this.btnDesktop, "btnDesktop");
            this.btnDesktop.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Desktop
            // 
            this.Desktop.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Desktop, true);
            extender.SetCanReset(this.Desktop, true);
            extender.SetCanUndo(this.Desktop, true);
            this.Desktop.Location = new System.Drawing.Point(16, 232);
            this.Desktop.Name = "Desktop";
            this.Desktop.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Desktop, "");
            extender.SetRecommendedSecurityValue(this.Desktop, "");
            extender.SetRequiresReboot(this.Desktop, true);
            extender.SetSerializedProperty(this.Desktop, "Text");
            this.Desktop.Size = new System.Drawing.Size(400, 21);
            this.Desktop.TabIndex = 12;
            extender.SetTagResource(this.Desktop, "Desktop.Tag");
            this.Desktop.Text = "Desktop";
            extender.SetTextResource(this.Desktop, "Desktop.Text");
            extender.SetUseDescriptionTagFrom(this.Desktop, "Desktop");
            extender.SetUseDescriptionTextFrom(this.Desktop, "lblDesktop");
            // 
            // lblDesktop
            // 
            this.lblDesktop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDesktop.Location = new System.Drawing.Point(16, 200);
            this.lblDesktop.Name = "lblDesktop";
            extender.SetRecommendedPerformanceValue(this.lblDesktop, "");
            extender.SetRecommendedSecurityValue(this.lblDesktop, "");
            extender.SetSerializedProperty(this.lblDesktop, "");
            this.lblDesktop.Size = new System.Drawing.Size(368, 24);
            this.lblDesktop.TabIndex = 11;
            extender.SetTagResource(this.lblDesktop, "lblDesktop.Tag");
            this.lblDesktop.Text = "lblDesktop";
            extender.SetTextResource(this.lblDesktop, "lblDesktop.Text");
            extender.SetUseDescriptionTagFrom(this.lblDesktop, "lblDesktop");
            extender.SetUseDescriptionTextFrom(this.lblDesktop, "lblDesktop");
            // 
            // DesktopInfo
            // 
            this.DesktopInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DesktopInfo.Appearance = appearance6;
            this.DesktopInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.DesktopInfo, "Desktop");
            this.DesktopInfo.Location = new System.Drawing.Point(424, 200);
            this.DesktopInfo.Name = "DesktopInfo";
            extender.SetRecommendedPerformanceValue(this.DesktopInfo, "");
            extender.SetRecommendedSecurityValue(this.DesktopInfo, "");
            extender.SetSerializedProperty(this.DesktopInfo, "");
            this.DesktopInfo.Size = new System.Drawing.Size(24, 24);
            this.DesktopInfo.SupportThemes = false;
            this.DesktopInfo.TabIndex = 10;
            extender.SetTagResource(this.DesktopInfo, "DesktopInfo.Tag");
            extender.SetTextResource(this.DesktopInfo, "DesktopInfo.Text");
            extender.SetUseDescriptionTagFrom(this.DesktopInfo, "DesktopInfo");
            extender.SetUseDescriptionTextFrom(this.DesktopInfo, "DesktopInfo");
            // 
            // btnOpenFavorites
            // 
            this.btnOpenFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenFavorites.Appearance = appearance7;
            this.btnOpenFavorites.ImageList = this.imlIcons;
            this.btnOpenFavorites.Location = new System.Drawing.Point(392, 416);
            this.btnOpenFavorites.Name = "btnOpenFavorites";
            extender.SetRecommendedPerformanceValue(this.btnOpenFavorites, "");
            extender.SetRecommendedSecurityValue(this.btnOpenFavorites, "");
            extender.SetSerializedProperty(this.btnOpenFavorites, "");
            this.btnOpenFavorites.Size = new System.Drawing.Size(24, 24);
            this.btnOpenFavorites.TabIndex = 29;
            extender.SetTagResource(this.btnOpenFavorites, "btnOpenFavorites.Tag");
            extender.SetTextResource(this.btnOpenFavorites, "btnOpenFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenFavorites, "btnOpenFavorites");
            extender.SetUseDescriptionTextFrom(this.btnOpenFavorites, "btnOpenFavorites");
            this.btnOpenFavorites.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnFavorites
            // 
            this.btnFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFavorites.Location = new System.Drawing.Point(424, 448);
            this.btnFavorites.Name = "btnFavorites";
            extender.SetRecommendedPerformanceValue(this.btnFavorites, "");
            extender.SetRecommendedSecurityValue(this.btnFavorites, "");
            extender.SetSerializedProperty(this.btnFavorites, "");
            this.btnFavorites.Size = new System.Drawing.Size(24, 24);
            this.btnFavorites.TabIndex = 28;
            extender.SetTagResource(this.btnFavorites, "btnFavorites.Tag");
            this.btnFavorites.Text = "...";
            extender.SetTextResource(this.btnFavorites, "btnFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.btnFavorites, "btnFavorites");
            extender.SetUseDescriptionTextFrom(this.btnFavorites, "btnFavorites");
            this.btnFavorites.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Favorites
            // 
            this.Favorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Favorites, true);
            extender.SetCanReset(this.Favorites, true);
            extender.SetCanUndo(this.Favorites, true);
            this.Favorites.Location = new System.Drawing.Point(16, 448);
            this.Favorites.Name = "Favorites";
            this.Favorites.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Favorites, "");
            extender.SetRecommendedSecurityValue(this.Favorites, "");
            extender.SetRequiresReboot(this.Favorites, true);
            extender.SetSerializedProperty(this.Favorites, "Text");
            this.Favorites.Size = new System.Drawing.Size(400, 21);
            this.Favorites.TabIndex = 27;
            extender.SetTagResource(this.Favorites, "Favorites.Tag");
            this.Favorites.Text = "Favorites";
            extender.SetTextResource(this.Favorites, "Favorites.Text");
            extender.SetUseDescriptionTagFrom(this.Favorites, "Favorites");
            extender.SetUseDescriptionTextFrom(this.Favorites, "lblFavorites");
            // 
            // lblFavorites
            // 
            this.lblFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFavorites.Location = new System.Drawing.Point(16, 416);
            this.lblFavorites.Name = "lblFavorites";
            extender.SetRecommendedPerformanceValue(this.lblFavorites, "");
            extender.SetRecommendedSecurityValue(this.lblFavorites, "");
            extender.SetSerializedProperty(this.lblFavorites, "");
            this.lblFavorites.Size = new System.Drawing.Size(368, 24);
            this.lblFavorites.TabIndex = 26;
            extender.SetTagResource(this.lblFavorites, "lblFavorites.Tag");
            this.lblFavorites.Text = "lblFavorites";
            extender.SetTextResource(this.lblFavorites, "lblFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.lblFavorites, "lblFavorites");
            extender.SetUseDescriptionTextFrom(this.lblFavorites, "lblFavorites");
            // 
            // FavoritesInfo
            // 
            this.FavoritesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.FavoritesInfo.Appearance = appearance8;
            this.FavoritesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.FavoritesInfo, "Favorites");
            this.FavoritesInfo.Location = new System.Drawing.Point(424, 416);
            this.FavoritesInfo.Name = "FavoritesInfo";
            extender.SetRecommendedPerformanceValue(this.FavoritesInfo, "");
            extender.SetRecommendedSecurityValue(this.FavoritesInfo, "");
            extender.SetSerializedProperty(this.FavoritesInfo, "");
            this.FavoritesInfo.Size = new System.Drawing.Size(24, 24);
            this.FavoritesInfo.SupportThemes = false;
            this.FavoritesInfo.TabIndex = 25;
            extender.SetTagResource(this.FavoritesInfo, "FavoritesInfo.Tag");
            extender.SetTextResource(this.FavoritesInfo, "FavoritesInfo.Text");
            extender.SetUseDescriptionTagFrom(this.FavoritesInfo, "FavoritesInfo");
            extender.SetUseDescriptionTextFrom(this.FavoritesInfo, "FavoritesInfo");
            // 
            // btnOpenStartUp
            // 
            this.btnOpenStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenStartUp.Appearance = appearance9;
            this.btnOpenStartUp.ImageList = this.imlIcons;
            this.btnOpenStartUp.Location = new System.Drawing.Point(392, 344);
            this.btnOpenStartUp.Name = "btnOpenStartUp";
            extender.SetRecommendedPerformanceValue(this.btnOpenStartUp, "");
            extender.SetRecommendedSecurityValue(this.btnOpenStartUp, "");
            extender.SetSerializedProperty(this.btnOpenStartUp, "");
            this.btnOpenStartUp.Size = new System.Drawing.Size(24, 24);
            this.btnOpenStartUp.TabIndex = 24;
            extender.SetTagResource(this.btnOpenStartUp, "btnOpenStartUp.Tag");
            extender.SetTextResource(this.btnOpenStartUp, "btnOpenStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenStartUp, "btnOpenStartUp");
            extender.SetUseDescriptionTextFrom(this.btnOpenStartUp, "btnOpenStartUp");
            this.btnOpenStartUp.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnStartUp
            // 
            this.btnStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartUp.Location = new System.Drawing.Point(424, 376);
            this.btnStartUp.Name = "btnStartUp";
            extender.SetRecommendedPerformanceValue(this.btnStartUp, "");
            extender.SetRecommendedSecurityValue(this.btnStartUp, "");
            extender.SetSerializedProperty(this.btnStartUp, "");
            this.btnStartUp.Size = new System.Drawing.Size(24, 24);
            this.btnStartUp.TabIndex = 23;
            extender.SetTagResource(this.btnStartUp, "btnStartUp.Tag");
            this.btnStartUp.Text = "...";
            extender.SetTextResource(this.btnStartUp, "btnStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.btnStartUp, "btnStartUp");
            extender.SetUseDescriptionTextFrom(this.btnStartUp, "btnStartUp");
            this.btnStartUp.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // StartUp
            // 
            this.StartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.StartUp, true);
            extender.SetCanReset(this.StartUp, true);
            extender.SetCanUndo(this.StartUp, true);
            this.StartUp.Location = new System.Drawing.Point(16, 376);
            this.StartUp.Name = "StartUp";
            this.StartUp.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.StartUp, "");
            extender.SetRecommendedSecurityValue(this.StartUp, "");
            extender.SetRequiresReboot(this.StartUp, true);
            extender.SetSerializedProperty(this.StartUp, "Text");
            this.StartUp.Size = new System.Drawing.Size(400, 21);
            this.StartUp.TabIndex = 22;
            extender.SetTagResource(this.StartUp, "StartUp.Tag");
            this.StartUp.Text = "StartUp";
            extender.SetTextResource(this.StartUp, "StartUp.Text");
            extender.SetUseDescriptionTagFrom(this.StartUp, "StartUp");
            extender.SetUseDescriptionTextFrom(this.StartUp, "lblStartUp");
            // 
            // lblStartUp
            // 
            this.lblStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStartUp.Location = new System.Drawing.Point(16, 344);
            this.lblStartUp.Name = "lblStartUp";
            extender.SetRecommendedPerformanceValue(this.lblStartUp, "");
            extender.SetRecommendedSecurityValue(this.lblStartUp, "");
            extender.SetSerializedProperty(this.lblStartUp, "");
            this.lblStartUp.Size = new System.Drawing.Size(368, 24);
            this.lblStartUp.TabIndex = 21;
            extender.SetTagResource(this.lblStartUp, "lblStartUp.Tag");
            this.lblStartUp.Text = "lblStartUp";
            extender.SetTextResource(this.lblStartUp, "lblStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.lblStartUp, "lblStartUp");
            extender.SetUseDescriptionTextFrom(this.lblStartUp, "lblStartUp");
            // 
            // StartUpInfo
            // 
            this.StartUpInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StartUpInfo.Appearance = appearance10;
            this.StartUpInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.StartUpInfo, "StartUp");
            this.StartUpInfo.Location = new System.Drawing.Point(424, 344);
            this.StartUpInfo.Name = "StartUpInfo";
            extender.SetRecommendedPerformanceValue(this.StartUpInfo, "");
            extender.SetRecommendedSecurityValue(this.StartUpInfo, "");
            extender.SetSerializedProperty(this.StartUpInfo, "");
            this.StartUpInfo.Size = new System.Drawing.Size(24, 24);
            this.StartUpInfo.SupportThemes = false;
            this.StartUpInfo.TabIndex = 20;
            extender.SetTagResource(this.StartUpInfo, "StartUpInfo.Tag");
            extender.SetTextResource(this.StartUpInfo, "StartUpInfo.Text");
            extender.SetUseDescriptionTagFrom(this.StartUpInfo, "StartUpInfo");
            extender.SetUseDescriptionTextFrom(this.StartUpInfo, "StartUpInfo");
            // 
            // btnOpenRecent
            // 
            this.btnOpenRecent.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenRecent.Appearance = appearance11;
            this.btnOpenRecent.ImageList = this.imlIcons;
            this.btnOpenRecent.Location = new System.Drawing.Point(392, 272);
            this.btnOpenRecent.Name = "btnOpenRecent";
            extender.SetRecommendedPerformanceValue(this.btnOpenRecent, "");
            extender.SetRecommendedSecurityValue(this.btnOpenRecent, "");
            extender.SetSerializedProperty(this.btnOpenRecent, "");
            this.btnOpenRecent.Size = new System.Drawing.Size(24, 24);
            this.btnOpenRecent.TabIndex = 19;
            extender.SetTagResource(this.btnOpenRecent, "btnOpenRecent.Tag");
            extender.SetTextResource(this.btnOpenRecent, "btnOpenRecent.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenRecent, "btnOpenRecent");
            extender.SetUseDescriptionTextFrom(this.btnOpenRecent, "btnOpenRecent");
            this.btnOpenRecent.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnRecent
            // 
            this.btnRecent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRecent.Location = new System.Drawing.Point(424, 304);
            this.btnRecent.Name = "btnRecent";
            extender.SetRecommendedPerformanceValue(this.btnRecent, "");
            extender.SetRecommendedSecurityValue(this.btnRecent, "");
            extender.SetSerializedProperty(this.btnRecent, "");
            this.btnRecent.Size = new System.Drawing.Size(24, 24);
            this.btnRecent.TabIndex = 18;
            extender.SetTagResource(this.btnRecent, "btnRecent.Tag");
            this.btnRecent.Text = "...";
            extender.SetTextResource(this.btnRecent, "btnRecent.Text");
            extender.SetUseDescriptionTagFrom(this.btnRecent, "btnRecent");
            extender.SetUseDescriptionTextFrom(this.btnRecent, "btnRecent");
            this.btnRecent.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Recent
            // 
            this.Recent.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Recent, true);
            extender.SetCanReset(this.Recent, true);
            extender.SetCanUndo(this.Recent, true);
            this.Recent.Location = new System.Drawing.Point(16, 304);
            this.Recent.Name = "Recent";
            this.Recent.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Recent, "");
            extender.SetRecommendedSecurityValue(this.Recent, "");
            extender.SetRequiresReboot(this.Recent, true);
            extender.SetSerializedProperty(this.Recent, "Text");
            this.Recent.Size = new System.Drawing.Size(400, 21);
            this.Recent.TabIndex = 17;
            extender.SetTagResource(this.Recent, "Recent.Tag");
            this.Recent.Text = "Recent";
            extender.SetTextResource(this.Recent, "Recent.Text");
            extender.SetUseDescriptionTagFrom(this.Recent, "Recent");
            extender.SetUseDescriptionTextFrom(this.Recent, "lblRecent");
            // 
            // lblRecent
            // 
            this.lblRecent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRecent.Location = new System.Drawing.Point(16, 272);
            this.lblRecent.Name = "lblRecent";
            extender.SetRecommendedPerformanceValue(this.lblRecent, "");
            extender.SetRecommendedSecurityValue(this.lblRecent, "");
            extender.SetSerializedProperty(this.lblRecent, "");
            this.lblRecent.Size = new System.Drawing.Size(368, 24);
            this.lblRecent.TabIndex = 16;
            extender.SetTagResource(this.lblRecent, "lblRecent.Tag");
            this.lblRecent.Text = "lblRecent";
            extender.SetTextResource(this.lblRecent, "lblRecent.Text");
            extender.SetUseDescriptionTagFrom(this.lblRecent, "lblRecent");
            extender.SetUseDescriptionTextFrom(this.lblRecent, "lblRecent");
            // 
            // RecentInfo
            // 
            this.RecentInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RecentInfo.Appearance = appearance12;
            this.RecentInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.RecentInfo, "Recent");
            this.RecentInfo.Location = new System.Drawing.Point(424, 272);
            this.RecentInfo.Name = "RecentInfo";
            extender.SetRecommendedPerformanceValue(this.RecentInfo, "");
            extender.SetRecommendedSecurityValue(this.RecentInfo, "");
            extender.SetSerializedProperty(this.RecentInfo, "");
            this.RecentInfo.Size = new System.Drawing.Size(24, 24);
            this.RecentInfo.SupportThemes = false;
            this.RecentInfo.TabIndex = 15;
            extender.SetTagResource(this.RecentInfo, "RecentInfo.Tag");
            extender.SetTextResource(this.RecentInfo, "RecentInfo.Text");
            extender.SetUseDescriptionTagFrom(this.RecentInfo, "RecentInfo");
            extender.SetUseDescriptionTextFrom(this.RecentInfo, "RecentInfo");
            // 
            // btnOpenCookies
            // 
            this.btnOpenCookies.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCookies.Appearance = appearance13;
            this.btnOpenCookies.ImageList = this.imlIcons;
            this.btnOpenCookies.Location = new System.Drawing.Point(392, 848);
            this.btnOpenCookies.Name = "btnOpenCookies";
            extender.SetRecommendedPerformanceValue(this.btnOpenCookies, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCookies, "");
            extender.SetSerializedProperty(this.btnOpenCookies, "");
            this.btnOpenCookies.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCookies.TabIndex = 59;
            extender.SetTagResource(this.btnOpenCookies, "btnOpenCookies.Tag");
            extender.SetTextResource(this.btnOpenCookies, "btnOpenCookies.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCookies, "btnOpenCookies");
            extender.SetUseDescriptionTextFrom(this.btnOpenCookies, "btnOpenCookies");
            this.btnOpenCookies.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCookies
            // 
            this.btnCookies.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCookies.Location = new System.Drawing.Point(424, 880);
            this.btnCookies.Name = "btnCookies";
            extender.SetRecommendedPerformanceValue(this.btnCookies, "");
            extender.SetRecommendedSecurityValue(this.btnCookies, "");
            extender.SetSerializedProperty(this.btnCookies, "");
            this.btnCookies.Size = new System.Drawing.Size(24, 24);
            this.btnCookies.TabIndex = 58;
            extender.SetTagResource(this.btnCookies, "btnCookies.Tag");
            this.btnCookies.Text = "...";
            extender.SetTextResource(this.btnCookies, "btnCookies.Text");
            extender.SetUseDescriptionTagFrom(this.btnCookies, "btnCookies");
            extender.SetUseDescriptionTextFrom(this.btnCookies, "btnCookies");
            this.btnCookies.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Cookies
            // 
            this.Cookies.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Cookies, true);
            extender.SetCanReset(this.Cookies, true);
            extender.SetCanUndo(this.Cookies, true);
            this.Cookies.Location = new System.Drawing.Point(16, 880);
            this.Cookies.Name = "Cookies";
            this.Cookies.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Cookies, "");
            extender.SetRecommendedSecurityValue(this.Cookies, "");
            extender.SetRequiresReboot(this.Cookies, true);
            extender.SetSerializedProperty(this.Cookies, "Text");
            this.Cookies.Size = new System.Drawing.Size(400, 21);
            this.Cookies.TabIndex = 57;
            extender.SetTagResource(this.Cookies, "Cookies.Tag");
            this.Cookies.Text = "Cookies";
            extender.SetTextResource(this.Cookies, "Cookies.Text");
            extender.SetUseDescriptionTagFrom(this.Cookies, "Cookies");
            extender.SetUseDescriptionTextFrom(this.Cookies, "lblCookies");
            // 
            // lblCookies
            // 
            this.lblCookies.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCookies.Location = new System.Drawing.Point(16, 848);
            this.lblCookies.Name = "lblCookies";
            extender.SetRecommendedPerformanceValue(this.lblCookies, "");
            extender.SetRecommendedSecurityValue(this.lblCookies, "");
            extender.SetSerializedProperty(this.lblCookies, "");
            this.lblCookies.Size = new System.Drawing.Size(368, 24);
            this.lblCookies.TabIndex = 56;
            extender.SetTagResource(this.lblCookies, "lblCookies.Tag");
            this.lblCookies.Text = "lblCookies";
            extender.SetTextResource(this.lblCookies, "lblCookies.Text");
            extender.SetUseDescriptionTagFrom(this.lblCookies, "lblCookies");
            extender.SetUseDescriptionTextFrom(this.lblCookies, "lblCookies");
            // 
            // CookiesInfo
            // 
            this.CookiesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CookiesInfo.Appearance = appearance14;
            this.CookiesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CookiesInfo, "Cookies");
            this.CookiesInfo.Location = new System.Drawing.Point(424, 848);
            this.CookiesInfo.Name = "CookiesInfo";
            extender.SetRecommendedPerformanceValue(this.CookiesInfo, "");
            extender.SetRecommendedSecurityValue(this.CookiesInfo, "");
            extender.SetSerializedProperty(this.CookiesInfo, "");
            this.CookiesInfo.Size = new System.Drawing.Size(24, 24);
            this.CookiesInfo.SupportThemes = false;
            this.CookiesInfo.TabIndex = 55;
            extender.SetTagResource(this.CookiesInfo, "CookiesInfo.Tag");
            extender.SetTextResource(this.CookiesInfo, "CookiesInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CookiesInfo, "CookiesInfo");
            extender.SetUseDescriptionTextFrom(this.CookiesInfo, "CookiesInfo");
            // 
            // btnOpenCache
            // 
            this.btnOpenCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCache.Appearance = appearance15;
            this.btnOpenCache.ImageList = this.imlIcons;
            this.btnOpenCache.Location = new System.Drawing.Point(392, 776);
            this.btnOpenCache.Name = "btnOpenCache";
            extender.SetRecommendedPerformanceValue(this.btnOpenCache, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCache, "");
            extender.SetSerializedProperty(this.btnOpenCache, "");
            this.btnOpenCache.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCache.TabIndex = 54;
            extender.SetTagResource(this.btnOpenCache, "btnOpenCache.Tag");
            extender.SetTextResource(this.btnOpenCache, "btnOpenCache.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCache, "btnOpenCache");
            extender.SetUseDescriptionTextFrom(this.btnOpenCache, "btnOpenCache");
            this.btnOpenCache.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCache
            // 
            this.btnCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCache.Location = new System.Drawing.Point(424, 808);
            this.btnCache.Name = "btnCache";
            extender.SetRecommendedPerformanceValue(this.btnCache, "");
            extender.SetRecommendedSecurityValue(this.btnCache, "");
            extender.SetSerializedProperty(this.btnCache, "");
            this.btnCache.Size = new System.Drawing.Size(24, 24);
            this.btnCache.TabIndex = 53;
            extender.SetTagResource(this.btnCache, "btnCache.Tag");
            this.btnCache.Text = "...";
            extender.SetTextResource(this.btnCache, "btnCache.Text");
            extender.SetUseDescriptionTagFrom(this.btnCache, "btnCache");
            extender.SetUseDescriptionTextFrom(this.btnCache, "btnCache");
            this.btnCache.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Cache
            // 
            this.Cache.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Cache, true);
            extender.SetCanReset(this.Cache, true);
            extender.SetCanUndo(this.Cache, true);
            this.Cache.Location = new System.Drawing.Point(16, 808);
            this.Cache.Name = "Cache";
            this.Cache.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Cache, "");
            extender.SetRecommendedSecurityValue(this.Cache, "");
            extender.SetRequiresReboot(this.Cache, true);
            extender.SetSerializedProperty(this.Cache, "Text");
            this.Cache.Size = new System.Drawing.Size(400, 21);
            this.Cache.TabIndex = 52;
            extender.SetTagResource(this.Cache, "Cache.Tag");
            this.Cache.Text = "Cache";
            extender.SetTextResource(this.Cache, "Cache.Text");
            extender.SetUseDescriptionTagFrom(this.Cache, "Cache");
            extender.SetUseDescriptionTextFrom(this.Cache, "lblCache");
            // 
            // lblCache
            // 
            this.lblCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCache.Location = new System.Drawing.Point(16, 776);
            this.lblCache.Name = "lblCache";
            extender.SetRecommendedPerformanceValue(this.lblCache, "");
            extender.SetRecommendedSecurityValue(this.lblCache, "");
            extender.SetSerializedProperty(this.lblCache, "");
            this.lblCache.Size = new System.Drawing.Size(368, 24);
            this.lblCache.TabIndex = 51;
            extender.SetTagResource(this.lblCache, "lblCache.Tag");
            this.lblCache.Text = "lblCache";
            extender.SetTextResource(this.lblCache, "lblCache.Text");
            extender.SetUseDescriptionTagFrom(this.lblCache, "lblCache");
            extender.SetUseDescriptionTextFrom(this.lblCache, "lblCache");
            // 
            // CacheInfo
            // 
            this.CacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CacheInfo.Appearance = appearance16;
            this.CacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CacheInfo, "Cache");
            this.CacheInfo.Location = new System.Drawing.Point(424, 776);
            this.CacheInfo.Name = "CacheInfo";
            extender.SetRecommendedPerformanceValue(this.CacheInfo, "");
            extender.SetRecommendedSecurityValue(this.CacheInfo, "");
            extender.SetSerializedProperty(this.CacheInfo, "");
            this.CacheInfo.Size = new System.Drawing.Size(24, 24);
            this.CacheInfo.SupportThemes = false;
            this.CacheInfo.TabIndex = 50;
            extender.SetTagResource(this.CacheInfo, "CacheInfo.Tag");
            extender.SetTextResource(this.CacheInfo, "CacheInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CacheInfo, "CacheInfo");
            extender.SetUseDescriptionTextFrom(this.CacheInfo, "CacheInfo");
            // 
            // btnOpenTemplates
            // 
            this.btnOpenTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenTemplates.Appearance = appearance17;
            this.btnOpenTemplates.ImageList = this.imlIcons;
            this.btnOpenTemplates.Location = new System.Drawing.Point(392, 704);
            this.btnOpenTemplates.Name = "btnOpenTemplates";
            extender.SetRecommendedPerformanceValue(this.btnOpenTemplates, "");
            extender.SetRecommendedSecurityValue(this.btnOpenTemplates, "");
            extender.SetSerializedProperty(this.btnOpenTemplates, "");
            this.btnOpenTemplates.Size = new System.Drawing.Size(24, 24);
            this.btnOpenTemplates.TabIndex = 49;
            extender.SetTagResource(this.btnOpenTemplates, "btnOpenTemplates.Tag");
            extender.SetTextResource(this.btnOpenTemplates, "btnOpenTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenTemplates, "btnOpenTemplates");
            extender.SetUseDescriptionTextFrom(this.btnOpenTemplates, "btnOpenTemplates");
            this.btnOpenTemplates.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnTemplates
            // 
            this.btnTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTemplates.Location = new System.Drawing.Point(424, 736);
            this.btnTemplates.Name = "btnTemplates";
            extender.SetRecommendedPerformanceValue(this.btnTemplates, "");
            extender.SetRecommendedSecurityValue(this.btnTemplates, "");
            extender.SetSerializedProperty(this.btnTemplates, "");
            this.btnTemplates.Size = new System.Drawing.Size(24, 24);
            this.btnTemplates.TabIndex = 48;
            extender.SetTagResource(this.btnTemplates, "btnTemplates.Tag");
            this.btnTemplates.Text = "...";
            extender.SetTextResource(this.btnTemplates, "btnTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.btnTemplates, "btnTemplates");
            extender.SetUseDescriptionTextFrom(this.btnTemplates, "btnTemplates");
            this.btnTemplates.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Templates
            // 
            this.Templates.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Templates, true);
            extender.SetCanReset(this.Templates, true);
            extender.SetCanUndo(this.Templates, true);
            this.Templates.Location = new System.Drawing.Point(16, 736);
            this.Templates.Name = "Templates";
            this.Templates.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Templates, "");
            extender.SetRecommendedSecurityValue(this.Templates, "");
            extender.SetRequiresReboot(this.Templates, true);
            extender.SetSerializedProperty(this.Templates, "Text");
            this.Templates.Size = new System.Drawing.Size(400, 21);
            this.Templates.TabIndex = 47;
            extender.SetTagResource(this.Templates, "Templates.Tag");
            this.Templates.Text = "Templates";
            extender.SetTextResource(this.Templates, "Templates.Text");
            extender.SetUseDescriptionTagFrom(this.Templates, "Templates");
            extender.SetUseDescriptionTextFrom(this.Templates, "lblTemplates");
            // 
            // lblTemplates
            // 
            this.lblTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTemplates.Location = new System.Drawing.Point(16, 704);
            this.lblTemplates.Name = "lblTemplates";
            extender.SetRecommendedPerformanceValue(this.lblTemplates, "");
            extender.SetRecommendedSecurityValue(this.lblTemplates, "");
            extender.SetSerializedProperty(this.lblTemplates, "");
            this.lblTemplates.Size = new System.Drawing.Size(368, 24);
            this.lblTemplates.TabIndex = 46;
            extender.SetTagResource(this.lblTemplates, "lblTemplates.Tag");
            this.lblTemplates.Text = "lblTemplates";
            extender.SetTextResource(this.lblTemplates, "lblTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.lblTemplates, "lblTemplates");
            extender.SetUseDescriptionTextFrom(this.lblTemplates, "lblTemplates");
            // 
            // TemplatesInfo
            // 
            this.TemplatesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TemplatesInfo.Appearance = appearance18;
            this.TemplatesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.TemplatesInfo, "Templates");
            this.TemplatesInfo.Location = new System.Drawing.Point(424, 704);
            this.TemplatesInfo.Name = "TemplatesInfo";
            extender.SetRecommendedPerformanceValue(this.TemplatesInfo, "");
            extender.SetRecommendedSecurityValue(this.TemplatesInfo, "");
            extender.SetSerializedProperty(this.TemplatesInfo, "");
            this.TemplatesInfo.Size = new System.Drawing.Size(24, 24);
            this.TemplatesInfo.SupportThemes = false;
            this.TemplatesInfo.TabIndex = 45;
            extender.SetTagResource(this.TemplatesInfo, "TemplatesInfo.Tag");
            extender.SetTextResource(this.TemplatesInfo, "TemplatesInfo.Text");
            extender.SetUseDescriptionTagFrom(this.TemplatesInfo, "TemplatesInfo");
            extender.SetUseDescriptionTextFrom(this.TemplatesInfo, "TemplatesInfo");
            // 
            // btnOpenPrograms
            // 
            this.btnOpenPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenPrograms.Appearance = appearance19;
            this.btnOpenPrograms.ImageList = this.imlIcons;
            this.btnOpenPrograms.Location = new System.Drawing.Point(392, 632);
            this.btnOpenPrograms.Name = "btnOpenPrograms";
            extender.SetRecommendedPerformanceValue(this.btnOpenPrograms, "");
            extender.SetRecommendedSecurityValue(this.btnOpenPrograms, "");
            extender.SetSerializedProperty(this.btnOpenPrograms, "");
            this.btnOpenPrograms.Size = new System.Drawing.Size(24, 24);
            this.btnOpenPrograms.TabIndex = 44;
            extender.SetTagResource(this.btnOpenPrograms, "btnOpenPrograms.Tag");
            extender.SetTextResource(this.btnOpenPrograms, "btnOpenPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenPrograms, "btnOpenPrograms");
            extender.SetUseDescriptionTextFrom(this.btnOpenPrograms, "btnOpenPrograms");
            this.btnOpenPrograms.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnPrograms
            // 
            this.btnPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrograms.Location = new System.Drawing.Point(424, 664);
            this.btnPrograms.Name = "btnPrograms";
            extender.SetRecommendedPerformanceValue(this.btnPrograms, "");
            extender.SetRecommendedSecurityValue(this.btnPrograms, "");
            extender.SetSerializedProperty(this.btnPrograms, "");
            this.btnPrograms.Size = new System.Drawing.Size(24, 24);
            this.btnPrograms.TabIndex = 43;
            extender.SetTagResource(this.btnPrograms, "btnPrograms.Tag");
            this.btnPrograms.Text = "...";
            extender.SetTextResource(this.btnPrograms, "btnPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.btnPrograms, "btnPrograms");
            extender.SetUseDescriptionTextFrom(this.btnPrograms, "btnPrograms");
            this.btnPrograms.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Programs
            // 
            this.Programs.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Programs, true);
            extender.SetCanReset(this.Programs, true);
            extender.SetCanUndo(this.Programs, true);
            this.Programs.Location = new System.Drawing.Point(16, 664);
            this.Programs.Name = "Programs";
            this.Programs.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Programs, "");
            extender.SetRecommendedSecurityValue(this.Programs, "");
            extender.SetRequiresReboot(this.Programs, true);
            extender.SetSerializedProperty(this.Programs, "Text");
            this.Programs.Size = new System.Drawing.Size(400, 21);
            this.Programs.TabIndex = 42;
            extender.SetTagResource(this.Programs, "Programs.Tag");
            this.Programs.Text = "Programs";
            extender.SetTextResource(this.Programs, "Programs.Text");
            extender.SetUseDescriptionTagFrom(this.Programs, "Programs");
            extender.SetUseDescriptionTextFrom(this.Programs, "lblPrograms");
            // 
            // lblPrograms
            // 
            this.lblPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPrograms.Location = new System.Drawing.Point(16, 632);
            this.lblPrograms.Name = "lblPrograms";
            extender.SetRecommendedPerformanceValue(this.lblPrograms, "");
            extender.SetRecommendedSecurityValue(this.lblPrograms, "");
            extender.SetSerializedProperty(this.lblPrograms, "");
            this.lblPrograms.Size = new System.Drawing.Size(368, 24);
            this.lblPrograms.TabIndex = 41;
            extender.SetTagResource(this.lblPrograms, "lblPrograms.Tag");
            this.lblPrograms.Text = "lblPrograms";
            extender.SetTextResource(this.lblPrograms, "lblPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.lblPrograms, "lblPrograms");
            extender.SetUseDescriptionTextFrom(this.lblPrograms, "lblPrograms");
            // 
            // ProgramsInfo
            // 
            this.ProgramsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ProgramsInfo.Appearance = appearance20;
            this.ProgramsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.ProgramsInfo, "Programs");
            this.ProgramsInfo.Location = new System.Drawing.Point(424, 632);
            this.ProgramsInfo.Name = "ProgramsInfo";
            extender.SetRecommendedPerformanceValue(this.ProgramsInfo, "");
            extender.SetRecommendedSecurityValue(this.ProgramsInfo, "");
            extender.SetSerializedProperty(this.ProgramsInfo, "");
            this.ProgramsInfo.Size = new System.Drawing.Size(24, 24);
            this.ProgramsInfo.SupportThemes = false;
            this.ProgramsInfo.TabIndex = 40;
            extender.SetTagResource(this.ProgramsInfo, "ProgramsInfo.Tag");
            extender.SetTextResource(this.ProgramsInfo, "ProgramsInfo.Text");
            extender.SetUseDescriptionTagFrom(this.ProgramsInfo, "ProgramsInfo");
            extender.SetUseDescriptionTextFrom(this.ProgramsInfo, "ProgramsInfo");
            // 
            // btnOpenPersonal
            // 
            this.btnOpenPersonal.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenPersonal.Appearance = appearance21;
            this.btnOpenPersonal.ImageList = this.imlIcons;
            this.btnOpenPersonal.Location = new System.Drawing.Point(392, 560);
            this.btnOpenPersonal.Name = "btnOpenPersonal";
            extender.SetRecommendedPerformanceValue(this.btnOpenPersonal, "");
            extender.SetRecommendedSecurityValue(this.btnOpenPersonal, "");
            extender.SetSerializedProperty(this.btnOpenPersonal, "");
            this.btnOpenPersonal.Size = new System.Drawing.Size(24, 24);
            this.btnOpenPersonal.TabIndex = 39;
            extender.SetTagResource(this.btnOpenPersonal, "btnOpenPersonal.Tag");
            extender.SetTextResource(this.btnOpenPersonal, "btnOpenPersonal.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenPersonal, "btnOpenPersonal");
            extender.SetUseDescriptionTextFrom(this.btnOpenPersonal, "btnOpenPersonal");
            this.btnOpenPersonal.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnPersonal
            // 
            this.btnPersonal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPersonal.Location = new System.Drawing.Point(424, 592);
            this.btnPersonal.Name = "btnPersonal";
            extender.SetRecommendedPerformanceValue(this.btnPersonal, "");
            extender.SetRecommendedSecurityValue(this.btnPersonal, "");
            extender.SetSerializedProperty(this.btnPersonal, "");
            this.btnPersonal.Size = new System.Drawing.Size(24, 24);
            this.btnPersonal.TabIndex = 38;
            extender.SetTagResource(this.btnPersonal, "btnPersonal.Tag");
            this.btnPersonal.Text = "...";
            extender.SetTextResource(this.btnPersonal, "btnPersonal.Text");
            extender.SetUseDescriptionTagFrom(this.btnPersonal, "btnPersonal");
            extender.SetUseDescriptionTextFrom(this.btnPersonal, "btnPersonal");
            this.btnPersonal.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // Personal
            // 
            this.Personal.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.Personal, true);
            extender.SetCanReset(this.Personal, true);
            extender.SetCanUndo(this.Personal, true);
            this.Personal.Location = new System.Drawing.Point(16, 592);
            this.Personal.Name = "Personal";
            this.Personal.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.Personal, "");
            extender.SetRecommendedSecurityValue(this.Personal, "");
            extender.SetRequiresReboot(this.Personal, true);
            extender.SetSerializedProperty(this.Personal, "Text");
            this.Personal.Size = new System.Drawing.Size(400, 21);
            this.Personal.TabIndex = 37;
            extender.SetTagResource(this.Personal, "Personal.Tag");
            this.Personal.Text = "Personal";
            extender.SetTextResource(this.Personal, "Personal.Text");
            extender.SetUseDescriptionTagFrom(this.Personal, "Personal");
            extender.SetUseDescriptionTextFrom(this.Personal, "lblPersonal");
            // 
            // lblPersonal
            // 
            this.lblPersonal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPersonal.Location = new System.Drawing.Point(16, 560);
            this.lblPersonal.Name = "lblPersonal";
            extender.SetRecommendedPerformanceValue(this.lblPersonal, "");
            extender.SetRecommendedSecurityValue(this.lblPersonal, "");
            extender.SetSerializedProperty(this.lblPersonal, "");
            this.lblPersonal.Size = new System.Drawing.Size(368, 24);
            this.lblPersonal.TabIndex = 36;
            extender.SetTagResource(this.lblPersonal, "lblPersonal.Tag");
            this.lblPersonal.Text = "lblPersonal";
            extender.SetTextResource(this.lblPersonal, "lblPersonal.Text");
            extender.SetUseDescriptionTagFrom(this.lblPersonal, "lblPersonal");
            extender.SetUseDescriptionTextFrom(this.lblPersonal, "lblPersonal");
            // 
            // PersonalInfo
            // 
            this.PersonalInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PersonalInfo.Appearance = appearance22;
            this.PersonalInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.PersonalInfo, "Personal");
            this.PersonalInfo.Location = new System.Drawing.Point(424, 560);
            this.PersonalInfo.Name = "PersonalInfo";
            extender.SetRecommendedPerformanceValue(this.PersonalInfo, "");
            extender.SetRecommendedSecurityValue(this.PersonalInfo, "");
            extender.SetSerializedProperty(this.PersonalInfo, "");
            this.PersonalInfo.Size = new System.Drawing.Size(24, 24);
            this.PersonalInfo.SupportThemes = false;
            this.PersonalInfo.TabIndex = 35;
            extender.SetTagResource(this.PersonalInfo, "PersonalInfo.Tag");
            extender.SetTextResource(this.PersonalInfo, "PersonalInfo.Text");
            extender.SetUseDescriptionTagFrom(this.PersonalInfo, "PersonalInfo");
            extender.SetUseDescriptionTextFrom(this.PersonalInfo, "PersonalInfo");
            // 
            // btnOpenAppData
            // 
            this.btnOpenAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenAppData.Appearance = appearance23;
            this.btnOpenAppData.ImageList = this.imlIcons;
            this.btnOpenAppData.Location = new System.Drawing.Point(392, 488);
            this.btnOpenAppData.Name = "btnOpenAppData";
            extender.SetRecommendedPerformanceValue(this.btnOpenAppData, "");
            extender.SetRecommendedSecurityValue(this.btnOpenAppData, "");
            extender.SetSerializedProperty(this.btnOpenAppData, "");
            this.btnOpenAppData.Size = new System.Drawing.Size(24, 24);
            this.btnOpenAppData.TabIndex = 34;
            extender.SetTagResource(this.btnOpenAppData, "btnOpenAppData.Tag");
            extender.SetTextResource(this.btnOpenAppData, "btnOpenAppData.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenAppData, "btnOpenAppData");
            extender.SetUseDescriptionTextFrom(this.btnOpenAppData, "btnOpenAppData");
            this.btnOpenAppData.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnAppData
            // 
            this.btnAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAppData.Location = new System.Drawing.Point(424, 520);
            this.btnAppData.Name = "btnAppData";
            extender.SetRecommendedPerformanceValue(this.btnAppData, "");
            extender.SetRecommendedSecurityValue(this.btnAppData, "");
            extender.SetSerializedProperty(this.btnAppData, "");
            this.btnAppData.Size = new System.Drawing.Size(24, 24);
            this.btnAppData.TabIndex = 33;
            extender.SetTagResource(this.btnAppData, "btnAppData.Tag");
            this.btnAppData.Text = "...";
            extender.SetTextResource(this.btnAppData, "btnAppData.Text");
            extender.SetUseDescriptionTagFrom(this.btnAppData, "btnAppData");
            extender.SetUseDescriptionTextFrom(this.btnAppData, "btnAppData");
            this.btnAppData.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // AppData
            // 
            this.AppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.AppData, true);
            extender.SetCanReset(this.AppData, true);
            extender.SetCanUndo(this.AppData, true);
            this.AppData.Location = new System.Drawing.Point(16, 520);
            this.AppData.Name = "AppData";
            this.AppData.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.AppData, "");
            extender.SetRecommendedSecurityValue(this.AppData, "");
            extender.SetRequiresReboot(this.AppData, true);
            extender.SetSerializedProperty(this.AppData, "Text");
            this.AppData.Size = new System.Drawing.Size(400, 21);
            this.AppData.TabIndex = 32;
            extender.SetTagResource(this.AppData, "AppData.Tag");
            this.AppData.Text = "AppData";
            extender.SetTextResource(this.AppData, "AppData.Text");
            extender.SetUseDescriptionTagFrom(this.AppData, "AppData");
            extender.SetUseDescriptionTextFrom(this.AppData, "lblAppData");
            // 
            // lblAppData
            // 
            this.lblAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAppData.Location = new System.Drawing.Point(16, 488);
            this.lblAppData.Name = "lblAppData";
            extender.SetRecommendedPerformanceValue(this.lblAppData, "");
            extender.SetRecommendedSecurityValue(this.lblAppData, "");
            extender.SetSerializedProperty(this.lblAppData, "");
            this.lblAppData.Size = new System.Drawing.Size(368, 24);
            this.lblAppData.TabIndex = 31;
            extender.SetTagResource(this.lblAppData, "lblAppData.Tag");
            this.lblAppData.Text = "lblAppData";
            extender.SetTextResource(this.lblAppData, "lblAppData.Text");
            extender.SetUseDescriptionTagFrom(this.lblAppData, "lblAppData");
            extender.SetUseDescriptionTextFrom(this.lblAppData, "lblAppData");
            // 
            // AppDataInfo
            // 
            this.AppDataInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AppDataInfo.Appearance = appearance24;
            this.AppDataInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.AppDataInfo, "AppData");
            this.AppDataInfo.Location = new System.Drawing.Point(424, 488);
            this.AppDataInfo.Name = "AppDataInfo";
            extender.SetRecommendedPerformanceValue(this.AppDataInfo, "");
            extender.SetRecommendedSecurityValue(this.AppDataInfo, "");
            extender.SetSerializedProperty(this.AppDataInfo, "");
            this.AppDataInfo.Size = new System.Drawing.Size(24, 24);
            this.AppDataInfo.SupportThemes = false;
            this.AppDataInfo.TabIndex = 30;
            extender.SetTagResource(this.AppDataInfo, "AppDataInfo.Tag");
            extender.SetTextResource(this.AppDataInfo, "AppDataInfo.Text");
            extender.SetUseDescriptionTagFrom(this.AppDataInfo, "AppDataInfo");
            extender.SetUseDescriptionTextFrom(this.AppDataInfo, "AppDataInfo");
            // 
            // btnOpenHistory
            // 
            this.btnOpenHistory.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenHistory.Appearance = appearance25;
            this.btnOpenHistory.ImageList = this.imlIcons;
            this.btnOpenHistory.Location = new System.Drawing.Point(392, 920);
            this.btnOpenHistory.Name = "btnOpenHistory";
            extender.SetRecommendedPerformanceValue(this.btnOpenHistory, "");
            extender.SetRecommendedSecurityValue(this.btnOpenHistory, "");
            extender.SetSerializedProperty(this.btnOpenHistory, "");
            this.btnOpenHistory.Size = new System.Drawing.Size(24, 24);
            this.btnOpenHistory.TabIndex = 64;
            extender.SetTagResource(this.btnOpenHistory, "btnOpenHistory.Tag");
            extender.SetTextResource(this.btnOpenHistory, "btnOpenHistory.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenHistory, "btnOpenHistory");
            extender.SetUseDescriptionTextFrom(this.btnOpenHistory, "btnOpenHistory");
            this.btnOpenHistory.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHistory.Location = new System.Drawing.Point(424, 952);
            this.btnHistory.Name = "btnHistory";
            extender.SetRecommendedPerformanceValue(this.btnHistory, "");
            extender.SetRecommendedSecurityValue(this.btnHistory, "");
            extender.SetSerializedProperty(this.btnHistory, "");
            this.btnHistory.Size = new System.Drawing.Size(24, 24);
            this.btnHistory.TabIndex = 63;
            extender.SetTagResource(this.btnHistory, "btnHistory.Tag");
            this.btnHistory.Text = "...";
            extender.SetTextResource(this.btnHistory, "btnHistory.Text");
            extender.SetUseDescriptionTagFrom(this.btnHistory, "btnHistory");
            extender.SetUseDescriptionTextFrom(this.btnHistory, "btnHistory");
            this.btnHistory.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // History
            // 
            this.History.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.History, true);
            extender.SetCanReset(this.History, true);
            extender.SetCanUndo(this.History, true);
            this.History.Location = new System.Drawing.Point(16, 952);
            this.History.Name = "History";
            this.History.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.History, "");
            extender.SetRecommendedSecurityValue(this.History, "");
            extender.SetRequiresReboot(this.History, true);
            extender.SetSerializedProperty(this.History, "Text");
            this.History.Size = new System.Drawing.Size(400, 21);
            this.History.TabIndex = 62;
            extender.SetTagResource(this.History, "History.Tag");
            this.History.Text = "History";
            extender.SetTextResource(this.History, "History.Text");
            extender.SetUseDescriptionTagFrom(this.History, "History");
            extender.SetUseDescriptionTextFrom(this.History, "lblHistory");
            // 
            // lblHistory
            // 
            this.lblHistory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHistory.Location = new System.Drawing.Point(16, 920);
            this.lblHistory.Name = "lblHistory";
            extender.SetRecommendedPerformanceValue(this.lblHistory, "");
            extender.SetRecommendedSecurityValue(this.lblHistory, "");
            extender.SetSerializedProperty(this.lblHistory, "");
            this.lblHistory.Size = new System.Drawing.Size(368, 24);
            this.lblHistory.TabIndex = 61;
            extender.SetTagResource(this.lblHistory, "lblHistory.Tag");
            this.lblHistory.Text = "lblHistory";
            extender.SetTextResource(this.lblHistory, "lblHistory.Text");
            extender.SetUseDescriptionTagFrom(this.lblHistory, "lblHistory");
            extender.SetUseDescriptionTextFrom(this.lblHistory, "lblHistory");
            // 
            // HistoryInfo
            // 
            this.HistoryInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HistoryInfo.Appearance = appearance26;
            this.HistoryInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.HistoryInfo, "History");
            this.HistoryInfo.Location = new System.Drawing.Point(424, 920);
            this.HistoryInfo.Name = "HistoryInfo";
            extender.SetRecommendedPerformanceValue(this.HistoryInfo, "");
            extender.SetRecommendedSecurityValue(this.HistoryInfo, "");
            extender.SetSerializedProperty(this.HistoryInfo, "");
            this.HistoryInfo.Size = new System.Drawing.Size(24, 24);
            this.HistoryInfo.SupportThemes = false;
            this.HistoryInfo.TabIndex = 60;
            extender.SetTagResource(this.HistoryInfo, "HistoryInfo.Tag");
            extender.SetTextResource(this.HistoryInfo, "HistoryInfo.Text");
            extender.SetUseDescriptionTagFrom(this.HistoryInfo, "HistoryInfo");
            extender.SetUseDescriptionTextFrom(this.HistoryInfo, "HistoryInfo");
            // 
            // btnOpenCommonTemplates
            // 
            this.btnOpenCommonTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonTemplates.Appearance = appearance27;
            this.btnOpenCommonTemplates.ImageList = this.imlIcons;
            this.btnOpenCommonTemplates.Location = new System.Drawing.Point(392, 1352);
            this.btnOpenCommonTemplates.Name = "btnOpenCommonTemplates";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonTemplates, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonTemplates, "");
            extender.SetSerializedProperty(this.btnOpenCommonTemplates, "");
            this.btnOpenCommonTemplates.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonTemplates.TabIndex = 94;
            extender.SetTagResource(this.btnOpenCommonTemplates, "btnOpenCommonTemplates.Tag");
            extender.SetTextResource(this.btnOpenCommonTemplates, "btnOpenCommonTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonTemplates, "btnOpenCommonTemplates");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonTemplates, "btnOpenCommonTemplates");
            this.btnOpenCommonTemplates.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonTemplates
            // 
            this.btnCommonTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonTemplates.Location = new System.Drawing.Point(424, 1384);
            this.btnCommonTemplates.Name = "btnCommonTemplates";
            extender.SetRecommendedPerformanceValue(this.btnCommonTemplates, "");
            extender.SetRecommendedSecurityValue(this.btnCommonTemplates, "");
            extender.SetSerializedProperty(this.btnCommonTemplates, "");
            this.btnCommonTemplates.Size = new System.Drawing.Size(24, 24);
            this.btnCommonTemplates.TabIndex = 93;
            extender.SetTagResource(this.btnCommonTemplates, "btnCommonTemplates.Tag");
            this.btnCommonTemplates.Text = "...";
            extender.SetTextResource(this.btnCommonTemplates, "btnCommonTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonTemplates, "btnCommonTemplates");
            extender.SetUseDescriptionTextFrom(this.btnCommonTemplates, "btnCommonTemplates");
            this.btnCommonTemplates.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // lblCommonTemplates
            // 
            this.lblCommonTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonTemplates.Location = new System.Drawing.Point(16, 1352);
            this.lblCommonTemplates.Name = "lblCommonTemplates";
            extender.SetRecommendedPerformanceValue(this.lblCommonTemplates, "");
            extender.SetRecommendedSecurityValue(this.lblCommonTemplates, "");
            extender.SetSerializedProperty(this.lblCommonTemplates, "");
            this.lblCommonTemplates.Size = new System.Drawing.Size(368, 24);
            this.lblCommonTemplates.TabIndex = 91;
            extender.SetTagResource(this.lblCommonTemplates, "lblCommonTemplates.Tag");
            this.lblCommonTemplates.Text = "lblCommonTemplates";
            extender.SetTextResource(this.lblCommonTemplates, "lblCommonTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonTemplates, "lblCommonTemplates");
            extender.SetUseDescriptionTextFrom(this.lblCommonTemplates, "lblCommonTemplates");
            // 
            // CommonTemplatesInfo
            // 
            this.CommonTemplatesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonTemplatesInfo.Appearance = appearance28;
            this.CommonTemplatesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonTemplatesInfo, "CommonTemplates");
            this.CommonTemplatesInfo.Location = new System.Drawing.Point(424, 1352);
            this.CommonTemplatesInfo.Name = "CommonTemplatesInfo";
            extender.SetRecommendedPerformanceValue(this.CommonTemplatesInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonTemplatesInfo, "");
            extender.SetSerializedProperty(this.CommonTemplatesInfo, "");
            this.CommonTemplatesInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonTemplatesInfo.SupportThemes = false;
            this.CommonTemplatesInfo.TabIndex = 90;
            extender.SetTagResource(this.CommonTemplatesInfo, "CommonTemplatesInfo.Tag");
            extender.SetTextResource(this.CommonTemplatesInfo, "CommonTemplatesInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonTemplatesInfo, "CommonTemplatesInfo");
            extender.SetUseDescriptionTextFrom(this.CommonTemplatesInfo, "CommonTemplatesInfo");
            // 
            // btnOpenCommonStartUp
            // 
            this.btnOpenCommonStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonStartUp.Appearance = appearance29;
            this.btnOpenCommonStartUp.ImageList = this.imlIcons;
            this.btnOpenCommonStartUp.Location = new System.Drawing.Point(392, 1280);
            this.btnOpenCommonStartUp.Name = "btnOpenCommonStartUp";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonStartUp, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonStartUp, "");
            extender.SetSerializedProperty(this.btnOpenCommonStartUp, "");
            this.btnOpenCommonStartUp.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonStartUp.TabIndex = 89;
            extender.SetTagResource(this.btnOpenCommonStartUp, "btnOpenCommonStartUp.Tag");
            extender.SetTextResource(this.btnOpenCommonStartUp, "btnOpenCommonStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonStartUp, "btnOpenCommonStartUp");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonStartUp, "btnOpenCommonStartUp");
            this.btnOpenCommonStartUp.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonStartUp
            // 
            this.btnCommonStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonStartUp.Location = new System.Drawing.Point(424, 1312);
            this.btnCommonStartUp.Name = "btnCommonStartUp";
            extender.SetRecommendedPerformanceValue(this.btnCommonStartUp, "");
            extender.SetRecommendedSecurityValue(this.btnCommonStartUp, "");
            extender.SetSerializedProperty(this.btnCommonStartUp, "");
            this.btnCommonStartUp.Size = new System.Drawing.Size(24, 24);
            this.btnCommonStartUp.TabIndex = 88;
            extender.SetTagResource(this.btnCommonStartUp, "btnCommonStartUp.Tag");
            this.btnCommonStartUp.Text = "...";
            extender.SetTextResource(this.btnCommonStartUp, "btnCommonStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonStartUp, "btnCommonStartUp");
            extender.SetUseDescriptionTextFrom(this.btnCommonStartUp, "btnCommonStartUp");
            this.btnCommonStartUp.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // CommonStartUp
            // 
            this.CommonStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonStartUp, true);
            extender.SetCanReset(this.CommonStartUp, true);
            extender.SetCanUndo(this.CommonStartUp, true);
            this.CommonStartUp.Location = new System.Drawing.Point(16, 1312);
            this.CommonStartUp.Name = "CommonStartUp";
            this.CommonStartUp.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonStartUp, "");
            extender.SetRecommendedSecurityValue(this.CommonStartUp, "");
            extender.SetRequiresReboot(this.CommonStartUp, true);
            extender.SetSerializedProperty(this.CommonStartUp, "Text");
            this.CommonStartUp.Size = new System.Drawing.Size(400, 21);
            this.CommonStartUp.TabIndex = 87;
            extender.SetTagResource(this.CommonStartUp, "CommonStartUp.Tag");
            this.CommonStartUp.Text = "CommonStartUp";
            extender.SetTextResource(this.CommonStartUp, "CommonStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.CommonStartUp, "CommonStartUp");
            extender.SetUseDescriptionTextFrom(this.CommonStartUp, "lblCommonStartUp");
            // 
            // lblCommonStartUp
            // 
            this.lblCommonStartUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonStartUp.Location = new System.Drawing.Point(16, 1280);
            this.lblCommonStartUp.Name = "lblCommonStartUp";
            extender.SetRecommendedPerformanceValue(this.lblCommonStartUp, "");
            extender.SetRecommendedSecurityValue(this.lblCommonStartUp, "");
            extender.SetSerializedProperty(this.lblCommonStartUp, "");
            this.lblCommonStartUp.Size = new System.Drawing.Size(368, 24);
            this.lblCommonStartUp.TabIndex = 86;
            extender.SetTagResource(this.lblCommonStartUp, "lblCommonStartUp.Tag");
            this.lblCommonStartUp.Text = "lblCommonStartUp";
            extender.SetTextResource(this.lblCommonStartUp, "lblCommonStartUp.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonStartUp, "lblCommonStartUp");
            extender.SetUseDescriptionTextFrom(this.lblCommonStartUp, "lblCommonStartUp");
            // 
            // CommonStartUpInfo
            // 
            this.CommonStartUpInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonStartUpInfo.Appearance = appearance30;
            this.CommonStartUpInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonStartUpInfo, "CommonStartUp");
            this.CommonStartUpInfo.Location = new System.Drawing.Point(424, 1280);
            this.CommonStartUpInfo.Name = "CommonStartUpInfo";
            extender.SetRecommendedPerformanceValue(this.CommonStartUpInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonStartUpInfo, "");
            extender.SetSerializedProperty(this.CommonStartUpInfo, "");
            this.CommonStartUpInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonStartUpInfo.SupportThemes = false;
            this.CommonStartUpInfo.TabIndex = 85;
            extender.SetTagResource(this.CommonStartUpInfo, "CommonStartUpInfo.Tag");
            extender.SetTextResource(this.CommonStartUpInfo, "CommonStartUpInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonStartUpInfo, "CommonStartUpInfo");
            extender.SetUseDescriptionTextFrom(this.CommonStartUpInfo, "CommonStartUpInfo");
            // 
            // btnOpenCommonStartMenu
            // 
            this.btnOpenCommonStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonStartMenu.Appearance = appearance31;
            this.btnOpenCommonStartMenu.ImageList = this.imlIcons;
            this.btnOpenCommonStartMenu.Location = new System.Drawing.Point(392, 1208);
            this.btnOpenCommonStartMenu.Name = "btnOpenCommonStartMenu";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonStartMenu, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonStartMenu, "");
            extender.SetSerializedProperty(this.btnOpenCommonStartMenu, "");
            this.btnOpenCommonStartMenu.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonStartMenu.TabIndex = 84;
            extender.SetTagResource(this.btnOpenCommonStartMenu, "btnOpenCommonStartMenu.Tag");
            extender.SetTextResource(this.btnOpenCommonStartMenu, "btnOpenCommonStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonStartMenu, "btnOpenCommonStartMenu");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonStartMenu, "btnOpenCommonStartMenu");
            this.btnOpenCommonStartMenu.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonStartMenu
            // 
            this.btnCommonStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonStartMenu.Location = new System.Drawing.Point(424, 1240);
            this.btnCommonStartMenu.Name = "btnCommonStartMenu";
            extender.SetRecommendedPerformanceValue(this.btnCommonStartMenu, "");
            extender.SetRecommendedSecurityValue(this.btnCommonStartMenu, "");
            extender.SetSerializedProperty(this.btnCommonStartMenu, "");
            this.btnCommonStartMenu.Size = new System.Drawing.Size(24, 24);
            this.btnCommonStartMenu.TabIndex = 83;
            extender.SetTagResource(this.btnCommonStartMenu, "btnCommonStartMenu.Tag");
            this.btnCommonStartMenu.Text = "...";
            extender.SetTextResource(this.btnCommonStartMenu, "btnCommonStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonStartMenu, "btnCommonStartMenu");
            extender.SetUseDescriptionTextFrom(this.btnCommonStartMenu, "btnCommonStartMenu");
            this.btnCommonStartMenu.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // lblCommonStartMenu
            // 
            this.lblCommonStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonStartMenu.Location = new System.Drawing.Point(16, 1208);
            this.lblCommonStartMenu.Name = "lblCommonStartMenu";
            extender.SetRecommendedPerformanceValue(this.lblCommonStartMenu, "");
            extender.SetRecommendedSecurityValue(this.lblCommonStartMenu, "");
            extender.SetSerializedProperty(this.lblCommonStartMenu, "");
            this.lblCommonStartMenu.Size = new System.Drawing.Size(368, 24);
            this.lblCommonStartMenu.TabIndex = 81;
            extender.SetTagResource(this.lblCommonStartMenu, "lblCommonStartMenu.Tag");
            this.lblCommonStartMenu.Text = "lblCommonStartMenu";
            extender.SetTextResource(this.lblCommonStartMenu, "lblCommonStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonStartMenu, "lblCommonStartMenu");
            extender.SetUseDescriptionTextFrom(this.lblCommonStartMenu, "lblCommonStartMenu");
            // 
            // CommonStartMenuInfo
            // 
            this.CommonStartMenuInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonStartMenuInfo.Appearance = appearance32;
            this.CommonStartMenuInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonStartMenuInfo, "CommonStartMenu");
            this.CommonStartMenuInfo.Location = new System.Drawing.Point(424, 1208);
            this.CommonStartMenuInfo.Name = "CommonStartMenuInfo";
            extender.SetRecommendedPerformanceValue(this.CommonStartMenuInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonStartMenuInfo, "");
            extender.SetSerializedProperty(this.CommonStartMenuInfo, "");
            this.CommonStartMenuInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonStartMenuInfo.SupportThemes = false;
            this.CommonStartMenuInfo.TabIndex = 80;
            extender.SetTagResource(this.CommonStartMenuInfo, "CommonStartMenuInfo.Tag");
            extender.SetTextResource(this.CommonStartMenuInfo, "CommonStartMenuInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonStartMenuInfo, "CommonStartMenuInfo");
            extender.SetUseDescriptionTextFrom(this.CommonStartMenuInfo, "CommonStartMenuInfo");
            // 
            // btnOpenCommonPrograms
            // 
            this.btnOpenCommonPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonPrograms.Appearance = appearance33;
            this.btnOpenCommonPrograms.ImageList = this.imlIcons;
            this.btnOpenCommonPrograms.Location = new System.Drawing.Point(392, 1136);
            this.btnOpenCommonPrograms.Name = "btnOpenCommonPrograms";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonPrograms, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonPrograms, "");
            extender.SetSerializedProperty(this.btnOpenCommonPrograms, "");
            this.btnOpenCommonPrograms.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonPrograms.TabIndex = 79;
            extender.SetTagResource(this.btnOpenCommonPrograms, "btnOpenCommonPrograms.Tag");
            extender.SetTextResource(this.btnOpenCommonPrograms, "btnOpenCommonPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonPrograms, "btnOpenCommonPrograms");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonPrograms, "btnOpenCommonPrograms");
            this.btnOpenCommonPrograms.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonPrograms
            // 
            this.btnCommonPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonPrograms.Location = new System.Drawing.Point(424, 1168);
            this.btnCommonPrograms.Name = "btnCommonPrograms";
            extender.SetRecommendedPerformanceValue(this.btnCommonPrograms, "");
            extender.SetRecommendedSecurityValue(this.btnCommonPrograms, "");
            extender.SetSerializedProperty(this.btnCommonPrograms, "");
            this.btnCommonPrograms.Size = new System.Drawing.Size(24, 24);
            this.btnCommonPrograms.TabIndex = 78;
            extender.SetTagResource(this.btnCommonPrograms, "btnCommonPrograms.Tag");
            this.btnCommonPrograms.Text = "...";
            extender.SetTextResource(this.btnCommonPrograms, "btnCommonPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonPrograms, "btnCommonPrograms");
            extender.SetUseDescriptionTextFrom(this.btnCommonPrograms, "btnCommonPrograms");
            this.btnCommonPrograms.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // CommonPrograms
            // 
            this.CommonPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonPrograms, true);
            extender.SetCanReset(this.CommonPrograms, true);
            extender.SetCanUndo(this.CommonPrograms, true);
            this.CommonPrograms.Location = new System.Drawing.Point(16, 1168);
            this.CommonPrograms.Name = "CommonPrograms";
            this.CommonPrograms.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonPrograms, "");
            extender.SetRecommendedSecurityValue(this.CommonPrograms, "");
            extender.SetRequiresReboot(this.CommonPrograms, true);
            extender.SetSerializedProperty(this.CommonPrograms, "Text");
            this.CommonPrograms.Size = new System.Drawing.Size(400, 21);
            this.CommonPrograms.TabIndex = 77;
            extender.SetTagResource(this.CommonPrograms, "CommonPrograms.Tag");
            this.CommonPrograms.Text = "CommonPrograms";
            extender.SetTextResource(this.CommonPrograms, "CommonPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.CommonPrograms, "CommonPrograms");
            extender.SetUseDescriptionTextFrom(this.CommonPrograms, "lblCommonPrograms");
            // 
            // lblCommonPrograms
            // 
            this.lblCommonPrograms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonPrograms.Location = new System.Drawing.Point(16, 1136);
            this.lblCommonPrograms.Name = "lblCommonPrograms";
            extender.SetRecommendedPerformanceValue(this.lblCommonPrograms, "");
            extender.SetRecommendedSecurityValue(this.lblCommonPrograms, "");
            extender.SetSerializedProperty(this.lblCommonPrograms, "");
            this.lblCommonPrograms.Size = new System.Drawing.Size(368, 24);
            this.lblCommonPrograms.TabIndex = 76;
            extender.SetTagResource(this.lblCommonPrograms, "lblCommonPrograms.Tag");
            this.lblCommonPrograms.Text = "lblCommonPrograms";
            extender.SetTextResource(this.lblCommonPrograms, "lblCommonPrograms.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonPrograms, "lblCommonPrograms");
            extender.SetUseDescriptionTextFrom(this.lblCommonPrograms, "lblCommonPrograms");
            // 
            // CommonProgramsInfo
            // 
            this.CommonProgramsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonProgramsInfo.Appearance = appearance34;
            this.CommonProgramsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonProgramsInfo, "CommonPrograms");
            this.CommonProgramsInfo.Location = new System.Drawing.Point(424, 1136);
            this.CommonProgramsInfo.Name = "CommonProgramsInfo";
            extender.SetRecommendedPerformanceValue(this.CommonProgramsInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonProgramsInfo, "");
            extender.SetSerializedProperty(this.CommonProgramsInfo, "");
            this.CommonProgramsInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonProgramsInfo.SupportThemes = false;
            this.CommonProgramsInfo.TabIndex = 75;
            extender.SetTagResource(this.CommonProgramsInfo, "CommonProgramsInfo.Tag");
            extender.SetTextResource(this.CommonProgramsInfo, "CommonProgramsInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonProgramsInfo, "CommonProgramsInfo");
            extender.SetUseDescriptionTextFrom(this.CommonProgramsInfo, "CommonProgramsInfo");
            // 
            // btnOpenCommonFavorites
            // 
            this.btnOpenCommonFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonFavorites.Appearance = appearance35;
            this.btnOpenCommonFavorites.ImageList = this.imlIcons;
            this.btnOpenCommonFavorites.Location = new System.Drawing.Point(392, 1064);
            this.btnOpenCommonFavorites.Name = "btnOpenCommonFavorites";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonFavorites, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonFavorites, "");
            extender.SetSerializedProperty(this.btnOpenCommonFavorites, "");
            this.btnOpenCommonFavorites.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonFavorites.TabIndex = 74;
            extender.SetTagResource(this.btnOpenCommonFavorites, "btnOpenCommonFavorites.Tag");
            extender.SetTextResource(this.btnOpenCommonFavorites, "btnOpenCommonFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonFavorites, "btnOpenCommonFavorites");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonFavorites, "btnOpenCommonFavorites");
            this.btnOpenCommonFavorites.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonFavorites
            // 
            this.btnCommonFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonFavorites.Location = new System.Drawing.Point(424, 1096);
            this.btnCommonFavorites.Name = "btnCommonFavorites";
            extender.SetRecommendedPerformanceValue(this.btnCommonFavorites, "");
            extender.SetRecommendedSecurityValue(this.btnCommonFavorites, "");
            extender.SetSerializedProperty(this.btnCommonFavorites, "");
            this.btnCommonFavorites.Size = new System.Drawing.Size(24, 24);
            this.btnCommonFavorites.TabIndex = 73;
            extender.SetTagResource(this.btnCommonFavorites, "btnCommonFavorites.Tag");
            this.btnCommonFavorites.Text = "...";
            extender.SetTextResource(this.btnCommonFavorites, "btnCommonFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonFavorites, "btnCommonFavorites");
            extender.SetUseDescriptionTextFrom(this.btnCommonFavorites, "btnCommonFavorites");
            this.btnCommonFavorites.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // lblCommonFavorites
            // 
            this.lblCommonFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonFavorites.Location = new System.Drawing.Point(16, 1064);
            this.lblCommonFavorites.Name = "lblCommonFavorites";
            extender.SetRecommendedPerformanceValue(this.lblCommonFavorites, "");
            extender.SetRecommendedSecurityValue(this.lblCommonFavorites, "");
            extender.SetSerializedProperty(this.lblCommonFavorites, "");
            this.lblCommonFavorites.Size = new System.Drawing.Size(368, 24);
            this.lblCommonFavorites.TabIndex = 71;
            extender.SetTagResource(this.lblCommonFavorites, "lblCommonFavorites.Tag");
            this.lblCommonFavorites.Text = "lblCommonFavorites";
            extender.SetTextResource(this.lblCommonFavorites, "lblCommonFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonFavorites, "lblCommonFavorites");
            extender.SetUseDescriptionTextFrom(this.lblCommonFavorites, "lblCommonFavorites");
            // 
            // CommonFavoritesInfo
            // 
            this.CommonFavoritesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonFavoritesInfo.Appearance = appearance36;
            this.CommonFavoritesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonFavoritesInfo, "CommonFavorites");
            this.CommonFavoritesInfo.Location = new System.Drawing.Point(424, 1064);
            this.CommonFavoritesInfo.Name = "CommonFavoritesInfo";
            extender.SetRecommendedPerformanceValue(this.CommonFavoritesInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonFavoritesInfo, "");
            extender.SetSerializedProperty(this.CommonFavoritesInfo, "");
            this.CommonFavoritesInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonFavoritesInfo.SupportThemes = false;
            this.CommonFavoritesInfo.TabIndex = 70;
            extender.SetTagResource(this.CommonFavoritesInfo, "CommonFavoritesInfo.Tag");
            extender.SetTextResource(this.CommonFavoritesInfo, "CommonFavoritesInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonFavoritesInfo, "CommonFavoritesInfo");
            extender.SetUseDescriptionTextFrom(this.CommonFavoritesInfo, "CommonFavoritesInfo");
            // 
            // btnOpenCommonAppData
            // 
            this.btnOpenCommonAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenCommonAppData.Appearance = appearance37;
            this.btnOpenCommonAppData.ImageList = this.imlIcons;
            this.btnOpenCommonAppData.Location = new System.Drawing.Point(392, 992);
            this.btnOpenCommonAppData.Name = "btnOpenCommonAppData";
            extender.SetRecommendedPerformanceValue(this.btnOpenCommonAppData, "");
            extender.SetRecommendedSecurityValue(this.btnOpenCommonAppData, "");
            extender.SetSerializedProperty(this.btnOpenCommonAppData, "");
            this.btnOpenCommonAppData.Size = new System.Drawing.Size(24, 24);
            this.btnOpenCommonAppData.TabIndex = 69;
            extender.SetTagResource(this.btnOpenCommonAppData, "btnOpenCommonAppData.Tag");
            extender.SetTextResource(this.btnOpenCommonAppData, "btnOpenCommonAppData.Text");
            extender.SetUseDescriptionTagFrom(this.btnOpenCommonAppData, "btnOpenCommonAppData");
            extender.SetUseDescriptionTextFrom(this.btnOpenCommonAppData, "btnOpenCommonAppData");
            this.btnOpenCommonAppData.Click += new System.EventHandler(this.openFolderButtons_Click);
            // 
            // btnCommonAppData
            // 
            this.btnCommonAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCommonAppData.Location = new System.Drawing.Point(424, 1024);
            this.btnCommonAppData.Name = "btnCommonAppData";
            extender.SetRecommendedPerformanceValue(this.btnCommonAppData, "");
            extender.SetRecommendedSecurityValue(this.btnCommonAppData, "");
            extender.SetSerializedProperty(this.btnCommonAppData, "");
            this.btnCommonAppData.Size = new System.Drawing.Size(24, 24);
            this.btnCommonAppData.TabIndex = 68;
            extender.SetTagResource(this.btnCommonAppData, "btnCommonAppData.Tag");
            this.btnCommonAppData.Text = "...";
            extender.SetTextResource(this.btnCommonAppData, "btnCommonAppData.Text");
            extender.SetUseDescriptionTagFrom(this.btnCommonAppData, "btnCommonAppData");
            extender.SetUseDescriptionTextFrom(this.btnCommonAppData, "btnCommonAppData");
            this.btnCommonAppData.Click += new System.EventHandler(this.chooseFolderButtons_Click);
            // 
            // CommonAppData
            // 
            this.CommonAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonAppData, true);
            extender.SetCanReset(this.CommonAppData, true);
            extender.SetCanUndo(this.CommonAppData, true);
            this.CommonAppData.Location = new System.Drawing.Point(16, 1024);
            this.CommonAppData.Name = "CommonAppData";
            this.CommonAppData.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonAppData, "");
            extender.SetRecommendedSecurityValue(this.CommonAppData, "");
            extender.SetRequiresReboot(this.CommonAppData, true);
            extender.SetSerializedProperty(this.CommonAppData, "Text");
            this.CommonAppData.Size = new System.Drawing.Size(400, 21);
            this.CommonAppData.TabIndex = 67;
            extender.SetTagResource(this.CommonAppData, "CommonAppData.Tag");
            this.CommonAppData.Text = "CommonAppData";
            extender.SetTextResource(this.CommonAppData, "CommonAppData.Text");
            extender.SetUseDescriptionTagFrom(this.CommonAppData, "CommonAppData");
            extender.SetUseDescriptionTextFrom(this.CommonAppData, "lblCommonAppData");
            // 
            // lblCommonAppData
            // 
            this.lblCommonAppData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCommonAppData.Location = new System.Drawing.Point(16, 992);
            this.lblCommonAppData.Name = "lblCommonAppData";
            extender.SetRecommendedPerformanceValue(this.lblCommonAppData, "");
            extender.SetRecommendedSecurityValue(this.lblCommonAppData, "");
            extender.SetSerializedProperty(this.lblCommonAppData, "");
            this.lblCommonAppData.Size = new System.Drawing.Size(368, 24);
            this.lblCommonAppData.TabIndex = 66;
            extender.SetTagResource(this.lblCommonAppData, "lblCommonAppData.Tag");
            this.lblCommonAppData.Text = "lblCommonAppData";
            extender.SetTextResource(this.lblCommonAppData, "lblCommonAppData.Text");
            extender.SetUseDescriptionTagFrom(this.lblCommonAppData, "lblCommonAppData");
            extender.SetUseDescriptionTextFrom(this.lblCommonAppData, "lblCommonAppData");
            // 
            // CommonAppDataInfo
            // 
            this.CommonAppDataInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CommonAppDataInfo.Appearance = appearance38;
            this.CommonAppDataInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            extender.SetIsInfoButtonOf(this.CommonAppDataInfo, "CommonAppData");
            this.CommonAppDataInfo.Location = new System.Drawing.Point(424, 992);
            this.CommonAppDataInfo.Name = "CommonAppDataInfo";
            extender.SetRecommendedPerformanceValue(this.CommonAppDataInfo, "");
            extender.SetRecommendedSecurityValue(this.CommonAppDataInfo, "");
            extender.SetSerializedProperty(this.CommonAppDataInfo, "");
            this.CommonAppDataInfo.Size = new System.Drawing.Size(24, 24);
            this.CommonAppDataInfo.SupportThemes = false;
            this.CommonAppDataInfo.TabIndex = 65;
            extender.SetTagResource(this.CommonAppDataInfo, "CommonAppDataInfo.Tag");
            extender.SetTextResource(this.CommonAppDataInfo, "CommonAppDataInfo.Text");
            extender.SetUseDescriptionTagFrom(this.CommonAppDataInfo, "CommonAppDataInfo");
            extender.SetUseDescriptionTextFrom(this.CommonAppDataInfo, "CommonAppDataInfo");
            // 
            // CommonFavorites
            // 
            this.CommonFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonFavorites, true);
            extender.SetCanReset(this.CommonFavorites, true);
            extender.SetCanUndo(this.CommonFavorites, true);
            this.CommonFavorites.Location = new System.Drawing.Point(16, 1096);
            this.CommonFavorites.Name = "CommonFavorites";
            this.CommonFavorites.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonFavorites, "");
            extender.SetRecommendedSecurityValue(this.CommonFavorites, "");
            extender.SetRequiresReboot(this.CommonFavorites, true);
            extender.SetSerializedProperty(this.CommonFavorites, "Text");
            this.CommonFavorites.Size = new System.Drawing.Size(400, 21);
            this.CommonFavorites.TabIndex = 95;
            extender.SetTagResource(this.CommonFavorites, "CommonFavorites.Tag");
            this.CommonFavorites.Text = "CommonFavorites";
            extender.SetTextResource(this.CommonFavorites, "CommonFavorites.Text");
            extender.SetUseDescriptionTagFrom(this.CommonFavorites, "CommonFavorites");
            extender.SetUseDescriptionTextFrom(this.CommonFavorites, "lblCommonFavorites");
            // 
            // CommonStartMenu
            // 
            this.CommonStartMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonStartMenu, true);
            extender.SetCanReset(this.CommonStartMenu, true);
            extender.SetCanUndo(this.CommonStartMenu, true);
            this.CommonStartMenu.Location = new System.Drawing.Point(16, 1240);
            this.CommonStartMenu.Name = "CommonStartMenu";
            this.CommonStartMenu.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonStartMenu, "");
            extender.SetRecommendedSecurityValue(this.CommonStartMenu, "");
            extender.SetRequiresReboot(this.CommonStartMenu, true);
            extender.SetSerializedProperty(this.CommonStartMenu, "Text");
            this.CommonStartMenu.Size = new System.Drawing.Size(400, 21);
            this.CommonStartMenu.TabIndex = 96;
            extender.SetTagResource(this.CommonStartMenu, "CommonStartMenu.Tag");
            this.CommonStartMenu.Text = "CommonStartMenu";
            extender.SetTextResource(this.CommonStartMenu, "CommonStartMenu.Text");
            extender.SetUseDescriptionTagFrom(this.CommonStartMenu, "CommonStartMenu");
            extender.SetUseDescriptionTextFrom(this.CommonStartMenu, "lblCommonStartMenu");
            // 
            // CommonTemplates
            // 
            this.CommonTemplates.Anchor = System.Windows.Forms.AnchorStyles.None;
            extender.SetCanExport(this.CommonTemplates, true);
            extender.SetCanReset(this.CommonTemplates, true);
            extender.SetCanUndo(this.CommonTemplates, true);
            this.CommonTemplates.Location = new System.Drawing.Point(16, 1384);
            this.CommonTemplates.Name = "CommonTemplates";
            this.CommonTemplates.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.CommonTemplates, "");
            extender.SetRecommendedSecurityValue(this.CommonTemplates, "");
            extender.SetRequiresReboot(this.CommonTemplates, true);
            extender.SetSerializedProperty(this.CommonTemplates, "Text");
            this.CommonTemplates.Size = new System.Drawing.Size(400, 21);
            this.CommonTemplates.TabIndex = 98;
            extender.SetTagResource(this.CommonTemplates, "CommonTemplates.Tag");
            this.CommonTemplates.Text = "CommonTemplates";
            extender.SetTextResource(this.CommonTemplates, "CommonTemplates.Text");
            extender.SetUseDescriptionTagFrom(this.CommonTemplates, "CommonTemplates");
            extender.SetUseDescriptionTextFrom(this.CommonTemplates, "lblCommonTemplates");
            // 
            // SystemFolders
            // 
            this.Controls.Add(this.CommonTemplates);
            this.Controls.Add(this.CommonStartMenu);
            this.Controls.Add(this.CommonFavorites);
            this.Controls.Add(this.btnOpenCommonTemplates);
            this.Controls.Add(this.btnCommonTemplates);
            this.Controls.Add(this.lblCommonTemplates);
            this.Controls.Add(this.CommonTemplatesInfo);
            this.Controls.Add(this.btnOpenCommonStartUp);
            this.Controls.Add(this.btnCommonStartUp);
            this.Controls.Add(this.CommonStartUp);
            this.Controls.Add(this.lblCommonStartUp);
            this.Controls.Add(this.CommonStartUpInfo);
            this.Controls.Add(this.btnOpenCommonStartMenu);
            this.Controls.Add(this.btnCommonStartMenu);
            this.Controls.Add(this.lblCommonStartMenu);
            this.Controls.Add(this.CommonStartMenuInfo);
            this.Controls.Add(this.btnOpenCommonPrograms);
            this.Controls.Add(this.btnCommonPrograms);
            this.Controls.Add(this.CommonPrograms);
            this.Controls.Add(this.lblCommonPrograms);
            this.Controls.Add(this.CommonProgramsInfo);
            this.Controls.Add(this.btnOpenCommonFavorites);
            this.Controls.Add(this.btnCommonFavorites);
            this.Controls.Add(this.lblCommonFavorites);
            this.Controls.Add(this.CommonFavoritesInfo);
            this.Controls.Add(this.btnOpenCommonAppData);
            this.Controls.Add(this.btnCommonAppData);
            this.Controls.Add(this.CommonAppData);
            this.Controls.Add(this.lblCommonAppData);
            this.Controls.Add(this.CommonAppDataInfo);
            this.Controls.Add(this.btnOpenHistory);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.History);
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.HistoryInfo);
            this.Controls.Add(this.btnOpenCookies);
            this.Controls.Add(this.btnCookies);
            this.Controls.Add(this.Cookies);
            this.Controls.Add(this.lblCookies);
            this.Controls.Add(this.CookiesInfo);
            this.Controls.Add(this.btnOpenCache);
            this.Controls.Add(this.btnCache);
            this.Controls.Add(this.Cache);
            this.Controls.Add(this.lblCache);
            this.Controls.Add(this.CacheInfo);
            this.Controls.Add(this.btnOpenTemplates);
            this.Controls.Add(this.btnTemplates);
            this.Controls.Add(this.Templates);
            this.Controls.Add(this.lblTemplates);
            this.Controls.Add(this.TemplatesInfo);
            this.Controls.Add(this.btnOpenPrograms);
            this.Controls.Add(this.btnPrograms);
            this.Controls.Add(this.Programs);
            this.Controls.Add(this.lblPrograms);
            this.Controls.Add(this.ProgramsInfo);
            this.Controls.Add(this.btnOpenPersonal);
            this.Controls.Add(this.btnPersonal);
            this.Controls.Add(this.Personal);
            this.Controls.Add(this.lblPersonal);
            this.Controls.Add(this.PersonalInfo);
            this.Controls.Add(this.btnOpenAppData);
            this.Controls.Add(this.btnAppData);
            this.Controls.Add(this.AppData);
            this.Controls.Add(this.lblAppData);
            this.Controls.Add(this.AppDataInfo);
            this.Controls.Add(this.btnOpenFavorites);
            this.Controls.Add(this.btnFavorites);
            this.Controls.Add(this.Favorites);
            this.Controls.Add(this.lblFavorites);
            this.Controls.Add(this.FavoritesInfo);
            this.Controls.Add(this.btnOpenStartUp);
            this.Controls.Add(this.btnStartUp);
            this.Controls.Add(this.StartUp);
            this.Controls.Add(this.lblStartUp);
            this.Controls.Add(this.StartUpInfo);
            this.Controls.Add(this.btnOpenRecent);
            this.Controls.Add(this.btnRecent);
            this.Controls.Add(this.Recent);
            this.Controls.Add(this.lblRecent);
            this.Controls.Add(this.RecentInfo);
            this.Controls.Add(this.btnOpenDesktop);
            this.Controls.Add(this.btnDesktop);
            this.Controls.Add(this.Desktop);
            this.Controls.Add(this.lblDesktop);
            this.Controls.Add(this.DesktopInfo);
            this.Controls.Add(this.btnOpenStartMenu);
            this.Controls.Add(this.btnStartMenu);
            this.Controls.Add(this.StartMenu);
            this.Controls.Add(this.lblStartMenu);
            this.Controls.Add(this.StartMenuInfo);
            this.Controls.Add(this.btnOpenSendTo);
            this.Controls.Add(this.btnSendTo);
            this.Controls.Add(this.SendTo);
            this.Controls.Add(this.lblSendTo);
            this.Controls.Add(this.SendToInfo);
            this.Name = "SystemFolders";
            extender.SetRecommendedPerformanceValue(this, "");
            extender.SetRecommendedSecurityValue(this, "");
            extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 1440);
            extender.SetTagResource(this, "Plugin.Tag");
            extender.SetTextResource(this, "Plugin.Text");
            extender.SetUseDescriptionTagFrom(this, "Plugin");
            extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.SendToInfo, 0);
            this.Controls.SetChildIndex(this.lblSendTo, 0);
            this.Controls.SetChildIndex(this.SendTo, 0);
            this.Controls.SetChildIndex(this.btnSendTo, 0);
            this.Controls.SetChildIndex(this.btnOpenSendTo, 0);
            this.Controls.SetChildIndex(this.StartMenuInfo, 0);
            this.Controls.SetChildIndex(this.lblStartMenu, 0);
            this.Controls.SetChildIndex(this.StartMenu, 0);
            this.Controls.SetChildIndex(this.btnStartMenu, 0);
            this.Controls.SetChildIndex(this.btnOpenStartMenu, 0);
            this.Controls.SetChildIndex(this.DesktopInfo, 0);
            this.Controls.SetChildIndex(this.lblDesktop, 0);
            this.Controls.SetChildIndex(this.Desktop, 0);
            this.Controls.SetChildIndex(this.btnDesktop, 0);
            this.Controls.SetChildIndex(this.btnOpenDesktop, 0);
            this.Controls.SetChildIndex(this.RecentInfo, 0);
            this.Controls.SetChildIndex(this.lblRecent, 0);
            this.Controls.SetChildIndex(this.Recent, 0);
            this.Controls.SetChildIndex(this.btnRecent, 0);
            this.Controls.SetChildIndex(this.btnOpenRecent, 0);
            this.Controls.SetChildIndex(this.StartUpInfo, 0);
            this.Controls.SetChildIndex(this.lblStartUp, 0);
            this.Controls.SetChildIndex(this.StartUp, 0);
            this.Controls.SetChildIndex(this.btnStartUp, 0);
            this.Controls.SetChildIndex(this.btnOpenStartUp, 0);
            this.Controls.SetChildIndex(this.FavoritesInfo, 0);
            this.Controls.SetChildIndex(this.lblFavorites, 0);
            this.Controls.SetChildIndex(this.Favorites, 0);
            this.Controls.SetChildIndex(this.btnFavorites, 0);
            this.Controls.SetChildIndex(this.btnOpenFavorites, 0);
            this.Controls.SetChildIndex(this.AppDataInfo, 0);
            this.Controls.SetChildIndex(this.lblAppData, 0);
            this.Controls.SetChildIndex(this.AppData, 0);
            this.Controls.SetChildIndex(this.btnAppData, 0);
            this.Controls.SetChildIndex(this.btnOpenAppData, 0);
            this.Controls.SetChildIndex(this.PersonalInfo, 0);
            this.Controls.SetChildIndex(this.lblPersonal, 0);
            this.Controls.SetChildIndex(this.Personal, 0);
            this.Controls.SetChildIndex(this.btnPersonal, 0);
            this.Controls.SetChildIndex(this.btnOpenPersonal, 0);
            this.Controls.SetChildIndex(this.ProgramsInfo, 0);
            this.Controls.SetChildIndex(this.lblPrograms, 0);
            this.Controls.SetChildIndex(this.Programs, 0);
            this.Controls.SetChildIndex(this.btnPrograms, 0);
            this.Controls.SetChildIndex(this.btnOpenPrograms, 0);
            this.Controls.SetChildIndex(this.TemplatesInfo, 0);
            this.Controls.SetChildIndex(this.lblTemplates, 0);
            this.Controls.SetChildIndex(this.Templates, 0);
            this.Controls.SetChildIndex(this.btnTemplates, 0);
            this.Controls.SetChildIndex(this.btnOpenTemplates, 0);
            this.Controls.SetChildIndex(this.CacheInfo, 0);
            this.Controls.SetChildIndex(this.lblCache, 0);
            this.Controls.SetChildIndex(this.Cache, 0);
            this.Controls.SetChildIndex(this.btnCache, 0);
            this.Controls.SetChildIndex(this.btnOpenCache, 0);
            this.Controls.SetChildIndex(this.CookiesInfo, 0);
            this.Controls.SetChildIndex(this.lblCookies, 0);
            this.Controls.SetChildIndex(this.Cookies, 0);
            this.Controls.SetChildIndex(this.btnCookies, 0);
            this.Controls.SetChildIndex(this.btnOpenCookies, 0);
            this.Controls.SetChildIndex(this.HistoryInfo, 0);
            this.Controls.SetChildIndex(this.lblHistory, 0);
            this.Controls.SetChildIndex(this.History, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnOpenHistory, 0);
            this.Controls.SetChildIndex(this.CommonAppDataInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonAppData, 0);
            this.Controls.SetChildIndex(this.CommonAppData, 0);
            this.Controls.SetChildIndex(this.btnCommonAppData, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonAppData, 0);
            this.Controls.SetChildIndex(this.CommonFavoritesInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonFavorites, 0);
            this.Controls.SetChildIndex(this.btnCommonFavorites, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonFavorites, 0);
            this.Controls.SetChildIndex(this.CommonProgramsInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonPrograms, 0);
            this.Controls.SetChildIndex(this.CommonPrograms, 0);
            this.Controls.SetChildIndex(this.btnCommonPrograms, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonPrograms, 0);
            this.Controls.SetChildIndex(this.CommonStartMenuInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonStartMenu, 0);
            this.Controls.SetChildIndex(this.btnCommonStartMenu, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonStartMenu, 0);
            this.Controls.SetChildIndex(this.CommonStartUpInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonStartUp, 0);
            this.Controls.SetChildIndex(this.CommonStartUp, 0);
            this.Controls.SetChildIndex(this.btnCommonStartUp, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonStartUp, 0);
            this.Controls.SetChildIndex(this.CommonTemplatesInfo, 0);
            this.Controls.SetChildIndex(this.lblCommonTemplates, 0);
            this.Controls.SetChildIndex(this.btnCommonTemplates, 0);
            this.Controls.SetChildIndex(this.btnOpenCommonTemplates, 0);
            this.Controls.SetChildIndex(this.CommonFavorites, 0);
            this.Controls.SetChildIndex(this.CommonStartMenu, 0);
            this.Controls.SetChildIndex(this.CommonTemplates, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SendTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Desktop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Favorites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Recent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cookies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Templates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Programs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Personal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonStartUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonPrograms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonAppData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonFavorites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonStartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonTemplates)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
