namespace MelraFen.IxvaLin.Plugins
{
    partial class ControlPanel
    {
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideAccess;
        private Infragistics.Win.Misc.UltraButton HideAccessInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideOdbccp32;
        private Infragistics.Win.Misc.UltraButton HideOdbccp32Info;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideNcpa;
        private Infragistics.Win.Misc.UltraButton HideNcpaInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideMmsys;
        private Infragistics.Win.Misc.UltraButton HideMmsysInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIntl;
        private Infragistics.Win.Misc.UltraButton HideIntlInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideIntecpl;
        private Infragistics.Win.Misc.UltraButton HideIntecplInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideMain;
        private Infragistics.Win.Misc.UltraButton HideMainInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideJoy;
        private Infragistics.Win.Misc.UltraButton HideJoyInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideAppwiz;
        private Infragistics.Win.Misc.UltraButton HideAppwizInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideHdwwiz;
        private Infragistics.Win.Misc.UltraButton HideHdwwizInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideDesk;
        private Infragistics.Win.Misc.UltraButton HideDeskInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HidePowercfg;
        private Infragistics.Win.Misc.UltraButton HidePowercfgInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideQuicktime;
        private Infragistics.Win.Misc.UltraButton HideQuicktimeInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideSysdm;
        private Infragistics.Win.Misc.UltraButton HideSysdmInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideSticpl;
        private Infragistics.Win.Misc.UltraButton HideSticplInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideTimedate;
        private Infragistics.Win.Misc.UltraButton HideTimedateInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideTelephon;
        private Infragistics.Win.Misc.UltraButton HideTelephonInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideWuaucpl;
        private Infragistics.Win.Misc.UltraButton HideWuaucplInfo;
        private System.Windows.Forms.GroupBox gpbDesk;
        private System.Windows.Forms.GroupBox gpbPrinters;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoDispAppearancePage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoDispBackgroundPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoDispScrSavPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoDispSettingsPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoAddPrinter;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoDeletePrinter;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoPrinterSharingControl;
        private Infragistics.Win.Misc.UltraButton NoDispAppearancePageInfo;
        private Infragistics.Win.Misc.UltraButton NoDispBackgroundPageInfo;
        private Infragistics.Win.Misc.UltraButton NoDispSettingsPageInfo;
        private Infragistics.Win.Misc.UltraButton NoDispScrSavPageInfo;
        private Infragistics.Win.Misc.UltraButton NoPrinterTabsInfo;
        private Infragistics.Win.Misc.UltraButton NoPrinterSharingControlInfo;
        private Infragistics.Win.Misc.UltraButton NoDeletePrinterInfo;
        private Infragistics.Win.Misc.UltraButton NoAddPrinterInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoPrinterTabs;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ControlPanel));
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
            this.HideAccessInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideAccess = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideOdbccp32 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideOdbccp32Info = new Infragistics.Win.Misc.UltraButton();
            this.HideNcpa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideNcpaInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideMmsys = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideMmsysInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideIntl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideIntlInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideIntecpl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideIntecplInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideMain = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideMainInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideJoy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideJoyInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideAppwiz = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideAppwizInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideHdwwiz = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideHdwwizInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideDesk = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideDeskInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideQuicktime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideQuicktimeInfo = new Infragistics.Win.Misc.UltraButton();
            this.HidePowercfg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HidePowercfgInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideSysdm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideSysdmInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideSticpl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideSticplInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideTimedate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideTimedateInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideTelephon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideTelephonInfo = new Infragistics.Win.Misc.UltraButton();
            this.HideWuaucpl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HideWuaucplInfo = new Infragistics.Win.Misc.UltraButton();
            this.gpbDesk = new System.Windows.Forms.GroupBox();
            this.NoDispScrSavPageInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoDispSettingsPageInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoDispBackgroundPageInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoDispAppearancePageInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoDispScrSavPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoDispSettingsPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoDispBackgroundPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoDispAppearancePage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gpbPrinters = new System.Windows.Forms.GroupBox();
            this.NoAddPrinterInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoDeletePrinterInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoPrinterSharingControlInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoPrinterTabsInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoAddPrinter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoDeletePrinter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoPrinterSharingControl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoPrinterTabs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gpbDesk.SuspendLayout();
            this.gpbPrinters.SuspendLayout();
            this.SuspendLayout();
            // 
            // HideAccessInfo
            // 
            this.HideAccessInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideAccessInfo.Appearance = appearance1;
            this.HideAccessInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideAccessInfo, "HideAccess");
            this.HideAccessInfo.Location = new System.Drawing.Point(424, 520);
            this.HideAccessInfo.Name = "HideAccessInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideAccessInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideAccessInfo, "");
            this.extender.SetSerializedProperty(this.HideAccessInfo, "");
            this.HideAccessInfo.Size = new System.Drawing.Size(24, 24);
            this.HideAccessInfo.SupportThemes = false;
            this.HideAccessInfo.TabIndex = 0;
            this.extender.SetTagResource(this.HideAccessInfo, "HideAccessInfo.Tag");
            this.extender.SetTextResource(this.HideAccessInfo, "HideAccessInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideAccessInfo, "HideAccessInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideAccessInfo, "HideAccessInfo");
            // 
            // HideAccess
            // 
            this.HideAccess.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideAccess.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideAccess, true);
            this.extender.SetCanReset(this.HideAccess, true);
            this.extender.SetCanUndo(this.HideAccess, true);
            this.HideAccess.Location = new System.Drawing.Point(24, 520);
            this.HideAccess.Name = "HideAccess";
            this.extender.SetRecommendedPerformanceValue(this.HideAccess, "");
            this.extender.SetRecommendedSecurityValue(this.HideAccess, "");
            this.extender.SetSerializedProperty(this.HideAccess, "Checked");
            this.HideAccess.Size = new System.Drawing.Size(384, 24);
            this.HideAccess.TabIndex = 1;
            this.extender.SetTagResource(this.HideAccess, "HideAccess.Tag");
            this.HideAccess.Text = "HideAccess";
            this.extender.SetTextResource(this.HideAccess, "HideAccess.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideAccess, "HideAccess");
            this.extender.SetUseDescriptionTextFrom(this.HideAccess, "HideAccess");
            // 
            // HideOdbccp32
            // 
            this.HideOdbccp32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideOdbccp32.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideOdbccp32, true);
            this.extender.SetCanReset(this.HideOdbccp32, true);
            this.extender.SetCanUndo(this.HideOdbccp32, true);
            this.HideOdbccp32.Location = new System.Drawing.Point(24, 552);
            this.HideOdbccp32.Name = "HideOdbccp32";
            this.extender.SetRecommendedPerformanceValue(this.HideOdbccp32, "");
            this.extender.SetRecommendedSecurityValue(this.HideOdbccp32, "");
            this.extender.SetSerializedProperty(this.HideOdbccp32, "Checked");
            this.HideOdbccp32.Size = new System.Drawing.Size(384, 24);
            this.HideOdbccp32.TabIndex = 3;
            this.extender.SetTagResource(this.HideOdbccp32, "HideOdbccp32.Tag");
            this.HideOdbccp32.Text = "HideOdbccp32";
            this.extender.SetTextResource(this.HideOdbccp32, "HideOdbccp32.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideOdbccp32, "HideOdbccp32");
            this.extender.SetUseDescriptionTextFrom(this.HideOdbccp32, "HideOdbccp32");
            // 
            // HideOdbccp32Info
            // 
            this.HideOdbccp32Info.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideOdbccp32Info.Appearance = appearance2;
            this.HideOdbccp32Info.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideOdbccp32Info, "HideOdbccp32");
            this.HideOdbccp32Info.Location = new System.Drawing.Point(424, 552);
            this.HideOdbccp32Info.Name = "HideOdbccp32Info";
            this.extender.SetRecommendedPerformanceValue(this.HideOdbccp32Info, "");
            this.extender.SetRecommendedSecurityValue(this.HideOdbccp32Info, "");
            this.extender.SetSerializedProperty(this.HideOdbccp32Info, "");
            this.HideOdbccp32Info.Size = new System.Drawing.Size(24, 24);
            this.HideOdbccp32Info.SupportThemes = false;
            this.HideOdbccp32Info.TabIndex = 2;
            this.extender.SetTagResource(this.HideOdbccp32Info, "HideOdbccp32Info.Tag");
            this.extender.SetTextResource(this.HideOdbccp32Info, "HideOdbccp32Info.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideOdbccp32Info, "HideOdbccp32Info");
            this.extender.SetUseDescriptionTextFrom(this.HideOdbccp32Info, "HideOdbccp32Info");
            // 
            // HideNcpa
            // 
            this.HideNcpa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideNcpa.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideNcpa, true);
            this.extender.SetCanReset(this.HideNcpa, true);
            this.extender.SetCanUndo(this.HideNcpa, true);
            this.HideNcpa.Location = new System.Drawing.Point(24, 488);
            this.HideNcpa.Name = "HideNcpa";
            this.extender.SetRecommendedPerformanceValue(this.HideNcpa, "");
            this.extender.SetRecommendedSecurityValue(this.HideNcpa, "");
            this.extender.SetSerializedProperty(this.HideNcpa, "Checked");
            this.HideNcpa.Size = new System.Drawing.Size(384, 24);
            this.HideNcpa.TabIndex = 7;
            this.extender.SetTagResource(this.HideNcpa, "HideNcpa.Tag");
            this.HideNcpa.Text = "HideNcpa";
            this.extender.SetTextResource(this.HideNcpa, "HideNcpa.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideNcpa, "HideNcpa");
            this.extender.SetUseDescriptionTextFrom(this.HideNcpa, "HideNcpa");
            // 
            // HideNcpaInfo
            // 
            this.HideNcpaInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideNcpaInfo.Appearance = appearance3;
            this.HideNcpaInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideNcpaInfo, "HideNcpa");
            this.HideNcpaInfo.Location = new System.Drawing.Point(424, 488);
            this.HideNcpaInfo.Name = "HideNcpaInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideNcpaInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideNcpaInfo, "");
            this.extender.SetSerializedProperty(this.HideNcpaInfo, "");
            this.HideNcpaInfo.Size = new System.Drawing.Size(24, 24);
            this.HideNcpaInfo.SupportThemes = false;
            this.HideNcpaInfo.TabIndex = 6;
            this.extender.SetTagResource(this.HideNcpaInfo, "HideNcpaInfo.Tag");
            this.extender.SetTextResource(this.HideNcpaInfo, "HideNcpaInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideNcpaInfo, "HideNcpaInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideNcpaInfo, "HideNcpaInfo");
            // 
            // HideMmsys
            // 
            this.HideMmsys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideMmsys.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideMmsys, true);
            this.extender.SetCanReset(this.HideMmsys, true);
            this.extender.SetCanUndo(this.HideMmsys, true);
            this.HideMmsys.Location = new System.Drawing.Point(24, 456);
            this.HideMmsys.Name = "HideMmsys";
            this.extender.SetRecommendedPerformanceValue(this.HideMmsys, "");
            this.extender.SetRecommendedSecurityValue(this.HideMmsys, "");
            this.extender.SetSerializedProperty(this.HideMmsys, "Checked");
            this.HideMmsys.Size = new System.Drawing.Size(384, 24);
            this.HideMmsys.TabIndex = 5;
            this.extender.SetTagResource(this.HideMmsys, "HideMmsys.Tag");
            this.HideMmsys.Text = "HideMmsys";
            this.extender.SetTextResource(this.HideMmsys, "HideMmsys.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideMmsys, "HideMmsys");
            this.extender.SetUseDescriptionTextFrom(this.HideMmsys, "HideMmsys");
            // 
            // HideMmsysInfo
            // 
            this.HideMmsysInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideMmsysInfo.Appearance = appearance4;
            this.HideMmsysInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideMmsysInfo, "HideMmsys");
            this.HideMmsysInfo.Location = new System.Drawing.Point(424, 456);
            this.HideMmsysInfo.Name = "HideMmsysInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideMmsysInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideMmsysInfo, "");
            this.extender.SetSerializedProperty(this.HideMmsysInfo, "");
            this.HideMmsysInfo.Size = new System.Drawing.Size(24, 24);
            this.HideMmsysInfo.SupportThemes = false;
            this.HideMmsysInfo.TabIndex = 4;
            this.extender.SetTagResource(this.HideMmsysInfo, "HideMmsysInfo.Tag");
            this.extender.SetTextResource(this.HideMmsysInfo, "HideMmsysInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideMmsysInfo, "HideMmsysInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideMmsysInfo, "HideMmsysInfo");
            // 
            // HideIntl
            // 
            this.HideIntl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideIntl.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideIntl, true);
            this.extender.SetCanReset(this.HideIntl, true);
            this.extender.SetCanUndo(this.HideIntl, true);
            this.HideIntl.Location = new System.Drawing.Point(24, 360);
            this.HideIntl.Name = "HideIntl";
            this.extender.SetRecommendedPerformanceValue(this.HideIntl, "");
            this.extender.SetRecommendedSecurityValue(this.HideIntl, "");
            this.extender.SetSerializedProperty(this.HideIntl, "Checked");
            this.HideIntl.Size = new System.Drawing.Size(384, 24);
            this.HideIntl.TabIndex = 15;
            this.extender.SetTagResource(this.HideIntl, "HideIntl.Tag");
            this.HideIntl.Text = "HideIntl";
            this.extender.SetTextResource(this.HideIntl, "HideIntl.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideIntl, "HideIntl");
            this.extender.SetUseDescriptionTextFrom(this.HideIntl, "HideIntl");
            // 
            // HideIntlInfo
            // 
            this.HideIntlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideIntlInfo.Appearance = appearance5;
            this.HideIntlInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideIntlInfo, "HideIntl");
            this.HideIntlInfo.Location = new System.Drawing.Point(424, 360);
            this.HideIntlInfo.Name = "HideIntlInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideIntlInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideIntlInfo, "");
            this.extender.SetSerializedProperty(this.HideIntlInfo, "");
            this.HideIntlInfo.Size = new System.Drawing.Size(24, 24);
            this.HideIntlInfo.SupportThemes = false;
            this.HideIntlInfo.TabIndex = 14;
            this.extender.SetTagResource(this.HideIntlInfo, "HideIntlInfo.Tag");
            this.extender.SetTextResource(this.HideIntlInfo, "HideIntlInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideIntlInfo, "HideIntlInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideIntlInfo, "HideIntlInfo");
            // 
            // HideIntecpl
            // 
            this.HideIntecpl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideIntecpl.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideIntecpl, true);
            this.extender.SetCanReset(this.HideIntecpl, true);
            this.extender.SetCanUndo(this.HideIntecpl, true);
            this.HideIntecpl.Location = new System.Drawing.Point(24, 328);
            this.HideIntecpl.Name = "HideIntecpl";
            this.extender.SetRecommendedPerformanceValue(this.HideIntecpl, "");
            this.extender.SetRecommendedSecurityValue(this.HideIntecpl, "");
            this.extender.SetSerializedProperty(this.HideIntecpl, "Checked");
            this.HideIntecpl.Size = new System.Drawing.Size(384, 24);
            this.HideIntecpl.TabIndex = 13;
            this.extender.SetTagResource(this.HideIntecpl, "HideIntecpl.Tag");
            this.HideIntecpl.Text = "HideIntecpl";
            this.extender.SetTextResource(this.HideIntecpl, "HideIntecpl.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideIntecpl, "HideIntecpl");
            this.extender.SetUseDescriptionTextFrom(this.HideIntecpl, "HideIntecpl");
            // 
            // HideIntecplInfo
            // 
            this.HideIntecplInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideIntecplInfo.Appearance = appearance6;
            this.HideIntecplInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideIntecplInfo, "HideIntecpl");
            this.HideIntecplInfo.Location = new System.Drawing.Point(424, 328);
            this.HideIntecplInfo.Name = "HideIntecplInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideIntecplInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideIntecplInfo, "");
            this.extender.SetSerializedProperty(this.HideIntecplInfo, "");
            this.HideIntecplInfo.Size = new System.Drawing.Size(24, 24);
            this.HideIntecplInfo.SupportThemes = false;
            this.HideIntecplInfo.TabIndex = 12;
            this.extender.SetTagResource(this.HideIntecplInfo, "HideIntecplInfo.Tag");
            this.extender.SetTextResource(this.HideIntecplInfo, "HideIntecplInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideIntecplInfo, "HideIntecplInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideIntecplInfo, "HideIntecplInfo");
            // 
            // HideMain
            // 
            this.HideMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideMain.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideMain, true);
            this.extender.SetCanReset(this.HideMain, true);
            this.extender.SetCanUndo(this.HideMain, true);
            this.HideMain.Location = new System.Drawing.Point(24, 424);
            this.HideMain.Name = "HideMain";
            this.extender.SetRecommendedPerformanceValue(this.HideMain, "");
            this.extender.SetRecommendedSecurityValue(this.HideMain, "");
            this.extender.SetSerializedProperty(this.HideMain, "Checked");
            this.HideMain.Size = new System.Drawing.Size(384, 24);
            this.HideMain.TabIndex = 11;
            this.extender.SetTagResource(this.HideMain, "HideMain.Tag");
            this.HideMain.Text = "HideMain";
            this.extender.SetTextResource(this.HideMain, "HideMain.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideMain, "HideMain");
            this.extender.SetUseDescriptionTextFrom(this.HideMain, "HideMain");
            // 
            // HideMainInfo
            // 
            this.HideMainInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideMainInfo.Appearance = appearance7;
            this.HideMainInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideMainInfo, "HideMain");
            this.HideMainInfo.Location = new System.Drawing.Point(424, 424);
            this.HideMainInfo.Name = "HideMainInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideMainInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideMainInfo, "");
            this.extender.SetSerializedProperty(this.HideMainInfo, "");
            this.HideMainInfo.Size = new System.Drawing.Size(24, 24);
            this.HideMainInfo.SupportThemes = false;
            this.HideMainInfo.TabIndex = 10;
            this.extender.SetTagResource(this.HideMainInfo, "HideMainInfo.Tag");
            this.extender.SetTextResource(this.HideMainInfo, "HideMainInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideMainInfo, "HideMainInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideMainInfo, "HideMainInfo");
            // 
            // HideJoy
            // 
            this.HideJoy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideJoy.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideJoy, true);
            this.extender.SetCanReset(this.HideJoy, true);
            this.extender.SetCanUndo(this.HideJoy, true);
            this.HideJoy.Location = new System.Drawing.Point(24, 392);
            this.HideJoy.Name = "HideJoy";
            this.extender.SetRecommendedPerformanceValue(this.HideJoy, "");
            this.extender.SetRecommendedSecurityValue(this.HideJoy, "");
            this.extender.SetSerializedProperty(this.HideJoy, "Checked");
            this.HideJoy.Size = new System.Drawing.Size(384, 24);
            this.HideJoy.TabIndex = 9;
            this.extender.SetTagResource(this.HideJoy, "HideJoy.Tag");
            this.HideJoy.Text = "HideJoy";
            this.extender.SetTextResource(this.HideJoy, "HideJoy.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideJoy, "HideJoy");
            this.extender.SetUseDescriptionTextFrom(this.HideJoy, "HideJoy");
            // 
            // HideJoyInfo
            // 
            this.HideJoyInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideJoyInfo.Appearance = appearance8;
            this.HideJoyInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideJoyInfo, "HideJoy");
            this.HideJoyInfo.Location = new System.Drawing.Point(424, 392);
            this.HideJoyInfo.Name = "HideJoyInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideJoyInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideJoyInfo, "");
            this.extender.SetSerializedProperty(this.HideJoyInfo, "");
            this.HideJoyInfo.Size = new System.Drawing.Size(24, 24);
            this.HideJoyInfo.SupportThemes = false;
            this.HideJoyInfo.TabIndex = 8;
            this.extender.SetTagResource(this.HideJoyInfo, "HideJoyInfo.Tag");
            this.extender.SetTextResource(this.HideJoyInfo, "HideJoyInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideJoyInfo, "HideJoyInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideJoyInfo, "HideJoyInfo");
            // 
            // HideAppwiz
            // 
            this.HideAppwiz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideAppwiz.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideAppwiz, true);
            this.extender.SetCanReset(this.HideAppwiz, true);
            this.extender.SetCanUndo(this.HideAppwiz, true);
            this.HideAppwiz.Location = new System.Drawing.Point(24, 56);
            this.HideAppwiz.Name = "HideAppwiz";
            this.extender.SetRecommendedPerformanceValue(this.HideAppwiz, "");
            this.extender.SetRecommendedSecurityValue(this.HideAppwiz, "");
            this.extender.SetSerializedProperty(this.HideAppwiz, "Checked");
            this.HideAppwiz.Size = new System.Drawing.Size(384, 24);
            this.HideAppwiz.TabIndex = 21;
            this.extender.SetTagResource(this.HideAppwiz, "HideAppwiz.Tag");
            this.HideAppwiz.Text = "HideAppwiz";
            this.extender.SetTextResource(this.HideAppwiz, "HideAppwiz.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideAppwiz, "HideAppwiz");
            this.extender.SetUseDescriptionTextFrom(this.HideAppwiz, "HideAppwiz");
            // 
            // HideAppwizInfo
            // 
            this.HideAppwizInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideAppwizInfo.Appearance = appearance9;
            this.HideAppwizInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideAppwizInfo, "HideAppwiz");
            this.HideAppwizInfo.Location = new System.Drawing.Point(424, 56);
            this.HideAppwizInfo.Name = "HideAppwizInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideAppwizInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideAppwizInfo, "");
            this.extender.SetSerializedProperty(this.HideAppwizInfo, "");
            this.HideAppwizInfo.Size = new System.Drawing.Size(24, 24);
            this.HideAppwizInfo.SupportThemes = false;
            this.HideAppwizInfo.TabIndex = 20;
            this.extender.SetTagResource(this.HideAppwizInfo, "HideAppwizInfo.Tag");
            this.extender.SetTextResource(this.HideAppwizInfo, "HideAppwizInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideAppwizInfo, "HideAppwizInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideAppwizInfo, "HideAppwizInfo");
            // 
            // HideHdwwiz
            // 
            this.HideHdwwiz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideHdwwiz.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideHdwwiz, true);
            this.extender.SetCanReset(this.HideHdwwiz, true);
            this.extender.SetCanUndo(this.HideHdwwiz, true);
            this.HideHdwwiz.Location = new System.Drawing.Point(24, 296);
            this.HideHdwwiz.Name = "HideHdwwiz";
            this.extender.SetRecommendedPerformanceValue(this.HideHdwwiz, "");
            this.extender.SetRecommendedSecurityValue(this.HideHdwwiz, "");
            this.extender.SetSerializedProperty(this.HideHdwwiz, "Checked");
            this.HideHdwwiz.Size = new System.Drawing.Size(384, 24);
            this.HideHdwwiz.TabIndex = 19;
            this.extender.SetTagResource(this.HideHdwwiz, "HideHdwwiz.Tag");
            this.HideHdwwiz.Text = "HideHdwwiz";
            this.extender.SetTextResource(this.HideHdwwiz, "HideHdwwiz.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideHdwwiz, "HideHdwwiz");
            this.extender.SetUseDescriptionTextFrom(this.HideHdwwiz, "HideHdwwiz");
            // 
            // HideHdwwizInfo
            // 
            this.HideHdwwizInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideHdwwizInfo.Appearance = appearance10;
            this.HideHdwwizInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideHdwwizInfo, "HideHdwwiz");
            this.HideHdwwizInfo.Location = new System.Drawing.Point(424, 296);
            this.HideHdwwizInfo.Name = "HideHdwwizInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideHdwwizInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideHdwwizInfo, "");
            this.extender.SetSerializedProperty(this.HideHdwwizInfo, "");
            this.HideHdwwizInfo.Size = new System.Drawing.Size(24, 24);
            this.HideHdwwizInfo.SupportThemes = false;
            this.HideHdwwizInfo.TabIndex = 18;
            this.extender.SetTagResource(this.HideHdwwizInfo, "HideHdwwizInfo.Tag");
            this.extender.SetTextResource(this.HideHdwwizInfo, "HideHdwwizInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideHdwwizInfo, "HideHdwwizInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideHdwwizInfo, "HideHdwwizInfo");
            // 
            // HideDesk
            // 
            this.HideDesk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideDesk.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideDesk, true);
            this.extender.SetCanReset(this.HideDesk, true);
            this.extender.SetCanUndo(this.HideDesk, true);
            this.HideDesk.Location = new System.Drawing.Point(24, 88);
            this.HideDesk.Name = "HideDesk";
            this.extender.SetRecommendedPerformanceValue(this.HideDesk, "");
            this.extender.SetRecommendedSecurityValue(this.HideDesk, "");
            this.extender.SetSerializedProperty(this.HideDesk, "Checked");
            this.HideDesk.Size = new System.Drawing.Size(384, 24);
            this.HideDesk.TabIndex = 17;
            this.extender.SetTagResource(this.HideDesk, "HideDesk.Tag");
            this.HideDesk.Text = "HideDesk";
            this.extender.SetTextResource(this.HideDesk, "HideDesk.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideDesk, "HideDesk");
            this.extender.SetUseDescriptionTextFrom(this.HideDesk, "HideDesk");
            // 
            // HideDeskInfo
            // 
            this.HideDeskInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideDeskInfo.Appearance = appearance11;
            this.HideDeskInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideDeskInfo, "HideDesk");
            this.HideDeskInfo.Location = new System.Drawing.Point(424, 88);
            this.HideDeskInfo.Name = "HideDeskInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideDeskInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideDeskInfo, "");
            this.extender.SetSerializedProperty(this.HideDeskInfo, "");
            this.HideDeskInfo.Size = new System.Drawing.Size(24, 24);
            this.HideDeskInfo.SupportThemes = false;
            this.HideDeskInfo.TabIndex = 16;
            this.extender.SetTagResource(this.HideDeskInfo, "HideDeskInfo.Tag");
            this.extender.SetTextResource(this.HideDeskInfo, "HideDeskInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideDeskInfo, "HideDeskInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideDeskInfo, "HideDeskInfo");
            // 
            // HideQuicktime
            // 
            this.HideQuicktime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideQuicktime.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideQuicktime, true);
            this.extender.SetCanReset(this.HideQuicktime, true);
            this.extender.SetCanUndo(this.HideQuicktime, true);
            this.HideQuicktime.Location = new System.Drawing.Point(24, 616);
            this.HideQuicktime.Name = "HideQuicktime";
            this.extender.SetRecommendedPerformanceValue(this.HideQuicktime, "");
            this.extender.SetRecommendedSecurityValue(this.HideQuicktime, "");
            this.extender.SetSerializedProperty(this.HideQuicktime, "Checked");
            this.HideQuicktime.Size = new System.Drawing.Size(384, 24);
            this.HideQuicktime.TabIndex = 33;
            this.extender.SetTagResource(this.HideQuicktime, "HideQuicktime.Tag");
            this.HideQuicktime.Text = "HideQuicktime";
            this.extender.SetTextResource(this.HideQuicktime, "HideQuicktime.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideQuicktime, "HideQuicktime");
            this.extender.SetUseDescriptionTextFrom(this.HideQuicktime, "HideQuicktime");
            // 
            // HideQuicktimeInfo
            // 
            this.HideQuicktimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideQuicktimeInfo.Appearance = appearance12;
            this.HideQuicktimeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideQuicktimeInfo, "HideQuicktime");
            this.HideQuicktimeInfo.Location = new System.Drawing.Point(424, 616);
            this.HideQuicktimeInfo.Name = "HideQuicktimeInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideQuicktimeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideQuicktimeInfo, "");
            this.extender.SetSerializedProperty(this.HideQuicktimeInfo, "");
            this.HideQuicktimeInfo.Size = new System.Drawing.Size(24, 24);
            this.HideQuicktimeInfo.SupportThemes = false;
            this.HideQuicktimeInfo.TabIndex = 32;
            this.extender.SetTagResource(this.HideQuicktimeInfo, "HideQuicktimeInfo.Tag");
            this.extender.SetTextResource(this.HideQuicktimeInfo, "HideQuicktimeInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideQuicktimeInfo, "HideQuicktimeInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideQuicktimeInfo, "HideQuicktimeInfo");
            // 
            // HidePowercfg
            // 
            this.HidePowercfg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HidePowercfg.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HidePowercfg, true);
            this.extender.SetCanReset(this.HidePowercfg, true);
            this.extender.SetCanUndo(this.HidePowercfg, true);
            this.HidePowercfg.Location = new System.Drawing.Point(24, 584);
            this.HidePowercfg.Name = "HidePowercfg";
            this.extender.SetRecommendedPerformanceValue(this.HidePowercfg, "");
            this.extender.SetRecommendedSecurityValue(this.HidePowercfg, "");
            this.extender.SetSerializedProperty(this.HidePowercfg, "Checked");
            this.HidePowercfg.Size = new System.Drawing.Size(384, 24);
            this.HidePowercfg.TabIndex = 31;
            this.extender.SetTagResource(this.HidePowercfg, "HidePowercfg.Tag");
            this.HidePowercfg.Text = "HidePowercfg";
            this.extender.SetTextResource(this.HidePowercfg, "HidePowercfg.Text");
            this.extender.SetUseDescriptionTagFrom(this.HidePowercfg, "HidePowercfg");
            this.extender.SetUseDescriptionTextFrom(this.HidePowercfg, "HidePowercfg");
            // 
            // HidePowercfgInfo
            // 
            this.HidePowercfgInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HidePowercfgInfo.Appearance = appearance13;
            this.HidePowercfgInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HidePowercfgInfo, "HidePowercfg");
            this.HidePowercfgInfo.Location = new System.Drawing.Point(424, 584);
            this.HidePowercfgInfo.Name = "HidePowercfgInfo";
            this.extender.SetRecommendedPerformanceValue(this.HidePowercfgInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HidePowercfgInfo, "");
            this.extender.SetSerializedProperty(this.HidePowercfgInfo, "");
            this.HidePowercfgInfo.Size = new System.Drawing.Size(24, 24);
            this.HidePowercfgInfo.SupportThemes = false;
            this.HidePowercfgInfo.TabIndex = 30;
            this.extender.SetTagResource(this.HidePowercfgInfo, "HidePowercfgInfo.Tag");
            this.extender.SetTextResource(this.HidePowercfgInfo, "HidePowercfgInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HidePowercfgInfo, "HidePowercfgInfo");
            this.extender.SetUseDescriptionTextFrom(this.HidePowercfgInfo, "HidePowercfgInfo");
            // 
            // HideSysdm
            // 
            this.HideSysdm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideSysdm.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideSysdm, true);
            this.extender.SetCanReset(this.HideSysdm, true);
            this.extender.SetCanUndo(this.HideSysdm, true);
            this.HideSysdm.Location = new System.Drawing.Point(24, 680);
            this.HideSysdm.Name = "HideSysdm";
            this.extender.SetRecommendedPerformanceValue(this.HideSysdm, "");
            this.extender.SetRecommendedSecurityValue(this.HideSysdm, "True");
            this.extender.SetSerializedProperty(this.HideSysdm, "Checked");
            this.HideSysdm.Size = new System.Drawing.Size(384, 24);
            this.HideSysdm.TabIndex = 29;
            this.extender.SetTagResource(this.HideSysdm, "HideSysdm.Tag");
            this.HideSysdm.Text = "HideSysdm";
            this.extender.SetTextResource(this.HideSysdm, "HideSysdm.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideSysdm, "HideSysdm");
            this.extender.SetUseDescriptionTextFrom(this.HideSysdm, "HideSysdm");
            // 
            // HideSysdmInfo
            // 
            this.HideSysdmInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideSysdmInfo.Appearance = appearance14;
            this.HideSysdmInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideSysdmInfo, "HideSysdm");
            this.HideSysdmInfo.Location = new System.Drawing.Point(424, 680);
            this.HideSysdmInfo.Name = "HideSysdmInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideSysdmInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideSysdmInfo, "");
            this.extender.SetSerializedProperty(this.HideSysdmInfo, "");
            this.HideSysdmInfo.Size = new System.Drawing.Size(24, 24);
            this.HideSysdmInfo.SupportThemes = false;
            this.HideSysdmInfo.TabIndex = 28;
            this.extender.SetTagResource(this.HideSysdmInfo, "HideSysdmInfo.Tag");
            this.extender.SetTextResource(this.HideSysdmInfo, "HideSysdmInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideSysdmInfo, "HideSysdmInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideSysdmInfo, "HideSysdmInfo");
            // 
            // HideSticpl
            // 
            this.HideSticpl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideSticpl.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideSticpl, true);
            this.extender.SetCanReset(this.HideSticpl, true);
            this.extender.SetCanUndo(this.HideSticpl, true);
            this.HideSticpl.Location = new System.Drawing.Point(24, 648);
            this.HideSticpl.Name = "HideSticpl";
            this.extender.SetRecommendedPerformanceValue(this.HideSticpl, "");
            this.extender.SetRecommendedSecurityValue(this.HideSticpl, "");
            this.extender.SetSerializedProperty(this.HideSticpl, "Checked");
            this.HideSticpl.Size = new System.Drawing.Size(384, 24);
            this.HideSticpl.TabIndex = 27;
            this.extender.SetTagResource(this.HideSticpl, "HideSticpl.Tag");
            this.HideSticpl.Text = "HideSticpl";
            this.extender.SetTextResource(this.HideSticpl, "HideSticpl.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideSticpl, "HideSticpl");
            this.extender.SetUseDescriptionTextFrom(this.HideSticpl, "HideSticpl");
            // 
            // HideSticplInfo
            // 
            this.HideSticplInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideSticplInfo.Appearance = appearance15;
            this.HideSticplInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideSticplInfo, "HideSticpl");
            this.HideSticplInfo.Location = new System.Drawing.Point(424, 648);
            this.HideSticplInfo.Name = "HideSticplInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideSticplInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideSticplInfo, "");
            this.extender.SetSerializedProperty(this.HideSticplInfo, "");
            this.HideSticplInfo.Size = new System.Drawing.Size(24, 24);
            this.HideSticplInfo.SupportThemes = false;
            this.HideSticplInfo.TabIndex = 26;
            this.extender.SetTagResource(this.HideSticplInfo, "HideSticplInfo.Tag");
            this.extender.SetTextResource(this.HideSticplInfo, "HideSticplInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideSticplInfo, "HideSticplInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideSticplInfo, "HideSticplInfo");
            // 
            // HideTimedate
            // 
            this.HideTimedate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideTimedate.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideTimedate, true);
            this.extender.SetCanReset(this.HideTimedate, true);
            this.extender.SetCanUndo(this.HideTimedate, true);
            this.HideTimedate.Location = new System.Drawing.Point(24, 744);
            this.HideTimedate.Name = "HideTimedate";
            this.extender.SetRecommendedPerformanceValue(this.HideTimedate, "");
            this.extender.SetRecommendedSecurityValue(this.HideTimedate, "");
            this.extender.SetSerializedProperty(this.HideTimedate, "Checked");
            this.HideTimedate.Size = new System.Drawing.Size(384, 24);
            this.HideTimedate.TabIndex = 25;
            this.extender.SetTagResource(this.HideTimedate, "HideTimedate.Tag");
            this.HideTimedate.Text = "HideTimedate";
            this.extender.SetTextResource(this.HideTimedate, "HideTimedate.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideTimedate, "HideTimedate");
            this.extender.SetUseDescriptionTextFrom(this.HideTimedate, "HideTimedate");
            // 
            // HideTimedateInfo
            // 
            this.HideTimedateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideTimedateInfo.Appearance = appearance16;
            this.HideTimedateInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideTimedateInfo, "HideTimedate");
            this.HideTimedateInfo.Location = new System.Drawing.Point(424, 744);
            this.HideTimedateInfo.Name = "HideTimedateInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideTimedateInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideTimedateInfo, "");
            this.extender.SetSerializedProperty(this.HideTimedateInfo, "");
            this.HideTimedateInfo.Size = new System.Drawing.Size(24, 24);
            this.HideTimedateInfo.SupportThemes = false;
            this.HideTimedateInfo.TabIndex = 24;
            this.extender.SetTagResource(this.HideTimedateInfo, "HideTimedateInfo.Tag");
            this.extender.SetTextResource(this.HideTimedateInfo, "HideTimedateInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideTimedateInfo, "HideTimedateInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideTimedateInfo, "HideTimedateInfo");
            // 
            // HideTelephon
            // 
            this.HideTelephon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideTelephon.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideTelephon, true);
            this.extender.SetCanReset(this.HideTelephon, true);
            this.extender.SetCanUndo(this.HideTelephon, true);
            this.HideTelephon.Location = new System.Drawing.Point(24, 712);
            this.HideTelephon.Name = "HideTelephon";
            this.extender.SetRecommendedPerformanceValue(this.HideTelephon, "");
            this.extender.SetRecommendedSecurityValue(this.HideTelephon, "");
            this.extender.SetSerializedProperty(this.HideTelephon, "Checked");
            this.HideTelephon.Size = new System.Drawing.Size(384, 24);
            this.HideTelephon.TabIndex = 23;
            this.extender.SetTagResource(this.HideTelephon, "HideTelephon.Tag");
            this.HideTelephon.Text = "HideTelephon";
            this.extender.SetTextResource(this.HideTelephon, "HideTelephon.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideTelephon, "HideTelephon");
            this.extender.SetUseDescriptionTextFrom(this.HideTelephon, "HideTelephon");
            // 
            // HideTelephonInfo
            // 
            this.HideTelephonInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideTelephonInfo.Appearance = appearance17;
            this.HideTelephonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideTelephonInfo, "HideTelephon");
            this.HideTelephonInfo.Location = new System.Drawing.Point(424, 712);
            this.HideTelephonInfo.Name = "HideTelephonInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideTelephonInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideTelephonInfo, "");
            this.extender.SetSerializedProperty(this.HideTelephonInfo, "");
            this.HideTelephonInfo.Size = new System.Drawing.Size(24, 24);
            this.HideTelephonInfo.SupportThemes = false;
            this.HideTelephonInfo.TabIndex = 22;
            this.extender.SetTagResource(this.HideTelephonInfo, "HideTelephonInfo.Tag");
            this.extender.SetTextResource(this.HideTelephonInfo, "HideTelephonInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideTelephonInfo, "HideTelephonInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideTelephonInfo, "HideTelephonInfo");
            // 
            // HideWuaucpl
            // 
            this.HideWuaucpl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HideWuaucpl.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.HideWuaucpl, true);
            this.extender.SetCanReset(this.HideWuaucpl, true);
            this.extender.SetCanUndo(this.HideWuaucpl, true);
            this.HideWuaucpl.Location = new System.Drawing.Point(24, 776);
            this.HideWuaucpl.Name = "HideWuaucpl";
            this.extender.SetRecommendedPerformanceValue(this.HideWuaucpl, "");
            this.extender.SetRecommendedSecurityValue(this.HideWuaucpl, "");
            this.extender.SetSerializedProperty(this.HideWuaucpl, "Checked");
            this.HideWuaucpl.Size = new System.Drawing.Size(384, 24);
            this.HideWuaucpl.TabIndex = 35;
            this.extender.SetTagResource(this.HideWuaucpl, "HideWuaucpl.Tag");
            this.HideWuaucpl.Text = "HideWuaucpl";
            this.extender.SetTextResource(this.HideWuaucpl, "HideWuaucpl.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideWuaucpl, "HideWuaucpl");
            this.extender.SetUseDescriptionTextFrom(this.HideWuaucpl, "HideWuaucpl");
            // 
            // HideWuaucplInfo
            // 
            this.HideWuaucplInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance18.Image = resources.GetObject("appearance18.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.HideWuaucplInfo.Appearance = appearance18;
            this.HideWuaucplInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.HideWuaucplInfo, "HideWuaucpl");
            this.HideWuaucplInfo.Location = new System.Drawing.Point(424, 776);
            this.HideWuaucplInfo.Name = "HideWuaucplInfo";
            this.extender.SetRecommendedPerformanceValue(this.HideWuaucplInfo, "");
            this.extender.SetRecommendedSecurityValue(this.HideWuaucplInfo, "");
            this.extender.SetSerializedProperty(this.HideWuaucplInfo, "");
            this.HideWuaucplInfo.Size = new System.Drawing.Size(24, 24);
            this.HideWuaucplInfo.SupportThemes = false;
            this.HideWuaucplInfo.TabIndex = 34;
            this.extender.SetTagResource(this.HideWuaucplInfo, "HideWuaucplInfo.Tag");
            this.extender.SetTextResource(this.HideWuaucplInfo, "HideWuaucplInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.HideWuaucplInfo, "HideWuaucplInfo");
            this.extender.SetUseDescriptionTextFrom(this.HideWuaucplInfo, "HideWuaucplInfo");
            // 
            // gpbDesk
            // 
            this.gpbDesk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpbDesk.Controls.Add(this.NoDispScrSavPageInfo);
            this.gpbDesk.Controls.Add(this.NoDispSettingsPageInfo);
            this.gpbDesk.Controls.Add(this.NoDispBackgroundPageInfo);
            this.gpbDesk.Controls.Add(this.NoDispAppearancePageInfo);
            this.gpbDesk.Controls.Add(this.NoDispScrSavPage);
            this.gpbDesk.Controls.Add(this.NoDispSettingsPage);
            this.gpbDesk.Controls.Add(this.NoDispBackgroundPage);
            this.gpbDesk.Controls.Add(this.NoDispAppearancePage);
            this.gpbDesk.Location = new System.Drawing.Point(24, 120);
            this.gpbDesk.Name = "gpbDesk";
            this.extender.SetRecommendedPerformanceValue(this.gpbDesk, "");
            this.extender.SetRecommendedSecurityValue(this.gpbDesk, "");
            this.extender.SetSerializedProperty(this.gpbDesk, "");
            this.gpbDesk.Size = new System.Drawing.Size(424, 160);
            this.gpbDesk.TabIndex = 36;
            this.gpbDesk.TabStop = false;
            this.extender.SetTagResource(this.gpbDesk, "gpbDesk.Tag");
            this.gpbDesk.Text = "gpbDesk";
            this.extender.SetTextResource(this.gpbDesk, "gpbDesk.Text");
            this.extender.SetUseDescriptionTagFrom(this.gpbDesk, "gpbDesk");
            this.extender.SetUseDescriptionTextFrom(this.gpbDesk, "gpbDesk");
            // 
            // NoDispScrSavPageInfo
            // 
            this.NoDispScrSavPageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance19.Image = resources.GetObject("appearance19.Image");
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoDispScrSavPageInfo.Appearance = appearance19;
            this.NoDispScrSavPageInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoDispScrSavPageInfo, "NoDispScrSavPage");
            this.NoDispScrSavPageInfo.Location = new System.Drawing.Point(392, 128);
            this.NoDispScrSavPageInfo.Name = "NoDispScrSavPageInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoDispScrSavPageInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispScrSavPageInfo, "");
            this.extender.SetSerializedProperty(this.NoDispScrSavPageInfo, "");
            this.NoDispScrSavPageInfo.Size = new System.Drawing.Size(24, 24);
            this.NoDispScrSavPageInfo.SupportThemes = false;
            this.NoDispScrSavPageInfo.TabIndex = 49;
            this.extender.SetTagResource(this.NoDispScrSavPageInfo, "NoDispScrSavPageInfo.Tag");
            this.extender.SetTextResource(this.NoDispScrSavPageInfo, "NoDispScrSavPageInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispScrSavPageInfo, "NoDispScrSavPageInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoDispScrSavPageInfo, "NoDispScrSavPageInfo");
            // 
            // NoDispSettingsPageInfo
            // 
            this.NoDispSettingsPageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance20.Image = resources.GetObject("appearance20.Image");
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoDispSettingsPageInfo.Appearance = appearance20;
            this.NoDispSettingsPageInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoDispSettingsPageInfo, "NoDispSettingsPage");
            this.NoDispSettingsPageInfo.Location = new System.Drawing.Point(392, 96);
            this.NoDispSettingsPageInfo.Name = "NoDispSettingsPageInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoDispSettingsPageInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispSettingsPageInfo, "");
            this.extender.SetSerializedProperty(this.NoDispSettingsPageInfo, "");
            this.NoDispSettingsPageInfo.Size = new System.Drawing.Size(24, 24);
            this.NoDispSettingsPageInfo.SupportThemes = false;
            this.NoDispSettingsPageInfo.TabIndex = 48;
            this.extender.SetTagResource(this.NoDispSettingsPageInfo, "NoDispSettingsPageInfo.Tag");
            this.extender.SetTextResource(this.NoDispSettingsPageInfo, "NoDispSettingsPageInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispSettingsPageInfo, "NoDispSettingsPageInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoDispSettingsPageInfo, "NoDispSettingsPageInfo");
            // 
            // NoDispBackgroundPageInfo
            // 
            this.NoDispBackgroundPageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoDispBackgroundPageInfo.Appearance = appearance21;
            this.NoDispBackgroundPageInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoDispBackgroundPageInfo, "NoDispBackgroundPage");
            this.NoDispBackgroundPageInfo.Location = new System.Drawing.Point(392, 64);
            this.NoDispBackgroundPageInfo.Name = "NoDispBackgroundPageInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoDispBackgroundPageInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispBackgroundPageInfo, "");
            this.extender.SetSerializedProperty(this.NoDispBackgroundPageInfo, "");
            this.NoDispBackgroundPageInfo.Size = new System.Drawing.Size(24, 24);
            this.NoDispBackgroundPageInfo.SupportThemes = false;
            this.NoDispBackgroundPageInfo.TabIndex = 47;
            this.extender.SetTagResource(this.NoDispBackgroundPageInfo, "NoDispBackgroundPageInfo.Tag");
            this.extender.SetTextResource(this.NoDispBackgroundPageInfo, "NoDispBackgroundPageInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispBackgroundPageInfo, "NoDispBackgroundPageInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoDispBackgroundPageInfo, "NoDispBackgroundPageInfo");
            // 
            // NoDispAppearancePageInfo
            // 
            this.NoDispAppearancePageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoDispAppearancePageInfo.Appearance = appearance22;
            this.NoDispAppearancePageInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoDispAppearancePageInfo, "NoDispAppearancePage");
            this.NoDispAppearancePageInfo.Location = new System.Drawing.Point(392, 32);
            this.NoDispAppearancePageInfo.Name = "NoDispAppearancePageInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoDispAppearancePageInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispAppearancePageInfo, "");
            this.extender.SetSerializedProperty(this.NoDispAppearancePageInfo, "");
            this.NoDispAppearancePageInfo.Size = new System.Drawing.Size(24, 24);
            this.NoDispAppearancePageInfo.SupportThemes = false;
            this.NoDispAppearancePageInfo.TabIndex = 46;
            this.extender.SetTagResource(this.NoDispAppearancePageInfo, "NoDispAppearancePageInfo.Tag");
            this.extender.SetTextResource(this.NoDispAppearancePageInfo, "NoDispAppearancePageInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispAppearancePageInfo, "NoDispAppearancePageInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoDispAppearancePageInfo, "NoDispAppearancePageInfo");
            // 
            // NoDispScrSavPage
            // 
            this.NoDispScrSavPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDispScrSavPage.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoDispScrSavPage, true);
            this.extender.SetCanReset(this.NoDispScrSavPage, true);
            this.extender.SetCanUndo(this.NoDispScrSavPage, true);
            this.NoDispScrSavPage.Location = new System.Drawing.Point(8, 124);
            this.NoDispScrSavPage.Name = "NoDispScrSavPage";
            this.extender.SetRecommendedPerformanceValue(this.NoDispScrSavPage, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispScrSavPage, "");
            this.extender.SetSerializedProperty(this.NoDispScrSavPage, "Checked");
            this.NoDispScrSavPage.Size = new System.Drawing.Size(368, 24);
            this.NoDispScrSavPage.TabIndex = 45;
            this.extender.SetTagResource(this.NoDispScrSavPage, "NoDispScrSavPage.Tag");
            this.NoDispScrSavPage.Text = "NoDispScrSavPage";
            this.extender.SetTextResource(this.NoDispScrSavPage, "NoDispScrSavPage.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispScrSavPage, "NoDispScrSavPage");
            this.extender.SetUseDescriptionTextFrom(this.NoDispScrSavPage, "NoDispScrSavPage");
            // 
            // NoDispSettingsPage
            // 
            this.NoDispSettingsPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDispSettingsPage.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoDispSettingsPage, true);
            this.extender.SetCanReset(this.NoDispSettingsPage, true);
            this.extender.SetCanUndo(this.NoDispSettingsPage, true);
            this.NoDispSettingsPage.Location = new System.Drawing.Point(8, 92);
            this.NoDispSettingsPage.Name = "NoDispSettingsPage";
            this.extender.SetRecommendedPerformanceValue(this.NoDispSettingsPage, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispSettingsPage, "");
            this.extender.SetSerializedProperty(this.NoDispSettingsPage, "Checked");
            this.NoDispSettingsPage.Size = new System.Drawing.Size(368, 24);
            this.NoDispSettingsPage.TabIndex = 43;
            this.extender.SetTagResource(this.NoDispSettingsPage, "NoDispSettingsPage.Tag");
            this.NoDispSettingsPage.Text = "NoDispSettingsPage";
            this.extender.SetTextResource(this.NoDispSettingsPage, "NoDispSettingsPage.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispSettingsPage, "NoDispSettingsPage");
            this.extender.SetUseDescriptionTextFrom(this.NoDispSettingsPage, "NoDispSettingsPage");
            // 
            // NoDispBackgroundPage
            // 
            this.NoDispBackgroundPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDispBackgroundPage.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoDispBackgroundPage, true);
            this.extender.SetCanReset(this.NoDispBackgroundPage, true);
            this.extender.SetCanUndo(this.NoDispBackgroundPage, true);
            this.NoDispBackgroundPage.Location = new System.Drawing.Point(8, 60);
            this.NoDispBackgroundPage.Name = "NoDispBackgroundPage";
            this.extender.SetRecommendedPerformanceValue(this.NoDispBackgroundPage, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispBackgroundPage, "");
            this.extender.SetSerializedProperty(this.NoDispBackgroundPage, "Checked");
            this.NoDispBackgroundPage.Size = new System.Drawing.Size(368, 24);
            this.NoDispBackgroundPage.TabIndex = 41;
            this.extender.SetTagResource(this.NoDispBackgroundPage, "NoDispBackgroundPage.Tag");
            this.NoDispBackgroundPage.Text = "NoDispBackgroundPage";
            this.extender.SetTextResource(this.NoDispBackgroundPage, "NoDispBackgroundPage.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispBackgroundPage, "NoDispBackgroundPage");
            this.extender.SetUseDescriptionTextFrom(this.NoDispBackgroundPage, "NoDispBackgroundPage");
            // 
            // NoDispAppearancePage
            // 
            this.NoDispAppearancePage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDispAppearancePage.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoDispAppearancePage, true);
            this.extender.SetCanReset(this.NoDispAppearancePage, true);
            this.extender.SetCanUndo(this.NoDispAppearancePage, true);
            this.NoDispAppearancePage.Location = new System.Drawing.Point(8, 28);
            this.NoDispAppearancePage.Name = "NoDispAppearancePage";
            this.extender.SetRecommendedPerformanceValue(this.NoDispAppearancePage, "");
            this.extender.SetRecommendedSecurityValue(this.NoDispAppearancePage, "");
            this.extender.SetSerializedProperty(this.NoDispAppearancePage, "Checked");
            this.NoDispAppearancePage.Size = new System.Drawing.Size(368, 24);
            this.NoDispAppearancePage.TabIndex = 39;
            this.extender.SetTagResource(this.NoDispAppearancePage, "NoDispAppearancePage.Tag");
            this.NoDispAppearancePage.Text = "NoDispAppearancePage";
            this.extender.SetTextResource(this.NoDispAppearancePage, "NoDispAppearancePage.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDispAppearancePage, "NoDispAppearancePage");
            this.extender.SetUseDescriptionTextFrom(this.NoDispAppearancePage, "NoDispAppearancePage");
            // 
            // gpbPrinters
            // 
            this.gpbPrinters.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpbPrinters.Controls.Add(this.NoAddPrinterInfo);
            this.gpbPrinters.Controls.Add(this.NoDeletePrinterInfo);
            this.gpbPrinters.Controls.Add(this.NoPrinterSharingControlInfo);
            this.gpbPrinters.Controls.Add(this.NoPrinterTabsInfo);
            this.gpbPrinters.Controls.Add(this.NoAddPrinter);
            this.gpbPrinters.Controls.Add(this.NoDeletePrinter);
            this.gpbPrinters.Controls.Add(this.NoPrinterSharingControl);
            this.gpbPrinters.Controls.Add(this.NoPrinterTabs);
            this.gpbPrinters.Location = new System.Drawing.Point(24, 808);
            this.gpbPrinters.Name = "gpbPrinters";
            this.extender.SetRecommendedPerformanceValue(this.gpbPrinters, "");
            this.extender.SetRecommendedSecurityValue(this.gpbPrinters, "");
            this.extender.SetSerializedProperty(this.gpbPrinters, "");
            this.gpbPrinters.Size = new System.Drawing.Size(424, 160);
            this.gpbPrinters.TabIndex = 37;
            this.gpbPrinters.TabStop = false;
            this.extender.SetTagResource(this.gpbPrinters, "gpbPrinters.Tag");
            this.gpbPrinters.Text = "gpbPrinters";
            this.extender.SetTextResource(this.gpbPrinters, "gpbPrinters.Text");
            this.extender.SetUseDescriptionTagFrom(this.gpbPrinters, "gpbPrinters");
            this.extender.SetUseDescriptionTextFrom(this.gpbPrinters, "gpbPrinters");
            // 
            // NoAddPrinterInfo
            // 
            this.NoAddPrinterInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoAddPrinterInfo.Appearance = appearance23;
            this.NoAddPrinterInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoAddPrinterInfo, "NoAddPrinter");
            this.NoAddPrinterInfo.Location = new System.Drawing.Point(392, 128);
            this.NoAddPrinterInfo.Name = "NoAddPrinterInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoAddPrinterInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoAddPrinterInfo, "");
            this.extender.SetSerializedProperty(this.NoAddPrinterInfo, "");
            this.NoAddPrinterInfo.Size = new System.Drawing.Size(24, 24);
            this.NoAddPrinterInfo.SupportThemes = false;
            this.NoAddPrinterInfo.TabIndex = 49;
            this.extender.SetTagResource(this.NoAddPrinterInfo, "NoAddPrinterInfo.Tag");
            this.extender.SetTextResource(this.NoAddPrinterInfo, "NoAddPrinterInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoAddPrinterInfo, "NoAddPrinterInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoAddPrinterInfo, "NoAddPrinterInfo");
            // 
            // NoDeletePrinterInfo
            // 
            this.NoDeletePrinterInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance24.Image = resources.GetObject("appearance24.Image");
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoDeletePrinterInfo.Appearance = appearance24;
            this.NoDeletePrinterInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoDeletePrinterInfo, "NoDeletePrinter");
            this.NoDeletePrinterInfo.Location = new System.Drawing.Point(392, 96);
            this.NoDeletePrinterInfo.Name = "NoDeletePrinterInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoDeletePrinterInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoDeletePrinterInfo, "");
            this.extender.SetSerializedProperty(this.NoDeletePrinterInfo, "");
            this.NoDeletePrinterInfo.Size = new System.Drawing.Size(24, 24);
            this.NoDeletePrinterInfo.SupportThemes = false;
            this.NoDeletePrinterInfo.TabIndex = 48;
            this.extender.SetTagResource(this.NoDeletePrinterInfo, "NoDeletePrinterInfo.Tag");
            this.extender.SetTextResource(this.NoDeletePrinterInfo, "NoDeletePrinterInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDeletePrinterInfo, "NoDeletePrinterInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoDeletePrinterInfo, "NoDeletePrinterInfo");
            // 
            // NoPrinterSharingControlInfo
            // 
            this.NoPrinterSharingControlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoPrinterSharingControlInfo.Appearance = appearance25;
            this.NoPrinterSharingControlInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoPrinterSharingControlInfo, "NoPrinterSharingControl");
            this.NoPrinterSharingControlInfo.Location = new System.Drawing.Point(392, 64);
            this.NoPrinterSharingControlInfo.Name = "NoPrinterSharingControlInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoPrinterSharingControlInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoPrinterSharingControlInfo, "");
            this.extender.SetSerializedProperty(this.NoPrinterSharingControlInfo, "");
            this.NoPrinterSharingControlInfo.Size = new System.Drawing.Size(24, 24);
            this.NoPrinterSharingControlInfo.SupportThemes = false;
            this.NoPrinterSharingControlInfo.TabIndex = 47;
            this.extender.SetTagResource(this.NoPrinterSharingControlInfo, "NoPrinterSharingControlInfo.Tag");
            this.extender.SetTextResource(this.NoPrinterSharingControlInfo, "NoPrinterSharingControlInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoPrinterSharingControlInfo, "NoPrinterSharingControlInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoPrinterSharingControlInfo, "NoPrinterSharingControlInfo");
            // 
            // NoPrinterTabsInfo
            // 
            this.NoPrinterTabsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance26.Image = resources.GetObject("appearance26.Image");
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoPrinterTabsInfo.Appearance = appearance26;
            this.NoPrinterTabsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoPrinterTabsInfo, "NoPrinterTabs");
            this.NoPrinterTabsInfo.Location = new System.Drawing.Point(392, 32);
            this.NoPrinterTabsInfo.Name = "NoPrinterTabsInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoPrinterTabsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoPrinterTabsInfo, "");
            this.extender.SetSerializedProperty(this.NoPrinterTabsInfo, "");
            this.NoPrinterTabsInfo.Size = new System.Drawing.Size(24, 24);
            this.NoPrinterTabsInfo.SupportThemes = false;
            this.NoPrinterTabsInfo.TabIndex = 46;
            this.extender.SetTagResource(this.NoPrinterTabsInfo, "NoPrinterTabsInfo.Tag");
            this.extender.SetTextResource(this.NoPrinterTabsInfo, "NoPrinterTabsInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoPrinterTabsInfo, "NoPrinterTabsInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoPrinterTabsInfo, "NoPrinterTabsInfo");
            // 
            // NoAddPrinter
            // 
            this.NoAddPrinter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoAddPrinter.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoAddPrinter, true);
            this.extender.SetCanReset(this.NoAddPrinter, true);
            this.extender.SetCanUndo(this.NoAddPrinter, true);
            this.NoAddPrinter.Location = new System.Drawing.Point(8, 124);
            this.NoAddPrinter.Name = "NoAddPrinter";
            this.extender.SetRecommendedPerformanceValue(this.NoAddPrinter, "");
            this.extender.SetRecommendedSecurityValue(this.NoAddPrinter, "");
            this.extender.SetRequiresReboot(this.NoAddPrinter, true);
            this.extender.SetSerializedProperty(this.NoAddPrinter, "Checked");
            this.NoAddPrinter.Size = new System.Drawing.Size(368, 24);
            this.NoAddPrinter.TabIndex = 45;
            this.extender.SetTagResource(this.NoAddPrinter, "NoAddPrinter.Tag");
            this.NoAddPrinter.Text = "NoAddPrinter";
            this.extender.SetTextResource(this.NoAddPrinter, "NoAddPrinter.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoAddPrinter, "NoAddPrinter");
            this.extender.SetUseDescriptionTextFrom(this.NoAddPrinter, "NoAddPrinter");
            // 
            // NoDeletePrinter
            // 
            this.NoDeletePrinter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoDeletePrinter.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoDeletePrinter, true);
            this.extender.SetCanReset(this.NoDeletePrinter, true);
            this.extender.SetCanUndo(this.NoDeletePrinter, true);
            this.NoDeletePrinter.Location = new System.Drawing.Point(8, 92);
            this.NoDeletePrinter.Name = "NoDeletePrinter";
            this.extender.SetRecommendedPerformanceValue(this.NoDeletePrinter, "");
            this.extender.SetRecommendedSecurityValue(this.NoDeletePrinter, "True");
            this.extender.SetRequiresReboot(this.NoDeletePrinter, true);
            this.extender.SetSerializedProperty(this.NoDeletePrinter, "Checked");
            this.NoDeletePrinter.Size = new System.Drawing.Size(368, 24);
            this.NoDeletePrinter.TabIndex = 43;
            this.extender.SetTagResource(this.NoDeletePrinter, "NoDeletePrinter.Tag");
            this.NoDeletePrinter.Text = "NoDeletePrinter";
            this.extender.SetTextResource(this.NoDeletePrinter, "NoDeletePrinter.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoDeletePrinter, "NoDeletePrinter");
            this.extender.SetUseDescriptionTextFrom(this.NoDeletePrinter, "NoDeletePrinter");
            // 
            // NoPrinterSharingControl
            // 
            this.NoPrinterSharingControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoPrinterSharingControl.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoPrinterSharingControl, true);
            this.extender.SetCanReset(this.NoPrinterSharingControl, true);
            this.extender.SetCanUndo(this.NoPrinterSharingControl, true);
            this.NoPrinterSharingControl.Location = new System.Drawing.Point(8, 60);
            this.NoPrinterSharingControl.Name = "NoPrinterSharingControl";
            this.extender.SetRecommendedPerformanceValue(this.NoPrinterSharingControl, "");
            this.extender.SetRecommendedSecurityValue(this.NoPrinterSharingControl, "");
            this.extender.SetSerializedProperty(this.NoPrinterSharingControl, "Checked");
            this.NoPrinterSharingControl.Size = new System.Drawing.Size(368, 24);
            this.NoPrinterSharingControl.TabIndex = 41;
            this.extender.SetTagResource(this.NoPrinterSharingControl, "NoPrinterSharingControl.Tag");
            this.NoPrinterSharingControl.Text = "NoPrinterSharingControl";
            this.extender.SetTextResource(this.NoPrinterSharingControl, "NoPrinterSharingControl.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoPrinterSharingControl, "NoPrinterSharingControl");
            this.extender.SetUseDescriptionTextFrom(this.NoPrinterSharingControl, "NoPrinterSharingControl");
            // 
            // NoPrinterTabs
            // 
            this.NoPrinterTabs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoPrinterTabs.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoPrinterTabs, true);
            this.extender.SetCanReset(this.NoPrinterTabs, true);
            this.extender.SetCanUndo(this.NoPrinterTabs, true);
            this.NoPrinterTabs.Location = new System.Drawing.Point(8, 28);
            this.NoPrinterTabs.Name = "NoPrinterTabs";
            this.extender.SetRecommendedPerformanceValue(this.NoPrinterTabs, "");
            this.extender.SetRecommendedSecurityValue(this.NoPrinterTabs, "");
            this.extender.SetRequiresReboot(this.NoPrinterTabs, true);
            this.extender.SetSerializedProperty(this.NoPrinterTabs, "Checked");
            this.NoPrinterTabs.Size = new System.Drawing.Size(368, 24);
            this.NoPrinterTabs.TabIndex = 39;
            this.extender.SetTagResource(this.NoPrinterTabs, "NoPrinterTabs.Tag");
            this.NoPrinterTabs.Text = "NoPrinterTabs";
            this.extender.SetTextResource(this.NoPrinterTabs, "NoPrinterTabs.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoPrinterTabs, "NoPrinterTabs");
            this.extender.SetUseDescriptionTextFrom(this.NoPrinterTabs, "NoPrinterTabs");
            // 
            // ControlPanel
            // 
            this.Controls.Add(this.gpbPrinters);
            this.Controls.Add(this.gpbDesk);
            this.Controls.Add(this.HideWuaucpl);
            this.Controls.Add(this.HideWuaucplInfo);
            this.Controls.Add(this.HideQuicktime);
            this.Controls.Add(this.HideQuicktimeInfo);
            this.Controls.Add(this.HidePowercfg);
            this.Controls.Add(this.HidePowercfgInfo);
            this.Controls.Add(this.HideSysdm);
            this.Controls.Add(this.HideSysdmInfo);
            this.Controls.Add(this.HideSticpl);
            this.Controls.Add(this.HideSticplInfo);
            this.Controls.Add(this.HideTimedate);
            this.Controls.Add(this.HideTimedateInfo);
            this.Controls.Add(this.HideTelephon);
            this.Controls.Add(this.HideTelephonInfo);
            this.Controls.Add(this.HideAppwiz);
            this.Controls.Add(this.HideAppwizInfo);
            this.Controls.Add(this.HideHdwwiz);
            this.Controls.Add(this.HideHdwwizInfo);
            this.Controls.Add(this.HideDesk);
            this.Controls.Add(this.HideDeskInfo);
            this.Controls.Add(this.HideIntl);
            this.Controls.Add(this.HideIntlInfo);
            this.Controls.Add(this.HideIntecpl);
            this.Controls.Add(this.HideIntecplInfo);
            this.Controls.Add(this.HideMain);
            this.Controls.Add(this.HideMainInfo);
            this.Controls.Add(this.HideJoy);
            this.Controls.Add(this.HideJoyInfo);
            this.Controls.Add(this.HideNcpa);
            this.Controls.Add(this.HideNcpaInfo);
            this.Controls.Add(this.HideMmsys);
            this.Controls.Add(this.HideMmsysInfo);
            this.Controls.Add(this.HideOdbccp32);
            this.Controls.Add(this.HideOdbccp32Info);
            this.Controls.Add(this.HideAccess);
            this.Controls.Add(this.HideAccessInfo);
            this.Name = "ControlPanel";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 992);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.HideAccessInfo, 0);
            this.Controls.SetChildIndex(this.HideAccess, 0);
            this.Controls.SetChildIndex(this.HideOdbccp32Info, 0);
            this.Controls.SetChildIndex(this.HideOdbccp32, 0);
            this.Controls.SetChildIndex(this.HideMmsysInfo, 0);
            this.Controls.SetChildIndex(this.HideMmsys, 0);
            this.Controls.SetChildIndex(this.HideNcpaInfo, 0);
            this.Controls.SetChildIndex(this.HideNcpa, 0);
            this.Controls.SetChildIndex(this.HideJoyInfo, 0);
            this.Controls.SetChildIndex(this.HideJoy, 0);
            this.Controls.SetChildIndex(this.HideMainInfo, 0);
            this.Controls.SetChildIndex(this.HideMain, 0);
            this.Controls.SetChildIndex(this.HideIntecplInfo, 0);
            this.Controls.SetChildIndex(this.HideIntecpl, 0);
            this.Controls.SetChildIndex(this.HideIntlInfo, 0);
            this.Controls.SetChildIndex(this.HideIntl, 0);
            this.Controls.SetChildIndex(this.HideDeskInfo, 0);
            this.Controls.SetChildIndex(this.HideDesk, 0);
            this.Controls.SetChildIndex(this.HideHdwwizInfo, 0);
            this.Controls.SetChildIndex(this.HideHdwwiz, 0);
            this.Controls.SetChildIndex(this.HideAppwizInfo, 0);
            this.Controls.SetChildIndex(this.HideAppwiz, 0);
            this.Controls.SetChildIndex(this.HideTelephonInfo, 0);
            this.Controls.SetChildIndex(this.HideTelephon, 0);
            this.Controls.SetChildIndex(this.HideTimedateInfo, 0);
            this.Controls.SetChildIndex(this.HideTimedate, 0);
            this.Controls.SetChildIndex(this.HideSticplInfo, 0);
            this.Controls.SetChildIndex(this.HideSticpl, 0);
            this.Controls.SetChildIndex(this.HideSysdmInfo, 0);
            this.Controls.SetChildIndex(this.HideSysdm, 0);
            this.Controls.SetChildIndex(this.HidePowercfgInfo, 0);
            this.Controls.SetChildIndex(this.HidePowercfg, 0);
            this.Controls.SetChildIndex(this.HideQuicktimeInfo, 0);
            this.Controls.SetChildIndex(this.HideQuicktime, 0);
            this.Controls.SetChildIndex(this.HideWuaucplInfo, 0);
            this.Controls.SetChildIndex(this.HideWuaucpl, 0);
            this.Controls.SetChildIndex(this.gpbDesk, 0);
            this.Controls.SetChildIndex(this.gpbPrinters, 0);
            this.gpbDesk.ResumeLayout(false);
            this.gpbPrinters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
