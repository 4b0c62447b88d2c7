/*
 * Shows a settings page with a check box and a day count, both filled from the desktop cleanup
 * wizard's registry values under the current user. LoadSettings reads those values into the
 * controls and then hands off to the base class. SaveSettings writes nothing back; it only shows a
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
    public class DesktopXP : Plugin
    {
        public DesktopXP()
            : this(null, null)
        {
        }

        public DesktopXP(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();
            text.Text = Text + Plugin.TestVersion;
        }

        private UltraButton NoRunInfo;
        private UltraCheckEditor NoRun;
        private Label lblDaysbetweencleanup;
        private NumericUpDown Daysbetweencleanup;
        private UltraButton DaysbetweencleanupInfo;
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MelraFen.IxvaLin.Plugins.DesktopXP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.NoRunInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Daysbetweencleanup = new System.Windows.Forms.NumericUpDown();
            this.lblDaysbetweencleanup = new System.Windows.Forms.Label();
            this.DaysbetweencleanupInfo = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.Daysbetweencleanup)).BeginInit();
            this.SuspendLayout();
            // 
            // NoRunInfo
            // 
            this.NoRunInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoRunInfo.Appearance = appearance1;
            this.NoRunInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.NoRunInfo, "NoRun");
            this.NoRunInfo.Location = new System.Drawing.Point(424, 44);
            this.NoRunInfo.Name = "NoRunInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoRunInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoRunInfo, "");
            this.extender.SetSerializedProperty(this.NoRunInfo, "");
            this.NoRunInfo.Size = new System.Drawing.Size(24, 24);
            this.NoRunInfo.SupportThemes = false;
            this.NoRunInfo.TabIndex = 19;
            this.extender.SetTagResource(this.NoRunInfo, "NoRunInfo.Tag");
            this.extender.SetTextResource(this.NoRunInfo, "NoRunInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoRunInfo, "NoRunInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoRunInfo, "NoRunInfo");
            //
            // NoRun
            //
            this.NoRun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoRun.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoRun, true);
            this.extender.SetCanReset(this.NoRun, true);
            this.extender.SetCanUndo(this.NoRun, true);
            this.NoRun.Location = new System.Drawing.Point(24, 36);
            this.NoRun.Name = "NoRun";
            this.extender.SetRecommendedPerformanceValue(this.NoRun, "False");
            this.extender.SetRecommendedSecurityValue(this.NoRun, "");
            this.extender.SetSerializedProperty(this.NoRun, "Checked");
            this.NoRun.Size = new System.Drawing.Size(384, 24);
            this.NoRun.TabIndex = 1;
            this.extender.SetTagResource(this.NoRun, "NoRun.Tag");
            this.NoRun.Text = "NoRun";
            this.extender.SetTextResource(this.NoRun, "NoRun.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoRun, "NoRun");
            this.extender.SetUseDescriptionTextFrom(this.NoRun, "NoRun");
            // 
            // Daysbetweencleanup
            // 
            this.Daysbetweencleanup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Daysbetweencleanup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.Daysbetweencleanup, true);
            this.extender.SetCanReset(this.Daysbetweencleanup, true);
            this.extender.SetCanUndo(this.Daysbetweencleanup, true);
            this.Daysbetweencleanup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Daysbetweencleanup.Location = new System.Drawing.Point(352, 76);
            this.Daysbetweencleanup.Maximum = new decimal(new int[] {365,
            0,
            0,
            0});
            this.Daysbetweencleanup.Minimum = new decimal(new int[] {1,
            0,
            0,
            0});
            this.Daysbetweencleanup.Name = "Daysbetweencleanup";
            this.Daysbetweencleanup.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.Daysbetweencleanup, "30");
            this.extender.SetRecommendedSecurityValue(this.Daysbetweencleanup, "");
            this.extender.SetSerializedProperty(this.Daysbetweencleanup, "Value");
            this.Daysbetweencleanup.Size = new System.Drawing.Size(56, 22);
            this.Daysbetweencleanup.TabIndex = 55;
            this.extender.SetTagResource(this.Daysbetweencleanup, "Daysbetweencleanup.Tag");
            this.Daysbetweencleanup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.Daysbetweencleanup, "Daysbetweencleanup.Text");
            this.extender.SetUseDescriptionTagFrom(this.Daysbetweencleanup, "Daysbetweencleanup");
            this.extender.SetUseDescriptionTextFrom(this.Daysbetweencleanup, "lblDaysbetweencleanup");
            this.Daysbetweencleanup.Value = new decimal(new int[] {1,
            0,
            0,
            0});
            // 
            // lblDaysbetweencleanup
            // 
            this.lblDaysbetweencleanup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDaysbetweencleanup.Location = new System.Drawing.Point(24, 76);
            this.lblDaysbetweencleanup.Name = "lblDaysbetweencleanup";
            this.extender.SetRecommendedPerformanceValue(this.lblDaysbetweencleanup, "");
            this.extender.SetRecommendedSecurityValue(this.lblDaysbetweencleanup, "");
            this.extender.SetSerializedProperty(this.lblDaysbetweencleanup, "");
            this.lblDaysbetweencleanup.Size = new System.Drawing.Size(312, 24);
            this.lblDaysbetweencleanup.TabIndex = 54;
            this.extender.SetTagResource(this.lblDaysbetweencleanup, "lblDaysbetweencleanup.Tag");
            this.lblDaysbetweencleanup.Text = "lblDaysbetweencleanup";
            this.lblDaysbetweencleanup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.extender.SetTextResource(this.lblDaysbetweencleanup, "lblDaysbetweencleanup.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDaysbetweencleanup, "lblDaysbetweencleanup");
            this.extender.SetUseDescriptionTextFrom(this.lblDaysbetweencleanup, "lblDaysbetweencleanup");
            // 
            // DaysbetweencleanupInfo
            // 
            this.DaysbetweencleanupInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DaysbetweencleanupInfo.Appearance = appearance2;
            this.DaysbetweencleanupInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.DaysbetweencleanupInfo, "Daysbetweencleanup");
            this.DaysbetweencleanupInfo.Location = new System.Drawing.Point(424, 76);
            this.DaysbetweencleanupInfo.Name = "DaysbetweencleanupInfo";
            this.extender.SetRecommendedPerformanceValue(this.DaysbetweencleanupInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DaysbetweencleanupInfo, "");
            this.extender.SetSerializedProperty(this.DaysbetweencleanupInfo, "");
            this.DaysbetweencleanupInfo.Size = new System.Drawing.Size(24, 24);
            this.DaysbetweencleanupInfo.SupportThemes = false;
            this.DaysbetweencleanupInfo.TabIndex = 56;
            this.extender.SetTagResource(this.DaysbetweencleanupInfo, "DaysbetweencleanupInfo.Tag");
            this.extender.SetTextResource(this.DaysbetweencleanupInfo, "DaysbetweencleanupInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DaysbetweencleanupInfo, "DaysbetweencleanupInfo");
            this.extender.SetUseDescriptionTextFrom(this.DaysbetweencleanupInfo, "DaysbetweencleanupInfo");
            // 
            // DesktopXP
            // 
            this.Controls.Add(this.DaysbetweencleanupInfo);
            this.Controls.Add(this.Daysbetweencleanup);
            this.Controls.Add(this.lblDaysbetweencleanup);
            this.Controls.Add(this.NoRun);
            this.Controls.Add(this.NoRunInfo);
            this.Name = "DesktopXP";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 160);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.NoRunInfo, 0);
            this.Controls.SetChildIndex(this.NoRun, 0);
            this.Controls.SetChildIndex(this.lblDaysbetweencleanup, 0);
            this.Controls.SetChildIndex(this.Daysbetweencleanup, 0);
            this.Controls.SetChildIndex(this.DaysbetweencleanupInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Daysbetweencleanup)).EndInit();
            this.ResumeLayout(false);

        }

        public override Guid Guid
        {
            get
            {
                return new Guid("{18154949-8F10-4e43-9CE7-E75B87E8E8D9}");
            }
        }

        public override void LoadSettings()
        {
            try
            {
                string str = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Desktop\CleanupWiz", "NoRun", 0).ToString();
                // Only "yes" or "1" check the box; any other text, such as "0", leaves it
                // unchecked.
                NoRun.Checked = str == "yes" || str == "1";

                str = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Desktop\CleanupWiz", "Days between clean up", 60).ToString();
                try
                {
                    // Non-numeric text throws in Convert.ToInt32, and a number outside 1 to 365
                    // throws when assigned to Value. For example, "0" falls below Minimum, so the
                    // catch sets 60.
                    Daysbetweencleanup.Value = Convert.ToInt32(str);
                }
                catch
                {
                    Daysbetweencleanup.Value = 60;
                }
            }
            catch (Exception e)
            {
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }
            finally
            {
                // This runs even when a registry read failed and was logged.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // The modal dialog blocks until closed, then null is returned.
            new ProfessionalLockedMessageBox(this).ShowDialog();
            return null;
        }

    }
}
