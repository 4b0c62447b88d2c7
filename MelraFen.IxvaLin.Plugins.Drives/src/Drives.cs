/*
 * Presents a single check box bound to the EnableUDMA66 registry value under one device class key,
 * with an info button beside it. LoadSettings reads the value into the box and SaveSettings writes
 * the box back; each logs and swallows any exception before handing on to the base class. The
 * extender calls in InitializeComponent attach per-control metadata such as export, reset, undo
 * and reboot flags.
 */
using System;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
    public class Drives : Plugin
    {
        private Infragistics.Win.Misc.UltraButton EnableUDMA66Info;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableUDMA66;

        /// <summary>
        /// Chains to the logging constructor with null logs, so the designer setup still runs.
        /// </summary>
        public Drives()
            : this(null, null)
        {
        }

        public Drives(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Only the check box gets a serialized property (Checked) and a recommended performance
        /// value of True; the button and the panel itself get null for both.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Drives));
            this.EnableUDMA66 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.EnableUDMA66Info = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // EnableUDMA66Info
            // 
            this.EnableUDMA66Info.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.EnableUDMA66Info.Appearance = appearance1;
            this.EnableUDMA66Info.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.extender.SetIsInfoButtonOf(this.EnableUDMA66Info, "EnableUDMA66");
            this.EnableUDMA66Info.Location = new System.Drawing.Point(424, 48);
            this.EnableUDMA66Info.Name = "EnableUDMA66Info";
            this.extender.SetRecommendedPerformanceValue(this.EnableUDMA66Info, null);
            this.extender.SetRecommendedSecurityValue(this.EnableUDMA66Info, null);
            this.extender.SetSerializedProperty(this.EnableUDMA66Info, null);
            this.EnableUDMA66Info.Size = new System.Drawing.Size(24, 24);
            this.EnableUDMA66Info.SupportThemes = false;
            this.EnableUDMA66Info.TabIndex = 0;
            this.extender.SetTagResource(this.EnableUDMA66Info, "EnableUDMA66Info.Tag");
            this.extender.SetTextResource(this.EnableUDMA66Info, "EnableUDMA66Info.Text");
            this.extender.SetUseDescriptionTagFrom(this.EnableUDMA66Info, "EnableUDMA66Info");
            this.extender.SetUseDescriptionTextFrom(this.EnableUDMA66Info, "EnableUDMA66Info");
            // 
            // EnableUDMA66
            // 
            this.extender.SetAffectsAllUsers(this.EnableUDMA66, true);
            this.EnableUDMA66.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.EnableUDMA66.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.EnableUDMA66, true);
            this.extender.SetCanReset(this.EnableUDMA66, true);
            this.extender.SetCanUndo(this.EnableUDMA66, true);
            this.EnableUDMA66.Location = new System.Drawing.Point(24, 48);
            this.EnableUDMA66.Name = "EnableUDMA66";
            this.extender.SetRecommendedPerformanceValue(this.EnableUDMA66, bool.TrueString);
            this.extender.SetRecommendedSecurityValue(this.EnableUDMA66, "");
            this.extender.SetRequiresReboot(this.EnableUDMA66, true);
            this.extender.SetSerializedProperty(this.EnableUDMA66, "Checked");
            this.EnableUDMA66.Size = new System.Drawing.Size(384, 24);
            this.EnableUDMA66.TabIndex = 1;
            this.extender.SetTagResource(this.EnableUDMA66, "EnableUDMA66.Tag");
            this.EnableUDMA66.Text = "EnableUDMA66";
            this.extender.SetTextResource(this.EnableUDMA66, "EnableUDMA66.Text");
            this.extender.SetUseDescriptionTagFrom(this.EnableUDMA66, "EnableUDMA66");
            this.extender.SetUseDescriptionTextFrom(this.EnableUDMA66, "EnableUDMA66");
            // 
            // Drives
            // 
            this.Controls.Add(this.EnableUDMA66);
            this.Controls.Add(this.EnableUDMA66Info);
            this.Name = "Drives";
            this.extender.SetRecommendedPerformanceValue(this, null);
            this.extender.SetRecommendedSecurityValue(this, null);
            this.extender.SetSerializedProperty(this, null);
            this.Size = new System.Drawing.Size(464, 176);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.EnableUDMA66Info, 0);
            this.Controls.SetChildIndex(this.EnableUDMA66, 0);
            this.ResumeLayout(false);

        }

        #region Base Plugin Implementations

        public override Guid Guid
        {
            get
            {
                // Fixed identity for this plugin; keep it unchanged.
                return new Guid(@"{DDB9A7EB-BADC-4e69-8622-0E3062760941}");
            }
        }

        public override void LoadSettings()
        {
            try
            {
                // A missing value reads as "0", so the box starts unchecked; only "yes" or "1"
                // (any case) count as on, anything else reads as off.
                string EnableUDMA66Str = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\{4D36E96A-E325-11CE-BFC1-08002BE10318}\0000", "EnableUDMA66", "0").ToString().ToLower();
                this.EnableUDMA66.Checked = (EnableUDMA66Str == "yes" || EnableUDMA66Str == "1" ? true : false);
            }
            catch (Exception e)
            {
                // The full exception goes to the rolling file log and only its message goes to the
                // callback log; nothing is rethrown.
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }
            finally
            {
                // Runs even when reading fails, so the base class always finishes its own loading.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            try
            {
                // Unchecking passes null rather than "0", so what ends up in the registry depends
                // on how SetRegValue treats null.
                this.SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Class\{4D36E96A-E325-11CE-BFC1-08002BE10318}\0000", "EnableUDMA66", this.EnableUDMA66.Checked ? "1" : null);
            }
            catch (Exception e)
            {
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
                // After a failed write, reloading puts the check box back to the value actually
                // stored in the registry.
                this.LoadSettings();
            }
            // The base result is returned even after a failed write.
            return base.SaveSettings();
        }

        #endregion
    }
}
