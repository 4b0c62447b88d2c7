/*
 * A settings page for a plugin that shows Windows Installer policy values from the registry as
 * checkboxes and a search order combo box. The constructor fills the search order list and a
 * printable block of command line arguments from resource strings. LoadSettings then reads each
 * registry value and maps it onto its control, and it calls the base load at the end. SaveSettings
 * writes nothing: it shows a ProfessionalLockedMessageBox dialog and returns null. The print
 * button sends the argument text to the chosen printer through the PrintPage handler.
 */
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
#region Using Directives

#endregion

namespace MelraFen.IxvaLin.Plugins
{

    partial class WindowsInstaller : Plugin
    {
        #region Construction
        /// <summary>
        /// Chains to the main constructor with null for both logs.
        /// </summary>
        public WindowsInstaller() : this(null, null)
        {
        }

        public WindowsInstaller(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();

            // Indices 0 to 5 give six entries, one per SearchOrderEnum member, so a parsed enum
            // value lines up with its list position. Only the text before the first semicolon is
            // shown. If a lookup yields null, Split throws and the catch logs it, so that entry is
            // skipped and the loop goes on.
            for (int i = 0; i <= 5; i++)
            {
                try
                {
                    string searchOrder = resourceManager.GetString("SearchOrder" + i);
                    this.SearchOrder.Items.Add(searchOrder.Split(";".ToCharArray())[0]);
                }
                catch (Exception ex)
                {
                    RollingFileLog.Error(ex, ex);
                    CallbackLog.Info(ex.Message);
                }
            }

            CommandLineArgsList.Clear();
            string newline = Environment.NewLine;

            int count = 0;
            try
            {
                // Reads CommandLineArgsList0, CommandLineArgsList1 and so on, because the
                // post-increment makes the first suffix 0. It stops at the first null or empty
                // string. Each line is followed by two newlines, which leaves a blank line between
                // entries. Any exception ends the loop without logging.
                while (true)
                {
                    string line;
                    line = resourceManager.GetString("CommandLineArgsList" + count++);
                    if (line == null || line == string.Empty) break;
                    this.CommandLineArgsList.Text += line + newline + newline;
                }
            }
            catch { }

            text.Text = Text + TestVersion;
        }
        #endregion

        /// <summary>
        /// Member order matters: the value 0 to 5 is used directly as the combo box index.
        /// </summary>
        private enum SearchOrderEnum : int { NMU, NUM, MNU, MUN, UMN, UNM }

        #region Code

        public override Guid Guid
        {
            get { return new Guid("{C82E1C87-1839-4f20-9AD5-F94E7CFB45A6}"); }
        }

        public override void LoadSettings()
        {
            try
            {
                //CurrentUser
                string v = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "GreyMSIAds", "0").ToString().ToLower();
                // Values are lowercased and count as set only for "yes" or "1". The default "0"
                // leaves the box unchecked when the value is absent.
                GreyMSIAds.Checked = v == "yes" || v == "1";

                //AllUsers
                v = GetRegValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "GreyMSIAds", "0").ToString().ToLower();
                GreyMSIAdsAllUsers.Checked = v == "yes" || v == "1";

                //other
                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies", "NoRunasInstallPrompt", "0").ToString().ToLower();
                // Here the mapping is reversed: the box is checked when NoRunasInstallPrompt is
                // "no" or "0", and so also when it is missing.
                QueryLocalCredentials.Checked = v == "no" || v == "0"; //inversed:

                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies", "PromptRunasInstalNetPath", "0").ToString().ToLower();
                QueryNetworkCredentials.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\Installer", "EnableUserControl", "0").ToString().ToLower();
                EnableUserControl.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\Installer", "AlwaysInstallElevated", "0").ToString().ToLower();
                AlwaysInstallElevated.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\Installer", "SafeForScripting", "0").ToString().ToLower();
                SafeForScripting.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Policies\\Microsoft\\Windows\\Installer", "DisableBrowse", "0").ToString().ToLower();
                DisableBrowse.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Policies\\Microsoft\\Windows\\Installer", "DisableRollback", "0").ToString().ToLower();
                DisableRollback.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Policies\\Microsoft\\Windows\\Installer", "TransformsAtSource", "0").ToString().ToLower();
                TransformsAtSource.Checked = v == "yes" || v == "1";

                v = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\Installer", "Logging", "").ToString().ToLower();
                // Logging is a string of letter flags, and each box checks whether its letter
                // appears anywhere. For example, "weu" checks user requests, warnings and errors
                // but not out-of-memory. The default "" leaves all four unchecked.
                LogUserRequests.Checked = v.IndexOf("u") > -1;
                LogWarnings.Checked = v.IndexOf("w") > -1;
                LogOutOfMemory.Checked = v.IndexOf("m") > -1;
                LogErrors.Checked = v.IndexOf("e") > -1;

                v = GetRegValue("HKEY_CURRENT_USER\\Software\\Policies\\Microsoft\\Windows\\Installer", "SearchOrder", "").ToString().ToUpper();
                try
                {
                    // The value was uppercased, so "unm" parses to UNM, which is index 5. An empty
                    // or unknown value makes Enum.Parse throw, and the selection stays as it was.
                    SearchOrder.SelectedIndex = (int)Enum.Parse(typeof(SearchOrderEnum), v);
                }
                catch { }
            }
            catch (Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs even if a registry read throws partway, though controls after the failing
                // read keep their earlier state.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            new ProfessionalLockedMessageBox(this).ShowDialog();
            return null;
        }
        #endregion

        private void btnPrintCommandLineArgsList_Click(object sender, System.EventArgs e)
        {
            // The document is assigned before the dialog opens so the dialog works on its printer
            // settings. After OK, the chosen settings are copied back and landscape is forced.
            this.printDialog.Document = this.printDocument;
            if (this.printDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.printDocument.PrinterSettings = this.printDialog.PrinterSettings;
                this.printDocument.DefaultPageSettings.Landscape = true;
                this.printDocument.Print();
            }
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the whole text into the margin bounds on a single page. HasMorePages is never
            // set, so text that does not fit is cut off.
            e.Graphics.DrawString(this.CommandLineArgsList.Text, this.CommandLineArgsList.Font, Brushes.Black, e.MarginBounds, new System.Drawing.StringFormat());
        }
    }
}
