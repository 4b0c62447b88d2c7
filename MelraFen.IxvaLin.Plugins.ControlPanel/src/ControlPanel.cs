/*
 * Shows a panel of check boxes that mirror per-user registry entries, then writes the boxes back
 * to the registry. Each Hide check box stands for one .cpl entry under the Control Panel "don't
 * load" key, where the text "no" means checked. Each NoDisp and printer check box stands for a
 * value under the System or Explorer policy key, where "1" or "yes" means checked. LoadSettings
 * reads the registry into the boxes and SaveSettings writes the boxes back, and a failed save
 * calls LoadSettings so the boxes show what the registry now holds.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
    public partial class ControlPanel : Plugin
    {
        #region Constructor

        /// <summary>
        /// Chains to the logging constructor with both logs null, so the designer can create the
        /// control without arguments.
        /// </summary>
        public ControlPanel()
            : this(null, null)
        {
        }

        public ControlPanel(ILog rollingFileLog, ILog callBackLog) :
            base(rollingFileLog, callBackLog)
        {
            //
            // The InitializeComponent() call is required for 
            // Windows Forms designer support.
            //
            InitializeComponent();


        }
        #endregion

        #region Guid



        /// <summary>
        /// Builds a new Guid on each get, but from the same literal, so callers always see one
        /// fixed identity for this plugin.
        /// </summary>
        public override Guid Guid
        {
            get
            { return new System.Guid("{81D810AB-E96D-4feb-B8EA-FF63216E5008}"); }
        }

        #endregion

        #region Settings
        /// <summary>
        /// Reads every setting in one try block, so an exception at any read skips all later reads.
        /// Boxes already set keep their new state, and the rest keep whatever they held before.
        /// </summary>
        public override void LoadSettings()
        {
            try
            {
                #region Control Panel Elements
                // The value is turned into a string and lowercased before comparing, so "No" or
                // "NO" also checks the box. The "0" passed here can never equal "no", so if it
                // comes back the box ends unchecked.
                string regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Access.cpl",
                    "0").ToString().ToLower();
                // Only the exact lowercased text "no" checks the box. Any other text, such as
                // "yes" or "0", leaves it unchecked.
                HideAccess.Checked = regValue == "no";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Appwiz.cpl",
                    "0").ToString().ToLower();
                HideAppwiz.Checked = regValue == "no";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Desk.cpl",
                    "0").ToString().ToLower();
                HideDesk.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Hdwwiz.cpl",
                    "0").ToString().ToLower();
                HideHdwwiz.Checked = regValue == "no";

                // The HideIntecpl box is paired with the "Inetcpl.cpl" entry name, and
                // SaveSettings uses the same pair. Keep both in step if either is renamed.
                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Inetcpl.cpl",
                    "0").ToString().ToLower();
                HideIntecpl.Checked = regValue == "no";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Intl.cpl",
                    "0").ToString().ToLower();
                HideIntl.Checked = regValue == "no";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Joy.cpl",
                    "0").ToString().ToLower();
                HideJoy.Checked = regValue == "no";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Main.cpl",
                    "0").ToString().ToLower();
                HideMain.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Mmsys.cpl",
                    "0").ToString().ToLower();
                HideMmsys.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Ncpa.cpl",
                    "0").ToString().ToLower();
                HideNcpa.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Odbccp32.cpl",
                    "0").ToString().ToLower();
                HideOdbccp32.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Powercfg.cpl",
                    "0").ToString().ToLower();
                HidePowercfg.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Quicktime.cpl",
                    "0").ToString().ToLower();
                HideQuicktime.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Sticpl.cpl",
                    "0").ToString().ToLower();
                HideSticpl.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Sysdm.cpl",
                    "0").ToString().ToLower();
                HideSysdm.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Telephon.cpl",
                    "0").ToString().ToLower();
                HideTelephon.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Timedate.cpl",
                    "0").ToString().ToLower();
                HideTimedate.Checked = regValue == "no";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Wuaucpl.cpl",
                    "0").ToString().ToLower();
                HideWuaucpl.Checked = regValue == "no";

                // The display policies live under the System policy key, while the printer
                // policies further down live under the Explorer key. Both groups use the same rule
                // for what counts as on.
                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispScrSavPage",
                    "0").ToString().ToLower();
                // Either "1" or "yes" counts as set. A numeric 1 turned into a string gives "1",
                // so it matches as well as the text forms do. Anything else, including the "0"
                // passed above, leaves the box unchecked.
                NoDispScrSavPage.Checked = regValue == "1" || regValue == "yes";


                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispSettingsPage",
                    "0").ToString().ToLower();
                NoDispSettingsPage.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispBackgroundPage",
                    "0").ToString().ToLower();
                NoDispBackgroundPage.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispAppearancePage",
                    "0").ToString().ToLower();
                NoDispAppearancePage.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoAddPrinter",
                    "0").ToString().ToLower();
                NoAddPrinter.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoDeletePrinter",
                    "0").ToString().ToLower();
                NoDeletePrinter.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoPrinterSharingControl",
                    "0").ToString().ToLower();
                NoPrinterSharingControl.Checked = regValue == "1" || regValue == "yes";

                regValue = GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoPrinterTabs",
                    "0").ToString().ToLower();
                NoPrinterTabs.Checked = regValue == "1" || regValue == "yes";
                #endregion

            }
            catch (Exception ex)
            {
                // The full exception goes to the rolling file log, and only its message goes to
                // the callback log.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Sits in finally, so the base load runs after these reads whether they succeeded
                // or threw.
                base.LoadSettings();
            }

        }



        /// <summary>
        /// Writes each box in the same order that LoadSettings reads them. An exception partway
        /// through leaves earlier writes in place and skips the later ones.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            try
            {
                #region Controls
                // A checked box writes "no", the same text LoadSettings treats as checked. An
                // unchecked box passes null instead of a value.
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Access.cpl",
                    HideAccess.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Appwiz.cpl",
                    HideAppwiz.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Desk.cpl",
                    HideDesk.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Hdwwiz.cpl",
                    HideHdwwiz.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Inetcpl.cpl",
                    HideIntecpl.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Intl.cpl",
                    HideIntl.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Joy.cpl",
                    HideJoy.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Main.cpl",
                    HideMain.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Mmsys.cpl",
                    HideMmsys.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Ncpa.cpl",
                    HideNcpa.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Odbccp32.cpl",
                    HideOdbccp32.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Powercfg.cpl",
                    HidePowercfg.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Quicktime.cpl",
                    HideQuicktime.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Sticpl.cpl",
                    HideSticpl.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Sysdm.cpl",
                    HideSysdm.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Telephon.cpl",
                    HideTelephon.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Timedate.cpl",
                    HideTimedate.Checked ? "no" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Control Panel\don't load",
                    "Wuaucpl.cpl",
                    HideWuaucpl.Checked ? "no" : null);


                // Policy boxes write "1" when checked. LoadSettings reads that back as checked,
                // which gives a stable round trip.
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispScrSavPage",
                    NoDispScrSavPage.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispSettingsPage",
                    NoDispSettingsPage.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispBackgroundPage",
                    NoDispBackgroundPage.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System",
                    "NoDispAppearancePage",
                    NoDispAppearancePage.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoAddPrinter",
                    NoAddPrinter.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoDeletePrinter",
                    NoDeletePrinter.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoPrinterSharingControl",
                    NoPrinterSharingControl.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "NoPrinterTabs",
                    NoPrinterTabs.Checked ? "1" : null);
                #endregion
            }
            catch (Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
                // Rereads the registry so that, after a partial save, the boxes match the values
                // that really got written rather than what the user picked.
                LoadSettings();
            }
            // Outside the try, so the base result is returned both after a full save and after the
            // catch has logged and reloaded.
            return base.SaveSettings();
        }
        #endregion
    }
}
