/*
 * Shows a settings page with two check boxes, for the "Use Search Asst" registry value under
 * Explorer's CabinetState key and under Internet Explorer's Main key, each paired with an info
 * button. LoadSettings reads each value and ticks its box when the value means the assistant is
 * off. SaveSettings writes "no" for a ticked box and null for a cleared one, then returns the base
 * result. Both methods send the full exception to the rolling-file log and only its message to the
 * callback log.
 */
using System;
using System.Resources;
using System.Drawing;
using MelraFen.IxvaLin;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Plugins;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
    public class SearchXP : Plugin
    {
        /// <summary>
        /// Registered as the info button of UseSearchAsst and given an empty serialized property
        /// name, unlike the two check boxes, which serialize "Checked".
        /// </summary>
        private Infragistics.Win.Misc.UltraButton UseSearchAsstInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseSearchAsst;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseSearchAsstIE;
        private Infragistics.Win.Misc.UltraButton UseSearchAsstIEInfo;

        /// <summary>
        /// Parameterless form passes null logs to the base.
        /// </summary>
        public SearchXP()
            : this(null, null)
        {
        }

        public SearchXP(log4net.ILog rollingFileLog, log4net.ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {

            // Base constructors run first in C#, so the base's extender member can be used while
            // the controls are built.
            InitializeComponent();

        }

        /// <summary>
        /// Each closing SetChildIndex call moves a control to index 0, so UseSearchAsstIE ends up
        /// first, followed by UseSearchAsstIEInfo, UseSearchAsst and UseSearchAsstInfo.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SearchXP));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.UseSearchAsstInfo = new Infragistics.Win.Misc.UltraButton();
            this.UseSearchAsst = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UseSearchAsstIE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UseSearchAsstIEInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();

            // 
            // UseSearchAsstInfo
            // 
            this.UseSearchAsstInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UseSearchAsstInfo.Appearance = appearance1;
            this.UseSearchAsstInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ControlBox;
            this.extender.SetIsInfoButtonOf(this.UseSearchAsstInfo, "UseSearchAsst");
            this.UseSearchAsstInfo.Location = new System.Drawing.Point(424, 48);
            this.UseSearchAsstInfo.Name = "UseSearchAsstInfo";
            extender.SetRecommendedPerformanceValue(this.UseSearchAsstInfo, "");
            extender.SetRecommendedSecurityValue(this.UseSearchAsstInfo, "");
            extender.SetSerializedProperty(this.UseSearchAsstInfo, "");
            this.UseSearchAsstInfo.Size = new System.Drawing.Size(24, 24);
            this.UseSearchAsstInfo.SupportThemes = false;
            this.UseSearchAsstInfo.TabIndex = 0;
            this.extender.SetTagResource(this.UseSearchAsstInfo, "UseSearchAsstInfo.Tag");
            this.extender.SetTextResource(this.UseSearchAsstInfo, "UseSearchAsstInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseSearchAsstInfo, "UseSearchAsstInfo");
            this.extender.SetUseDescriptionTextFrom(this.UseSearchAsstInfo, "UseSearchAsstInfo");

            // 
            // UseSearchAsst
            // 
            this.UseSearchAsst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UseSearchAsst.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.UseSearchAsst, true);
            this.extender.SetCanReset(this.UseSearchAsst, true);
            this.extender.SetCanUndo(this.UseSearchAsst, true);
            this.UseSearchAsst.Location = new System.Drawing.Point(24, 48);
            this.UseSearchAsst.Name = "UseSearchAsst";
            extender.SetRecommendedPerformanceValue(this.UseSearchAsst, "");
            extender.SetRecommendedSecurityValue(this.UseSearchAsst, "");
            extender.SetRequiresReboot(this.UseSearchAsst, true);
            extender.SetSerializedProperty(this.UseSearchAsst, "Checked");
            this.UseSearchAsst.Size = new System.Drawing.Size(384, 24);
            this.UseSearchAsst.TabIndex = 1;
            this.extender.SetTagResource(this.UseSearchAsst, "UseSearchAsst.Tag");
            this.UseSearchAsst.Text = "UseSearchAsst";
            this.extender.SetTextResource(this.UseSearchAsst, "UseSearchAsst.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseSearchAsst, "UseSearchAsst");
            this.extender.SetUseDescriptionTextFrom(this.UseSearchAsst, "UseSearchAsst");

            // 
            // UseSearchAsstIE
            // 
            this.UseSearchAsstIE.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UseSearchAsstIE.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.UseSearchAsstIE, true);
            this.extender.SetCanReset(this.UseSearchAsstIE, true);
            this.extender.SetCanUndo(this.UseSearchAsstIE, true);
            this.UseSearchAsstIE.Location = new System.Drawing.Point(24, 80);
            this.UseSearchAsstIE.Name = "UseSearchAsstIE";
            extender.SetRecommendedPerformanceValue(this.UseSearchAsstIE, "");
            extender.SetRecommendedSecurityValue(this.UseSearchAsstIE, "");
            extender.SetRequiresReboot(this.UseSearchAsstIE, true);
            extender.SetSerializedProperty(this.UseSearchAsstIE, "Checked");
            this.UseSearchAsstIE.Size = new System.Drawing.Size(384, 24);
            this.UseSearchAsstIE.TabIndex = 3;
            this.extender.SetTagResource(this.UseSearchAsstIE, "UseSearchAsstIE.Tag");
            this.UseSearchAsstIE.Text = "UseSearchAsstIE";
            this.extender.SetTextResource(this.UseSearchAsstIE, "UseSearchAsstIE.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseSearchAsstIE, "UseSearchAsstIE");
            this.extender.SetUseDescriptionTextFrom(this.UseSearchAsstIE, "UseSearchAsstIE");

            // 
            // UseSearchAsstIEInfo
            // 
            this.UseSearchAsstIEInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UseSearchAsstIEInfo.Appearance = appearance2;
            this.UseSearchAsstIEInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ControlBox;
            this.extender.SetIsInfoButtonOf(this.UseSearchAsstIEInfo, "UseSearchAsstIE");
            this.UseSearchAsstIEInfo.Location = new System.Drawing.Point(424, 80);
            this.UseSearchAsstIEInfo.Name = "UseSearchAsstIEInfo";
            extender.SetRecommendedPerformanceValue(this.UseSearchAsstIEInfo, "");
            extender.SetRecommendedSecurityValue(this.UseSearchAsstIEInfo, "");
            extender.SetSerializedProperty(this.UseSearchAsstIEInfo, "");
            this.UseSearchAsstIEInfo.Size = new System.Drawing.Size(24, 24);
            this.UseSearchAsstIEInfo.SupportThemes = false;
            this.UseSearchAsstIEInfo.TabIndex = 2;
            this.extender.SetTagResource(this.UseSearchAsstIEInfo, "UseSearchAsstIEInfo.Tag");
            this.extender.SetTextResource(this.UseSearchAsstIEInfo, "UseSearchAsstIEInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseSearchAsstIEInfo, "UseSearchAsstIEInfo");
            this.extender.SetUseDescriptionTextFrom(this.UseSearchAsstIEInfo, "UseSearchAsstIEInfo");

            // 
            // SearchXP
            // 
            this.Controls.Add(this.UseSearchAsstIE);
            this.Controls.Add(this.UseSearchAsstIEInfo);
            this.Controls.Add(this.UseSearchAsst);
            this.Controls.Add(this.UseSearchAsstInfo);
            this.Name = "SearchXP";
            extender.SetRecommendedPerformanceValue(this, "");
            extender.SetRecommendedSecurityValue(this, "");
            extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");

            this.Controls.SetChildIndex(this.UseSearchAsstInfo, 0);
            this.Controls.SetChildIndex(this.UseSearchAsst, 0);
            this.Controls.SetChildIndex(this.UseSearchAsstIEInfo, 0);
            this.Controls.SetChildIndex(this.UseSearchAsstIE, 0);

            this.ResumeLayout(false);
        }


        public override Guid Guid
        {
            get
            {
                // This fixed identifier must stay the same across builds, since it names this
                // page.
                return new Guid("E3070C0E-7ED8-4138-8D20-59191CF2295A");
            }
        }

        /// <summary>
        /// Loads the saved settings: sets ui options to the stored values
        /// </summary>
        public override void LoadSettings()
        {
            // Both reads share one try, so if the first throws, the IE box is not read and keeps
            // its earlier state.
            try
            {
                // Normal use of Windows Search for folders and files
                string useSearchAsst = base.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\CabinetState", "Use Search Asst", "1").ToString().ToLower();
                // A checked box means the assistant is off: either "no" or "0" counts, compared
                // after lowercasing; a missing value falls back to "1", which leaves the box
                // clear.
                this.UseSearchAsst.Checked = useSearchAsst == "no" || useSearchAsst == "0";

                // Normal use of Windows Search in IE
                useSearchAsst = base.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main", "Use Search Asst", "1").ToString().ToLower();
                // Lowercasing makes a stored "No" become "no", which ticks the box.
                this.UseSearchAsstIE.Checked = useSearchAsst == "no" || useSearchAsst == "0";
            }
            catch (Exception exc)
            {
                // The boxes are left as they were before the failed read.
                this.RollingFileLog.Error(exc, exc);
                this.CallbackLog.Info(exc.Message);
            }
            finally
            {
                // Runs even when reading the registry fails, so the base class always completes
                // its load step.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Saves the settings: stores the modified ui settings
        /// </summary>
        public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
        {

            // If the first write throws, the second is skipped and the catch runs.
            try
            {
                // Settings
                base.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\CabinetState", "Use Search Asst", this.UseSearchAsst.Checked ? "no" : null);
                // Clearing the box passes null rather than a "yes" value, so the shown load logic
                // reads anything other than "no" or "0" as unchecked.
                base.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main", "Use Search Asst", this.UseSearchAsstIE.Checked ? "no" : null);
            }
            catch (Exception exc)
            {
                this.RollingFileLog.Error(exc, exc);
                this.CallbackLog.Info(exc.Message);
                // Reloading after a failed write puts the boxes back to what the registry actually
                // holds, so the page never shows a choice that was not stored.
                this.LoadSettings();
            }

            // Returned whether or not the registry writes succeeded.
            return base.SaveSettings();
        }

    }
}
