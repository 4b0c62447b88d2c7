/*
 * Lists the programs registered under the Windows Uninstall registry key and lets the user view
 * and edit each one's uninstall command. LoadSettings reads every subkey, builds an UninstallItem
 * from its registry values and its ARPCache SlowInfoCache bytes, keeps it in UninstallItems and in
 * its list row's Tag, and then sorts the list by name through the column-click handler. Selecting
 * a row copies its command into the text box. Editing the box writes the new command back to the
 * registry at once. The remove and uninstall buttons, and the Delete key, open a
 * ProfessionalLockedMessageBox.
 */
#region assembly info

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.Sorters;
using MelraFen.IxvaLin.SerializationHelpers;

#endregion

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Relies on members of Plugin: the extender, resourceManager, both loggers, TestVersion and
    /// the registry helpers GetRegSubKeys, GetRegValue and SetRegValue.
    /// </summary>
    public class UninstallPrograms : Plugin
    {
        private ColumnHeader columnHeaderDisplayName;
        private ListView Uninstall;

        private UltraLabel lblUninstall;
        private UltraButton UninstallInfo;
        private ColumnHeader columnHeaderEstimatedSize;
        private ColumnHeader columnHeaderLastUse;
        private ColumnHeader columnHeaderPath;
        private ColumnHeader columnHeaderFrequency;

        private UltraLabel lblUninstallString;
        private UltraTextEditor UninstallString;
        private UltraButton RemoveSelected;
        /// <summary>
        /// Holds the same UninstallItem objects that the list rows carry in their Tag. It stays
        /// null until LoadSettings finds at least one subkey.
        /// </summary>
        private ArrayList UninstallItems;
        private UltraButton PerformUninstall;
        /// <summary>
        /// Index of the column the list was last sorted by. It starts at 0, the name column, which
        /// is what lets LoadSettings' first sort toggle instead of reset.
        /// </summary>
        private int currentColumn;

        /// <summary>
        /// Chains to the logging constructor with no loggers.
        /// </summary>
        public UninstallPrograms()
            : this(null, null)
        {
        }

        /// <summary>
        /// Each subkey here describes one installed program. Its key name is also used to find the
        /// matching ARPCache entry.
        /// </summary>
        private string uninstallBaseKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        /// <summary>
        /// Holds the SlowInfoCache binary values under the same subkey names as the Uninstall key.
        /// </summary>
        private string arpCacheBaseKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Management\ARPCache";

        /// <summary>
        /// Labels for the frequency column. They are chosen in LoadSettings from the program's
        /// usage count.
        /// </summary>
        string frequencyRarely = string.Empty;
        string frequencyOccasionally = string.Empty;
        string frequencyFrequently = string.Empty;

        /// <param name="rollingFileLog">The logger for the plugin</param>
        /// <param name="callBackLog">The callback for the user</param>
        public UninstallPrograms(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
            InitializeComponent();

            // If the resources cannot be read, the frequency labels stay empty and that column
            // shows blank cells.
            try
            {
                frequencyFrequently = resourceManager.GetString("frequencyFrequently");
                frequencyOccasionally = resourceManager.GetString("frequencyOccasionally");
                frequencyRarely = resourceManager.GetString("frequencyRarely");
            }
            catch (Exception)
            {
            }

            // Shows the plugin's Text with TestVersion appended in the base class's text control.
            this.text.Text = Text + TestVersion;
        }

        #region Component Designer generated code

        /// <summary>
        /// Besides building the layout, it registers each control with the extender under its
        /// resource keys. The list and the uninstall command box are marked as affecting all users.
        /// The uninstall button starts disabled until the command box has text.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ResourceManager resources = new ResourceManager(typeof(UninstallPrograms));
            this.columnHeaderDisplayName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEstimatedSize = new System.Windows.Forms.ColumnHeader();
            this.Uninstall = new System.Windows.Forms.ListView();
            this.columnHeaderFrequency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLastUse = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
            this.lblUninstall = new Infragistics.Win.Misc.UltraLabel();
            this.UninstallInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblUninstallString = new Infragistics.Win.Misc.UltraLabel();
            this.UninstallString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.PerformUninstall = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UninstallString)).BeginInit();
            this.SuspendLayout();
            // 
            // columnHeaderDisplayName
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderDisplayName, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderDisplayName, "");
            this.extender.SetSerializedProperty(this.columnHeaderDisplayName, "");
            this.extender.SetTagResource(this.columnHeaderDisplayName, "");
            this.columnHeaderDisplayName.Text = "columnHeaderDisplayName";
            this.extender.SetTextResource(this.columnHeaderDisplayName, "columnHeaderDisplayName.Text");
            this.columnHeaderDisplayName.Width = 156;
            // 
            // columnHeaderEstimatedSize
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderEstimatedSize, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderEstimatedSize, "");
            this.extender.SetSerializedProperty(this.columnHeaderEstimatedSize, "");
            this.extender.SetTagResource(this.columnHeaderEstimatedSize, "");
            this.columnHeaderEstimatedSize.Text = "columnHeaderEstimatedSize";
            this.columnHeaderEstimatedSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.extender.SetTextResource(this.columnHeaderEstimatedSize, "columnHeaderEstimatedSize.Text");
            this.columnHeaderEstimatedSize.Width = 178;
            // 
            // Uninstall
            // 
            this.extender.SetAffectsAllUsers(this.Uninstall, true);
            this.Uninstall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Uninstall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Uninstall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDisplayName,
            this.columnHeaderFrequency,
            this.columnHeaderEstimatedSize,
            this.columnHeaderLastUse,
            this.columnHeaderPath});
            this.Uninstall.FullRowSelect = true;
            this.Uninstall.HideSelection = false;
            this.Uninstall.Location = new System.Drawing.Point(32, 80);
            this.Uninstall.MultiSelect = false;
            this.Uninstall.Name = "Uninstall";
            this.extender.SetRecommendedPerformanceValue(this.Uninstall, "");
            this.extender.SetRecommendedSecurityValue(this.Uninstall, "");
            this.extender.SetSerializedProperty(this.Uninstall, "");
            this.Uninstall.Size = new System.Drawing.Size(400, 240);
            this.Uninstall.TabIndex = 106;
            this.extender.SetTagResource(this.Uninstall, "Uninstall.Tag");
            this.extender.SetTextResource(this.Uninstall, "Uninstall.Text");
            this.extender.SetUseDescriptionTagFrom(this.Uninstall, "Uninstall");
            this.extender.SetUseDescriptionTextFrom(this.Uninstall, "lblUninstall");
            this.Uninstall.View = System.Windows.Forms.View.Details;
            this.Uninstall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Uninstall_KeyDown);
            this.Uninstall.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Uninstall_ColumnClick);
            this.Uninstall.SelectedIndexChanged += new System.EventHandler(this.Uninstall_SelectedIndexChanged);
            // 
            // columnHeaderFrequency
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderFrequency, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderFrequency, "");
            this.extender.SetSerializedProperty(this.columnHeaderFrequency, "");
            this.extender.SetTagResource(this.columnHeaderFrequency, "");
            this.columnHeaderFrequency.Text = "columnHeaderFrequency";
            this.extender.SetTextResource(this.columnHeaderFrequency, "columnHeaderFrequency.Text");
            // 
            // columnHeaderLastUse
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderLastUse, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderLastUse, "");
            this.extender.SetSerializedProperty(this.columnHeaderLastUse, "");
            this.extender.SetTagResource(this.columnHeaderLastUse, "");
            this.columnHeaderLastUse.Text = "columnHeaderLastUse";
            this.extender.SetTextResource(this.columnHeaderLastUse, "columnHeaderLastUse.Text");
            // 
            // columnHeaderPath
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderPath, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderPath, "");
            this.extender.SetSerializedProperty(this.columnHeaderPath, "");
            this.extender.SetTagResource(this.columnHeaderPath, "");
            this.columnHeaderPath.Text = "columnHeaderPath";
            this.extender.SetTextResource(this.columnHeaderPath, "columnHeaderPath.Text");
            // 
            // lblUninstall
            // 
            this.lblUninstall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUninstall.Location = new System.Drawing.Point(32, 48);
            this.lblUninstall.Name = "lblUninstall";
            this.extender.SetRecommendedPerformanceValue(this.lblUninstall, "");
            this.extender.SetRecommendedSecurityValue(this.lblUninstall, "");
            this.extender.SetSerializedProperty(this.lblUninstall, "");
            this.lblUninstall.Size = new System.Drawing.Size(360, 24);
            this.lblUninstall.TabIndex = 104;
            this.extender.SetTagResource(this.lblUninstall, "lblUninstall.Tag");
            this.lblUninstall.Text = "lblUninstall";
            this.extender.SetTextResource(this.lblUninstall, "lblUninstall.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblUninstall, "lblUninstall");
            this.extender.SetUseDescriptionTextFrom(this.lblUninstall, "lblUninstall");
            // 
            // UninstallInfo
            // 
            this.UninstallInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UninstallInfo.Appearance = appearance1;
            this.UninstallInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.UninstallInfo, "Uninstall");
            this.UninstallInfo.Location = new System.Drawing.Point(408, 48);
            this.UninstallInfo.Name = "UninstallInfo";
            this.extender.SetRecommendedPerformanceValue(this.UninstallInfo, "");
            this.extender.SetRecommendedSecurityValue(this.UninstallInfo, "");
            this.extender.SetSerializedProperty(this.UninstallInfo, "");
            this.UninstallInfo.Size = new System.Drawing.Size(24, 24);
            this.UninstallInfo.SupportThemes = false;
            this.UninstallInfo.TabIndex = 105;
            this.extender.SetTagResource(this.UninstallInfo, "UninstallInfo.Tag");
            this.extender.SetTextResource(this.UninstallInfo, "UninstallInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UninstallInfo, "UninstallInfo");
            this.extender.SetUseDescriptionTextFrom(this.UninstallInfo, "UninstallInfo");
            // 
            // lblUninstallString
            // 
            this.lblUninstallString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblUninstallString.Location = new System.Drawing.Point(32, 376);
            this.lblUninstallString.Name = "lblUninstallString";
            this.extender.SetRecommendedPerformanceValue(this.lblUninstallString, "");
            this.extender.SetRecommendedSecurityValue(this.lblUninstallString, "");
            this.extender.SetSerializedProperty(this.lblUninstallString, "");
            this.lblUninstallString.Size = new System.Drawing.Size(160, 24);
            this.lblUninstallString.TabIndex = 107;
            this.extender.SetTagResource(this.lblUninstallString, "lblUninstallString.Tag");
            this.lblUninstallString.Text = "lblUninstallString";
            this.extender.SetTextResource(this.lblUninstallString, "lblUninstallString.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblUninstallString, "lblUninstallString");
            this.extender.SetUseDescriptionTextFrom(this.lblUninstallString, "lblUninstallString");
            // 
            // UninstallString
            // 
            this.extender.SetAffectsAllUsers(this.UninstallString, true);
            this.UninstallString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UninstallString.Location = new System.Drawing.Point(200, 376);
            this.UninstallString.Name = "UninstallString";
            this.extender.SetRecommendedPerformanceValue(this.UninstallString, "");
            this.extender.SetRecommendedSecurityValue(this.UninstallString, "");
            this.extender.SetSerializedProperty(this.UninstallString, "");
            this.UninstallString.Size = new System.Drawing.Size(136, 21);
            this.UninstallString.TabIndex = 109;
            this.extender.SetTagResource(this.UninstallString, "UninstallString.Tag");
            this.extender.SetTextResource(this.UninstallString, "UninstallString.Text");
            this.extender.SetUseDescriptionTagFrom(this.UninstallString, "UninstallString");
            this.extender.SetUseDescriptionTextFrom(this.UninstallString, "lblUninstallString");
            this.UninstallString.TextChanged += new System.EventHandler(this.UninstallString_TextChanged);
            // 
            // RemoveSelected
            // 
            this.RemoveSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveSelected.Location = new System.Drawing.Point(344, 336);
            this.RemoveSelected.Name = "RemoveSelected";
            this.extender.SetRecommendedPerformanceValue(this.RemoveSelected, "");
            this.extender.SetRecommendedSecurityValue(this.RemoveSelected, "");
            this.extender.SetSerializedProperty(this.RemoveSelected, "");
            this.RemoveSelected.Size = new System.Drawing.Size(88, 24);
            this.RemoveSelected.TabIndex = 110;
            this.extender.SetTagResource(this.RemoveSelected, "RemoveSelected.Tag");
            this.RemoveSelected.Text = "RemoveSelected";
            this.extender.SetTextResource(this.RemoveSelected, "RemoveSelected.Text");
            this.extender.SetUseDescriptionTagFrom(this.RemoveSelected, "RemoveSelected");
            this.extender.SetUseDescriptionTextFrom(this.RemoveSelected, "RemoveSelected");
            this.RemoveSelected.Click += new System.EventHandler(this.RemoveSelected_Click);
            // 
            // PerformUninstall
            // 
            this.PerformUninstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PerformUninstall.Enabled = false;
            this.PerformUninstall.Location = new System.Drawing.Point(344, 376);
            this.PerformUninstall.Name = "PerformUninstall";
            this.extender.SetRecommendedPerformanceValue(this.PerformUninstall, "");
            this.extender.SetRecommendedSecurityValue(this.PerformUninstall, "");
            this.extender.SetSerializedProperty(this.PerformUninstall, "");
            this.PerformUninstall.Size = new System.Drawing.Size(88, 24);
            this.PerformUninstall.TabIndex = 111;
            this.extender.SetTagResource(this.PerformUninstall, "PerformUninstall.Tag");
            this.PerformUninstall.Text = "PerformUninstall";
            this.extender.SetTextResource(this.PerformUninstall, "PerformUninstall.Text");
            this.extender.SetUseDescriptionTagFrom(this.PerformUninstall, "PerformUninstall");
            this.extender.SetUseDescriptionTextFrom(this.PerformUninstall, "PerformUninstall");
            this.PerformUninstall.Click += new System.EventHandler(this.PerformUninstall_Click);
            // 
            // UninstallPrograms
            // 
            this.Controls.Add(this.PerformUninstall);
            this.Controls.Add(this.RemoveSelected);
            this.Controls.Add(this.UninstallString);
            this.Controls.Add(this.lblUninstallString);
            this.Controls.Add(this.Uninstall);
            this.Controls.Add(this.UninstallInfo);
            this.Controls.Add(this.lblUninstall);
            this.Name = "UninstallPrograms";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 416);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblUninstall, 0);
            this.Controls.SetChildIndex(this.UninstallInfo, 0);
            this.Controls.SetChildIndex(this.Uninstall, 0);
            this.Controls.SetChildIndex(this.lblUninstallString, 0);
            this.Controls.SetChildIndex(this.UninstallString, 0);
            this.Controls.SetChildIndex(this.RemoveSelected, 0);
            this.Controls.SetChildIndex(this.PerformUninstall, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UninstallString)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public override Guid Guid
        {
            get
            {
                // A fixed value is returned, so the plugin keeps the same identity on every run.
                return new Guid("{919EB62F-9217-49cc-A5F0-53B07B3CA9AE}");
            }
        }

        public override void LoadSettings()
        {
            try
            {
                UninstallString.Text = string.Empty;
                Uninstall.Items.Clear();
                // The sorter is cleared while the list is refilled, so items are not sorted one by
                // one as they are added. A sorter is set again at the end.
                Uninstall.ListViewItemSorter = null;
                // If this returns null or no subkeys, the list stays empty, UninstallItems is not
                // rebuilt and no sort is applied.
                String[] appsKeys = GetRegSubKeys(uninstallBaseKey);
                if (appsKeys != null && appsKeys.Length > 0)
                {
                    // Capacity is the number of subkeys. Skipped keys leave spare slots, which
                    // TrimToSize releases after the loop.
                    UninstallItems = new ArrayList(appsKeys.Length);
                    foreach (string key in appsKeys)
                    {
                        // A failing key is dropped on its own, so one bad entry does not stop the
                        // rest of the list from loading.
                        try
                        {
                            // Path.Combine joins with a backslash, giving the full registry path
                            // of the subkey. That path is stored as the item's RegKey and used
                            // later when the command is written back.
                            string regRoot = System.IO.Path.Combine(uninstallBaseKey, key);
                            // Keys without a DisplayName are skipped and never enter
                            // UninstallItems.
                            string app = GetRegValue(regRoot, "DisplayName", string.Empty).ToString();
                            if (app == string.Empty)
                            {
                                continue;
                            }
                            // A missing value gives null, and the item then keeps its empty
                            // defaults. A value of another type makes the cast throw, and that key
                            // is dropped by the catch below.
                            byte[] arpCache = (byte[])GetRegValue(System.IO.Path.Combine(arpCacheBaseKey, key), "SlowInfoCache", null);
                            UninstallItem uninstallItem = new UninstallItem(app, arpCache, regRoot);
                            // A missing UninstallString gives an empty command. Selecting such a
                            // row empties the box, which keeps the uninstall button disabled.
                            uninstallItem.UninstallString = GetRegValue(regRoot, "UninstallString", string.Empty).ToString();
                            ListViewItem listViewItem = Uninstall.Items.Add(uninstallItem.DisplayName);
                            // The Tag links the row to its item, so the selection and text
                            // handlers can find it again after the list is re-sorted.
                            listViewItem.Tag = uninstallItem;
                            string frequency;
                            // Usage counts above 10 are shown as frequently, 3 to 10 as
                            // occasionally, and anything else as rarely. This includes 0, which
                            // every program without a SlowInfoCache gets.
                            if (uninstallItem.Frequency > 10)
                            {
                                frequency = frequencyFrequently;
                            }
                            else if (uninstallItem.Frequency > 2)
                            {
                                frequency = frequencyOccasionally;
                            }
                            else
                            {
                                frequency = frequencyRarely;
                            }
                            // The order of these values must match the column order set in
                            // InitializeComponent: frequency, size, last use, path. The sorters in
                            // Uninstall_ColumnClick pick their type by column index.
                            listViewItem.SubItems.AddRange(new String[]{
                                                                           frequency,
                                                                           uninstallItem.EstimatedSize,
                                                                           uninstallItem.LastUse != DateTime.MinValue ? uninstallItem.LastUse.ToString() : string.Empty,
                                                                           uninstallItem.InstallPath });
                            // Only keys that reached this point are added, so UninstallItems and
                            // the list rows hold the same set of items.
                            UninstallItems.Add(uninstallItem);
                        }
                        catch
                        {
                        }
                    }
                    UninstallItems.TrimToSize();
                    // A width of -2 sizes each column to fit both its header and its content.
                    columnHeaderDisplayName.Width = -2;
                    columnHeaderEstimatedSize.Width = -2;
                    columnHeaderFrequency.Width = -2;
                    columnHeaderLastUse.Width = -2;
                    columnHeaderPath.Width = -2;
                    // Applies the first sort by name. If currentColumn is already 0, this call
                    // toggles the direction instead of resetting it. Sorting then ends up
                    // Ascending only when it was not Ascending before.
                    Uninstall_ColumnClick(Uninstall, new ColumnClickEventArgs(0));
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the file log, and only its message goes to the user's
                // callback log.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // The base class load runs even when reading the registry fails.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Only the base class settings are saved. Edits to uninstall commands are already in the
        /// registry by this point.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            return base.SaveSettings();
        }

        #region UninstallItem class

        /// <summary>
        /// Holds the values for one program from the Uninstall key and its SlowInfoCache. Only
        /// UninstallString, Modified and Deleted can change after construction.
        /// </summary>
        public class UninstallItem
        {
            /// <summary>
            /// Full registry path of the program's Uninstall subkey. SetRegValue writes the edited
            /// command here.
            /// </summary>
            private String regKey;
            /// <summary>
            /// DateTime.MinValue means no recorded use, and the list shows it as an empty cell.
            /// </summary>
            private DateTime lastUse;
            private int frequency;
            private String installPath;
            /// <summary>
            /// Text in megabytes with two decimals, or empty when unknown or not read.
            /// </summary>
            private String estimatedSize;
            private String displayName;
            private String uninstallString;
            private bool deleted;
            private bool modified;

            public String DisplayName
            {
                get { return displayName; }
            }
            public string RegKey
            {
                get { return regKey; }
            }
            public String EstimatedSize
            {
                get { return estimatedSize; }
            }
            public String InstallPath
            {
                get { return installPath; }
            }
            public String UninstallString
            {
                get { return uninstallString; }
                set { uninstallString = value; }
            }
            public int Frequency
            {
                get { return frequency; }
            }
            public DateTime LastUse
            {
                get { return lastUse; }
            }
            public bool Modified
            {
                get { return modified; }
                set { modified = value; }
            }
            public bool Deleted
            {
                get { return deleted; }
                set { deleted = value; }
            }

            /// <summary>
            /// Every field is set to its empty value first, so a null or short SlowInfoCache still
            /// gives a usable item. Each field of the cache is read in its own try block, so a
            /// record that is too short keeps the fields read so far and leaves the rest at their
            /// defaults.
            /// </summary>
            public UninstallItem(String displayName, byte[] arpCache, string regKey)
            {
                // These defaults are what a program without a SlowInfoCache shows: empty size and
                // path, frequency 0 (rarely) and no last use.
                installPath = estimatedSize = uninstallString = string.Empty;
                frequency = 0;
                lastUse = DateTime.MinValue;
                this.displayName = displayName;
                this.regKey = regKey;
                modified = deleted = false;

                if (arpCache != null)
                {
                    try
                    {
                        // The first four bytes are read little-endian into the record length; the
                        // path read below depends on this value.
                        int pathLength = 0;
                        for (int i = 0; i < 4; i++)
                        {
                            // For example, the bytes 5C 00 00 00 give 0x5C, which is 92.
                            pathLength += (arpCache[i] << (i * 8));
                        }
                        try
                        {
                            int hasName = 0;
                            for (int i = 4; i < 8; i++)
                            {
                                hasName += (arpCache[i] << (i * 8));
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Bytes 8 to 15 hold the estimated size in bytes.
                            ulong estSize = 0;
                            for (int i = 8; i < 16; i++)
                            {
                                estSize += (uint)(arpCache[i] << (i * 8));
                            }
                            // This value marks an unknown size and is shown as an empty cell
                            // rather than a number.
                            if (estSize == 0x1FFFFFFFEUL) //8589934590
                            {
                                estimatedSize = string.Empty;
                            }
                            else
                            {
                                // Converts bytes to megabytes with two decimals. For example,
                                // 5242880 becomes "5.00". The text uses the current culture's
                                // decimal separator, which the size sorter has to accept.
                                estimatedSize = Math.Round((double)estSize / 1024 / 1024, 2).ToString("0.00");
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            long filetime = 0;
                            // A shift count on a long uses only its low six bits, so i*8 for i
                            // from 16 to 23 shifts by 0 to 56. Bytes 16 to 23 therefore form a
                            // little-endian 64-bit FILETIME.
                            for (int i = 16; i < 24; i++)
                            {
                                filetime += ((long)arpCache[i] << (i * 8));
                            }
                            // Zero and 6 are treated as no recorded use. LastUse stays
                            // DateTime.MinValue, which the list shows as an empty cell.
                            if (filetime == 6 || filetime == 0)
                            {
                                lastUse = DateTime.MinValue;
                            }
                            else
                            {
                                // The value is read as a UTC FILETIME. It is not converted to
                                // local time here.
                                lastUse = DateTime.FromFileTimeUtc(filetime);
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // A shift count on an int uses only its low five bits, so i*8 for i
                            // from 24 to 27 shifts by 0, 8, 16 and 24, and the four bytes form a
                            // little-endian count. For example, 0C 00 00 00 gives 12, which
                            // LoadSettings shows as frequently.
                            for (int i = 24; i < 28; i++)
                            {
                                frequency += (arpCache[i] << (i * 8));
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The install path is stored as UTF-16 text starting at byte 28, and
                            // pathLength counts the whole record from byte 0, so 28 is subtracted.
                            // For example, a pathLength of 92 leaves 64 bytes, which is 32
                            // characters. Trailing NULs are trimmed. If pathLength is under 28,
                            // the count is negative and the call throws; the catch leaves
                            // InstallPath empty.
                            installPath = Encoding.Unicode.GetString(arpCache, 28, pathLength - 28).TrimEnd('\0');
                            if (installPath.Equals(string.Empty))
                            {
                                installPath = string.Empty;
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Called both by the list's ColumnClick event and directly by LoadSettings. Each call
        /// installs a new sorter for the clicked column and sorts at once, using the direction
        /// worked out first. For example, clicking column 3 twice sorts by last use ascending and
        /// then descending.
        /// </summary>
        private void Uninstall_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block even when the sorter throws.
                Cursor = Cursors.WaitCursor;
                // Clicking a new column always starts ascending; clicking the same column again
                // reverses the order.
                if (currentColumn != e.Column)
                {
                    currentColumn = e.Column;
                    Uninstall.Sorting = SortOrder.Ascending;
                }
                else
                {
                    Uninstall.Sorting = (Uninstall.Sorting == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                }
                // Columns 2 and 3 hold numeric and date text, which need their own sorters. Plain
                // text comparison would put "10.00" before "9.00".
                if (e.Column == 0)
                {
                    // The name, frequency and path columns all use the plain text sorter. The
                    // frequency column therefore sorts by its label text, not by the usage count.
                    Uninstall.ListViewItemSorter = new ListViewColumnSorter(currentColumn, Uninstall.Sorting);
                    Uninstall.Sort();
                }
                else if (e.Column == 1)
                {
                    Uninstall.ListViewItemSorter = new ListViewColumnSorter(currentColumn, Uninstall.Sorting);
                    Uninstall.Sort();
                }
                else if (e.Column == 2)
                {
                    Uninstall.ListViewItemSorter = new ListViewNumberColumnSorter(currentColumn, Uninstall.Sorting);
                    Uninstall.Sort();
                }
                else if (e.Column == 3)
                {
                    Uninstall.ListViewItemSorter = new ListViewDateColumnSorter(currentColumn, Uninstall.Sorting);
                    Uninstall.Sort();
                }
                else
                {
                    Uninstall.ListViewItemSorter = new ListViewColumnSorter(currentColumn, Uninstall.Sorting);
                    Uninstall.Sort();
                }
            }
            catch (Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. Clearing the selection empties the
        /// command box, and that in turn disables the uninstall button.
        /// </summary>
        private void Uninstall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Uninstall.SelectedItems.Count > 0)
            {
                // The index is the row's current position, which changes after every sort. It is
                // only used right away to read that row's Tag.
                int selected = Uninstall.SelectedItems[0].Index;
                // Items are matched by the UninstallItem stored in the list entry's Tag, so
                // programs that share a name are kept apart.
                foreach (object o in UninstallItems)
                {
                    UninstallItem ui = o as UninstallItem;
                    if (ui == Uninstall.Items[selected].Tag)
                    {
                        // Setting the box text raises UninstallString_TextChanged. That handler
                        // sees the text equal to the stored command and writes nothing.
                        UninstallString.Text = ui.UninstallString;
                        break;
                    }
                }
            }
            else
            {
                UninstallString.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs for every change to the command box, whether the user types or the selection
        /// handler fills it. It is the only place where an edited command reaches the item and the
        /// registry.
        /// </summary>
        private void UninstallString_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Uninstall.SelectedItems.Count > 0)
                {
                    // The command box edits the command of whichever row is selected when the text
                    // changes.
                    int selected = Uninstall.SelectedItems[0].Index;
                    if (Uninstall.Items[selected].Text != UninstallString.Text)
                    {
                        foreach (object o in UninstallItems)
                        {
                            UninstallItem ui = o as UninstallItem;
                            // The check that the string differs stops the registry from being
                            // written back when a selection change fills the box with the stored
                            // value.
                            if (ui == Uninstall.Items[selected].Tag && ui.UninstallString != UninstallString.Text)
                            {
                                // The item is updated before the registry write. If SetRegValue
                                // throws, the item keeps the new text, and the error is logged and
                                // shown by the catch.
                                ui.UninstallString = UninstallString.Text;
                                // The registry is written on every text change, so each keystroke
                                // is saved at once and there is no separate save step.
                                SetRegValue(ui.RegKey, "UninstallString", ui.UninstallString);
                                break;
                            }
                        }
                    }
                }
                // Uninstall stays disabled while the command box is empty.
                PerformUninstall.Enabled = UninstallString.Text != string.Empty;
            }
            catch (Exception ex)
            {
                // Errors are logged and reported, and the box keeps the text the user typed.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
        }

        /// <summary>
        /// Only opens a modal ProfessionalLockedMessageBox owned by this control. No list row or
        /// registry entry is changed here.
        /// </summary>
        private void RemoveSelected_Click(object sender, EventArgs e)
        {
            (new ProfessionalLockedMessageBox(this)).ShowDialog();
        }

        /// <summary>
        /// Only the Delete key is handled, and other keys pass through to the list unchanged.
        /// </summary>
        private void Uninstall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key goes through the same handler as the Remove button.
                RemoveSelected_Click(RemoveSelected, new EventArgs());
            }
        }

        /// <summary>
        /// Like the remove button, it only opens a modal ProfessionalLockedMessageBox. The stored
        /// command is not run here.
        /// </summary>
        private void PerformUninstall_Click(object sender, EventArgs e)
        {
            (new ProfessionalLockedMessageBox(this)).ShowDialog();
        }
    }
}
