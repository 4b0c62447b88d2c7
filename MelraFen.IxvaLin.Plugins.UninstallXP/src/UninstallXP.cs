/*
 * Reads the system's sysoc.inf file and shows, through six checkboxes, whether each of six
 * optional components is listed there without the hide flag. The constructor builds the controls
 * and compiles the line parser. LoadSettings then finds the inf folder beside the system folder,
 * matches the component lines and sets each checkbox from its hidden field. SaveSettings only
 * shows a modal dialog and returns null. A button launches a control panel item through rundll32.
 * Errors while loading or launching are logged to both logs rather than thrown.
 */
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using System;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Runtime.InteropServices;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Each checkbox is registered with the extender to serialize its Checked property, while the
    /// label, the buttons and the page itself register an empty serialized property.
    /// </summary>
    public class UninstallXP : Plugin
    {
        private UltraButton UninstallInfo;
        private UltraLabel Uninstall;
        private UltraButton RunSoftwareModule;
        private UltraCheckEditor COMPlus;
        private UltraCheckEditor DistributedTransactionCoordinator;
        private UltraCheckEditor Autoupdate;
        private UltraCheckEditor Imagevue;
        private UltraCheckEditor WBEM;
        private UltraCheckEditor TerminalServer;

        /// <summary>
        /// Built once in the constructor and reused by every LoadSettings call, which reads only
        /// its named groups item and hidden.
        /// </summary>
        Regex sysocParser;

        /// <summary>
        /// Platform call into the shell; the click handler ignores the returned handle.
        /// </summary>
        [DllImport("Shell32.DLL", EntryPoint = "ShellExecute", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr ShellExecute(IntPtr hWnd,
        string operation, string file, string parameters, string directory, short windowState);

        /// <summary>
        /// This constructor passes no logs to the base class.
        /// </summary>
        public UninstallXP() : this(null, null) { }

        public UninstallXP(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            // The controls must exist before the title line below, and the checkboxes must exist
            // before LoadSettings can set them.
            InitializeComponent();

            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline;

            // Multiline makes ^ match at each line start. A line must have three comma fields, a
            // fourth field, then a comma and a fifth field. "hidden" captures only when the fourth
            // field is exactly "hide"; otherwise it is empty. For example, "dtc=a,b,c,hide,7"
            // gives hidden "hide", while "dtc=a,b,c,,7" gives hidden "". A line with no fifth
            // field does not match, and its checkbox keeps its previous state.
            sysocParser = new Regex("^(?<item>wbem|com|dtc|terminalserver|imagevue|autoupdate)=(([^,]*,){3}(?<hidden>(hide)?)(,[\\w]*))", options);
            // The page title gets the TestVersion suffix appended after the components are built.
            this.text.Text = this.Text + TestVersion;
        }

        /// <summary>
        /// Creates the nine controls, sets layout and extender metadata for each, and wires the
        /// button's click handler. Layout is suspended during setup and resumed without forcing a
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UninstallXP));
            this.UninstallInfo = new Infragistics.Win.Misc.UltraButton();
            this.Uninstall = new Infragistics.Win.Misc.UltraLabel();
            this.RunSoftwareModule = new Infragistics.Win.Misc.UltraButton();
            this.WBEM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.COMPlus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DistributedTransactionCoordinator = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Autoupdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Imagevue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TerminalServer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            // 
            // UninstallInfo
            // 
            this.UninstallInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UninstallInfo.Appearance = appearance1;
            this.UninstallInfo.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)5;
            this.extender.SetIsInfoButtonOf(this.UninstallInfo, "Uninstall");
            this.UninstallInfo.Location = new System.Drawing.Point(424, 40);
            this.UninstallInfo.Name = "UninstallInfo";
            this.extender.SetRecommendedPerformanceValue(this.UninstallInfo, "");
            this.extender.SetRecommendedSecurityValue(this.UninstallInfo, "");
            this.extender.SetSerializedProperty(this.UninstallInfo, "");
            this.UninstallInfo.Size = new System.Drawing.Size(24, 24);
            this.UninstallInfo.SupportThemes = false;
            this.UninstallInfo.TabIndex = 0;
            this.extender.SetTagResource(this.UninstallInfo, "UninstallInfo.Tag");
            this.extender.SetTextResource(this.UninstallInfo, "UninstallInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UninstallInfo, "UninstallInfo");
            this.extender.SetUseDescriptionTextFrom(this.UninstallInfo, "UninstallInfo");
            // 
            // Uninstall
            // 
            this.extender.SetAffectsAllUsers(this.Uninstall, true);
            this.Uninstall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.Uninstall, true);
            this.extender.SetCanReset(this.Uninstall, true);
            this.extender.SetCanUndo(this.Uninstall, true);
            this.extender.SetIsCritical(this.Uninstall, true);
            this.Uninstall.Location = new System.Drawing.Point(16, 40);
            this.Uninstall.Name = "Uninstall";
            this.extender.SetRecommendedPerformanceValue(this.Uninstall, "");
            this.extender.SetRecommendedSecurityValue(this.Uninstall, "");
            this.extender.SetSerializedProperty(this.Uninstall, "");
            this.Uninstall.Size = new System.Drawing.Size(384, 24);
            this.Uninstall.TabIndex = 1;
            this.extender.SetTagResource(this.Uninstall, "Uninstall.Tag");
            this.Uninstall.Text = "Uninstall";
            this.extender.SetTextResource(this.Uninstall, "Uninstall.Text");
            this.extender.SetUseDescriptionTagFrom(this.Uninstall, "Uninstall");
            this.extender.SetUseDescriptionTextFrom(this.Uninstall, "Uninstall");
            // 
            // RunSoftwareModule
            // 
            this.RunSoftwareModule.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RunSoftwareModule.Location = new System.Drawing.Point(304, 272);
            this.RunSoftwareModule.Name = "RunSoftwareModule";
            this.extender.SetRecommendedPerformanceValue(this.RunSoftwareModule, "");
            this.extender.SetRecommendedSecurityValue(this.RunSoftwareModule, "");
            this.extender.SetSerializedProperty(this.RunSoftwareModule, "");
            this.RunSoftwareModule.Size = new System.Drawing.Size(144, 24);
            this.RunSoftwareModule.TabIndex = 104;
            this.extender.SetTagResource(this.RunSoftwareModule, "RunSoftwareModule.Tag");
            this.RunSoftwareModule.Text = "RunSoftwareModule";
            this.extender.SetTextResource(this.RunSoftwareModule, "RunSoftwareModule.Text");
            this.extender.SetUseDescriptionTagFrom(this.RunSoftwareModule, "RunSoftwareModule");
            this.extender.SetUseDescriptionTextFrom(this.RunSoftwareModule, "RunSoftwareModule");
            this.RunSoftwareModule.Click += new System.EventHandler(this.RunSoftwareModule_Click);
            // 
            // WBEM
            // 
            this.WBEM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WBEM.BackColor = System.Drawing.Color.Transparent;
            this.WBEM.Location = new System.Drawing.Point(16, 72);
            this.WBEM.Name = "WBEM";
            this.extender.SetRecommendedPerformanceValue(this.WBEM, "");
            this.extender.SetRecommendedSecurityValue(this.WBEM, "");
            this.extender.SetSerializedProperty(this.WBEM, "Checked");
            this.WBEM.Size = new System.Drawing.Size(384, 24);
            this.WBEM.TabIndex = 105;
            this.extender.SetTagResource(this.WBEM, "WBEM.Tag");
            this.WBEM.Text = "WBEM";
            this.extender.SetTextResource(this.WBEM, "WBEM.Text");
            this.extender.SetUseDescriptionTagFrom(this.WBEM, "WBEM");
            this.extender.SetUseDescriptionTextFrom(this.WBEM, "WBEM");
            // 
            // COMPlus
            // 
            this.COMPlus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.COMPlus.BackColor = System.Drawing.Color.Transparent;
            this.COMPlus.Location = new System.Drawing.Point(16, 104);
            this.COMPlus.Name = "COMPlus";
            this.extender.SetRecommendedPerformanceValue(this.COMPlus, "");
            this.extender.SetRecommendedSecurityValue(this.COMPlus, "");
            this.extender.SetSerializedProperty(this.COMPlus, "Checked");
            this.COMPlus.Size = new System.Drawing.Size(384, 24);
            this.COMPlus.TabIndex = 106;
            this.extender.SetTagResource(this.COMPlus, "COMPlus.Tag");
            this.COMPlus.Text = "COMPlus";
            this.extender.SetTextResource(this.COMPlus, "COMPlus.Text");
            this.extender.SetUseDescriptionTagFrom(this.COMPlus, "COMPlus");
            this.extender.SetUseDescriptionTextFrom(this.COMPlus, "COMPlus");
            // 
            // DistributedTransactionCoordinator
            // 
            this.DistributedTransactionCoordinator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DistributedTransactionCoordinator.BackColor = System.Drawing.Color.Transparent;
            this.DistributedTransactionCoordinator.Location = new System.Drawing.Point(16, 168);
            this.DistributedTransactionCoordinator.Name = "DistributedTransactionCoordinator";
            this.extender.SetRecommendedPerformanceValue(this.DistributedTransactionCoordinator, "");
            this.extender.SetRecommendedSecurityValue(this.DistributedTransactionCoordinator, "");
            this.extender.SetSerializedProperty(this.DistributedTransactionCoordinator, "Checked");
            this.DistributedTransactionCoordinator.Size = new System.Drawing.Size(384, 24);
            this.DistributedTransactionCoordinator.TabIndex = 107;
            this.extender.SetTagResource(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator.Tag");
            this.DistributedTransactionCoordinator.Text = "DistributedTransactionCoordinator";
            this.extender.SetTextResource(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator.Text");
            this.extender.SetUseDescriptionTagFrom(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator");
            this.extender.SetUseDescriptionTextFrom(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator");
            // 
            // Autoupdate
            // 
            this.Autoupdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Autoupdate.BackColor = System.Drawing.Color.Transparent;
            this.Autoupdate.Location = new System.Drawing.Point(16, 232);
            this.Autoupdate.Name = "Autoupdate";
            this.extender.SetRecommendedPerformanceValue(this.Autoupdate, "");
            this.extender.SetRecommendedSecurityValue(this.Autoupdate, "");
            this.extender.SetSerializedProperty(this.Autoupdate, "Checked");
            this.Autoupdate.Size = new System.Drawing.Size(384, 24);
            this.Autoupdate.TabIndex = 108;
            this.extender.SetTagResource(this.Autoupdate, "Autoupdate.Tag");
            this.Autoupdate.Text = "Autoupdate";
            this.extender.SetTextResource(this.Autoupdate, "Autoupdate.Text");
            this.extender.SetUseDescriptionTagFrom(this.Autoupdate, "Autoupdate");
            this.extender.SetUseDescriptionTextFrom(this.Autoupdate, "Autoupdate");
            // 
            // Imagevue
            // 
            this.Imagevue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Imagevue.BackColor = System.Drawing.Color.Transparent;
            this.Imagevue.Location = new System.Drawing.Point(16, 200);
            this.Imagevue.Name = "Imagevue";
            this.extender.SetRecommendedPerformanceValue(this.Imagevue, "");
            this.extender.SetRecommendedSecurityValue(this.Imagevue, "");
            this.extender.SetSerializedProperty(this.Imagevue, "Checked");
            this.Imagevue.Size = new System.Drawing.Size(384, 24);
            this.Imagevue.TabIndex = 109;
            this.extender.SetTagResource(this.Imagevue, "Imagevue.Tag");
            this.Imagevue.Text = "Imagevue";
            this.extender.SetTextResource(this.Imagevue, "Imagevue.Text");
            this.extender.SetUseDescriptionTagFrom(this.Imagevue, "Imagevue");
            this.extender.SetUseDescriptionTextFrom(this.Imagevue, "Imagevue");
            // 
            // TerminalServer
            // 
            this.TerminalServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TerminalServer.BackColor = System.Drawing.Color.Transparent;
            this.TerminalServer.Location = new System.Drawing.Point(16, 136);
            this.TerminalServer.Name = "TerminalServer";
            this.extender.SetRecommendedPerformanceValue(this.TerminalServer, "");
            this.extender.SetRecommendedSecurityValue(this.TerminalServer, "");
            this.extender.SetSerializedProperty(this.TerminalServer, "Checked");
            this.TerminalServer.Size = new System.Drawing.Size(384, 24);
            this.TerminalServer.TabIndex = 110;
            this.extender.SetTagResource(this.TerminalServer, "TerminalServer.Tag");
            this.TerminalServer.Text = "TerminalServer";
            this.extender.SetTextResource(this.TerminalServer, "TerminalServer.Text");
            this.extender.SetUseDescriptionTagFrom(this.TerminalServer, "TerminalServer");
            this.extender.SetUseDescriptionTextFrom(this.TerminalServer, "TerminalServer");
            // 
            // UninstallXP
            // 
            this.Controls.Add(this.TerminalServer);
            this.Controls.Add(this.Imagevue);
            this.Controls.Add(this.Autoupdate);
            this.Controls.Add(this.DistributedTransactionCoordinator);
            this.Controls.Add(this.COMPlus);
            this.Controls.Add(this.WBEM);
            this.Controls.Add(this.RunSoftwareModule);
            this.Controls.Add(this.Uninstall);
            this.Controls.Add(this.UninstallInfo);
            this.Name = "UninstallXP";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 504);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.UninstallInfo, 0);
            this.Controls.SetChildIndex(this.Uninstall, 0);
            this.Controls.SetChildIndex(this.RunSoftwareModule, 0);
            this.Controls.SetChildIndex(this.WBEM, 0);
            this.Controls.SetChildIndex(this.COMPlus, 0);
            this.Controls.SetChildIndex(this.DistributedTransactionCoordinator, 0);
            this.Controls.SetChildIndex(this.Autoupdate, 0);
            this.Controls.SetChildIndex(this.Imagevue, 0);
            this.Controls.SetChildIndex(this.TerminalServer, 0);
            this.ResumeLayout(false);

        }

        public override Guid Guid
        {
            // This value is fixed so the plugin keeps the same identity across runs. Changing it
            // gives the plugin a new identity.
            get { return new Guid("{6362D6E1-E9AA-48d4-B09A-26C55DD0B391}"); }
        }

        /// <summary>
        /// Sets each checkbox from the component lines of sysoc.inf. A component with no matching
        /// line keeps its current checkbox value.
        /// </summary>
        public override void LoadSettings()
        {
            try
            {
                // Lese die Datei sysoc.inf aus dem inf-Verzeichnis. 
                string windowsFolder = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName;
                // With a system folder of C:\Windows\System32, the parent is C:\Windows and the
                // path becomes C:\Windows\inf\sysoc.inf.
                string sysocFile = System.IO.Path.Combine(windowsFolder, "inf\\sysoc.inf");

                // Oeffne die Datei
                StreamReader sr = new StreamReader(sysocFile);
                // und lies sie komplett ein.
                string sysocData = sr.ReadToEnd();
                sr.Close();

                // Setze die Variable auf den Wert fuer einen versteckten Eintrag
                string hiddenValue = "hide";

                // Gehe die einzelnen Eintraege durch.
                foreach (Match m in sysocParser.Matches(sysocData))
                {
                    // The regex ignores case, so the captured text may be mixed case. Lower-casing
                    // it keeps these comparisons in step with the pattern.
                    if (m.Groups["item"].Value.ToLower().Equals("wbem"))
                    {
                        // Checked means not hidden: a hidden capture of "hide" gives false, and an
                        // empty capture gives true. If an item appears on several lines, the last
                        // match wins.
                        WBEM.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                    }
                    else
                    {
                        if (m.Groups["item"].Value.ToLower().Equals("com"))
                        {
                            COMPlus.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                        }
                        else
                        {
                            if (m.Groups["item"].Value.ToLower().Equals("terminalserver"))
                            {
                                TerminalServer.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                            }
                            else
                            {
                                if (m.Groups["item"].Value.ToLower().Equals("dtc"))
                                {
                                    DistributedTransactionCoordinator.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                                }
                                else
                                {
                                    if (m.Groups["item"].Value.ToLower().Equals("imagevue"))
                                    {
                                        Imagevue.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                                    }
                                    else
                                    {
                                        if (m.Groups["item"].Value.ToLower().Equals("autoupdate"))
                                        {
                                            Autoupdate.Checked = !m.Groups["hidden"].Value.ToLower().Equals(hiddenValue);
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception e)
            {
                // The full exception goes to the rolling file log and only its message to the
                // callback log. Checkboxes set before the failure keep their new values.
                this.RollingFileLog.Error(e, e);
                this.CallbackLog.Info(e.Message);
            }
            finally
            {
                // This runs even when reading or parsing fails, so the base class always finishes
                // loading.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // The dialog is modal, so this method returns only after the user closes it.
            ProfessionalLockedMessageBox messageBox = new ProfessionalLockedMessageBox(this);
            messageBox.ShowDialog();
            // Saving is never done on this page. The caller always receives null after the dialog
            // closes.
            return null;
        }

        /// <summary>
        /// Starts rundll32 with shell32's Control_RunDLL entry and the appwiz.CPL item. The
        /// checkboxes are not reloaded afterwards, so they show the values from the last load.
        /// </summary>
        private void RunSoftwareModule_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the launch call are caught here and logged, so the page keeps
                // running.
                UninstallXP.ShellExecute(this.Handle, "Open", "RUNDLL32.EXE", "SHELL32.DLL,Control_RunDLL appwiz.CPL,,2", string.Empty, 2);
            }
            catch (Exception ex)
            {
                // Logging follows the same pattern as in LoadSettings: full exception to the file
                // log, message only to the callback log.
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }
        }
    }
}
