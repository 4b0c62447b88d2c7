/*
 * Shows a checklist of drive letters A through Z and, when settings load, ticks each letter whose
 * bit is set in the NoViewOnDrive value read from the Explorer policies key. The constructor
 * builds the controls and then fills the list, so the items exist before LoadSettings reads them.
 * SaveSettings writes nothing back: it shows a dialog and returns null.
 */
using Infragistics.Win;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// This Plugin lets the user decide which drives should not be visible in explorer.
    /// </summary>
    public class LockedDrives : MelraFen.IxvaLin.Plugins.Plugin
    {
        /// <summary>
        /// The RegistryKey of interest
        /// </summary>
        private const string regKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";


        private System.Windows.Forms.ColumnHeader columnHeaderLetters;
        private Infragistics.Win.Misc.UltraButton LockDrivesInfo;
        private System.Windows.Forms.ListView LockDrives;
        private Infragistics.Win.Misc.UltraLabel lblLockDrives;

        /// <summary>
        /// Instanciates a new LockedDrives Plugin.
        /// </summary>
        public LockedDrives()
            : this(null, null)
        {
            // no code to be added
        }

        /// <summary>
        /// Instanciates a new LockedDrives Plugin.
        /// </summary>
        public LockedDrives(log4net.ILog rollingFileLog, log4net.ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();

            // Adds 26 items, from 'A' (65) through 'Z' (90) inclusive, each holding a single
            // letter as its text.
            for (int i = (int)'A'; i < (int)'Z'+1; i++)
                this.LockDrives.Items.Add(Convert.ToChar(i).ToString());

            text.Text = this.Text + TestVersion;
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LockedDrives));

            this.LockDrivesInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblLockDrives = new Infragistics.Win.Misc.UltraLabel();
            this.LockDrives = new System.Windows.Forms.ListView();
            this.columnHeaderLetters = new System.Windows.Forms.ColumnHeader();

            this.SuspendLayout();

            // 
            // LockDrivesInfo
            // 
            this.LockDrivesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;

            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;

            this.LockDrivesInfo.Appearance = appearance1;
            this.LockDrivesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.extender.SetIsInfoButtonOf(this.LockDrivesInfo, "LockDrives");
            this.LockDrivesInfo.Location = new System.Drawing.Point(424, 40);
            this.LockDrivesInfo.Name = "LockDrivesInfo";
            this.extender.SetRecommendedPerformanceValue(this.LockDrivesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.LockDrivesInfo, "");
            this.extender.SetSerializedProperty(this.LockDrivesInfo, "");
            this.LockDrivesInfo.Size = new System.Drawing.Size(24, 24);
            this.LockDrivesInfo.SupportThemes = false;
            this.LockDrivesInfo.TabIndex = 101;
            this.extender.SetTagResource(this.LockDrivesInfo, "LockDrivesInfo.Tag");
            this.extender.SetTextResource(this.LockDrivesInfo, "LockDrivesInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.LockDrivesInfo, "LockDrivesInfo");
            this.extender.SetUseDescriptionTextFrom(this.LockDrivesInfo, "LockDrivesInfo");

            // 
            // lblLockDrives
            // 
            this.lblLockDrives.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLockDrives.Location = new System.Drawing.Point(24, 40);
            this.lblLockDrives.Name = "lblLockDrives";
            this.extender.SetRecommendedPerformanceValue(this.lblLockDrives, "");
            this.extender.SetRecommendedSecurityValue(this.lblLockDrives, "");
            this.extender.SetSerializedProperty(this.lblLockDrives, "");
            this.lblLockDrives.Size = new System.Drawing.Size(384, 24);
            this.lblLockDrives.TabIndex = 100;
            this.extender.SetTagResource(this.lblLockDrives, "lblLockDrives.Tag");
            this.lblLockDrives.Text = "lblLockDrives";
            this.extender.SetTextResource(this.lblLockDrives, "lblLockDrives.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblLockDrives, "lblLockDrives");
            this.extender.SetUseDescriptionTextFrom(this.lblLockDrives, "lblLockDrives");

            // 
            // LockDrives
            // 
            this.LockDrives.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LockDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.LockDrives, true);
            this.extender.SetCanReset(this.LockDrives, true);
            this.extender.SetCanUndo(this.LockDrives, true);
            this.LockDrives.CheckBoxes = true;
            this.LockDrives.Columns.AddRange(new[] {
            this.columnHeaderLetters});
            this.LockDrives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LockDrives.Location = new System.Drawing.Point(24, 72);
            this.LockDrives.Name = "LockDrives";
            this.extender.SetRecommendedPerformanceValue(this.LockDrives, "");
            this.extender.SetRecommendedSecurityValue(this.LockDrives, "");
            this.extender.SetSerializedProperty(this.LockDrives, "Items");
            this.LockDrives.Size = new System.Drawing.Size(424, 488);
            this.LockDrives.TabIndex = 102;
            this.extender.SetTagResource(this.LockDrives, "LockDrives.Tag");
            this.extender.SetTextResource(this.LockDrives, "LockDrives.Text");
            this.extender.SetUseDescriptionTagFrom(this.LockDrives, "LockDrives");
            this.extender.SetUseDescriptionTextFrom(this.LockDrives, "lblLockDrives");
            this.LockDrives.View = System.Windows.Forms.View.Details;

            this.extender.SetRecommendedPerformanceValue(this.columnHeaderLetters, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderLetters, "");
            this.extender.SetSerializedProperty(this.columnHeaderLetters, "");
            this.extender.SetTagResource(this.columnHeaderLetters, "");
            this.columnHeaderLetters.Text = "columnHeaderLetters";
            this.extender.SetTextResource(this.columnHeaderLetters, "columnHeaderLetters.Text");

            // 
            // LockedDrives
            // 
            this.Controls.Add(this.LockDrives);
            this.Controls.Add(this.LockDrivesInfo);
            this.Controls.Add(this.lblLockDrives);
            this.Name = "LockedDrives";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 580);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblLockDrives, 0);
            this.Controls.SetChildIndex(this.LockDrivesInfo, 0);
            this.Controls.SetChildIndex(this.LockDrives, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets the initial values for child controls.
        /// </summary>
        public override void LoadSettings()
        {
            try
            {
                object o = GetRegValue(regKey, "NoViewOnDrive", 0);
                // When no value comes back, the checkboxes keep their current state, but the
                // column width is still set below.
                if (o != null)
                {
                    int loaded_value = Convert.ToInt32(o);
                    int item_value = 0;

                    foreach (ListViewItem lvi in this.LockDrives.Items)
                    {
                        // The bit index is the letter's code minus 65, so A maps to 1, C to 4 and
                        // Z to 2^25; a loaded value of 5 (binary 101) checks A and C only.
                        item_value = (int)Math.Pow(2, (double) (Convert.ToInt32(Convert.ToChar(lvi.Text)) - 65));
                        lvi.Checked = ((item_value & loaded_value) == item_value);
                    }
                }
                // Sizes the single column to the list's client width less 16 pixels.
                this.columnHeaderLetters.Width = this.LockDrives.ClientRectangle.Width - 16;
            }
            catch (Exception err)
            {
                // The full exception goes to the rolling log, while only its message goes to the
                // callback log.
                RollingFileLog.Error(err, err);
                CallbackLog.Info(err.Message);
            }
            finally
            {
                // Sits in finally so the base load runs even when reading or parsing the value
                // throws.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Shows a MessageBox indicating that this feature is locked in this edition.
        /// </summary>
        /// <returns>null, no need for backup-data</returns>
        public override SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
        {
            ProfessionalLockedMessageBox temp = new ProfessionalLockedMessageBox(this);
            temp.ShowDialog();
            // Returning null means no backup data is produced.
            return null;
        }

        /// <summary>
        /// The GUID of this Plugin.
        /// </summary>
        public override Guid Guid { get { return new Guid("{DAB5AEBF-4502-4ecd-85C5-AC8C71CE504F}"); } }
    }
}
