/*
 * Shows where the Windows shell folders are, lets the user change them in editors, and writes them
 * back to the registry. LoadSettings reads each folder from the User Shell Folders key, falls back
 * to the Shell Folders key, and puts the result into one editor per folder; SaveSettings writes
 * each editor's text back under User Shell Folders only. Per-user folders use HKEY_CURRENT_USER
 * and the Common ones use HKEY_LOCAL_MACHINE. The string "0" links the two methods: it is the
 * default read when no value is found, and it is the marker SaveSettings turns into null. Two
 * click handlers map a pressed button to its editor, one to pick a folder in a dialog and one to
 * open the editor's path in Explorer.
 */
using System;
using System.IO;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public partial class SystemFolders : Plugin
	{
        #region overrides
        /// <summary>Returns the Guid of the plugin.</summary>
        public override Guid Guid
        {
            get
            {
                // A new Guid is built from the same constant string on every get, so each read
                // returns an equal value.
                return new Guid("{0D152D7C-4613-45a0-8DA9-156A9E48AE77}");
            }
        }

        /// <summary>Loads the saved values for this plugin into the controls.</summary>
        public override void LoadSettings()
        {
            // Every folder goes through the same two-step read. An exception at any step skips all
            // later folders, so editors before it hold new values and editors after it keep
            // whatever they showed before.
            try
            {
                // Reassigned for every folder, so nothing carries over from one folder to the
                // next.
                String rval;
                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "SendTo", "0").ToString();
                // Example: if User Shell Folders has a SendTo value, that text is used unchanged,
                // with its case kept. If the read gives the default "0" or an empty string, the
                // Shell Folders value is read instead and lowercased. If neither key has it, the
                // editor shows "0", which SaveSettings later turns into null.
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "SendTo", "0").ToString().ToLower();
                SendTo.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Start Menu", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Start Menu", "0").ToString().ToLower();
                StartMenu.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Desktop", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Desktop", "0").ToString().ToLower();
                Desktop.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "StartUp", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "StartUp", "0").ToString().ToLower();
                StartUp.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Recent", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Recent", "0").ToString().ToLower();
                Recent.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Favorites", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Favorites", "0").ToString().ToLower();
                Favorites.Text = rval;

                // The value name "Appdata" matches the name SaveSettings writes, so a loaded path
                // is saved back to the same entry.
                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Appdata", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Appdata", "0").ToString().ToLower();
                AppData.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Personal", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Personal", "0").ToString().ToLower();
                Personal.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Programs", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Programs", "0").ToString().ToLower();
                Programs.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Templates", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Templates", "0").ToString().ToLower();
                Templates.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Cache", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Cache", "0").ToString().ToLower();
                Cache.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Cookies", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Cookies", "0").ToString().ToLower();
                Cookies.Text = rval;

                rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "History", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "History", "0").ToString().ToLower();
                History.Text = rval;

                // From here on, the Common folders are read from HKEY_LOCAL_MACHINE with the same
                // fallback and the same "0" default.
                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Appdata", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Appdata", "0").ToString().ToLower();
                CommonAppData.Text = rval;

                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Favorites", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Favorites", "0").ToString().ToLower();
                CommonFavorites.Text = rval;

                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Programs", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Programs", "0").ToString().ToLower();
                CommonPrograms.Text = rval;

                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Start Menu", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Start Menu", "0").ToString().ToLower();
                CommonStartMenu.Text = rval;

                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Startup", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Startup", "0").ToString().ToLower();
                CommonStartUp.Text = rval;

                rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Templates", "0").ToString();
                if (rval == "0" || rval == "") rval = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders", "Common Templates", "0").ToString().ToLower();
                CommonTemplates.Text = rval;
            }
            catch (Exception e)
            {
                // The file log gets the full exception, while the callback log gets only its
                // message.
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
            }
            finally 
            { 
                // Runs after both success and failure, so the base load step is never skipped,
                // even when a registry read throws.
                base.LoadSettings(); 
            }
        }

        /// <summary>Saves the values in this plugings controls.</summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            try
            {
                // Values are written only under User Shell Folders, never under Shell Folders. The
                // writes run in this order, and an exception stops the ones after it while the
                // ones before it stay written. A "0" (LoadSettings found no value) is passed as
                // null, so no value is written for that folder.
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "SendTo", SendTo.Text == "0" ? null : SendTo.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Start Menu", StartMenu.Text == "0" ? null : StartMenu.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Desktop", Desktop.Text == "0" ? null : Desktop.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "StartUp", StartUp.Text == "0" ? null : StartUp.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Recent", Recent.Text == "0" ? null : Recent.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Favorites", Favorites.Text == "0" ? null : Favorites.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Appdata", AppData.Text == "0" ? null : AppData.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Programs", Programs.Text == "0" ? null : Programs.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Personal", Personal.Text == "0" ? null : Personal.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Templates", Templates.Text == "0" ? null : Templates.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Cache", Cache.Text == "0" ? null : Cache.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Cookies", Cookies.Text == "0" ? null : Cookies.Text);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "History", History.Text == "0" ? null : History.Text);
                // Only the Common editors are written to HKEY_LOCAL_MACHINE, which matches where
                // LoadSettings read them from.
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Appdata", CommonAppData.Text == "0" ? null : CommonAppData.Text);
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Favorites", CommonFavorites.Text == "0" ? null : CommonFavorites.Text);
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Programs", CommonPrograms.Text == "0" ? null : CommonPrograms.Text);
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Start Menu", CommonStartMenu.Text == "0" ? null : CommonStartMenu.Text);
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Startup", CommonStartUp.Text == "0" ? null : CommonStartUp.Text);
                SetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders", "Common Templates", CommonTemplates.Text == "0" ? null : CommonTemplates.Text);
            }
            catch(Exception e)
            {
                RollingFileLog.Error(e, e);
                CallbackLog.Info(e.Message);
                // After a failed write, re-reads the registry into the editors so they show what
                // is stored now: the values written before the failure, and the older values for
                // the folders after it. Any unsaved edits to those later folders are dropped.
                // LoadSettings catches its own read errors, so this call does not raise them
                // again.
                LoadSettings();
            }
            // Reached on success and on failure, so the caller always gets the base result; a
            // failed write shows up only in the logs.
            return base.SaveSettings();
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Shared Click handler for every browse button. It finds the editor that belongs to the
        /// pressed button, opens the folder dialog at that editor's path, and copies a chosen path
        /// back into the editor. Nothing is written to the registry here; that happens only in
        /// SaveSettings.
        /// </summary>
        private void chooseFolderButtons_Click(object sender, System.EventArgs e)
        {
            // Stays null unless the sender is one of the browse buttons checked below.
            UltraTextEditor choosenText = null;

            //User Shell Folders
            if (btnSendTo == sender) choosenText = SendTo;
            // Each check compares references and none of them uses else, so all of them run and
            // the last match would win.
            if (btnStartMenu == sender) choosenText = StartMenu;
            if (btnDesktop == sender) choosenText = Desktop;
            if (btnStartUp == sender) choosenText = StartUp;
            if (btnRecent == sender) choosenText = Recent;
            if (btnFavorites == sender) choosenText = Favorites;
            if (btnAppData == sender) choosenText = AppData;
            if (btnPrograms == sender) choosenText = Programs;
            if (btnPersonal == sender) choosenText = Personal;
            if (btnTemplates == sender) choosenText = Templates;
            if (btnCache == sender) choosenText = Cache;
            if (btnCookies == sender) choosenText = Cookies;
            if (btnHistory == sender) choosenText = History;
            if (btnCommonAppData == sender) choosenText = CommonAppData;
            if (btnCommonFavorites == sender) choosenText = CommonFavorites;
            if (btnCommonPrograms == sender) choosenText = CommonPrograms;
            if (btnCommonStartMenu == sender) choosenText = CommonStartMenu;
            if (btnCommonStartUp == sender) choosenText = CommonStartUp;
            if (btnCommonTemplates == sender) choosenText = CommonTemplates;

            // A sender that matches none of the buttons leaves choosenText null, and the handler
            // then does nothing.
            if (choosenText != null)
            {
                // Only an existing directory is preset. For "0", an empty text or a missing path,
                // the dialog keeps the SelectedPath left from its last use, because folderBrowser
                // is reused across clicks.
                if (Directory.Exists(choosenText.Text))
                {
                    // A failure while setting the start path is swallowed so the dialog still
                    // opens.
                    try { folderBrowser.SelectedPath = choosenText.Text; }
                    catch { }
                }
                // Set before each showing, so the dialog never offers to create a new folder.
                folderBrowser.ShowNewFolderButton = false;
                // Passing this makes the plugin the dialog's owner. On Cancel, or any result other
                // than OK, the editor text stays as it was.
                if (folderBrowser.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // Only the editor changes here; the new path reaches the registry on the
                        // next SaveSettings call.
                        choosenText.Text = folderBrowser.SelectedPath;
                    }
                    catch (Exception ex)
                    {
                        RollingFileLog.Error(ex, ex);
                        CallbackLog.Info(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shared Click handler for every open button. It maps the pressed button to its editor in
        /// the same way as chooseFolderButtons_Click, then starts explorer.exe with that editor's
        /// current text as its argument.
        /// </summary>
        private void openFolderButtons_Click(object sender, System.EventArgs e)
        {
            // Filled only when the sender is one of the open buttons; the browse buttons map to
            // the same editors in chooseFolderButtons_Click.
            UltraTextEditor choosenText = null;

            if (btnOpenSendTo == sender) choosenText = SendTo;
            if (btnOpenStartMenu == sender) choosenText = StartMenu;
            if (btnOpenDesktop == sender) choosenText = Desktop;
            if (btnOpenStartUp == sender) choosenText = StartUp;
            if (btnOpenRecent == sender) choosenText = Recent;
            if (btnOpenFavorites == sender) choosenText = Favorites;
            if (btnOpenAppData == sender) choosenText = AppData;
            if (btnOpenPrograms == sender) choosenText = Programs;
            if (btnOpenPersonal == sender) choosenText = Personal;
            if (btnOpenTemplates == sender) choosenText = Templates;
            if (btnOpenCache == sender) choosenText = Cache;
            if (btnOpenCookies == sender) choosenText = Cookies;
            if (btnOpenHistory == sender) choosenText = History;
            if (btnOpenCommonAppData == sender) choosenText = CommonAppData;
            if (btnOpenCommonFavorites == sender) choosenText = CommonFavorites;
            if (btnOpenCommonPrograms == sender) choosenText = CommonPrograms;
            if (btnOpenCommonStartMenu == sender) choosenText = CommonStartMenu;
            if (btnOpenCommonStartUp == sender) choosenText = CommonStartUp;
            if (btnOpenCommonTemplates == sender) choosenText = CommonTemplates;

            // The text is passed as it stands, without the Directory.Exists check the browse
            // handler makes, so a "0" or an edited but unsaved path is handed to Explorer as well.
            // An unmatched sender starts nothing.
            if (choosenText != null) Process.Start("explorer.exe", choosenText.Text);
        }
        #endregion
    }
}
