using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins {
    public class ActiveDesktop : Plugin {
        private UltraCheckEditor DenyActiveDesktopSettings;
        private UltraButton DenyActiveDesktopSettingsInfo;
        private UltraCheckEditor IgnoreActiveDesktopSettings;
        private UltraButton IgnoreActiveDesktopSettingsInfo;
        private UltraCheckEditor DenyClosingActiveElements;
        private UltraButton DenyClosingActiveElementsInfo;
        private UltraCheckEditor DenyChangingActiveElements;
        private UltraButton DenyChangingActiveElementsInfo;
        private UltraCheckEditor DenyDeletingActiveElements;
        private UltraButton DenyDeletingActiveElementsInfo;
        private UltraCheckEditor DenyAddingActiveElements;
        private UltraButton DenyAddingActiveElementsInfo;
        private UltraCheckEditor DenyActiveElements;
        private UltraButton DenyActiveElementsInfo;
        private UltraCheckEditor DenyMovingBars;
        private UltraButton DenyMovingBarsInfo;
        private UltraCheckEditor DenyClosingBars;
        private UltraButton DenyClosingBarsInfo;
        private UltraCheckEditor DenyChangingBackground;
        private UltraButton DenyChangingBackgroundInfo;
        private UltraCheckEditor DenyHTMLPages;
        private UltraButton DenyHTMLPagesInfo;

        public ActiveDesktop() : this(null, null){
        }

        public ActiveDesktop(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog){

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void InitializeComponent(){
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActiveDesktop));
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
            this.DenyActiveDesktopSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyActiveDesktopSettingsInfo = new Infragistics.Win.Misc.UltraButton();
            this.IgnoreActiveDesktopSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.IgnoreActiveDesktopSettingsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyClosingActiveElements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyClosingActiveElementsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyChangingActiveElements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyChangingActiveElementsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyDeletingActiveElements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyDeletingActiveElementsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyAddingActiveElements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyAddingActiveElementsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyActiveElements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyActiveElementsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyMovingBars = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyMovingBarsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyClosingBars = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyClosingBarsInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyChangingBackground = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyChangingBackgroundInfo = new Infragistics.Win.Misc.UltraButton();
            this.DenyHTMLPages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DenyHTMLPagesInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // DenyActiveDesktopSettings
            // 
            this.DenyActiveDesktopSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyActiveDesktopSettings.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyActiveDesktopSettings, true);
            this.extender.SetCanReset(this.DenyActiveDesktopSettings, true);
            this.extender.SetCanUndo(this.DenyActiveDesktopSettings, true);
            this.DenyActiveDesktopSettings.Location = new System.Drawing.Point(56, 72);
            this.DenyActiveDesktopSettings.Name = "DenyActiveDesktopSettings";
            this.extender.SetRecommendedPerformanceValue(this.DenyActiveDesktopSettings, "");
            this.extender.SetRecommendedSecurityValue(this.DenyActiveDesktopSettings, "True");
            this.extender.SetSerializedProperty(this.DenyActiveDesktopSettings, "Checked");
            this.DenyActiveDesktopSettings.Size = new System.Drawing.Size(384, 24);
            this.DenyActiveDesktopSettings.TabIndex = 15;
            this.extender.SetTagResource(this.DenyActiveDesktopSettings, "DenyActiveDesktopSettings.Tag");
            this.DenyActiveDesktopSettings.Text = "DenyActiveDesktopSettings";
            this.extender.SetTextResource(this.DenyActiveDesktopSettings, "DenyActiveDesktopSettings.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyActiveDesktopSettings, "DenyActiveDesktopSettings");
            this.extender.SetUseDescriptionTextFrom(this.DenyActiveDesktopSettings, "DenyActiveDesktopSettings");
            // 
            // DenyActiveDesktopSettingsInfo
            // 
            this.DenyActiveDesktopSettingsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyActiveDesktopSettingsInfo.Appearance = appearance1;
            this.DenyActiveDesktopSettingsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyActiveDesktopSettingsInfo, "DenyActiveDesktopSettings");
            this.DenyActiveDesktopSettingsInfo.Location = new System.Drawing.Point(16, 72);
            this.DenyActiveDesktopSettingsInfo.Name = "DenyActiveDesktopSettingsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyActiveDesktopSettingsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyActiveDesktopSettingsInfo, "");
            this.extender.SetSerializedProperty(this.DenyActiveDesktopSettingsInfo, "");
            this.DenyActiveDesktopSettingsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyActiveDesktopSettingsInfo.SupportThemes = false;
            this.DenyActiveDesktopSettingsInfo.TabIndex = 14;
            this.extender.SetTagResource(this.DenyActiveDesktopSettingsInfo, "");
            this.extender.SetTextResource(this.DenyActiveDesktopSettingsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyActiveDesktopSettingsInfo, "DenyActiveDesktopSettingsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyActiveDesktopSettingsInfo, "DenyActiveDesktopSettingsInfo");
            // 
            // IgnoreActiveDesktopSettings
            // 
            this.IgnoreActiveDesktopSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.IgnoreActiveDesktopSettings.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.IgnoreActiveDesktopSettings, true);
            this.extender.SetCanReset(this.IgnoreActiveDesktopSettings, true);
            this.extender.SetCanUndo(this.IgnoreActiveDesktopSettings, true);
            this.IgnoreActiveDesktopSettings.Location = new System.Drawing.Point(56, 40);
            this.IgnoreActiveDesktopSettings.Name = "IgnoreActiveDesktopSettings";
            this.extender.SetRecommendedPerformanceValue(this.IgnoreActiveDesktopSettings, "True");
            this.extender.SetRecommendedSecurityValue(this.IgnoreActiveDesktopSettings, "True");
            this.extender.SetRequiresReboot(this.IgnoreActiveDesktopSettings, true);
            this.extender.SetSerializedProperty(this.IgnoreActiveDesktopSettings, "Checked");
            this.IgnoreActiveDesktopSettings.Size = new System.Drawing.Size(384, 24);
            this.IgnoreActiveDesktopSettings.TabIndex = 13;
            this.extender.SetTagResource(this.IgnoreActiveDesktopSettings, "IgnoreActiveDesktopSettings.Tag");
            this.IgnoreActiveDesktopSettings.Text = "IgnoreActiveDesktopSettings";
            this.extender.SetTextResource(this.IgnoreActiveDesktopSettings, "IgnoreActiveDesktopSettings.Text");
            this.extender.SetUseDescriptionTagFrom(this.IgnoreActiveDesktopSettings, "IgnoreActiveDesktopSettings");
            this.extender.SetUseDescriptionTextFrom(this.IgnoreActiveDesktopSettings, "IgnoreActiveDesktopSettings");
            // 
            // IgnoreActiveDesktopSettingsInfo
            // 
            this.IgnoreActiveDesktopSettingsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.IgnoreActiveDesktopSettingsInfo.Appearance = appearance2;
            this.IgnoreActiveDesktopSettingsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.IgnoreActiveDesktopSettingsInfo, "IgnoreActiveDesktopSettings");
            this.IgnoreActiveDesktopSettingsInfo.Location = new System.Drawing.Point(16, 40);
            this.IgnoreActiveDesktopSettingsInfo.Name = "IgnoreActiveDesktopSettingsInfo";
            this.extender.SetRecommendedPerformanceValue(this.IgnoreActiveDesktopSettingsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.IgnoreActiveDesktopSettingsInfo, "");
            this.extender.SetSerializedProperty(this.IgnoreActiveDesktopSettingsInfo, "");
            this.IgnoreActiveDesktopSettingsInfo.Size = new System.Drawing.Size(24, 24);
            this.IgnoreActiveDesktopSettingsInfo.SupportThemes = false;
            this.IgnoreActiveDesktopSettingsInfo.TabIndex = 12;
            this.extender.SetTagResource(this.IgnoreActiveDesktopSettingsInfo, "");
            this.extender.SetTextResource(this.IgnoreActiveDesktopSettingsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.IgnoreActiveDesktopSettingsInfo, "IgnoreActiveDesktopSettingsInfo");
            this.extender.SetUseDescriptionTextFrom(this.IgnoreActiveDesktopSettingsInfo, "IgnoreActiveDesktopSettingsInfo");
            // 
            // DenyClosingActiveElements
            // 
            this.extender.SetAffectsAllUsers(this.DenyClosingActiveElements, true);
            this.DenyClosingActiveElements.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyClosingActiveElements.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyClosingActiveElements, true);
            this.extender.SetCanReset(this.DenyClosingActiveElements, true);
            this.extender.SetCanUndo(this.DenyClosingActiveElements, true);
            this.DenyClosingActiveElements.Location = new System.Drawing.Point(56, 232);
            this.DenyClosingActiveElements.Name = "DenyClosingActiveElements";
            this.extender.SetRecommendedPerformanceValue(this.DenyClosingActiveElements, "");
            this.extender.SetRecommendedSecurityValue(this.DenyClosingActiveElements, "True");
            this.extender.SetSerializedProperty(this.DenyClosingActiveElements, "Checked");
            this.DenyClosingActiveElements.Size = new System.Drawing.Size(384, 24);
            this.DenyClosingActiveElements.TabIndex = 27;
            this.extender.SetTagResource(this.DenyClosingActiveElements, "DenyClosingActiveElements.Tag");
            this.DenyClosingActiveElements.Text = "DenyClosingActiveElements";
            this.extender.SetTextResource(this.DenyClosingActiveElements, "DenyClosingActiveElements.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyClosingActiveElements, "DenyClosingActiveElements");
            this.extender.SetUseDescriptionTextFrom(this.DenyClosingActiveElements, "DenyClosingActiveElements");
            // 
            // DenyClosingActiveElementsInfo
            // 
            this.DenyClosingActiveElementsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyClosingActiveElementsInfo.Appearance = appearance3;
            this.DenyClosingActiveElementsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyClosingActiveElementsInfo, "DenyClosingActiveElements");
            this.DenyClosingActiveElementsInfo.Location = new System.Drawing.Point(16, 232);
            this.DenyClosingActiveElementsInfo.Name = "DenyClosingActiveElementsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyClosingActiveElementsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyClosingActiveElementsInfo, "");
            this.extender.SetSerializedProperty(this.DenyClosingActiveElementsInfo, "");
            this.DenyClosingActiveElementsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyClosingActiveElementsInfo.SupportThemes = false;
            this.DenyClosingActiveElementsInfo.TabIndex = 26;
            this.extender.SetTagResource(this.DenyClosingActiveElementsInfo, "");
            this.extender.SetTextResource(this.DenyClosingActiveElementsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyClosingActiveElementsInfo, "DenyClosingActiveElementsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyClosingActiveElementsInfo, "DenyClosingActiveElementsInfo");
            // 
            // DenyChangingActiveElements
            // 
            this.extender.SetAffectsAllUsers(this.DenyChangingActiveElements, true);
            this.DenyChangingActiveElements.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyChangingActiveElements.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyChangingActiveElements, true);
            this.extender.SetCanReset(this.DenyChangingActiveElements, true);
            this.extender.SetCanUndo(this.DenyChangingActiveElements, true);
            this.DenyChangingActiveElements.Location = new System.Drawing.Point(56, 200);
            this.DenyChangingActiveElements.Name = "DenyChangingActiveElements";
            this.extender.SetRecommendedPerformanceValue(this.DenyChangingActiveElements, "");
            this.extender.SetRecommendedSecurityValue(this.DenyChangingActiveElements, "True");
            this.extender.SetSerializedProperty(this.DenyChangingActiveElements, "Checked");
            this.DenyChangingActiveElements.Size = new System.Drawing.Size(384, 24);
            this.DenyChangingActiveElements.TabIndex = 25;
            this.extender.SetTagResource(this.DenyChangingActiveElements, "DenyChangingActiveElements.Tag");
            this.DenyChangingActiveElements.Text = "DenyChangingActiveElements";
            this.extender.SetTextResource(this.DenyChangingActiveElements, "DenyChangingActiveElements.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyChangingActiveElements, "DenyChangingActiveElements");
            this.extender.SetUseDescriptionTextFrom(this.DenyChangingActiveElements, "DenyChangingActiveElements");
            // 
            // DenyChangingActiveElementsInfo
            // 
            this.DenyChangingActiveElementsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyChangingActiveElementsInfo.Appearance = appearance4;
            this.DenyChangingActiveElementsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyChangingActiveElementsInfo, "DenyChangingActiveElements");
            this.DenyChangingActiveElementsInfo.Location = new System.Drawing.Point(16, 200);
            this.DenyChangingActiveElementsInfo.Name = "DenyChangingActiveElementsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyChangingActiveElementsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyChangingActiveElementsInfo, "");
            this.extender.SetSerializedProperty(this.DenyChangingActiveElementsInfo, "");
            this.DenyChangingActiveElementsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyChangingActiveElementsInfo.SupportThemes = false;
            this.DenyChangingActiveElementsInfo.TabIndex = 24;
            this.extender.SetTagResource(this.DenyChangingActiveElementsInfo, "");
            this.extender.SetTextResource(this.DenyChangingActiveElementsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyChangingActiveElementsInfo, "DenyChangingActiveElementsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyChangingActiveElementsInfo, "DenyChangingActiveElementsInfo");
            // 
            // DenyDeletingActiveElements
            // 
            this.extender.SetAffectsAllUsers(this.DenyDeletingActiveElements, true);
            this.DenyDeletingActiveElements.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyDeletingActiveElements.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyDeletingActiveElements, true);
            this.extender.SetCanReset(this.DenyDeletingActiveElements, true);
            this.extender.SetCanUndo(this.DenyDeletingActiveElements, true);
            this.DenyDeletingActiveElements.Location = new System.Drawing.Point(56, 168);
            this.DenyDeletingActiveElements.Name = "DenyDeletingActiveElements";
            this.extender.SetRecommendedPerformanceValue(this.DenyDeletingActiveElements, "");
            this.extender.SetRecommendedSecurityValue(this.DenyDeletingActiveElements, "True");
            this.extender.SetSerializedProperty(this.DenyDeletingActiveElements, "Checked");
            this.DenyDeletingActiveElements.Size = new System.Drawing.Size(384, 24);
            this.DenyDeletingActiveElements.TabIndex = 23;
            this.extender.SetTagResource(this.DenyDeletingActiveElements, "DenyDeletingActiveElements.Tag");
            this.DenyDeletingActiveElements.Text = "DenyDeletingActiveElements";
            this.extender.SetTextResource(this.DenyDeletingActiveElements, "DenyDeletingActiveElements.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyDeletingActiveElements, "DenyDeletingActiveElements");
            this.extender.SetUseDescriptionTextFrom(this.DenyDeletingActiveElements, "DenyDeletingActiveElements");
            // 
            // DenyDeletingActiveElementsInfo
            // 
            this.DenyDeletingActiveElementsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyDeletingActiveElementsInfo.Appearance = appearance5;
            this.DenyDeletingActiveElementsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyDeletingActiveElementsInfo, "DenyDeletingActiveElements");
            this.DenyDeletingActiveElementsInfo.Location = new System.Drawing.Point(16, 168);
            this.DenyDeletingActiveElementsInfo.Name = "DenyDeletingActiveElementsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyDeletingActiveElementsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyDeletingActiveElementsInfo, "");
            this.extender.SetSerializedProperty(this.DenyDeletingActiveElementsInfo, "");
            this.DenyDeletingActiveElementsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyDeletingActiveElementsInfo.SupportThemes = false;
            this.DenyDeletingActiveElementsInfo.TabIndex = 22;
            this.extender.SetTagResource(this.DenyDeletingActiveElementsInfo, "");
            this.extender.SetTextResource(this.DenyDeletingActiveElementsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyDeletingActiveElementsInfo, "DenyDeletingActiveElementsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyDeletingActiveElementsInfo, "DenyDeletingActiveElementsInfo");
            // 
            // DenyAddingActiveElements
            // 
            this.extender.SetAffectsAllUsers(this.DenyAddingActiveElements, true);
            this.DenyAddingActiveElements.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyAddingActiveElements.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyAddingActiveElements, true);
            this.extender.SetCanReset(this.DenyAddingActiveElements, true);
            this.extender.SetCanUndo(this.DenyAddingActiveElements, true);
            this.DenyAddingActiveElements.Location = new System.Drawing.Point(56, 136);
            this.DenyAddingActiveElements.Name = "DenyAddingActiveElements";
            this.extender.SetRecommendedPerformanceValue(this.DenyAddingActiveElements, "");
            this.extender.SetRecommendedSecurityValue(this.DenyAddingActiveElements, "True");
            this.extender.SetSerializedProperty(this.DenyAddingActiveElements, "Checked");
            this.DenyAddingActiveElements.Size = new System.Drawing.Size(384, 24);
            this.DenyAddingActiveElements.TabIndex = 21;
            this.extender.SetTagResource(this.DenyAddingActiveElements, "DenyAddingActiveElements.Tag");
            this.DenyAddingActiveElements.Text = "DenyAddingActiveElements";
            this.extender.SetTextResource(this.DenyAddingActiveElements, "DenyAddingActiveElements.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyAddingActiveElements, "DenyAddingActiveElements");
            this.extender.SetUseDescriptionTextFrom(this.DenyAddingActiveElements, "DenyAddingActiveElements");
            // 
            // DenyAddingActiveElementsInfo
            // 
            this.DenyAddingActiveElementsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyAddingActiveElementsInfo.Appearance = appearance6;
            this.DenyAddingActiveElementsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyAddingActiveElementsInfo, "DenyAddingActiveElements");
            this.DenyAddingActiveElementsInfo.Location = new System.Drawing.Point(16, 136);
            this.DenyAddingActiveElementsInfo.Name = "DenyAddingActiveElementsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyAddingActiveElementsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyAddingActiveElementsInfo, "");
            this.extender.SetSerializedProperty(this.DenyAddingActiveElementsInfo, "");
            this.DenyAddingActiveElementsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyAddingActiveElementsInfo.SupportThemes = false;
            this.DenyAddingActiveElementsInfo.TabIndex = 20;
            this.extender.SetTagResource(this.DenyAddingActiveElementsInfo, "");
            this.extender.SetTextResource(this.DenyAddingActiveElementsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyAddingActiveElementsInfo, "DenyAddingActiveElementsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyAddingActiveElementsInfo, "DenyAddingActiveElementsInfo");
            // 
            // DenyActiveElements
            // 
            this.extender.SetAffectsAllUsers(this.DenyActiveElements, true);
            this.DenyActiveElements.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyActiveElements.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyActiveElements, true);
            this.extender.SetCanReset(this.DenyActiveElements, true);
            this.extender.SetCanUndo(this.DenyActiveElements, true);
            this.DenyActiveElements.Location = new System.Drawing.Point(56, 104);
            this.DenyActiveElements.Name = "DenyActiveElements";
            this.extender.SetRecommendedPerformanceValue(this.DenyActiveElements, "True");
            this.extender.SetRecommendedSecurityValue(this.DenyActiveElements, "True");
            this.extender.SetSerializedProperty(this.DenyActiveElements, "Checked");
            this.DenyActiveElements.Size = new System.Drawing.Size(384, 24);
            this.DenyActiveElements.TabIndex = 19;
            this.extender.SetTagResource(this.DenyActiveElements, "DenyActiveElements.Tag");
            this.DenyActiveElements.Text = "DenyActiveElements";
            this.extender.SetTextResource(this.DenyActiveElements, "DenyActiveElements.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyActiveElements, "DenyActiveElements");
            this.extender.SetUseDescriptionTextFrom(this.DenyActiveElements, "DenyActiveElements");
            // 
            // DenyActiveElementsInfo
            // 
            this.DenyActiveElementsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyActiveElementsInfo.Appearance = appearance7;
            this.DenyActiveElementsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyActiveElementsInfo, "DenyActiveElements");
            this.DenyActiveElementsInfo.Location = new System.Drawing.Point(16, 104);
            this.DenyActiveElementsInfo.Name = "DenyActiveElementsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyActiveElementsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyActiveElementsInfo, "");
            this.extender.SetSerializedProperty(this.DenyActiveElementsInfo, "");
            this.DenyActiveElementsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyActiveElementsInfo.SupportThemes = false;
            this.DenyActiveElementsInfo.TabIndex = 18;
            this.extender.SetTagResource(this.DenyActiveElementsInfo, "");
            this.extender.SetTextResource(this.DenyActiveElementsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyActiveElementsInfo, "DenyActiveElementsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyActiveElementsInfo, "DenyActiveElementsInfo");
            // 
            // DenyMovingBars
            // 
            this.DenyMovingBars.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyMovingBars.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyMovingBars, true);
            this.extender.SetCanReset(this.DenyMovingBars, true);
            this.extender.SetCanUndo(this.DenyMovingBars, true);
            this.DenyMovingBars.Location = new System.Drawing.Point(56, 360);
            this.DenyMovingBars.Name = "DenyMovingBars";
            this.extender.SetRecommendedPerformanceValue(this.DenyMovingBars, "");
            this.extender.SetRecommendedSecurityValue(this.DenyMovingBars, "True");
            this.extender.SetRequiresReboot(this.DenyMovingBars, true);
            this.extender.SetSerializedProperty(this.DenyMovingBars, "Checked");
            this.DenyMovingBars.Size = new System.Drawing.Size(384, 24);
            this.DenyMovingBars.TabIndex = 35;
            this.extender.SetTagResource(this.DenyMovingBars, "DenyMovingBars.Tag");
            this.DenyMovingBars.Text = "DenyMovingBars";
            this.extender.SetTextResource(this.DenyMovingBars, "DenyMovingBars.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyMovingBars, "DenyMovingBars");
            this.extender.SetUseDescriptionTextFrom(this.DenyMovingBars, "DenyMovingBars");
            // 
            // DenyMovingBarsInfo
            // 
            this.DenyMovingBarsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyMovingBarsInfo.Appearance = appearance8;
            this.DenyMovingBarsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyMovingBarsInfo, "DenyMovingBars");
            this.DenyMovingBarsInfo.Location = new System.Drawing.Point(16, 360);
            this.DenyMovingBarsInfo.Name = "DenyMovingBarsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyMovingBarsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyMovingBarsInfo, "");
            this.extender.SetSerializedProperty(this.DenyMovingBarsInfo, "");
            this.DenyMovingBarsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyMovingBarsInfo.SupportThemes = false;
            this.DenyMovingBarsInfo.TabIndex = 34;
            this.extender.SetTagResource(this.DenyMovingBarsInfo, "");
            this.extender.SetTextResource(this.DenyMovingBarsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyMovingBarsInfo, "DenyMovingBarsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyMovingBarsInfo, "DenyMovingBarsInfo");
            // 
            // DenyClosingBars
            // 
            this.DenyClosingBars.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyClosingBars.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyClosingBars, true);
            this.extender.SetCanReset(this.DenyClosingBars, true);
            this.extender.SetCanUndo(this.DenyClosingBars, true);
            this.DenyClosingBars.Location = new System.Drawing.Point(56, 328);
            this.DenyClosingBars.Name = "DenyClosingBars";
            this.extender.SetRecommendedPerformanceValue(this.DenyClosingBars, "");
            this.extender.SetRecommendedSecurityValue(this.DenyClosingBars, "True");
            this.extender.SetRequiresReboot(this.DenyClosingBars, true);
            this.extender.SetSerializedProperty(this.DenyClosingBars, "Checked");
            this.DenyClosingBars.Size = new System.Drawing.Size(384, 24);
            this.DenyClosingBars.TabIndex = 33;
            this.extender.SetTagResource(this.DenyClosingBars, "DenyClosingBars.Tag");
            this.DenyClosingBars.Text = "DenyClosingBars";
            this.extender.SetTextResource(this.DenyClosingBars, "DenyClosingBars.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyClosingBars, "DenyClosingBars");
            this.extender.SetUseDescriptionTextFrom(this.DenyClosingBars, "DenyClosingBars");
            // 
            // DenyClosingBarsInfo
            // 
            this.DenyClosingBarsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyClosingBarsInfo.Appearance = appearance9;
            this.DenyClosingBarsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyClosingBarsInfo, "DenyClosingBars");
            this.DenyClosingBarsInfo.Location = new System.Drawing.Point(16, 328);
            this.DenyClosingBarsInfo.Name = "DenyClosingBarsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyClosingBarsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyClosingBarsInfo, "");
            this.extender.SetSerializedProperty(this.DenyClosingBarsInfo, "");
            this.DenyClosingBarsInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyClosingBarsInfo.SupportThemes = false;
            this.DenyClosingBarsInfo.TabIndex = 32;
            this.extender.SetTagResource(this.DenyClosingBarsInfo, "");
            this.extender.SetTextResource(this.DenyClosingBarsInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyClosingBarsInfo, "DenyClosingBarsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyClosingBarsInfo, "DenyClosingBarsInfo");
            // 
            // DenyChangingBackground
            // 
            this.DenyChangingBackground.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyChangingBackground.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyChangingBackground, true);
            this.extender.SetCanReset(this.DenyChangingBackground, true);
            this.extender.SetCanUndo(this.DenyChangingBackground, true);
            this.DenyChangingBackground.Location = new System.Drawing.Point(56, 296);
            this.DenyChangingBackground.Name = "DenyChangingBackground";
            this.extender.SetRecommendedPerformanceValue(this.DenyChangingBackground, "");
            this.extender.SetRecommendedSecurityValue(this.DenyChangingBackground, "True");
            this.extender.SetSerializedProperty(this.DenyChangingBackground, "Checked");
            this.DenyChangingBackground.Size = new System.Drawing.Size(384, 24);
            this.DenyChangingBackground.TabIndex = 31;
            this.extender.SetTagResource(this.DenyChangingBackground, "DenyChangingBackground.Tag");
            this.DenyChangingBackground.Text = "DenyChangingBackground";
            this.extender.SetTextResource(this.DenyChangingBackground, "DenyChangingBackground.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyChangingBackground, "DenyChangingBackground");
            this.extender.SetUseDescriptionTextFrom(this.DenyChangingBackground, "DenyChangingBackground");
            // 
            // DenyChangingBackgroundInfo
            // 
            this.DenyChangingBackgroundInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyChangingBackgroundInfo.Appearance = appearance10;
            this.DenyChangingBackgroundInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyChangingBackgroundInfo, "DenyChangingBackground");
            this.DenyChangingBackgroundInfo.Location = new System.Drawing.Point(16, 296);
            this.DenyChangingBackgroundInfo.Name = "DenyChangingBackgroundInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyChangingBackgroundInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyChangingBackgroundInfo, "");
            this.extender.SetSerializedProperty(this.DenyChangingBackgroundInfo, "");
            this.DenyChangingBackgroundInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyChangingBackgroundInfo.SupportThemes = false;
            this.DenyChangingBackgroundInfo.TabIndex = 30;
            this.extender.SetTagResource(this.DenyChangingBackgroundInfo, "");
            this.extender.SetTextResource(this.DenyChangingBackgroundInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyChangingBackgroundInfo, "DenyChangingBackgroundInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyChangingBackgroundInfo, "DenyChangingBackgroundInfo");
            // 
            // DenyHTMLPages
            // 
            this.DenyHTMLPages.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DenyHTMLPages.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DenyHTMLPages, true);
            this.extender.SetCanReset(this.DenyHTMLPages, true);
            this.extender.SetCanUndo(this.DenyHTMLPages, true);
            this.DenyHTMLPages.Location = new System.Drawing.Point(56, 264);
            this.DenyHTMLPages.Name = "DenyHTMLPages";
            this.extender.SetRecommendedPerformanceValue(this.DenyHTMLPages, "True");
            this.extender.SetRecommendedSecurityValue(this.DenyHTMLPages, "True");
            this.extender.SetSerializedProperty(this.DenyHTMLPages, "Checked");
            this.DenyHTMLPages.Size = new System.Drawing.Size(384, 24);
            this.DenyHTMLPages.TabIndex = 29;
            this.extender.SetTagResource(this.DenyHTMLPages, "DenyHTMLPages.Tag");
            this.DenyHTMLPages.Text = "DenyHTMLPages";
            this.extender.SetTextResource(this.DenyHTMLPages, "DenyHTMLPages.Text");
            this.extender.SetUseDescriptionTagFrom(this.DenyHTMLPages, "DenyHTMLPages");
            this.extender.SetUseDescriptionTextFrom(this.DenyHTMLPages, "DenyHTMLPages");
            // 
            // DenyHTMLPagesInfo
            // 
            this.DenyHTMLPagesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DenyHTMLPagesInfo.Appearance = appearance11;
            this.DenyHTMLPagesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.DenyHTMLPagesInfo, "DenyHTMLPages");
            this.DenyHTMLPagesInfo.Location = new System.Drawing.Point(16, 264);
            this.DenyHTMLPagesInfo.Name = "DenyHTMLPagesInfo";
            this.extender.SetRecommendedPerformanceValue(this.DenyHTMLPagesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DenyHTMLPagesInfo, "");
            this.extender.SetSerializedProperty(this.DenyHTMLPagesInfo, "");
            this.DenyHTMLPagesInfo.Size = new System.Drawing.Size(24, 24);
            this.DenyHTMLPagesInfo.SupportThemes = false;
            this.DenyHTMLPagesInfo.TabIndex = 28;
            this.extender.SetTagResource(this.DenyHTMLPagesInfo, "");
            this.extender.SetTextResource(this.DenyHTMLPagesInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.DenyHTMLPagesInfo, "DenyHTMLPagesInfo");
            this.extender.SetUseDescriptionTextFrom(this.DenyHTMLPagesInfo, "DenyHTMLPagesInfo");
            // 
            // ActiveDesktop
            // 
            this.Controls.Add(this.DenyMovingBarsInfo);
            this.Controls.Add(this.DenyClosingBarsInfo);
            this.Controls.Add(this.DenyChangingBackgroundInfo);
            this.Controls.Add(this.DenyHTMLPagesInfo);
            this.Controls.Add(this.DenyClosingActiveElementsInfo);
            this.Controls.Add(this.DenyChangingActiveElementsInfo);
            this.Controls.Add(this.DenyDeletingActiveElementsInfo);
            this.Controls.Add(this.DenyAddingActiveElementsInfo);
            this.Controls.Add(this.DenyActiveElementsInfo);
            this.Controls.Add(this.DenyActiveDesktopSettingsInfo);
            this.Controls.Add(this.IgnoreActiveDesktopSettingsInfo);
            this.Controls.Add(this.DenyMovingBars);
            this.Controls.Add(this.DenyClosingBars);
            this.Controls.Add(this.DenyChangingBackground);
            this.Controls.Add(this.DenyHTMLPages);
            this.Controls.Add(this.DenyClosingActiveElements);
            this.Controls.Add(this.DenyChangingActiveElements);
            this.Controls.Add(this.DenyDeletingActiveElements);
            this.Controls.Add(this.DenyAddingActiveElements);
            this.Controls.Add(this.DenyActiveElements);
            this.Controls.Add(this.DenyActiveDesktopSettings);
            this.Controls.Add(this.IgnoreActiveDesktopSettings);
            this.Name = "ActiveDesktop";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 504);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.IgnoreActiveDesktopSettings, 0);
            this.Controls.SetChildIndex(this.DenyActiveDesktopSettings, 0);
            this.Controls.SetChildIndex(this.DenyActiveElements, 0);
            this.Controls.SetChildIndex(this.DenyAddingActiveElements, 0);
            this.Controls.SetChildIndex(this.DenyDeletingActiveElements, 0);
            this.Controls.SetChildIndex(this.DenyChangingActiveElements, 0);
            this.Controls.SetChildIndex(this.DenyClosingActiveElements, 0);
            this.Controls.SetChildIndex(this.DenyHTMLPages, 0);
            this.Controls.SetChildIndex(this.DenyChangingBackground, 0);
            this.Controls.SetChildIndex(this.DenyClosingBars, 0);
            this.Controls.SetChildIndex(this.DenyMovingBars, 0);
            this.Controls.SetChildIndex(this.IgnoreActiveDesktopSettingsInfo, 0);
            this.Controls.SetChildIndex(this.DenyActiveDesktopSettingsInfo, 0);
            this.Controls.SetChildIndex(this.DenyActiveElementsInfo, 0);
            this.Controls.SetChildIndex(this.DenyAddingActiveElementsInfo, 0);
            this.Controls.SetChildIndex(this.DenyDeletingActiveElementsInfo, 0);
            this.Controls.SetChildIndex(this.DenyChangingActiveElementsInfo, 0);
            this.Controls.SetChildIndex(this.DenyClosingActiveElementsInfo, 0);
            this.Controls.SetChildIndex(this.DenyHTMLPagesInfo, 0);
            this.Controls.SetChildIndex(this.DenyChangingBackgroundInfo, 0);
            this.Controls.SetChildIndex(this.DenyClosingBarsInfo, 0);
            this.Controls.SetChildIndex(this.DenyMovingBarsInfo, 0);
            this.ResumeLayout(false);

        }

        public override Guid Guid{
            get { return new Guid("{06C95266-248E-48f9-AE18-02BD85759B71}"); }
        }

        public override void LoadSettings(){
            try{
                bool b;
                try{
                    //Ausblenden der Optionalen Desktopkomponenten
                    string DWORD_Value = "";

                    DWORD_Value = GetRegValue (@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoActiveDesktop", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    IgnoreActiveDesktopSettings.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    //     "NoActiveDesktop", REG_DWORD, 1, Ignore active desktop settings

                    DWORD_Value = GetRegValue (@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoActiveDesktopChanges", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyActiveDesktopSettings.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    //     "NoActiveDesktopChanges", REG_DWORD, 1, DenyActiveDesktopSettings

                    DWORD_Value = GetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoDeletingComponents", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyDeletingActiveElements.Checked = b;
                    // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoDeletingComponent", REG_DWORD, 0, Allow deletion of active components

                    DWORD_Value = GetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoComponents", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyActiveElements.Checked = b;
                    // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoComponents", REG_DWORD, 1, Hide active components

                    DWORD_Value = GetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoAddingComponents", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyAddingActiveElements.Checked = b;
                    // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoAddingComponents", REG_DWORD, 1, Disable adding active components

                    DWORD_Value = GetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoEditingComponents", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyChangingActiveElements.Checked = b;
                    // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoEditingComponents", REG_DWORD, 1, Disable editing active components

                    DWORD_Value = GetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoClosingComponents", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyClosingActiveElements.Checked = b;
                    // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoClosingComponents", REG_DWORD, 1, Disable closing active components

                    DWORD_Value = GetRegValue ("HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\ActiveDesktop", "NoHTMLWallpaper", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyHTMLPages.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoHTMLWallpaper", REG_DWORD, 1, Disable HTML desktop wallpapers

                    DWORD_Value = GetRegValue ("HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\ActiveDesktop", "NoChangingWallpaper", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyChangingBackground.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                    //     "NoChangingWallpaper", REG_DWORD, 1, Disable changing desktop wallpaper

                    DWORD_Value = GetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoCloseDragDropBands", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyClosingBars.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    //     "NoCloseDragDropBands", REG_DWORD, 0, Allow closing the desktop toolbar

                    DWORD_Value = GetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoMovingBands", "0").ToString().ToLower();
                    b = (DWORD_Value == "1" || DWORD_Value == "yes");
                    DenyMovingBars.Checked = b;
                    // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    //     "NoMovingBands", REG_DWORD, 1, Lock the desktop toolbar

                }catch(Exception ex){
                    RollingFileLog.Error(ex, ex);
                    CallbackLog.Info(ex.Message);
                }
            }finally{
                base.LoadSettings ();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings(){
            try{
                // Ausblenden der Optionalen Desktopkomponenten
                SetRegValue (@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoActiveDesktop", IgnoreActiveDesktopSettings.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                //     "NoActiveDesktop", REG_DWORD, 1, Ignore active desktop settings
                SetRegValue (@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoActiveDesktopChanges", DenyActiveDesktopSettings.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                //     "NoActiveDesktopChanges", REG_DWORD, 1, DenyActiveDesktopSettings
                SetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoDeletingComponents", DenyDeletingActiveElements.Checked ? "1" : null);
                // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoDeletingComponent", REG_DWORD, 0, Allow deletion of active components
                SetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoComponents", DenyActiveElements.Checked ? "1" : null);
                // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoComponents", REG_DWORD, 1, Hide active components
                SetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoAddingComponents", DenyAddingActiveElements.Checked ? "1" : null);
                // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoAddingComponents", REG_DWORD, 1, Disable adding active components
                SetRegValue (@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoEditingComponents", DenyChangingActiveElements.Checked ? "1" : null);
                // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoEditingComponents", REG_DWORD, 1, Disable editing active components
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoClosingComponents", DenyClosingActiveElements.Checked ? "1" : null);
                // HKEY_LOCAL_MACHINE, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoClosingComponents", REG_DWORD, 1, Disable closing active components
                SetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoHTMLWallpaper", DenyHTMLPages.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoHTMLWallpaper", REG_DWORD, 1, Disable HTML desktop wallpapers
                SetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop", "NoChangingWallpaper", DenyChangingBackground.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\ActiveDesktop",
                //     "NoChangingWallpaper", REG_DWORD, 1, Disable changing desktop wallpaper
                SetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoCloseDragDropBands", DenyClosingBars.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                //     "NoCloseDragDropBands", REG_DWORD, 0, Allow closing the desktop toolbar
                SetRegValue (@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoMovingBands", DenyMovingBars.Checked ? "1" : null);
                // HKEY_CURRENT_USER, "Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                //     "NoMovingBands", REG_DWORD, 1, Lock the desktop toolbar
            } catch(Exception ex) {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
                LoadSettings();
            }
            return base.SaveSettings();
        }
    }
}
