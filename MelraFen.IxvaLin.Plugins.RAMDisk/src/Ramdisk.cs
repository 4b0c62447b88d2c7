/*
 * Builds a settings panel whose drive-letter combo holds "A:" to "Z:", and loads the RAM disk size
 * and drive letter from the Ramdisk service's registry parameters into its two controls. Load
 * failures go to both logs. base.LoadSettings runs even after a failure. Saving only shows a modal
 * dialog and returns null.
 */
using System;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
    public partial class RAMDisk : Plugin
    {
        public RAMDisk()
            : this(null, null)
        {

        }
        public RAMDisk(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();
            // 'A' converts to 65 and 'Z' to 90, so the loop adds 26 items.
            int CharA = Convert.ToInt16('A'); int CharZ = Convert.ToInt16('Z');
            for (int i = CharA; i <= CharZ; i++)
            {
                DriveLetter.Items.Add(Convert.ToChar(i).ToString() + ":");
            }
            this.text.Text = Text + Plugin.TestVersion;
        }

        public override Guid Guid
        {
            get
            {
                return new Guid("{95660BB3-9AE0-438b-A6C5-97F327796CBB}");
            }
        }
        public override void LoadSettings()
        {
            try
            {
                // Lade Werte der RamDisk
                string ram = GetRegValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlset\\Services\\Ramdisk\\Parameters", "DiskSize", 0).ToString();
                // Text that int.Parse rejects, or a value outside the control's range (Maximum
                // 32768), falls back to 0.
                try
                {
                    DiskSize.Value = int.Parse(ram);
                }
                catch
                {
                    DiskSize.Value = 0;
                }

                ram = GetRegValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlset\\Services\\Ramdisk\\Parameters", "Driveletter", 0).ToString();
                try
                {
                    // An empty value makes char.IsLetter throw, so the catch clears the text. A
                    // value that doesn't start with a letter leaves the current text unchanged.
                    if (char.IsLetter(ram, 0))
                    {
                        this.DriveLetter.Text = ram;
                    }
                }
                catch
                {
                    this.DriveLetter.Text = String.Empty;
                }
            }
            catch(Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                base.LoadSettings();
            }
        }
        public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
        {
            // The dialog is modal, and no property values are returned.
            Form forms = new ProfessionalLockedMessageBox(this);
            forms.ShowDialog();
            return null;
        }
    }
}
