/*
 * Provides an options panel with one checkbox bound to the TrapHiddenDataStream registry value,
 * plus a borderless info button beside it. InitializeComponent builds the two controls and tags
 * them through the base extender: the checkbox's Checked property is the serialized one, it
 * affects all users, can be exported, reset and undone, and carries recommended values of True for
 * security and False for performance. LoadSettings maps the stored value onto the checkbox and
 * SaveSettings writes it back, with both then handing off to the base implementation.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using MelraFen.IxvaLin.SerializationHelpers;
using log4net;
using System.Security.Principal;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Options panel for one checkbox backed by the TrapHiddenDataStream value under the TmFilter
    /// service key.
    /// </summary>
    public class PCillin : Plugin
    {
        /// <summary>
        /// Linked through the extender to the control named "AllowADSScan", so the button name and
        /// that string must stay in step.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton AllowADSScanInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllowADSScan;

        #region Initialization
        public PCillin()
            : this(null, null)
        {
        }
        public PCillin(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // Uses this.extender from the base class, which is constructed before this body runs.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PCillin));
            this.AllowADSScanInfo = new Infragistics.Win.Misc.UltraButton();
            this.AllowADSScan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            this.AllowADSScanInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AllowADSScanInfo.Appearance = appearance1;
            this.AllowADSScanInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.AllowADSScanInfo, "AllowADSScan");
            this.AllowADSScanInfo.Location = new System.Drawing.Point(416, 40);
            this.AllowADSScanInfo.Name = "AllowADSScanInfo";
            this.extender.SetRecommendedPerformanceValue(this.AllowADSScanInfo, "");
            this.extender.SetRecommendedSecurityValue(this.AllowADSScanInfo, "");
            this.extender.SetSerializedProperty(this.AllowADSScanInfo, "");
            this.AllowADSScanInfo.Size = new System.Drawing.Size(24, 24);
            this.AllowADSScanInfo.SupportThemes = false;
            this.AllowADSScanInfo.TabIndex = 2;
            this.extender.SetTagResource(this.AllowADSScanInfo, "AllowADSScanInfo.Tag");
            this.extender.SetTextResource(this.AllowADSScanInfo, "AllowADSScanInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.AllowADSScanInfo, "AllowADSScanInfo");
            this.extender.SetUseDescriptionTextFrom(this.AllowADSScanInfo, "AllowADSScanInfo");
            this.extender.SetAffectsAllUsers(this.AllowADSScan, true);
            this.AllowADSScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.AllowADSScan.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.AllowADSScan, true);
            this.extender.SetCanReset(this.AllowADSScan, true);
            this.extender.SetCanUndo(this.AllowADSScan, true);
            this.AllowADSScan.Location = new System.Drawing.Point(16, 40);
            this.AllowADSScan.Name = "AllowADSScan";
            this.extender.SetRecommendedPerformanceValue(this.AllowADSScan, "False");
            this.extender.SetRecommendedSecurityValue(this.AllowADSScan, "True");
            this.extender.SetSerializedProperty(this.AllowADSScan, "Checked");
            this.AllowADSScan.Size = new System.Drawing.Size(392, 24);
            this.AllowADSScan.TabIndex = 1;
            this.extender.SetTagResource(this.AllowADSScan, "AllowADSScan.Tag");
            this.AllowADSScan.Text = "AllowADSScan";
            this.extender.SetTextResource(this.AllowADSScan, "AllowADSScan.Text");
            this.extender.SetUseDescriptionTagFrom(this.AllowADSScan, "AllowADSScan");
            this.extender.SetUseDescriptionTextFrom(this.AllowADSScan, "AllowADSScan");
            this.Controls.Add(this.AllowADSScan);
            this.Controls.Add(this.AllowADSScanInfo);
            this.Name = "PCillin";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 120);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.AllowADSScanInfo, 0);
            this.Controls.SetChildIndex(this.AllowADSScan, 0);
            this.ResumeLayout(false);

        }
        #endregion
        #region Properties

        public override Guid Guid
        {
            // Fixed identity for this plugin; changing it makes it a different plugin.
            get { return new Guid("{4C0E950D-DEB0-41a6-A64A-F9BB7DD3B89B}"); }
        }
        /// <summary>
        /// Holds the full hive-qualified path, which GetRegValue and SetRegValue take as is.
        /// </summary>
        private const string regKey =
            "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\TmFilter\\Parameters";

        #endregion

        #region Events
        public override void LoadSettings()
        {
            try
            {
                string _BackgroundScanVal = GetRegValue(regKey,
                  "TrapHiddenDataStream", "0").ToString().ToLower();

                // Accepts "yes" or "1" in any case; any other value, or a missing value (default
                // "0"), leaves the box unchecked.
                this.AllowADSScan.Checked = _BackgroundScanVal == "yes" || _BackgroundScanVal == "1";
            }

            catch (Exception _Exception)
            {
                // The full exception goes to the rolling file log, and only its message goes to
                // the callback log.
                RollingFileLog.Error(_Exception, _Exception);
                CallbackLog.Info(_Exception.Message);
            }
            finally
            {
                // Runs even when reading fails, so the base load always happens.
                base.LoadSettings();
            }
        }
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            try
            {
                // Checked writes 1; unchecked passes null to SetRegValue instead of writing 0.
                SetRegValue(regKey, "TrapHiddenDataStream",
                    (this.AllowADSScan.Checked) ? 1 : (object)null);
            }
            catch (Exception _Exception)
            {
                RollingFileLog.Error(_Exception, _Exception);
                CallbackLog.Info(_Exception.Message);
                // A failed write re-reads the registry so the checkbox shows the value actually
                // stored rather than the rejected one.
                LoadSettings();
            }
            // Reached even after a failed write, so callers always get the base result.
            return base.SaveSettings();
        }
        #endregion
    }
}
