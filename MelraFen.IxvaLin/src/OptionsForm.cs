/*
 * Shows a four-tab options dialog for the update interval, the plugin and addon folders and an
 * alert flag, all backed by Settings.Default. The constructor builds the controls, swaps their
 * captions for strings from the OptionsFormStrings resources, fills them from the stored settings
 * and places the form on the primary screen. One click handler serves every button: browse and
 * reset change only the path labels, keeping a browsed folder's full path in the label's Tag, and
 * OK copies labels, interval and checkbox back into the settings. Pressing F1 anywhere in the form
 * opens the options page of the help file.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.IO;
using Infragistics.Win.Misc;
using log4net;
using MelraFen.Win32;
using MelraFen.IxvaLin.Properties;

#endregion

namespace MelraFen.IxvaLin
{
    /// <summary>
    /// Options dialog that copies the user's choices into the application settings only when OK is
    /// pressed.
    /// </summary>
    public class OptionsForm : MainFormConsumerFormBase
    {
        #region GUI Controls

        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Set once in the constructor; only the caption lookups there use it.
        /// </summary>
        private System.Resources.ResourceManager resourceManager;
        private System.Windows.Forms.NumericUpDown nudUpdateInterval;
        private System.Windows.Forms.Label lblUpdateInterval;
        private System.Windows.Forms.Label lblUpdateIntervalMessage;
        private System.Windows.Forms.Button btnSelectUpdateDirectory;
        private System.Windows.Forms.Label lblUpdateDirectoryMessage;
        private System.Windows.Forms.Label lblPluginDirectoryMessage;
        private System.Windows.Forms.Button btnSelectPluginDirectory;
        private System.Windows.Forms.Button btnResetPluginDirectory;
        private System.Windows.Forms.Button btnResetUpdatesDirectory;
        private System.Windows.Forms.Label LastUpdateDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageUpdates;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPagePlugins;
        private Infragistics.Win.Misc.UltraLabel UpdateIntervalGuide;
        /// <summary>
        /// Its text is first the localized format string and then, after the constructor, the
        /// finished sentence with the date filled in.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel LastUpdate;
        private Infragistics.Win.Misc.UltraLabel Days;
        /// <summary>
        /// One dialog is shared by both Select buttons, and it keeps SelectedPath between uses, so
        /// a second browse starts at the folder picked last.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private Infragistics.Win.Misc.UltraButton DefaultPluginsPath;
        private Infragistics.Win.Misc.UltraButton SelectPluginsPath;
        /// <summary>
        /// Text is what the user sees; Tag holds the full browsed folder, or null when Text itself
        /// is the value OK should save.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel PluginsPath;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UpdateInterval;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageAddons;
        private Infragistics.Win.Misc.UltraButton DefaultAddonsPath;
        private Infragistics.Win.Misc.UltraButton SelectAddonsPath;
        /// <summary>
        /// Follows the same Text and Tag rule as PluginsPath.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel AddonsPath;
        private Infragistics.Win.Misc.UltraLabel AddonsPathGuide;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowAlertInProtocol;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
        private Infragistics.Win.Misc.UltraLabel PluginsPathGuide;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Both logs go to the base class, which exposes them as RollingFileLog and CallbackLog for
        /// the catch block below.
        /// </summary>
        public OptionsForm(ILog rollingFileLog, ILog callbackLog)
            : base(rollingFileLog, callbackLog)
		{
			// Creates every control and tab; all lookups and assignments that follow dereference
			// them, so this call must come first.
			InitializeComponent();
		
            // If any resource lookup fails, the remaining captions keep their designer text, and
            // the stored values below are still loaded.
            try
            {
                // Load localized resources.
                this.resourceManager =
                    new ResourceManager(this.GetType().Namespace + ".OptionsFormStrings",
                                        Assembly.GetExecutingAssembly());

                this.Text =
                    this.resourceManager.GetString("Text");
                // These keys must match the Key values given to the tabs in InitializeComponent,
                // or the indexer finds no tab.
                this.ultraTabControl.Tabs["tabUpdates"].Text =
                    resourceManager.GetString("tabUpdates.Title");
                this.ultraTabControl.Tabs["tabPlugins"].Text =
                    resourceManager.GetString("tabPlugins.Title");
                this.ultraTabControl.Tabs["tabAddons"].Text =
                    resourceManager.GetString("tabAddons.Title");
                this.ultraTabControl.Tabs["tabMisc"].Text =
                    resourceManager.GetString("tabMisc.Title");
                this.UpdateIntervalGuide.Text =
                    resourceManager.GetString("UpdateIntervalGuide.Text");
                this.Days.Text =
                    resourceManager.GetString("Days.Text");
                this.PluginsPathGuide.Text =
                    resourceManager.GetString("PluginsPathGuide.Text");
                this.AddonsPathGuide.Text =
                    resourceManager.GetString("AddonsPathGuide.Text");
                this.LastUpdate.Text =
                    resourceManager.GetString("LastUpdate.Text");
                // This one description appears in the folder dialog for both the plugin and the
                // addon browse.
                this.folderBrowserDialog.Description =
                    resourceManager.GetString("folderBrowserDialog.Description");
                // The OK and Cancel buttons have no designer text, so if an earlier lookup throws,
                // both buttons stay blank.
                this.btnOk.Text =
                    resourceManager.GetString("BtnOk.Text");
                this.btnAbort.Text =
                    resourceManager.GetString("BtnAbort.Text");
                this.ShowAlertInProtocol.Text =
                    resourceManager.GetString("ShowAlertInProtocol.Text");
            }
            catch (Exception e)
            {
                // The full exception goes to the rolling file log and only its message to the
                // callback log.
                this.RollingFileLog.Error(e, e);
                this.CallbackLog.Info(e.Message);
            }

            // Load values.
            this.PluginsPath.Text =
                Settings.Default.PluginDirectory;
            this.AddonsPath.Text =
                Settings.Default.AddOnDirectory;
            this.UpdateInterval.Value =
                Settings.Default.UpdateInterval;
            // The setting is read as a DateTime and shown with the current culture's short date
            // pattern.
            DateTime lastUpdate =
                Settings.Default.LastUpdateDate;
            // The localized label text is used as the format string, so it must be loaded before
            // this point. If loading failed, the designer text has no placeholder and the date is
            // not shown; a stray brace in the localized text throws here, outside the try.
            this.LastUpdate.Text =
                String.Format(
                    LastUpdate.Text,
                    lastUpdate.ToShortDateString());
            this.ShowAlertInProtocol.Checked =
                Settings.Default.ShowAlertInProtocol;

            // Set window location and size.
            this.Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.5);
            // The int casts truncate, so an odd working area such as 1365 wide gives a width of
            // 682.
            this.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.5);
            // The form is half the working area in each direction and centered; StartPosition is
            // Manual so this placement holds. For example, 1920 by 1040 gives 960 by 520 at 480,
            // 260. MinimumSize still applies, so on small screens the form stays at least 568 by
            // 475.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width -
                this.Width) / 2;
            // Left and Top read the size after MinimumSize has clamped it, so the centering still
            // holds on small screens: an 800 by 600 working area yields a 568 by 475 form at 116,
            // 62.
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height -
                this.Height) / 2;
        }
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageUpdates = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UpdateInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Days = new Infragistics.Win.Misc.UltraLabel();
            this.LastUpdate = new Infragistics.Win.Misc.UltraLabel();
            this.UpdateIntervalGuide = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPagePlugins = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DefaultPluginsPath = new Infragistics.Win.Misc.UltraButton();
            this.SelectPluginsPath = new Infragistics.Win.Misc.UltraButton();
            this.PluginsPath = new Infragistics.Win.Misc.UltraLabel();
            this.PluginsPathGuide = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageAddons = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DefaultAddonsPath = new Infragistics.Win.Misc.UltraButton();
            this.SelectAddonsPath = new Infragistics.Win.Misc.UltraButton();
            this.AddonsPath = new Infragistics.Win.Misc.UltraLabel();
            this.AddonsPathGuide = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ShowAlertInProtocol = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnResetPluginDirectory = new System.Windows.Forms.Button();
            this.btnSelectPluginDirectory = new System.Windows.Forms.Button();
            this.lblPluginDirectoryMessage = new System.Windows.Forms.Label();
            this.LastUpdateDate = new System.Windows.Forms.Label();
            this.btnResetUpdatesDirectory = new System.Windows.Forms.Button();
            this.btnSelectUpdateDirectory = new System.Windows.Forms.Button();
            this.lblUpdateDirectoryMessage = new System.Windows.Forms.Label();
            this.lblUpdateIntervalMessage = new System.Windows.Forms.Label();
            this.lblUpdateInterval = new System.Windows.Forms.Label();
            this.nudUpdateInterval = new System.Windows.Forms.NumericUpDown();
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabPageUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateInterval)).BeginInit();
            this.ultraTabPagePlugins.SuspendLayout();
            this.ultraTabPageAddons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageUpdates
            // 
            this.ultraTabPageUpdates.Controls.Add(this.UpdateInterval);
            this.ultraTabPageUpdates.Controls.Add(this.Days);
            this.ultraTabPageUpdates.Controls.Add(this.LastUpdate);
            this.ultraTabPageUpdates.Controls.Add(this.UpdateIntervalGuide);
            this.ultraTabPageUpdates.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageUpdates.Name = "ultraTabPageUpdates";
            this.ultraTabPageUpdates.Size = new System.Drawing.Size(536, 380);
            // 
            // UpdateInterval
            // 
            this.UpdateInterval.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            this.UpdateInterval.Appearance = appearance1;
            this.UpdateInterval.Location = new System.Drawing.Point(108, 85);
            this.UpdateInterval.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.UpdateInterval.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.UpdateInterval.MaskInput = "nnn";
            this.UpdateInterval.MaxValue = 365;
            this.UpdateInterval.MinValue = 1;
            this.UpdateInterval.Name = "UpdateInterval";
            this.UpdateInterval.PromptChar = ' ';
            this.UpdateInterval.Size = new System.Drawing.Size(64, 21);
            this.UpdateInterval.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.UpdateInterval.TabIndex = 8;
            // 
            // Days
            // 
            this.Days.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Days.FlatMode = true;
            this.Days.Location = new System.Drawing.Point(188, 85);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(224, 24);
            this.Days.TabIndex = 6;
            this.Days.Text = "Days";
            // 
            // LastUpdate
            // 
            this.LastUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastUpdate.FlatMode = true;
            this.LastUpdate.Location = new System.Drawing.Point(12, 133);
            this.LastUpdate.Name = "LastUpdate";
            this.LastUpdate.Size = new System.Drawing.Size(520, 32);
            this.LastUpdate.TabIndex = 5;
            this.LastUpdate.Text = "LastUpdate";
            // 
            // UpdateIntervalGuide
            // 
            this.UpdateIntervalGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateIntervalGuide.FlatMode = true;
            this.UpdateIntervalGuide.Location = new System.Drawing.Point(12, 13);
            this.UpdateIntervalGuide.Name = "UpdateIntervalGuide";
            this.UpdateIntervalGuide.Size = new System.Drawing.Size(520, 56);
            this.UpdateIntervalGuide.TabIndex = 4;
            this.UpdateIntervalGuide.Text = "UpdateIntervalGuide";
            // 
            // ultraTabPagePlugins
            // 
            this.ultraTabPagePlugins.Controls.Add(this.DefaultPluginsPath);
            this.ultraTabPagePlugins.Controls.Add(this.SelectPluginsPath);
            this.ultraTabPagePlugins.Controls.Add(this.PluginsPath);
            this.ultraTabPagePlugins.Controls.Add(this.PluginsPathGuide);
            this.ultraTabPagePlugins.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPagePlugins.Name = "ultraTabPagePlugins";
            this.ultraTabPagePlugins.Size = new System.Drawing.Size(536, 380);
            // 
            // DefaultPluginsPath
            // 
            this.DefaultPluginsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DefaultPluginsPath.Location = new System.Drawing.Point(376, 112);
            this.DefaultPluginsPath.Name = "DefaultPluginsPath";
            this.DefaultPluginsPath.Size = new System.Drawing.Size(152, 24);
            this.DefaultPluginsPath.TabIndex = 7;
            this.DefaultPluginsPath.Text = "DefaultPluginsPath";
            this.DefaultPluginsPath.Click += new System.EventHandler(this.button_Click);
            // 
            // SelectPluginsPath
            // 
            this.SelectPluginsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectPluginsPath.Location = new System.Drawing.Point(504, 80);
            this.SelectPluginsPath.Name = "SelectPluginsPath";
            this.SelectPluginsPath.Size = new System.Drawing.Size(24, 24);
            this.SelectPluginsPath.TabIndex = 6;
            this.SelectPluginsPath.Text = "...";
            this.SelectPluginsPath.Click += new System.EventHandler(this.button_Click);
            // 
            // PluginsPath
            // 
            this.PluginsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PluginsPath.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PluginsPath.FlatMode = true;
            this.PluginsPath.Location = new System.Drawing.Point(8, 80);
            this.PluginsPath.Name = "PluginsPath";
            this.PluginsPath.Size = new System.Drawing.Size(488, 24);
            this.PluginsPath.TabIndex = 5;
            this.PluginsPath.Text = "PluginsPath";
            // 
            // PluginsPathGuide
            // 
            this.PluginsPathGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PluginsPathGuide.FlatMode = true;
            this.PluginsPathGuide.Location = new System.Drawing.Point(8, 16);
            this.PluginsPathGuide.Name = "PluginsPathGuide";
            this.PluginsPathGuide.Size = new System.Drawing.Size(520, 56);
            this.PluginsPathGuide.TabIndex = 4;
            this.PluginsPathGuide.Text = "PluginsPathGuide";
            // 
            // ultraTabPageAddons
            // 
            this.ultraTabPageAddons.Controls.Add(this.DefaultAddonsPath);
            this.ultraTabPageAddons.Controls.Add(this.SelectAddonsPath);
            this.ultraTabPageAddons.Controls.Add(this.AddonsPath);
            this.ultraTabPageAddons.Controls.Add(this.AddonsPathGuide);
            this.ultraTabPageAddons.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageAddons.Name = "ultraTabPageAddons";
            this.ultraTabPageAddons.Size = new System.Drawing.Size(536, 380);
            // 
            // DefaultAddonsPath
            // 
            this.DefaultAddonsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DefaultAddonsPath.Location = new System.Drawing.Point(376, 112);
            this.DefaultAddonsPath.Name = "DefaultAddonsPath";
            this.DefaultAddonsPath.Size = new System.Drawing.Size(152, 24);
            this.DefaultAddonsPath.TabIndex = 11;
            this.DefaultAddonsPath.Text = "DefaultAddonsPath";
            this.DefaultAddonsPath.Click += new System.EventHandler(this.button_Click);
            // 
            // SelectAddonsPath
            // 
            this.SelectAddonsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectAddonsPath.Location = new System.Drawing.Point(504, 80);
            this.SelectAddonsPath.Name = "SelectAddonsPath";
            this.SelectAddonsPath.Size = new System.Drawing.Size(24, 24);
            this.SelectAddonsPath.TabIndex = 10;
            this.SelectAddonsPath.Text = "...";
            this.SelectAddonsPath.Click += new System.EventHandler(this.button_Click);
            // 
            // AddonsPath
            // 
            this.AddonsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddonsPath.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AddonsPath.FlatMode = true;
            this.AddonsPath.Location = new System.Drawing.Point(8, 80);
            this.AddonsPath.Name = "AddonsPath";
            this.AddonsPath.Size = new System.Drawing.Size(488, 24);
            this.AddonsPath.TabIndex = 9;
            this.AddonsPath.Text = "AddonsPath";
            // 
            // AddonsPathGuide
            // 
            this.AddonsPathGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddonsPathGuide.FlatMode = true;
            this.AddonsPathGuide.Location = new System.Drawing.Point(8, 16);
            this.AddonsPathGuide.Name = "AddonsPathGuide";
            this.AddonsPathGuide.Size = new System.Drawing.Size(520, 56);
            this.AddonsPathGuide.TabIndex = 8;
            this.AddonsPathGuide.Text = "AddonsPathGuide";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ShowAlertInProtocol);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(536, 380);
            // 
            // ShowAlertInProtocol
            // 
            this.ShowAlertInProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowAlertInProtocol.Location = new System.Drawing.Point(8, 16);
            this.ShowAlertInProtocol.Name = "ShowAlertInProtocol";
            this.ShowAlertInProtocol.Size = new System.Drawing.Size(520, 24);
            this.ShowAlertInProtocol.TabIndex = 0;
            this.ShowAlertInProtocol.Text = "ShowAlertInProtocol";
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.BackColor = System.Drawing.Color.Transparent;
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbort.Location = new System.Drawing.Point(440, 432);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(104, 24);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.UseVisualStyleBackColor = false;
            this.btnAbort.Click += new System.EventHandler(this.button_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(328, 432);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.button_Click);
            // 
            // btnResetPluginDirectory
            // 
            this.btnResetPluginDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetPluginDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResetPluginDirectory.Location = new System.Drawing.Point(416, 104);
            this.btnResetPluginDirectory.Name = "btnResetPluginDirectory";
            this.btnResetPluginDirectory.Size = new System.Drawing.Size(120, 24);
            this.btnResetPluginDirectory.TabIndex = 3;
            // 
            // btnSelectPluginDirectory
            // 
            this.btnSelectPluginDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPluginDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectPluginDirectory.Location = new System.Drawing.Point(512, 72);
            this.btnSelectPluginDirectory.Name = "btnSelectPluginDirectory";
            this.btnSelectPluginDirectory.Size = new System.Drawing.Size(24, 24);
            this.btnSelectPluginDirectory.TabIndex = 2;
            this.btnSelectPluginDirectory.Text = "...";
            // 
            // lblPluginDirectoryMessage
            // 
            this.lblPluginDirectoryMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPluginDirectoryMessage.Location = new System.Drawing.Point(8, 16);
            this.lblPluginDirectoryMessage.Name = "lblPluginDirectoryMessage";
            this.lblPluginDirectoryMessage.Size = new System.Drawing.Size(528, 48);
            this.lblPluginDirectoryMessage.TabIndex = 0;
            // 
            // LastUpdateDate
            // 
            this.LastUpdateDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastUpdateDate.Location = new System.Drawing.Point(8, 264);
            this.LastUpdateDate.Name = "LastUpdateDate";
            this.LastUpdateDate.Size = new System.Drawing.Size(528, 21);
            this.LastUpdateDate.TabIndex = 7;
            this.LastUpdateDate.Text = "LastUpdateDate";
            // 
            // btnResetUpdatesDirectory
            // 
            this.btnResetUpdatesDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetUpdatesDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResetUpdatesDirectory.Location = new System.Drawing.Point(416, 104);
            this.btnResetUpdatesDirectory.Name = "btnResetUpdatesDirectory";
            this.btnResetUpdatesDirectory.Size = new System.Drawing.Size(120, 24);
            this.btnResetUpdatesDirectory.TabIndex = 3;
            // 
            // btnSelectUpdateDirectory
            // 
            this.btnSelectUpdateDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectUpdateDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectUpdateDirectory.Location = new System.Drawing.Point(512, 72);
            this.btnSelectUpdateDirectory.Name = "btnSelectUpdateDirectory";
            this.btnSelectUpdateDirectory.Size = new System.Drawing.Size(24, 24);
            this.btnSelectUpdateDirectory.TabIndex = 2;
            this.btnSelectUpdateDirectory.Text = "...";
            // 
            // lblUpdateDirectoryMessage
            // 
            this.lblUpdateDirectoryMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateDirectoryMessage.Location = new System.Drawing.Point(8, 16);
            this.lblUpdateDirectoryMessage.Name = "lblUpdateDirectoryMessage";
            this.lblUpdateDirectoryMessage.Size = new System.Drawing.Size(528, 48);
            this.lblUpdateDirectoryMessage.TabIndex = 0;
            // 
            // lblUpdateIntervalMessage
            // 
            this.lblUpdateIntervalMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateIntervalMessage.Location = new System.Drawing.Point(8, 160);
            this.lblUpdateIntervalMessage.Name = "lblUpdateIntervalMessage";
            this.lblUpdateIntervalMessage.Size = new System.Drawing.Size(528, 64);
            this.lblUpdateIntervalMessage.TabIndex = 4;
            // 
            // lblUpdateInterval
            // 
            this.lblUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateInterval.Location = new System.Drawing.Point(72, 232);
            this.lblUpdateInterval.Name = "lblUpdateInterval";
            this.lblUpdateInterval.Size = new System.Drawing.Size(72, 21);
            this.lblUpdateInterval.TabIndex = 6;
            // 
            // nudUpdateInterval
            // 
            this.nudUpdateInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudUpdateInterval.Location = new System.Drawing.Point(8, 232);
            this.nudUpdateInterval.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudUpdateInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudUpdateInterval.Name = "nudUpdateInterval";
            this.nudUpdateInterval.ReadOnly = true;
            this.nudUpdateInterval.Size = new System.Drawing.Size(56, 20);
            this.nudUpdateInterval.TabIndex = 5;
            this.nudUpdateInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.AlphaLevel = ((short)(100));
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.BorderColor3DBase = System.Drawing.Color.Silver;
            this.ultraTabControl.Appearance = appearance2;
            this.ultraTabControl.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl.Controls.Add(this.ultraTabPageUpdates);
            this.ultraTabControl.Controls.Add(this.ultraTabPagePlugins);
            this.ultraTabControl.Controls.Add(this.ultraTabPageAddons);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl.Location = new System.Drawing.Point(10, 10);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl.Size = new System.Drawing.Size(540, 406);
            this.ultraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2000;
            this.ultraTabControl.SupportThemes = false;
            this.ultraTabControl.TabIndex = 2;
            this.ultraTabControl.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowTabStrip;
            ultraTab1.Key = "tabUpdates";
            ultraTab1.TabPage = this.ultraTabPageUpdates;
            ultraTab1.Text = "tabUpdates";
            ultraTab2.Key = "tabPlugins";
            ultraTab2.TabPage = this.ultraTabPagePlugins;
            ultraTab2.Text = "tabPlugins";
            ultraTab3.Key = "tabAddons";
            ultraTab3.TabPage = this.ultraTabPageAddons;
            ultraTab3.Text = "tabAddons";
            ultraTab4.Key = "tabMisc";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "tabMisc";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(536, 380);
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(560, 467);
            this.ControlBox = false;
            this.Controls.Add(this.ultraTabControl);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnOk);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(568, 475);
            this.Name = "OptionsForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OptionsForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.ultraTabPageUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UpdateInterval)).EndInit();
            this.ultraTabPagePlugins.ResumeLayout(false);
            this.ultraTabPageAddons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#region dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, not when the finalizer
			// runs.
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class disposes its own resources in both cases.
			base.Dispose( disposing );
		}
		#endregion

		#region other members

        /// <summary>
        /// All dialog buttons share this handler, which tells them apart by sender. OK closes the
        /// form through its DialogResult, not through code here.
        /// </summary>
        private void button_Click(object sender, System.EventArgs e)
        {
            // Browse for a new plugin path.
            if (sender == this.SelectPluginsPath)
            {
                // Modal to this form; the handler waits here until the folder dialog closes.
                DialogResult result =
                    this.folderBrowserDialog.ShowDialog(this);

                // If the user cancels the folder dialog, the label keeps its current path.
                if (result == DialogResult.OK)
                {
                    this.PluginsPath.Text =
                        Wrapper.PathCompactPath(
                            this.PluginsPath, this.folderBrowserDialog.SelectedPath);
                    // The label may show the path shortened; OK saves the full one.
                    this.PluginsPath.Tag = this.folderBrowserDialog.SelectedPath;
                }
            }
            // Reset path to default.
            else if (sender == this.DefaultPluginsPath)
            {
                // The default is the Plugins folder under the startup folder. For example, C:\App
                // becomes C:\App\Plugins.
                this.PluginsPath.Text =
                    Path.Combine(Application.StartupPath, "Plugins");
                // Clearing Tag makes OK save the default in Text rather than an earlier browse
                // result; for example, browsing to D:\P and then resetting saves C:\App\Plugins.
                this.PluginsPath.Tag = null;
            }
            // Browse for a new addon path.
            else if (sender == this.SelectAddonsPath)
            {
                // Same steps as the plugin browse, using the same shared dialog.
                DialogResult result =
                    this.folderBrowserDialog.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    this.AddonsPath.Text =
                        Wrapper.PathCompactPath(
                            this.AddonsPath, this.folderBrowserDialog.SelectedPath);
                    this.AddonsPath.Tag = this.folderBrowserDialog.SelectedPath;
                }
            }
            // Reset path to default.
            else if (sender == this.DefaultAddonsPath)
            {
                // The default is the Addons folder under the startup folder.
                this.AddonsPath.Text =
                    Path.Combine(Application.StartupPath, "Addons");
                // Clearing Tag here has the same effect as for plugins: OK then saves the default
                // shown in Text.
                this.AddonsPath.Tag = null;
            }

            // Save settings.
            if (sender == this.btnOk)
            {
                // Settings.Default is written only on OK. Browse and reset change only the labels,
                // so Cancel leaves every setting as it was.
                Settings.Default.PluginDirectory =
                    (string)this.PluginsPath.Tag ?? this.PluginsPath.Text;
                // Tag is never set by the constructor, so a path left untouched saves the label
                // text, which holds the stored setting in full, and the value is written back
                // unchanged.
                Settings.Default.AddOnDirectory =
                    (string)this.AddonsPath.Tag ?? this.AddonsPath.Text;
                // The editor limits input to 1 to 365 days with the mask "nnn", so the cast
                // receives a whole number in that range.
                Settings.Default.UpdateInterval =
                    (int)this.UpdateInterval.Value;
                Settings.Default.ShowAlertInProtocol =
                    this.ShowAlertInProtocol.Checked;
            }

            // Close the form.
            if (sender == this.btnAbort)
            {
                Close();
            }
        }

        /// <summary>
        /// Handles KeyDown for the whole form; only F1 is acted on, and every other key passes on
        /// unchanged.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // KeyPreview is set on the form, so F1 reaches this handler even when a child
                // control has focus.
                Help.ShowHelp(this, MainForm.HelpFilePath, "options.htm");
            }
        }

		#endregion
	}
}
