/*
 * The plugin page shows four check boxes mirroring media player registry preferences, plus a hint
 * label, each with a paired info button, and does not save changes. The constructor builds the
 * controls, and the extender calls mark each check box's Checked property as serialized,
 * exportable, resettable and undoable. LoadSettings reads each value through GetRegValue with a
 * fallback default and sets one box per value. It then ends with base.LoadSettings. SaveSettings
 * shows a dialog and returns null.
 */
using System;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace MelraFen.IxvaLin.Plugins
{
    public class MediaPlayer:Plugin
    {
        /// <summary>
        /// Info buttons are tied to their controls only by the name string passed to
        /// SetIsInfoButtonOf, so renaming a control means changing that string as well.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton SilentAcquisitionInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SilentAcquisition;
        private Infragistics.Win.Misc.UltraButton lblHintInfo;
        private Infragistics.Win.Misc.UltraLabel lblHint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UpgradeCodecPrompt;
        private Infragistics.Win.Misc.UltraButton UpgradeCodecPromptInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SendUserGUID;
        private Infragistics.Win.Misc.UltraButton SendUserGUIDInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableDVDUI;
        private Infragistics.Win.Misc.UltraButton EnableDVDUIInfo;

        /// <summary>
        /// Passes null for both logs to the two-argument constructor.
        /// </summary>
        public MediaPlayer() : this(null, null) { }

        public MediaPlayer(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();
            // Runs after InitializeComponent, and shows this page's Text with TestVersion
            // appended.
            text.Text = this.Text + TestVersion;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MediaPlayer));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.SilentAcquisitionInfo = new Infragistics.Win.Misc.UltraButton();
            this.SilentAcquisition = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SendUserGUID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SendUserGUIDInfo = new Infragistics.Win.Misc.UltraButton();
            this.UpgradeCodecPrompt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UpgradeCodecPromptInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblHintInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblHint = new Infragistics.Win.Misc.UltraLabel();
            this.EnableDVDUI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.EnableDVDUIInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // SilentAcquisitionInfo
            // 
            this.SilentAcquisitionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SilentAcquisitionInfo.Appearance = appearance1;
            this.SilentAcquisitionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.SilentAcquisitionInfo, "SilentAcquisition");
            this.SilentAcquisitionInfo.Location = new System.Drawing.Point(432, 80);
            this.SilentAcquisitionInfo.Name = "SilentAcquisitionInfo";
            this.extender.SetRecommendedPerformanceValue(this.SilentAcquisitionInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SilentAcquisitionInfo, "");
            this.extender.SetSerializedProperty(this.SilentAcquisitionInfo, "");
            this.SilentAcquisitionInfo.Size = new System.Drawing.Size(24, 24);
            this.SilentAcquisitionInfo.SupportThemes = false;
            this.SilentAcquisitionInfo.TabIndex = 0;
            this.extender.SetTagResource(this.SilentAcquisitionInfo, "SilentAcquisitionInfo.Tag");
            this.extender.SetTextResource(this.SilentAcquisitionInfo, "SilentAcquisitionInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SilentAcquisitionInfo, "SilentAcquisitionInfo");
            this.extender.SetUseDescriptionTextFrom(this.SilentAcquisitionInfo, "SilentAcquisitionInfo");
            // 
            // SilentAcquisition
            // 
            this.SilentAcquisition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SilentAcquisition.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.SilentAcquisition, true);
            this.extender.SetCanReset(this.SilentAcquisition, true);
            this.extender.SetCanUndo(this.SilentAcquisition, true);
            this.extender.SetIsInfoButtonOf(this.SilentAcquisition, "");
            this.SilentAcquisition.Location = new System.Drawing.Point(16, 80);
            this.SilentAcquisition.Name = "SilentAcquisition";
            this.extender.SetRecommendedPerformanceValue(this.SilentAcquisition, "");
            this.extender.SetRecommendedSecurityValue(this.SilentAcquisition, "");
            this.extender.SetSerializedProperty(this.SilentAcquisition, "Checked");
            this.SilentAcquisition.Size = new System.Drawing.Size(408, 24);
            this.SilentAcquisition.TabIndex = 1;
            this.extender.SetTagResource(this.SilentAcquisition, "SilentAcquisition.Tag");
            this.SilentAcquisition.Text = "SilentAcquisition";
            this.extender.SetTextResource(this.SilentAcquisition, "SilentAcquisition.Text");
            this.extender.SetUseDescriptionTagFrom(this.SilentAcquisition, "SilentAcquisition");
            this.extender.SetUseDescriptionTextFrom(this.SilentAcquisition, "SilentAcquisition");
            // 
            // SendUserGUID
            // 
            this.SendUserGUID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SendUserGUID.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.SendUserGUID, true);
            this.extender.SetCanReset(this.SendUserGUID, true);
            this.extender.SetCanUndo(this.SendUserGUID, true);
            this.SendUserGUID.Location = new System.Drawing.Point(16, 144);
            this.SendUserGUID.Name = "SendUserGUID";
            this.extender.SetRecommendedPerformanceValue(this.SendUserGUID, "");
            this.extender.SetRecommendedSecurityValue(this.SendUserGUID, "True");
            this.extender.SetSerializedProperty(this.SendUserGUID, "Checked");
            this.SendUserGUID.Size = new System.Drawing.Size(408, 24);
            this.SendUserGUID.TabIndex = 3;
            this.extender.SetTagResource(this.SendUserGUID, "SendUserGUID.Tag");
            this.SendUserGUID.Text = "SendUserGUID";
            this.extender.SetTextResource(this.SendUserGUID, "SendUserGUID.Text");
            this.extender.SetUseDescriptionTagFrom(this.SendUserGUID, "SendUserGUID");
            this.extender.SetUseDescriptionTextFrom(this.SendUserGUID, "SendUserGUID");
            // 
            // SendUserGUIDInfo
            // 
            this.SendUserGUIDInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SendUserGUIDInfo.Appearance = appearance2;
            this.SendUserGUIDInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.SendUserGUIDInfo, "SendUserGUID");
            this.SendUserGUIDInfo.Location = new System.Drawing.Point(432, 144);
            this.SendUserGUIDInfo.Name = "SendUserGUIDInfo";
            this.extender.SetRecommendedPerformanceValue(this.SendUserGUIDInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SendUserGUIDInfo, "");
            this.extender.SetSerializedProperty(this.SendUserGUIDInfo, "");
            this.SendUserGUIDInfo.Size = new System.Drawing.Size(24, 24);
            this.SendUserGUIDInfo.SupportThemes = false;
            this.SendUserGUIDInfo.TabIndex = 2;
            this.extender.SetTagResource(this.SendUserGUIDInfo, "SendUserGUIDInfo.Tag");
            this.extender.SetTextResource(this.SendUserGUIDInfo, "SendUserGUIDInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SendUserGUIDInfo, "SendUserGUIDInfo");
            this.extender.SetUseDescriptionTextFrom(this.SendUserGUIDInfo, "SendUserGUIDInfo");
            // 
            // UpgradeCodecPrompt
            // 
            this.UpgradeCodecPrompt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UpgradeCodecPrompt.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.UpgradeCodecPrompt, true);
            this.extender.SetCanReset(this.UpgradeCodecPrompt, true);
            this.extender.SetCanUndo(this.UpgradeCodecPrompt, true);
            this.extender.SetIsInfoButtonOf(this.UpgradeCodecPrompt, "");
            this.UpgradeCodecPrompt.Location = new System.Drawing.Point(16, 112);
            this.UpgradeCodecPrompt.Name = "UpgradeCodecPrompt";
            this.extender.SetRecommendedPerformanceValue(this.UpgradeCodecPrompt, "");
            this.extender.SetRecommendedSecurityValue(this.UpgradeCodecPrompt, "");
            this.extender.SetSerializedProperty(this.UpgradeCodecPrompt, "Checked");
            this.UpgradeCodecPrompt.Size = new System.Drawing.Size(408, 24);
            this.UpgradeCodecPrompt.TabIndex = 5;
            this.extender.SetTagResource(this.UpgradeCodecPrompt, "UpgradeCodecPrompt.Tag");
            this.UpgradeCodecPrompt.Text = "UpgradeCodecPrompt";
            this.extender.SetTextResource(this.UpgradeCodecPrompt, "UpgradeCodecPrompt.Text");
            this.extender.SetUseDescriptionTagFrom(this.UpgradeCodecPrompt, "UpgradeCodecPrompt");
            this.extender.SetUseDescriptionTextFrom(this.UpgradeCodecPrompt, "UpgradeCodecPrompt");
            // 
            // UpgradeCodecPromptInfo
            // 
            this.UpgradeCodecPromptInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UpgradeCodecPromptInfo.Appearance = appearance3;
            this.UpgradeCodecPromptInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.UpgradeCodecPromptInfo, "UpgradeCodecPrompt");
            this.UpgradeCodecPromptInfo.Location = new System.Drawing.Point(432, 112);
            this.UpgradeCodecPromptInfo.Name = "UpgradeCodecPromptInfo";
            this.extender.SetRecommendedPerformanceValue(this.UpgradeCodecPromptInfo, "");
            this.extender.SetRecommendedSecurityValue(this.UpgradeCodecPromptInfo, "");
            this.extender.SetSerializedProperty(this.UpgradeCodecPromptInfo, "");
            this.UpgradeCodecPromptInfo.Size = new System.Drawing.Size(24, 24);
            this.UpgradeCodecPromptInfo.SupportThemes = false;
            this.UpgradeCodecPromptInfo.TabIndex = 4;
            this.extender.SetTagResource(this.UpgradeCodecPromptInfo, "UpgradeCodecPromptInfo.Tag");
            this.extender.SetTextResource(this.UpgradeCodecPromptInfo, "UpgradeCodecPromptInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UpgradeCodecPromptInfo, "UpgradeCodecPromptInfo");
            this.extender.SetUseDescriptionTextFrom(this.UpgradeCodecPromptInfo, "UpgradeCodecPromptInfo");

            // 
            // lblHintInfo
            // 
            this.lblHintInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.lblHintInfo.Appearance = appearance4;
            this.lblHintInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.lblHintInfo, "lblHint");
            this.lblHintInfo.Location = new System.Drawing.Point(432, 40);
            this.lblHintInfo.Name = "lblHintInfo";
            this.extender.SetRecommendedPerformanceValue(this.lblHintInfo, "");
            this.extender.SetRecommendedSecurityValue(this.lblHintInfo, "");
            this.extender.SetSerializedProperty(this.lblHintInfo, "");
            this.lblHintInfo.Size = new System.Drawing.Size(24, 24);
            this.lblHintInfo.SupportThemes = false;
            this.lblHintInfo.TabIndex = 107;
            this.extender.SetTagResource(this.lblHintInfo, "lblHintInfo.Tag");
            this.extender.SetTextResource(this.lblHintInfo, "lblHintInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblHintInfo, "lblHintInfo");
            this.extender.SetUseDescriptionTextFrom(this.lblHintInfo, "lblHintInfo");
            // 
            // lblHint
            // 
            this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHint.Location = new System.Drawing.Point(16, 40);
            this.lblHint.Name = "lblHint";
            this.extender.SetRecommendedPerformanceValue(this.lblHint, "");
            this.extender.SetRecommendedSecurityValue(this.lblHint, "");
            this.extender.SetSerializedProperty(this.lblHint, "");
            this.lblHint.Size = new System.Drawing.Size(408, 24);
            this.lblHint.TabIndex = 106;
            this.extender.SetTagResource(this.lblHint, "lblHint.Tag");
            this.lblHint.Text = "lblHint";
            this.extender.SetTextResource(this.lblHint, "lblHint.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblHint, "lblHint");
            this.extender.SetUseDescriptionTextFrom(this.lblHint, "lblHint");

            // 
            // EnableDVDUI
            // 
            this.EnableDVDUI.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.EnableDVDUI.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.EnableDVDUI, true);
            this.extender.SetCanReset(this.EnableDVDUI, true);
            this.extender.SetCanUndo(this.EnableDVDUI, true);
            this.EnableDVDUI.Location = new System.Drawing.Point(16, 176);
            this.EnableDVDUI.Name = "EnableDVDUI";
            this.extender.SetRecommendedPerformanceValue(this.EnableDVDUI, "");
            this.extender.SetRecommendedSecurityValue(this.EnableDVDUI, "");
            this.extender.SetSerializedProperty(this.EnableDVDUI, "Checked");
            this.EnableDVDUI.Size = new System.Drawing.Size(408, 24);
            this.EnableDVDUI.TabIndex = 109;
            this.extender.SetTagResource(this.EnableDVDUI, "EnableDVDUI.Tag");
            this.EnableDVDUI.Text = "EnableDVDUI";
            this.extender.SetTextResource(this.EnableDVDUI, "EnableDVDUI.Text");
            this.extender.SetUseDescriptionTagFrom(this.EnableDVDUI, "EnableDVDUI");
            this.extender.SetUseDescriptionTextFrom(this.EnableDVDUI, "EnableDVDUI");
            // 
            // EnableDVDUIInfo
            // 
            this.EnableDVDUIInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.EnableDVDUIInfo.Appearance = appearance5;
            this.EnableDVDUIInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.EnableDVDUIInfo, "EnableDVDUI");
            this.EnableDVDUIInfo.Location = new System.Drawing.Point(432, 176);
            this.EnableDVDUIInfo.Name = "EnableDVDUIInfo";
            this.extender.SetRecommendedPerformanceValue(this.EnableDVDUIInfo, "");
            this.extender.SetRecommendedSecurityValue(this.EnableDVDUIInfo, "");
            this.extender.SetSerializedProperty(this.EnableDVDUIInfo, "");
            this.EnableDVDUIInfo.Size = new System.Drawing.Size(24, 24);
            this.EnableDVDUIInfo.SupportThemes = false;
            this.EnableDVDUIInfo.TabIndex = 108;
            this.extender.SetTagResource(this.EnableDVDUIInfo, "EnableDVDUIInfo.Tag");
            this.extender.SetTextResource(this.EnableDVDUIInfo, "EnableDVDUIInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.EnableDVDUIInfo, "EnableDVDUIInfo");
            this.extender.SetUseDescriptionTextFrom(this.EnableDVDUIInfo, "EnableDVDUIInfo");

            // 
            // MediaPlayer
            // 
            this.Controls.Add(this.EnableDVDUI);
            this.Controls.Add(this.EnableDVDUIInfo);
            this.Controls.Add(this.lblHintInfo);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.UpgradeCodecPrompt);
            this.Controls.Add(this.UpgradeCodecPromptInfo);
            this.Controls.Add(this.SendUserGUID);
            this.Controls.Add(this.SendUserGUIDInfo);
            this.Controls.Add(this.SilentAcquisition);
            this.Controls.Add(this.SilentAcquisitionInfo);
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Name = "MediaPlayer";
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.SilentAcquisitionInfo, 0);
            this.Controls.SetChildIndex(this.SilentAcquisition, 0);
            this.Controls.SetChildIndex(this.SendUserGUIDInfo, 0);
            this.Controls.SetChildIndex(this.SendUserGUID, 0);
            this.Controls.SetChildIndex(this.UpgradeCodecPromptInfo, 0);
            this.Controls.SetChildIndex(this.UpgradeCodecPrompt, 0);
            this.Controls.SetChildIndex(this.lblHint, 0);
            this.Controls.SetChildIndex(this.lblHintInfo, 0);
            this.Controls.SetChildIndex(this.EnableDVDUIInfo, 0);
            this.Controls.SetChildIndex(this.EnableDVDUI, 0);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Read-only and recomputed on each get, but the same value every time.
        /// </summary>
        public override Guid Guid
        {
            get
            {
                // A fixed identity for this plugin. Changing it makes this page a different plugin
                // to anything keyed by Guid.
                return new Guid("{4C1D7D3F-CA51-4bd0-A313-EBB54A3B6D8E}");
            }
        }

        public override void LoadSettings()
        {
            try
            {
                string path, val;
                object regVal;

                // The first three settings share this key. Their sense is inverted: a stored 0
                // checks the box.
                path = @"HKEY_CURRENT_USER\Software\Microsoft\MediaPlayer\Preferences";
                val = @"SilentAcquisition";
                // A missing value yields the one-byte default { 1 }, which never checks the box.
                regVal = GetRegValue(path, val, new Byte[] { (byte)1 });
                try
                {
                    // A DWORD 0 comes back as a boxed int and checks the box. Any other int makes
                    // the byte[] cast throw, and the catch below unchecks it.
                    if (regVal.Equals(0) || ((byte[])regVal)[0].Equals(0))
                    {
                        SilentAcquisition.Checked = true;
                    }
                    else SilentAcquisition.Checked = false;
                }
                catch
                {
                    SilentAcquisition.Checked = false;
                }

                path = @"HKEY_CURRENT_USER\Software\Microsoft\MediaPlayer\Preferences";
                val = @"UpgradeCodecPrompt";
                // Same mapping as SilentAcquisition. A missing value falls back to { 1 } and
                // leaves the box unchecked.
                regVal = GetRegValue(path, val, new Byte[] { (byte)1 });
                try
                {
                    // The boxed-int test comes first, so a DWORD 0 never reaches the byte[] cast.
                    if (regVal.Equals(0) || ((byte[])regVal)[0].Equals(0))
                    {
                        UpgradeCodecPrompt.Checked = true;
                    }
                    else UpgradeCodecPrompt.Checked = false;
                }
                catch
                {
                    // Covers any int other than 0, an empty byte array, and any other stored type.
                    UpgradeCodecPrompt.Checked = false;
                }


                path = @"HKEY_CURRENT_USER\Software\Microsoft\MediaPlayer\Preferences";
                val = @"SendUserGUID";
                // Same default and mapping as the two reads above.
                regVal = GetRegValue(path, val, new Byte[] { (byte)1 });
                try
                {
                    if (regVal.Equals(0) || ((byte[])regVal)[0].Equals(0))
                    {
                        SendUserGUID.Checked = true;
                    }
                    else SendUserGUID.Checked = false;
                }
                catch
                {
                    // As above, an unexpected type or an empty array unchecks the box rather than
                    // failing the whole load.
                    SendUserGUID.Checked = false;
                }


                // EnableDVDUI lives under a different key and, unlike the three above, has a
                // normal sense: a true-like value checks the box.
                path = @"HKEY_CURRENT_USER\Software\Microsoft\MediaPlayer\Player\Settings";
                val = @"EnableDVDUI";
                // The value may be stored as a number or a string, so it is compared as lowered
                // text. "1", "Yes" and "YES" all check the box, and a missing value reads as "0".
                string enableDVD = GetRegValue(path, val, "0").ToString().ToLower();
                // ToString on a DWORD 1 gives "1", so numeric and text storage compare the same
                // way. "true" or "2" leave the box unchecked.
                EnableDVDUI.Checked = (enableDVD == "1" || enableDVD == "yes");
            }
            catch (Exception ex)
            {
                // One unreadable setting aborts the reads that follow it. The failure is logged in
                // full and only its message reaches the callback log.
                RollingFileLog.Error(ex, ex);
                // The user-facing log gets only the short message, not the stack.
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs in the finally block, so the base load still happens after a registry read
                // fails part way through.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // ShowDialog blocks until the dialog closes, so the caller waits before getting the
            // null result.
            new ProfessionalLockedMessageBox(this).ShowDialog();
            // Nothing is saved. The caller receives null instead of an array.
            return null;
        }
    }
}
