/*
 * Maps Windows shell and desktop settings onto the controls of a plugin settings page, with each
 * control tied to one registry value or key. LoadSettings reads each value through GetRegValue or
 * RegKeyExist and turns it into a control state. SaveSettings turns those states back into
 * SetRegValue and DeleteRegKey calls. The button handlers only change control state, so nothing
 * reaches the registry until SaveSettings runs, except the two repair buttons, which start
 * Regsvr32 directly. InitializeComponent also sets extender properties on each control that tell
 * the base class what to serialize and whether it can be exported, reset or undone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text;

using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for Explorer.
	/// </summary>
	public class Explorer : MelraFen.IxvaLin.Plugins.Plugin
	{
        /// <summary>
        /// The extender calls in InitializeComponent refer to these controls by their Name strings
        /// as well as by field, so renaming a control touches both.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton SmoothScrollingInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SmoothScrolling;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoFileMenu;
        private Infragistics.Win.Misc.UltraButton NoFileMenuInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoShortcutTo;
        private Infragistics.Win.Misc.UltraButton NoShortcutToInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoNavigationSound;
        private Infragistics.Win.Misc.UltraButton NoNavigationSoundInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DosBoxContext;
        private Infragistics.Win.Misc.UltraButton DosBoxContextInfo;
        private Infragistics.Win.Misc.UltraLabel BackBitmapShell;
        private Infragistics.Win.Misc.UltraLabel lblBackBitmapShell;
        private Infragistics.Win.Misc.UltraButton BackBitmapShellInfo;
        private Infragistics.Win.Misc.UltraButton btnBackBitmapShell;
        /// <summary>
        /// Limited by the designer to .bmp files, and its title is replaced from resources in the
        /// constructor; it supplies the path shown in BackBitmapShell.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.Misc.UltraButton btnDeleteBackBitmapShell;
        private Infragistics.Win.Misc.UltraButton btnDeleteGrayText;
        private Infragistics.Win.Misc.UltraButton btnGrayText;
        private Infragistics.Win.Misc.UltraButton GrayTextInfo;
        /// <summary>
        /// Starts on grey and keeps the last colour picked between openings; it is never set from
        /// GrayText.BackColor before being shown.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog;
        private Infragistics.Win.Misc.UltraLabel lblGrayText;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox GrayText;
        private Infragistics.Win.Misc.UltraButton RepairGraphicsPreviewInfo;
        private Infragistics.Win.Misc.UltraButton RepairGraphicsPreview;
        private Infragistics.Win.Misc.UltraButton RepairCabPreviewInfo;
        private Infragistics.Win.Misc.UltraButton RepairCabPreview;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoShortcutOverlayIcon;
        private Infragistics.Win.Misc.UltraButton NoShortcutOverlayIconInfo;
        private System.Windows.Forms.GroupBox gbAppearance;
        private Infragistics.Win.Misc.UltraButton ShowDriveLettersFirstInfo;
        private Infragistics.Win.Misc.UltraLabel lblShowDriveLettersFirst;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ShowDriveLettersFirst;
        private System.Windows.Forms.GroupBox gbRepair;
        /// <summary>
        /// This plugin's DLL in the plugin folder it is loaded from; the byte copy the program
        /// loads has no Location.
        /// </summary>
        private readonly string pluginFile = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("PluginDirectory"),
            System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".dll");

        /// <summary>
        /// Chains to the two-log constructor with both logs null, so control creation and
        /// localization still run.
        /// </summary>
        public Explorer() : this(null, null)
		{
		}

        /// <summary>
        /// After the controls are built, this localizes the two things the extender text resources
        /// do not cover: the file dialog title and the drive-letter combo items. Each sits in its
        /// own try, so a failure in one still lets the other run.
        /// </summary>
        public Explorer(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // Must run first, because it creates openFileDialog and ShowDriveLettersFirst, which
            // the blocks below touch.
            InitializeComponent();

            // localize openFileDialog
            try
            {
                // Resource lookup failures are logged and the control keeps its designer text, so
                // the page still opens.
                openFileDialog.Title = resourceManager.GetString("openFileDialog.Title");
            }
            catch (Exception e)
            {
                // Full exception to the rolling file log, message only to the callback log; every
                // catch in this class uses this pair.
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }

            // localize ShowDriveLettersFirst ComboBox
            try
            {
                // Adds three items whose resource names end in 0 to 2, matching the three indexes
                // that LoadSettings and SaveSettings map to stored values.
                for (int i = 0; i <= 2; i++)
                {
                    ShowDriveLettersFirst.Items.Add(resourceManager.GetString("ShowDriveLettersFirst" + i));
                }
            }
            catch (Exception e)
            {
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Explorer));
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
            this.SmoothScrollingInfo = new Infragistics.Win.Misc.UltraButton();
            this.SmoothScrolling = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoFileMenu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoFileMenuInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoNavigationSound = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoNavigationSoundInfo = new Infragistics.Win.Misc.UltraButton();
            this.DosBoxContext = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DosBoxContextInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoShortcutTo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoShortcutToInfo = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.RepairGraphicsPreviewInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairGraphicsPreview = new Infragistics.Win.Misc.UltraButton();
            this.RepairCabPreviewInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairCabPreview = new Infragistics.Win.Misc.UltraButton();
            this.NoShortcutOverlayIcon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoShortcutOverlayIconInfo = new Infragistics.Win.Misc.UltraButton();
            this.gbAppearance = new System.Windows.Forms.GroupBox();
            this.GrayText = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.BackBitmapShell = new Infragistics.Win.Misc.UltraLabel();
            this.btnDeleteGrayText = new Infragistics.Win.Misc.UltraButton();
            this.btnGrayText = new Infragistics.Win.Misc.UltraButton();
            this.GrayTextInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblGrayText = new Infragistics.Win.Misc.UltraLabel();
            this.btnDeleteBackBitmapShell = new Infragistics.Win.Misc.UltraButton();
            this.btnBackBitmapShell = new Infragistics.Win.Misc.UltraButton();
            this.BackBitmapShellInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblBackBitmapShell = new Infragistics.Win.Misc.UltraLabel();
            this.gbRepair = new System.Windows.Forms.GroupBox();
            this.ShowDriveLettersFirstInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblShowDriveLettersFirst = new Infragistics.Win.Misc.UltraLabel();
            this.ShowDriveLettersFirst = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gbAppearance.SuspendLayout();
            this.gbRepair.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowDriveLettersFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // SmoothScrollingInfo
            // 
            this.SmoothScrollingInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SmoothScrollingInfo.Appearance = appearance1;
            this.SmoothScrollingInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.SmoothScrollingInfo, "SmoothScrolling");
            this.SmoothScrollingInfo.Location = new System.Drawing.Point(424, 40);
            this.SmoothScrollingInfo.Name = "SmoothScrollingInfo";
            this.extender.SetRecommendedPerformanceValue(this.SmoothScrollingInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SmoothScrollingInfo, "");
            this.extender.SetSerializedProperty(this.SmoothScrollingInfo, "");
            this.SmoothScrollingInfo.Size = new System.Drawing.Size(24, 24);
            this.SmoothScrollingInfo.SupportThemes = false;
            this.SmoothScrollingInfo.TabIndex = 0;
            this.extender.SetTagResource(this.SmoothScrollingInfo, "SmoothScrollingInfo.Tag");
            this.extender.SetTextResource(this.SmoothScrollingInfo, "SmoothScrollingInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SmoothScrollingInfo, "SmoothScrollingInfo");
            this.extender.SetUseDescriptionTextFrom(this.SmoothScrollingInfo, "SmoothScrollingInfo");
            // 
            // SmoothScrolling
            // 
            this.SmoothScrolling.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SmoothScrolling.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.SmoothScrolling, true);
            this.extender.SetCanReset(this.SmoothScrolling, true);
            this.extender.SetCanUndo(this.SmoothScrolling, true);
            this.SmoothScrolling.Location = new System.Drawing.Point(24, 40);
            this.SmoothScrolling.Name = "SmoothScrolling";
            this.extender.SetRecommendedPerformanceValue(this.SmoothScrolling, "False");
            this.extender.SetRecommendedSecurityValue(this.SmoothScrolling, "");
            this.extender.SetRequiresReboot(this.SmoothScrolling, true);
            this.extender.SetSerializedProperty(this.SmoothScrolling, "Checked");
            this.SmoothScrolling.Size = new System.Drawing.Size(384, 24);
            this.SmoothScrolling.TabIndex = 1;
            this.extender.SetTagResource(this.SmoothScrolling, "SmoothScrolling.Tag");
            this.SmoothScrolling.Text = "SmoothScrolling";
            this.extender.SetTextResource(this.SmoothScrolling, "SmoothScrolling.Text");
            this.extender.SetUseDescriptionTagFrom(this.SmoothScrolling, "SmoothScrolling");
            this.extender.SetUseDescriptionTextFrom(this.SmoothScrolling, "SmoothScrolling");
            // 
            // NoFileMenu
            // 
            this.NoFileMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoFileMenu.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoFileMenu, true);
            this.extender.SetCanReset(this.NoFileMenu, true);
            this.extender.SetCanUndo(this.NoFileMenu, true);
            this.NoFileMenu.Location = new System.Drawing.Point(24, 72);
            this.NoFileMenu.Name = "NoFileMenu";
            this.extender.SetRecommendedPerformanceValue(this.NoFileMenu, "");
            this.extender.SetRecommendedSecurityValue(this.NoFileMenu, "");
            this.extender.SetRequiresReboot(this.NoFileMenu, true);
            this.extender.SetSerializedProperty(this.NoFileMenu, "Checked");
            this.NoFileMenu.Size = new System.Drawing.Size(384, 24);
            this.NoFileMenu.TabIndex = 3;
            this.extender.SetTagResource(this.NoFileMenu, "NoFileMenu.Tag");
            this.NoFileMenu.Text = "NoFileMenu";
            this.extender.SetTextResource(this.NoFileMenu, "NoFileMenu.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoFileMenu, "NoFileMenu");
            this.extender.SetUseDescriptionTextFrom(this.NoFileMenu, "NoFileMenu");
            // 
            // NoFileMenuInfo
            // 
            this.NoFileMenuInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoFileMenuInfo.Appearance = appearance2;
            this.NoFileMenuInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.NoFileMenuInfo, "NoFileMenu");
            this.NoFileMenuInfo.Location = new System.Drawing.Point(424, 72);
            this.NoFileMenuInfo.Name = "NoFileMenuInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoFileMenuInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoFileMenuInfo, "");
            this.extender.SetSerializedProperty(this.NoFileMenuInfo, "");
            this.NoFileMenuInfo.Size = new System.Drawing.Size(24, 24);
            this.NoFileMenuInfo.SupportThemes = false;
            this.NoFileMenuInfo.TabIndex = 2;
            this.extender.SetTagResource(this.NoFileMenuInfo, "NoFileMenuInfo.Tag");
            this.extender.SetTextResource(this.NoFileMenuInfo, "NoFileMenuInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoFileMenuInfo, "NoFileMenuInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoFileMenuInfo, "NoFileMenuInfo");
            // 
            // NoNavigationSound
            // 
            this.NoNavigationSound.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoNavigationSound.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoNavigationSound, true);
            this.extender.SetCanReset(this.NoNavigationSound, true);
            this.extender.SetCanUndo(this.NoNavigationSound, true);
            this.NoNavigationSound.Location = new System.Drawing.Point(24, 200);
            this.NoNavigationSound.Name = "NoNavigationSound";
            this.extender.SetRecommendedPerformanceValue(this.NoNavigationSound, "");
            this.extender.SetRecommendedSecurityValue(this.NoNavigationSound, "");
            this.extender.SetSerializedProperty(this.NoNavigationSound, "Checked");
            this.NoNavigationSound.Size = new System.Drawing.Size(384, 24);
            this.NoNavigationSound.TabIndex = 17;
            this.extender.SetTagResource(this.NoNavigationSound, "NoNavigationSound.Tag");
            this.NoNavigationSound.Text = "NoNavigationSound";
            this.extender.SetTextResource(this.NoNavigationSound, "NoNavigationSound.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoNavigationSound, "NoNavigationSound");
            this.extender.SetUseDescriptionTextFrom(this.NoNavigationSound, "NoNavigationSound");
            // 
            // NoNavigationSoundInfo
            // 
            this.NoNavigationSoundInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoNavigationSoundInfo.Appearance = appearance3;
            this.NoNavigationSoundInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.NoNavigationSoundInfo, "NoNavigationSound");
            this.NoNavigationSoundInfo.Location = new System.Drawing.Point(424, 200);
            this.NoNavigationSoundInfo.Name = "NoNavigationSoundInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoNavigationSoundInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoNavigationSoundInfo, "");
            this.extender.SetSerializedProperty(this.NoNavigationSoundInfo, "");
            this.NoNavigationSoundInfo.Size = new System.Drawing.Size(24, 24);
            this.NoNavigationSoundInfo.SupportThemes = false;
            this.NoNavigationSoundInfo.TabIndex = 16;
            this.extender.SetTagResource(this.NoNavigationSoundInfo, "NoNavigationSoundInfo.Tag");
            this.extender.SetTextResource(this.NoNavigationSoundInfo, "NoNavigationSoundInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoNavigationSoundInfo, "NoNavigationSoundInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoNavigationSoundInfo, "NoNavigationSoundInfo");
            // 
            // DosBoxContext
            // 
            this.extender.SetAffectsAllUsers(this.DosBoxContext, true);
            this.DosBoxContext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DosBoxContext.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DosBoxContext, true);
            this.extender.SetCanReset(this.DosBoxContext, true);
            this.DosBoxContext.Location = new System.Drawing.Point(24, 168);
            this.DosBoxContext.Name = "DosBoxContext";
            this.extender.SetRecommendedPerformanceValue(this.DosBoxContext, "");
            this.extender.SetRecommendedSecurityValue(this.DosBoxContext, "");
            this.extender.SetSerializedProperty(this.DosBoxContext, "Checked");
            this.DosBoxContext.Size = new System.Drawing.Size(384, 24);
            this.DosBoxContext.TabIndex = 19;
            this.extender.SetTagResource(this.DosBoxContext, "DosBoxContext.Tag");
            this.DosBoxContext.Text = "DosBoxContext";
            this.extender.SetTextResource(this.DosBoxContext, "DosBoxContext.Text");
            this.extender.SetUseDescriptionTagFrom(this.DosBoxContext, "DosBoxContext");
            this.extender.SetUseDescriptionTextFrom(this.DosBoxContext, "DosBoxContext");
            // 
            // DosBoxContextInfo
            // 
            this.DosBoxContextInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DosBoxContextInfo.Appearance = appearance4;
            this.DosBoxContextInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.DosBoxContextInfo, "DosBoxContext");
            this.DosBoxContextInfo.Location = new System.Drawing.Point(424, 168);
            this.DosBoxContextInfo.Name = "DosBoxContextInfo";
            this.extender.SetRecommendedPerformanceValue(this.DosBoxContextInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DosBoxContextInfo, "");
            this.extender.SetSerializedProperty(this.DosBoxContextInfo, "");
            this.DosBoxContextInfo.Size = new System.Drawing.Size(24, 24);
            this.DosBoxContextInfo.SupportThemes = false;
            this.DosBoxContextInfo.TabIndex = 18;
            this.extender.SetTagResource(this.DosBoxContextInfo, "DosBoxContextInfo.Tag");
            this.extender.SetTextResource(this.DosBoxContextInfo, "DosBoxContextInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DosBoxContextInfo, "DosBoxContextInfo");
            this.extender.SetUseDescriptionTextFrom(this.DosBoxContextInfo, "DosBoxContextInfo");
            // 
            // NoShortcutTo
            // 
            this.NoShortcutTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoShortcutTo.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoShortcutTo, true);
            this.extender.SetCanReset(this.NoShortcutTo, true);
            this.extender.SetCanUndo(this.NoShortcutTo, true);
            this.NoShortcutTo.Location = new System.Drawing.Point(24, 104);
            this.NoShortcutTo.Name = "NoShortcutTo";
            this.extender.SetRecommendedPerformanceValue(this.NoShortcutTo, "");
            this.extender.SetRecommendedSecurityValue(this.NoShortcutTo, "");
            this.extender.SetRequiresReboot(this.NoShortcutTo, true);
            this.extender.SetSerializedProperty(this.NoShortcutTo, "Checked");
            this.NoShortcutTo.Size = new System.Drawing.Size(384, 24);
            this.NoShortcutTo.TabIndex = 21;
            this.extender.SetTagResource(this.NoShortcutTo, "NoShortcutTo.Tag");
            this.NoShortcutTo.Text = "NoShortcutTo";
            this.extender.SetTextResource(this.NoShortcutTo, "NoShortcutTo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoShortcutTo, "NoShortcutTo");
            this.extender.SetUseDescriptionTextFrom(this.NoShortcutTo, "NoShortcutTo");
            // 
            // NoShortcutToInfo
            // 
            this.NoShortcutToInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoShortcutToInfo.Appearance = appearance5;
            this.NoShortcutToInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.NoShortcutToInfo, "NoShortcutTo");
            this.NoShortcutToInfo.Location = new System.Drawing.Point(424, 104);
            this.NoShortcutToInfo.Name = "NoShortcutToInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoShortcutToInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoShortcutToInfo, "");
            this.extender.SetSerializedProperty(this.NoShortcutToInfo, "");
            this.NoShortcutToInfo.Size = new System.Drawing.Size(24, 24);
            this.NoShortcutToInfo.SupportThemes = false;
            this.NoShortcutToInfo.TabIndex = 20;
            this.extender.SetTagResource(this.NoShortcutToInfo, "NoShortcutToInfo.Tag");
            this.extender.SetTextResource(this.NoShortcutToInfo, "NoShortcutToInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoShortcutToInfo, "NoShortcutToInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoShortcutToInfo, "NoShortcutToInfo");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "bmp";
            this.openFileDialog.Filter = "Bitmap-Dateien (*.bmp)|*.bmp";
            this.extender.SetRecommendedPerformanceValue(this.openFileDialog, "");
            this.extender.SetRecommendedSecurityValue(this.openFileDialog, "");
            this.extender.SetSerializedProperty(this.openFileDialog, "");
            this.extender.SetTagResource(this.openFileDialog, "");
            this.extender.SetTextResource(this.openFileDialog, "");
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.Color = System.Drawing.Color.Gray;
            this.extender.SetRecommendedPerformanceValue(this.colorDialog, "");
            this.extender.SetRecommendedSecurityValue(this.colorDialog, "");
            this.extender.SetSerializedProperty(this.colorDialog, "");
            this.extender.SetTagResource(this.colorDialog, "");
            this.extender.SetTextResource(this.colorDialog, "");
            // 
            // RepairGraphicsPreviewInfo
            // 
            this.RepairGraphicsPreviewInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RepairGraphicsPreviewInfo.Appearance = appearance6;
            this.RepairGraphicsPreviewInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.RepairGraphicsPreviewInfo, "RepairGraphicsPreview");
            this.RepairGraphicsPreviewInfo.Location = new System.Drawing.Point(392, 32);
            this.RepairGraphicsPreviewInfo.Name = "RepairGraphicsPreviewInfo";
            this.extender.SetRecommendedPerformanceValue(this.RepairGraphicsPreviewInfo, "");
            this.extender.SetRecommendedSecurityValue(this.RepairGraphicsPreviewInfo, "");
            this.extender.SetSerializedProperty(this.RepairGraphicsPreviewInfo, "");
            this.RepairGraphicsPreviewInfo.Size = new System.Drawing.Size(24, 24);
            this.RepairGraphicsPreviewInfo.SupportThemes = false;
            this.RepairGraphicsPreviewInfo.TabIndex = 34;
            this.extender.SetTagResource(this.RepairGraphicsPreviewInfo, "RepairGraphicsPreviewInfo.Tag");
            this.extender.SetTextResource(this.RepairGraphicsPreviewInfo, "RepairGraphicsPreviewInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairGraphicsPreviewInfo, "RepairGraphicsPreviewInfo");
            this.extender.SetUseDescriptionTextFrom(this.RepairGraphicsPreviewInfo, "RepairGraphicsPreviewInfo");
            // 
            // RepairGraphicsPreview
            // 
            this.extender.SetAffectsAllUsers(this.RepairGraphicsPreview, true);
            this.RepairGraphicsPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RepairGraphicsPreview.Location = new System.Drawing.Point(16, 32);
            this.RepairGraphicsPreview.Name = "RepairGraphicsPreview";
            this.extender.SetRecommendedPerformanceValue(this.RepairGraphicsPreview, "");
            this.extender.SetRecommendedSecurityValue(this.RepairGraphicsPreview, "");
            this.extender.SetSerializedProperty(this.RepairGraphicsPreview, "");
            this.RepairGraphicsPreview.Size = new System.Drawing.Size(360, 24);
            this.RepairGraphicsPreview.TabIndex = 33;
            this.extender.SetTagResource(this.RepairGraphicsPreview, "RepairGraphicsPreview.Tag");
            this.RepairGraphicsPreview.Text = "RepairGraphicsPreview";
            this.extender.SetTextResource(this.RepairGraphicsPreview, "RepairGraphicsPreview.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairGraphicsPreview, "RepairGraphicsPreview");
            this.extender.SetUseDescriptionTextFrom(this.RepairGraphicsPreview, "RepairGraphicsPreview");
            this.RepairGraphicsPreview.Click += new System.EventHandler(this.RepairGraphicsPreview_Click);
            // 
            // RepairCabPreviewInfo
            // 
            this.RepairCabPreviewInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RepairCabPreviewInfo.Appearance = appearance7;
            this.RepairCabPreviewInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.RepairCabPreviewInfo, "RepairCabPreview");
            this.RepairCabPreviewInfo.Location = new System.Drawing.Point(392, 64);
            this.RepairCabPreviewInfo.Name = "RepairCabPreviewInfo";
            this.extender.SetRecommendedPerformanceValue(this.RepairCabPreviewInfo, "");
            this.extender.SetRecommendedSecurityValue(this.RepairCabPreviewInfo, "");
            this.extender.SetSerializedProperty(this.RepairCabPreviewInfo, "");
            this.RepairCabPreviewInfo.Size = new System.Drawing.Size(24, 24);
            this.RepairCabPreviewInfo.SupportThemes = false;
            this.RepairCabPreviewInfo.TabIndex = 36;
            this.extender.SetTagResource(this.RepairCabPreviewInfo, "RepairCabPreviewInfo.Tag");
            this.extender.SetTextResource(this.RepairCabPreviewInfo, "RepairCabPreviewInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairCabPreviewInfo, "RepairCabPreviewInfo");
            this.extender.SetUseDescriptionTextFrom(this.RepairCabPreviewInfo, "RepairCabPreviewInfo");
            // 
            // RepairCabPreview
            // 
            this.extender.SetAffectsAllUsers(this.RepairCabPreview, true);
            this.RepairCabPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RepairCabPreview.Location = new System.Drawing.Point(16, 64);
            this.RepairCabPreview.Name = "RepairCabPreview";
            this.extender.SetRecommendedPerformanceValue(this.RepairCabPreview, "");
            this.extender.SetRecommendedSecurityValue(this.RepairCabPreview, "");
            this.extender.SetSerializedProperty(this.RepairCabPreview, "");
            this.RepairCabPreview.Size = new System.Drawing.Size(360, 24);
            this.RepairCabPreview.TabIndex = 35;
            this.extender.SetTagResource(this.RepairCabPreview, "RepairCabPreview.Tag");
            this.RepairCabPreview.Text = "RepairCabPreview";
            this.extender.SetTextResource(this.RepairCabPreview, "RepairCabPreview.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairCabPreview, "RepairCabPreview");
            this.extender.SetUseDescriptionTextFrom(this.RepairCabPreview, "RepairCabPreview");
            this.RepairCabPreview.Click += new System.EventHandler(this.RepairCabPreview_Click);
            // 
            // NoShortcutOverlayIcon
            // 
            this.extender.SetAffectsAllUsers(this.NoShortcutOverlayIcon, true);
            this.NoShortcutOverlayIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoShortcutOverlayIcon.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoShortcutOverlayIcon, true);
            this.extender.SetCanReset(this.NoShortcutOverlayIcon, true);
            this.extender.SetCanUndo(this.NoShortcutOverlayIcon, true);
            this.NoShortcutOverlayIcon.Location = new System.Drawing.Point(24, 136);
            this.NoShortcutOverlayIcon.Name = "NoShortcutOverlayIcon";
            this.extender.SetRecommendedPerformanceValue(this.NoShortcutOverlayIcon, "");
            this.extender.SetRecommendedSecurityValue(this.NoShortcutOverlayIcon, "");
            this.extender.SetSerializedProperty(this.NoShortcutOverlayIcon, "Checked");
            this.NoShortcutOverlayIcon.Size = new System.Drawing.Size(384, 24);
            this.NoShortcutOverlayIcon.TabIndex = 38;
            this.extender.SetTagResource(this.NoShortcutOverlayIcon, "NoShortcutOverlayIcon.Tag");
            this.NoShortcutOverlayIcon.Text = "NoShortcutOverlayIcon";
            this.extender.SetTextResource(this.NoShortcutOverlayIcon, "NoShortcutOverlayIcon.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoShortcutOverlayIcon, "NoShortcutOverlayIcon");
            this.extender.SetUseDescriptionTextFrom(this.NoShortcutOverlayIcon, "NoShortcutOverlayIcon");
            // 
            // NoShortcutOverlayIconInfo
            // 
            this.NoShortcutOverlayIconInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoShortcutOverlayIconInfo.Appearance = appearance8;
            this.NoShortcutOverlayIconInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.NoShortcutOverlayIconInfo, "NoShortcutOverlayIcon");
            this.NoShortcutOverlayIconInfo.Location = new System.Drawing.Point(424, 136);
            this.NoShortcutOverlayIconInfo.Name = "NoShortcutOverlayIconInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoShortcutOverlayIconInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoShortcutOverlayIconInfo, "");
            this.extender.SetSerializedProperty(this.NoShortcutOverlayIconInfo, "");
            this.NoShortcutOverlayIconInfo.Size = new System.Drawing.Size(24, 24);
            this.NoShortcutOverlayIconInfo.SupportThemes = false;
            this.NoShortcutOverlayIconInfo.TabIndex = 37;
            this.extender.SetTagResource(this.NoShortcutOverlayIconInfo, "NoShortcutOverlayIconInfo.Tag");
            this.extender.SetTextResource(this.NoShortcutOverlayIconInfo, "NoShortcutOverlayIconInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoShortcutOverlayIconInfo, "NoShortcutOverlayIconInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoShortcutOverlayIconInfo, "NoShortcutOverlayIconInfo");
            // 
            // gbAppearance
            // 
            this.gbAppearance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbAppearance.Controls.Add(this.GrayText);
            this.gbAppearance.Controls.Add(this.BackBitmapShell);
            this.gbAppearance.Controls.Add(this.btnDeleteGrayText);
            this.gbAppearance.Controls.Add(this.btnGrayText);
            this.gbAppearance.Controls.Add(this.GrayTextInfo);
            this.gbAppearance.Controls.Add(this.lblGrayText);
            this.gbAppearance.Controls.Add(this.btnDeleteBackBitmapShell);
            this.gbAppearance.Controls.Add(this.btnBackBitmapShell);
            this.gbAppearance.Controls.Add(this.BackBitmapShellInfo);
            this.gbAppearance.Controls.Add(this.lblBackBitmapShell);
            this.gbAppearance.Location = new System.Drawing.Point(24, 240);
            this.gbAppearance.Name = "gbAppearance";
            this.extender.SetRecommendedPerformanceValue(this.gbAppearance, "");
            this.extender.SetRecommendedSecurityValue(this.gbAppearance, "");
            this.extender.SetSerializedProperty(this.gbAppearance, "");
            this.gbAppearance.Size = new System.Drawing.Size(424, 152);
            this.gbAppearance.TabIndex = 39;
            this.gbAppearance.TabStop = false;
            this.extender.SetTagResource(this.gbAppearance, "gbAppearance.Tag");
            this.gbAppearance.Text = "gbAppearance";
            this.extender.SetTextResource(this.gbAppearance, "gbAppearance.Text");
            this.extender.SetUseDescriptionTagFrom(this.gbAppearance, "gbAppearance");
            this.extender.SetUseDescriptionTextFrom(this.gbAppearance, "gbAppearance");
            // 
            // GrayText
            // 
            this.GrayText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GrayText.BorderShadowColor = System.Drawing.Color.Empty;
            this.extender.SetCanExport(this.GrayText, true);
            this.extender.SetCanReset(this.GrayText, true);
            this.extender.SetCanUndo(this.GrayText, true);
            this.GrayText.Location = new System.Drawing.Point(296, 112);
            this.GrayText.Name = "GrayText";
            this.extender.SetRecommendedPerformanceValue(this.GrayText, "");
            this.extender.SetRecommendedSecurityValue(this.GrayText, "");
            this.extender.SetRequiresReboot(this.GrayText, true);
            this.extender.SetSerializedProperty(this.GrayText, "BackColor");
            this.GrayText.Size = new System.Drawing.Size(24, 24);
            this.GrayText.TabIndex = 44;
            this.extender.SetTagResource(this.GrayText, "GrayText.Tag");
            this.extender.SetTextResource(this.GrayText, "GrayText.Text");
            this.extender.SetUseDescriptionTagFrom(this.GrayText, "GrayText");
            this.extender.SetUseDescriptionTextFrom(this.GrayText, "lblGrayText");
            // 
            // BackBitmapShell
            // 
            this.BackBitmapShell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BackBitmapShell.Location = new System.Drawing.Point(16, 64);
            this.BackBitmapShell.Name = "BackBitmapShell";
            this.extender.SetRecommendedPerformanceValue(this.BackBitmapShell, "");
            this.extender.SetRecommendedSecurityValue(this.BackBitmapShell, "");
            this.extender.SetSerializedProperty(this.BackBitmapShell, "Text");
            this.BackBitmapShell.Size = new System.Drawing.Size(328, 24);
            this.BackBitmapShell.TabIndex = 43;
            this.extender.SetTagResource(this.BackBitmapShell, "BackBitmapShell.Tag");
            this.BackBitmapShell.Text = "BackBitmapShell";
            this.extender.SetTextResource(this.BackBitmapShell, "BackBitmapShell.Text");
            this.extender.SetUseDescriptionTagFrom(this.BackBitmapShell, "BackBitmapShell");
            this.extender.SetUseDescriptionTextFrom(this.BackBitmapShell, "lblBackBitmapShell");
            // 
            // btnDeleteGrayText
            // 
            this.btnDeleteGrayText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteGrayText.Location = new System.Drawing.Point(328, 112);
            this.btnDeleteGrayText.Name = "btnDeleteGrayText";
            this.extender.SetRecommendedPerformanceValue(this.btnDeleteGrayText, "");
            this.extender.SetRecommendedSecurityValue(this.btnDeleteGrayText, "");
            this.extender.SetSerializedProperty(this.btnDeleteGrayText, "");
            this.btnDeleteGrayText.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteGrayText.TabIndex = 41;
            this.extender.SetTagResource(this.btnDeleteGrayText, "btnDeleteGrayText.Tag");
            this.btnDeleteGrayText.Text = "X";
            this.extender.SetTextResource(this.btnDeleteGrayText, "btnDeleteGrayText.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnDeleteGrayText, "btnDeleteGrayText");
            this.extender.SetUseDescriptionTextFrom(this.btnDeleteGrayText, "btnDeleteGrayText");
            this.btnDeleteGrayText.Click += new System.EventHandler(this.btnDeleteGrayText_Click);
            // 
            // btnGrayText
            // 
            this.btnGrayText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGrayText.Location = new System.Drawing.Point(360, 112);
            this.btnGrayText.Name = "btnGrayText";
            this.extender.SetRecommendedPerformanceValue(this.btnGrayText, "");
            this.extender.SetRecommendedSecurityValue(this.btnGrayText, "");
            this.extender.SetSerializedProperty(this.btnGrayText, "");
            this.btnGrayText.Size = new System.Drawing.Size(24, 24);
            this.btnGrayText.TabIndex = 40;
            this.extender.SetTagResource(this.btnGrayText, "btnGrayText.Tag");
            this.btnGrayText.Text = "...";
            this.extender.SetTextResource(this.btnGrayText, "btnGrayText.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnGrayText, "btnGrayText");
            this.extender.SetUseDescriptionTextFrom(this.btnGrayText, "btnGrayText");
            this.btnGrayText.Click += new System.EventHandler(this.btnGrayText_Click);
            // 
            // GrayTextInfo
            // 
            this.GrayTextInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.GrayTextInfo.Appearance = appearance9;
            this.GrayTextInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.GrayTextInfo, "GrayText");
            this.GrayTextInfo.Location = new System.Drawing.Point(392, 112);
            this.GrayTextInfo.Name = "GrayTextInfo";
            this.extender.SetRecommendedPerformanceValue(this.GrayTextInfo, "");
            this.extender.SetRecommendedSecurityValue(this.GrayTextInfo, "");
            this.extender.SetSerializedProperty(this.GrayTextInfo, "");
            this.GrayTextInfo.Size = new System.Drawing.Size(24, 24);
            this.GrayTextInfo.SupportThemes = false;
            this.GrayTextInfo.TabIndex = 39;
            this.extender.SetTagResource(this.GrayTextInfo, "GrayTextInfo.Tag");
            this.extender.SetTextResource(this.GrayTextInfo, "GrayTextInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.GrayTextInfo, "GrayTextInfo");
            this.extender.SetUseDescriptionTextFrom(this.GrayTextInfo, "GrayTextInfo");
            // 
            // lblGrayText
            // 
            this.lblGrayText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGrayText.Location = new System.Drawing.Point(16, 112);
            this.lblGrayText.Name = "lblGrayText";
            this.extender.SetRecommendedPerformanceValue(this.lblGrayText, "");
            this.extender.SetRecommendedSecurityValue(this.lblGrayText, "");
            this.extender.SetSerializedProperty(this.lblGrayText, "");
            this.lblGrayText.Size = new System.Drawing.Size(264, 24);
            this.lblGrayText.TabIndex = 38;
            this.extender.SetTagResource(this.lblGrayText, "lblGrayText.Tag");
            this.lblGrayText.Text = "lblGrayText";
            this.extender.SetTextResource(this.lblGrayText, "lblGrayText.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblGrayText, "lblGrayText");
            this.extender.SetUseDescriptionTextFrom(this.lblGrayText, "lblGrayText");
            // 
            // btnDeleteBackBitmapShell
            // 
            this.btnDeleteBackBitmapShell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteBackBitmapShell.Location = new System.Drawing.Point(360, 64);
            this.btnDeleteBackBitmapShell.Name = "btnDeleteBackBitmapShell";
            this.extender.SetRecommendedPerformanceValue(this.btnDeleteBackBitmapShell, "");
            this.extender.SetRecommendedSecurityValue(this.btnDeleteBackBitmapShell, "");
            this.extender.SetSerializedProperty(this.btnDeleteBackBitmapShell, "");
            this.btnDeleteBackBitmapShell.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteBackBitmapShell.TabIndex = 37;
            this.extender.SetTagResource(this.btnDeleteBackBitmapShell, "btnDeleteBackBitmapShell.Tag");
            this.btnDeleteBackBitmapShell.Text = "X";
            this.extender.SetTextResource(this.btnDeleteBackBitmapShell, "btnDeleteBackBitmapShell.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnDeleteBackBitmapShell, "btnDeleteBackBitmapShell");
            this.extender.SetUseDescriptionTextFrom(this.btnDeleteBackBitmapShell, "btnDeleteBackBitmapShell");
            this.btnDeleteBackBitmapShell.Click += new System.EventHandler(this.btnDeleteBackBitmapShell_Click);
            // 
            // btnBackBitmapShell
            // 
            this.btnBackBitmapShell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBackBitmapShell.Location = new System.Drawing.Point(392, 64);
            this.btnBackBitmapShell.Name = "btnBackBitmapShell";
            this.extender.SetRecommendedPerformanceValue(this.btnBackBitmapShell, "");
            this.extender.SetRecommendedSecurityValue(this.btnBackBitmapShell, "");
            this.extender.SetSerializedProperty(this.btnBackBitmapShell, "");
            this.btnBackBitmapShell.Size = new System.Drawing.Size(24, 24);
            this.btnBackBitmapShell.TabIndex = 36;
            this.extender.SetTagResource(this.btnBackBitmapShell, "btnBackBitmapShell.Tag");
            this.btnBackBitmapShell.Text = "...";
            this.extender.SetTextResource(this.btnBackBitmapShell, "btnBackBitmapShell.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnBackBitmapShell, "btnBackBitmapShell");
            this.extender.SetUseDescriptionTextFrom(this.btnBackBitmapShell, "btnBackBitmapShell");
            this.btnBackBitmapShell.Click += new System.EventHandler(this.btnBackBitmapShell_Click);
            // 
            // BackBitmapShellInfo
            // 
            this.BackBitmapShellInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.BackBitmapShellInfo.Appearance = appearance10;
            this.BackBitmapShellInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.BackBitmapShellInfo, "BackBitmapShell");
            this.BackBitmapShellInfo.Location = new System.Drawing.Point(392, 32);
            this.BackBitmapShellInfo.Name = "BackBitmapShellInfo";
            this.extender.SetRecommendedPerformanceValue(this.BackBitmapShellInfo, "");
            this.extender.SetRecommendedSecurityValue(this.BackBitmapShellInfo, "");
            this.extender.SetSerializedProperty(this.BackBitmapShellInfo, "");
            this.BackBitmapShellInfo.Size = new System.Drawing.Size(24, 24);
            this.BackBitmapShellInfo.SupportThemes = false;
            this.BackBitmapShellInfo.TabIndex = 35;
            this.extender.SetTagResource(this.BackBitmapShellInfo, "BackBitmapShellInfo.Tag");
            this.extender.SetTextResource(this.BackBitmapShellInfo, "BackBitmapShellInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.BackBitmapShellInfo, "BackBitmapShellInfo");
            this.extender.SetUseDescriptionTextFrom(this.BackBitmapShellInfo, "BackBitmapShellInfo");
            // 
            // lblBackBitmapShell
            // 
            this.lblBackBitmapShell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBackBitmapShell.Location = new System.Drawing.Point(16, 32);
            this.lblBackBitmapShell.Name = "lblBackBitmapShell";
            this.extender.SetRecommendedPerformanceValue(this.lblBackBitmapShell, "");
            this.extender.SetRecommendedSecurityValue(this.lblBackBitmapShell, "");
            this.extender.SetSerializedProperty(this.lblBackBitmapShell, "");
            this.lblBackBitmapShell.Size = new System.Drawing.Size(360, 24);
            this.lblBackBitmapShell.TabIndex = 34;
            this.extender.SetTagResource(this.lblBackBitmapShell, "lblBackBitmapShell.Tag");
            this.lblBackBitmapShell.Text = "lblBackBitmapShell";
            this.extender.SetTextResource(this.lblBackBitmapShell, "lblBackBitmapShell.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblBackBitmapShell, "lblBackBitmapShell");
            this.extender.SetUseDescriptionTextFrom(this.lblBackBitmapShell, "lblBackBitmapShell");
            // 
            // gbRepair
            // 
            this.gbRepair.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbRepair.Controls.Add(this.RepairCabPreview);
            this.gbRepair.Controls.Add(this.RepairCabPreviewInfo);
            this.gbRepair.Controls.Add(this.RepairGraphicsPreview);
            this.gbRepair.Controls.Add(this.RepairGraphicsPreviewInfo);
            this.gbRepair.Location = new System.Drawing.Point(24, 408);
            this.gbRepair.Name = "gbRepair";
            this.extender.SetRecommendedPerformanceValue(this.gbRepair, "");
            this.extender.SetRecommendedSecurityValue(this.gbRepair, "");
            this.extender.SetSerializedProperty(this.gbRepair, "");
            this.gbRepair.Size = new System.Drawing.Size(424, 112);
            this.gbRepair.TabIndex = 40;
            this.gbRepair.TabStop = false;
            this.extender.SetTagResource(this.gbRepair, "gbRepair.Tag");
            this.gbRepair.Text = "gbRepair";
            this.extender.SetTextResource(this.gbRepair, "gbRepair.Text");
            this.extender.SetUseDescriptionTagFrom(this.gbRepair, "gbRepair");
            this.extender.SetUseDescriptionTextFrom(this.gbRepair, "gbRepair");
            // 
            // ShowDriveLettersFirstInfo
            // 
            this.ShowDriveLettersFirstInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ShowDriveLettersFirstInfo.Appearance = appearance11;
            this.ShowDriveLettersFirstInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.ShowDriveLettersFirstInfo, "ShowDriveLettersFirst");
            this.ShowDriveLettersFirstInfo.Location = new System.Drawing.Point(424, 536);
            this.ShowDriveLettersFirstInfo.Name = "ShowDriveLettersFirstInfo";
            this.extender.SetRecommendedPerformanceValue(this.ShowDriveLettersFirstInfo, "");
            this.extender.SetRecommendedSecurityValue(this.ShowDriveLettersFirstInfo, "");
            this.extender.SetSerializedProperty(this.ShowDriveLettersFirstInfo, "");
            this.ShowDriveLettersFirstInfo.Size = new System.Drawing.Size(24, 24);
            this.ShowDriveLettersFirstInfo.SupportThemes = false;
            this.ShowDriveLettersFirstInfo.TabIndex = 42;
            this.extender.SetTagResource(this.ShowDriveLettersFirstInfo, "");
            this.extender.SetTextResource(this.ShowDriveLettersFirstInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.ShowDriveLettersFirstInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.ShowDriveLettersFirstInfo, "");
            // 
            // lblShowDriveLettersFirst
            // 
            this.lblShowDriveLettersFirst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblShowDriveLettersFirst.Location = new System.Drawing.Point(24, 536);
            this.lblShowDriveLettersFirst.Name = "lblShowDriveLettersFirst";
            this.extender.SetRecommendedPerformanceValue(this.lblShowDriveLettersFirst, "");
            this.extender.SetRecommendedSecurityValue(this.lblShowDriveLettersFirst, "");
            this.extender.SetSerializedProperty(this.lblShowDriveLettersFirst, "");
            this.lblShowDriveLettersFirst.Size = new System.Drawing.Size(384, 24);
            this.lblShowDriveLettersFirst.TabIndex = 41;
            this.extender.SetTagResource(this.lblShowDriveLettersFirst, "lblShowDriveLettersFirst.Tag");
            this.lblShowDriveLettersFirst.Text = "lblShowDriveLettersFirst";
            this.extender.SetTextResource(this.lblShowDriveLettersFirst, "lblShowDriveLettersFirst.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblShowDriveLettersFirst, "lblShowDriveLettersFirst");
            this.extender.SetUseDescriptionTextFrom(this.lblShowDriveLettersFirst, "lblShowDriveLettersFirst");
            // 
            // ShowDriveLettersFirst
            // 
            this.extender.SetAffectsAllUsers(this.ShowDriveLettersFirst, true);
            this.ShowDriveLettersFirst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.ShowDriveLettersFirst, true);
            this.extender.SetCanReset(this.ShowDriveLettersFirst, true);
            this.extender.SetCanUndo(this.ShowDriveLettersFirst, true);
            this.ShowDriveLettersFirst.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ShowDriveLettersFirst.Location = new System.Drawing.Point(24, 568);
            this.ShowDriveLettersFirst.Name = "ShowDriveLettersFirst";
            this.extender.SetRecommendedPerformanceValue(this.ShowDriveLettersFirst, "");
            this.extender.SetRecommendedSecurityValue(this.ShowDriveLettersFirst, "");
            this.extender.SetRequiresReboot(this.ShowDriveLettersFirst, true);
            this.extender.SetSerializedProperty(this.ShowDriveLettersFirst, "SelectedIndex");
            this.ShowDriveLettersFirst.Size = new System.Drawing.Size(424, 21);
            this.ShowDriveLettersFirst.TabIndex = 43;
            this.extender.SetTagResource(this.ShowDriveLettersFirst, "ShowDriveLettersFirst.Tag");
            this.extender.SetTextResource(this.ShowDriveLettersFirst, "ShowDriveLettersFirst.Text");
            this.extender.SetUseDescriptionTagFrom(this.ShowDriveLettersFirst, "ShowDriveLettersFirst");
            this.extender.SetUseDescriptionTextFrom(this.ShowDriveLettersFirst, "lblShowDriveLettersFirst");
            // 
            // Explorer
            // 
            this.Controls.Add(this.ShowDriveLettersFirst);
            this.Controls.Add(this.ShowDriveLettersFirstInfo);
            this.Controls.Add(this.lblShowDriveLettersFirst);
            this.Controls.Add(this.gbRepair);
            this.Controls.Add(this.gbAppearance);
            this.Controls.Add(this.NoShortcutOverlayIcon);
            this.Controls.Add(this.NoShortcutOverlayIconInfo);
            this.Controls.Add(this.NoShortcutTo);
            this.Controls.Add(this.NoShortcutToInfo);
            this.Controls.Add(this.DosBoxContext);
            this.Controls.Add(this.DosBoxContextInfo);
            this.Controls.Add(this.NoNavigationSound);
            this.Controls.Add(this.NoNavigationSoundInfo);
            this.Controls.Add(this.NoFileMenu);
            this.Controls.Add(this.NoFileMenuInfo);
            this.Controls.Add(this.SmoothScrolling);
            this.Controls.Add(this.SmoothScrollingInfo);
            this.Name = "Explorer";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 712);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.SmoothScrollingInfo, 0);
            this.Controls.SetChildIndex(this.SmoothScrolling, 0);
            this.Controls.SetChildIndex(this.NoFileMenuInfo, 0);
            this.Controls.SetChildIndex(this.NoFileMenu, 0);
            this.Controls.SetChildIndex(this.NoNavigationSoundInfo, 0);
            this.Controls.SetChildIndex(this.NoNavigationSound, 0);
            this.Controls.SetChildIndex(this.DosBoxContextInfo, 0);
            this.Controls.SetChildIndex(this.DosBoxContext, 0);
            this.Controls.SetChildIndex(this.NoShortcutToInfo, 0);
            this.Controls.SetChildIndex(this.NoShortcutTo, 0);
            this.Controls.SetChildIndex(this.NoShortcutOverlayIconInfo, 0);
            this.Controls.SetChildIndex(this.NoShortcutOverlayIcon, 0);
            this.Controls.SetChildIndex(this.gbAppearance, 0);
            this.Controls.SetChildIndex(this.gbRepair, 0);
            this.Controls.SetChildIndex(this.lblShowDriveLettersFirst, 0);
            this.Controls.SetChildIndex(this.ShowDriveLettersFirstInfo, 0);
            this.Controls.SetChildIndex(this.ShowDriveLettersFirst, 0);
            this.gbAppearance.ResumeLayout(false);
            this.gbRepair.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShowDriveLettersFirst)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The base class exposes this value as the plugin's identity.
        /// </summary>
        public override Guid Guid
        {
            // A new instance is built on every read, but Guid compares by value, so callers always
            // see the same identifier.
            get
            {
                // Fixed identity of this plugin; it must stay constant across builds.
                return new Guid("{AC6F471E-A49E-40a6-B212-336CB56CB6A8}");
            }
        }

        #region Methods
        /// <summary>
        /// Each setting is read with a path, a value name and a fallback that stands in when the
        /// value is absent. The read is then turned into a control state by a rule specific to that
        /// setting.
        /// </summary>
        public override void LoadSettings()
        {
            // A single outer try covers every setting, so an exception while reading one skips all
            // later ones. GrayText and ShowDriveLettersFirst have inner tries, so their parse
            // failures are absorbed locally instead.
            try
            {
                // SmoothScrolling
                string RegValueString = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "SmoothScroll", "0").ToString().ToLower();
                // SmoothScroll is accepted as either "yes" or "1", case-insensitively; saving
                // while unchecked passes null rather than "0".
                SmoothScrolling.Checked = (RegValueString == "yes" || RegValueString == "1");

                // NoFileMenu
                RegValueString = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoFileMenu", "0").ToString().ToLower();
                // Same rule as SmoothScroll: "yes" or "1" checks the box, and the "0" fallback
                // leaves it unchecked.
                NoFileMenu.Checked = (RegValueString == "yes" || RegValueString == "1");

                // NoShortcutTo
                RegValueString = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer", "Link", "0").ToString().ToLower();
                // "Link" stores 0 when the prefix is suppressed; a missing value defaults to "0"
                // and so reads as checked. Saving while unchecked writes "28".
                NoShortcutTo.Checked = (RegValueString == "0");

                // NoNavigationSound
                RegValueString = GetRegValue(@"HKEY_CURRENT_USER\AppEvents\Schemes\Apps\Explorer\Navigating\.current", "", "").ToString().ToLower();
                // An empty default value under ".current" means no navigation sound. Saving while
                // unchecked writes the path of start.wav in the Media folder beside the system
                // folder.
                NoNavigationSound.Checked = (RegValueString == "");

                // DosBoxContext
                DosBoxContext.Checked = RegKeyExist(@"HKEY_CLASSES_ROOT\Folder\shell\DosBox");
                // The entry counts as present under either Folder or Directory, but saving while
                // checked writes only the Folder key. Saving while unchecked removes both.
                if (!DosBoxContext.Checked)
                	DosBoxContext.Checked = RegKeyExist(@"HKEY_CLASSES_ROOT\Directory\shell\DosBox");

                // NoShortcutOverlayIcon
                RegValueString = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons", "29", "").ToString().ToLower();
                // The checkbox is on only when value "29" holds exactly this assembly's path,
                // compared case-insensitively. Any other overlay icon, or none, reads as
                // unchecked, and saving while unchecked deletes the value.
                NoShortcutOverlayIcon.Checked = (RegValueString == pluginFile.ToLower());

                // BackBitmapShell
                RegValueString = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Toolbar", "BackBitmapShell", resourceManager.GetString("NoBackBitmapShell")).ToString();
                // The label holds either a bitmap path or the localized NoBackBitmapShell text.
                // SaveSettings compares it against that text, so the text acts as the marker for
                // no bitmap.
                BackBitmapShell.Text = RegValueString;

                // GrayText
                RegValueString = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Colors", "GrayText", "128 128 128").ToString();
                // Filled by splitting on single spaces, so a value with doubled spaces yields
                // empty parts and falls into the catch.
                String[] values;

                try
                {
                    values = RegValueString.Split(" ".ToCharArray());
                    // GrayText is stored as three space-separated decimal channels, e.g. "128 128
                    // 128". Fewer than three parts, a non-number or a channel outside 0 to 255
                    // throws, and the catch falls back to mid grey.
                    GrayText.BackColor = Color.FromArgb(int.Parse(values[0]), int.Parse(values[1]), int.Parse(values[2]));
                }
                catch
                {
                    GrayText.BackColor = Color.FromArgb(128, 128, 128);
                }

                // ShowDriveLettersFirst
                Object RegValueValue = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "ShowDriveLettersFirst", "0");
                // When the value is absent, the fallback "0" is a string, so the cast fails here
                // and the catch selects index 0.
                try
                {
                	// The stored value is mapped to a combo index by integer division by two, so 0
                	// gives index 0, 2 gives 1 and 4 gives 2; an odd value such as 1 also gives
                	// index 0. A string value fails the cast and falls back to index 0, as does
                	// any result outside the three items.
                	ShowDriveLettersFirst.SelectedIndex = ((int)RegValueValue / 2);
                }
                catch
                {
                    ShowDriveLettersFirst.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                // Logged and swallowed; controls not yet reached keep whatever they showed before
                // this call.
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }
            finally
            {
                // In finally so the base class finishes loading even when reading a key throws
                // part way; controls not reached keep their previous state.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Writes each control back in a fixed order and then returns whatever base.SaveSettings
        /// produces. That base call runs whether the writes succeeded or not.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // One try covers every write, so a failure part way leaves the earlier values written
            // and skips the rest.
            try
            {
                // SmoothScrolling
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "SmoothScroll", (SmoothScrolling.Checked ? "1" : null));

                // NoFileMenu
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoFileMenu", (NoFileMenu.Checked ? "1" : null));

                // NoShortcutTo
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer", "Link", (NoShortcutTo.Checked ? "0" : "28"));

                // NoShortcutOverlayIcon
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons", "29", (NoShortcutOverlayIcon.Checked ? pluginFile : null));

                // NoNavigationSound
                if (NoNavigationSound.Checked)
                {
                    // The empty value name targets the key's default value, the same one
                    // LoadSettings reads.
                    SetRegValue(@"HKEY_CURRENT_USER\AppEvents\Schemes\Apps\Explorer\Navigating\.current", "", null);
                }
                else
                {
                    // Takes the parent of the system folder. For example, C:\Windows\System32
                    // gives C:\Windows, and the two Combine calls below then yield
                    // C:\Windows\Media\start.wav.
                    string sPath = Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System)).FullName;
                    sPath = System.IO.Path.Combine(sPath, @"Media");
                    sPath = System.IO.Path.Combine(sPath, @"start.wav");
                    SetRegValue(@"HKEY_CURRENT_USER\AppEvents\Schemes\Apps\Explorer\Navigating\.current", "", sPath);
                }

                // DosBoxContext
                if (DosBoxContext.Checked)
                {
                    // Writes the default value of the Command subkey. The shell replaces %1 with
                    // the folder's path, cd /d also switches drive, and /k keeps the console open
                    // after the cd.
                    SetRegValue(@"HKEY_CLASSES_ROOT\Folder\shell\DosBox\Command", "", "cmd.exe /k cd /d \"%1\"");
                }
                else
                {
                    // Both keys are removed, so neither of the two locations LoadSettings checks
                    // reports the entry afterwards.
                    DeleteRegKey(@"HKEY_CLASSES_ROOT\Folder\shell\DosBox", true);
                    DeleteRegKey(@"HKEY_CLASSES_ROOT\Directory\shell\DosBox", true);
                }

                // BackBitmapShell
                if (BackBitmapShell.Text == resourceManager.GetString("NoBackBitmapShell"))
                {
                    SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Toolbar", "BackBitmapShell", null);
                }
                else
                {
                    SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Toolbar", "BackBitmapShell", BackBitmapShell.Text);
                }

                // GrayText
                StringBuilder RegValueStringBuilder = new StringBuilder();
                // Written in the same "R G B" form that LoadSettings parses, so a colour of 200,
                // 10, 10 is stored as "200 10 10"; alpha is dropped.
                RegValueStringBuilder.Append(GrayText.BackColor.R).Append(" ");
                RegValueStringBuilder.Append(GrayText.BackColor.G).Append(" ");
                RegValueStringBuilder.Append(GrayText.BackColor.B);
                // Channels are written without padding, e.g. 5 0 255 becomes "5 0 255", which
                // int.Parse in LoadSettings reads back unchanged.
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\Colors", "GrayText", RegValueStringBuilder.ToString());

                // ShowDriveLettersFirst
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "ShowDriveLettersFirst", (ShowDriveLettersFirst.SelectedIndex == 0 ? null : (object)(ShowDriveLettersFirst.SelectedIndex * 2)));
            }
            catch (Exception e)
            {
                // Logged before the reload, so the log shows the failing write rather than
                // anything LoadSettings might raise.
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
                // After a failed save the controls are reloaded from the registry so they show
                // what was actually written; base.SaveSettings still runs afterwards.
                LoadSettings();
            }
            // Runs after a successful save and after a failed save has reloaded the controls.
            return base.SaveSettings();
        }
        #endregion

        #region GUI-Events
        /// <summary>
        /// Only updates the label; Cancel leaves the previous path or marker text in place, and the
        /// registry is written on the next SaveSettings.
        /// </summary>
        private void btnBackBitmapShell_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                BackBitmapShell.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Puts back the marker text, so the next save passes null for BackBitmapShell instead of a
        /// path.
        /// </summary>
        private void btnDeleteBackBitmapShell_Click(object sender, System.EventArgs e)
        {
            BackBitmapShell.Text = resourceManager.GetString("NoBackBitmapShell");
        }

        private void btnDeleteGrayText_Click(object sender, System.EventArgs e)
        {
            // Same grey as the LoadSettings fallback, so deleting the colour and saving writes
            // "128 128 128" rather than removing the value.
            GrayText.BackColor = Color.FromArgb(128, 128, 128);
        }

        /// <summary>
        /// Only the picture box colour changes here; SaveSettings reads it from BackColor.
        /// </summary>
        private void btnGrayText_Click(object sender, System.EventArgs e)
        {
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                GrayText.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Runs Regsvr32 on shdocvw.dll with no /s switch, so Regsvr32 shows its own result dialog.
        /// </summary>
        private void RepairGraphicsPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Started without waiting and with every exception swallowed, so the user gets no
                // feedback from here if Regsvr32 fails to start.
                ProcessStartInfo myProcessStartInfo = new ProcessStartInfo("Regsvr32.exe", "shdocvw.dll");
                Process.Start(myProcessStartInfo);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as RepairGraphicsPreview_Click, registering cabview.dll instead: it is
        /// started without waiting and any exception is swallowed.
        /// </summary>
        private void RepairCabPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                ProcessStartInfo myProcessStartInfo = new ProcessStartInfo("Regsvr32.exe", "cabview.dll");
                Process.Start(myProcessStartInfo);
            }
            catch
            {
            }
        }
        #endregion
    }
}
