/*
 * A settings page that shows and edits the list of program names blocked from running under the
 * current user's Explorer policy in the registry. LoadSettings reads the DisallowRun flag and,
 * when it is set, fills the list from the values under the DisallowRun subkey. The three buttons
 * and the Delete key all change only the in-memory list, through one shared handler. SaveSettings
 * writes nothing back; it shows a dialog and returns null.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using MelraFen.IxvaLin.SerializationHelpers;
using log4net;
using System.IO;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Summary description for LockedPrograms.
    /// </summary>
    public class LockedPrograms : MelraFen.IxvaLin.Plugins.Plugin
    {
        private Infragistics.Win.Misc.UltraButton DisallowRunInfo;
        private Infragistics.Win.Misc.UltraLabel lblDisallowRun;
        /// <summary>
        /// Holds one row per blocked program name; InitializeComponent registers its Items as the
        /// serialized property with the extender.
        /// </summary>
        private System.Windows.Forms.ListView DisallowRun;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnDeleteAll;
        private Infragistics.Win.Misc.UltraButton btnDeleteSelected;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ColumnHeader columnHeaderLockedPrograms;

        public LockedPrograms() : this(null, null) { }

        public LockedPrograms(ILog rollingFileLog, ILog callBackLog) :
            base(rollingFileLog, callBackLog)
        {
            // Must run first, because it creates openFileDialog; setting its Title before this
            // would dereference a null field.
            InitializeComponent();

            // A failed resource lookup is logged, and construction still completes with the
            // dialog's default title and filter.
            try
            {
                this.openFileDialog.Title = resourceManager.GetString("openFileDialog.Title");
                this.openFileDialog.Filter = resourceManager.GetString("openFileDialog.Filter");
            }
            catch (Exception ex)
            {
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }

            // The test-version suffix is appended to the plugin's own text.
            this.text.Text = this.Text + Plugin.TestVersion;
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds and places the controls, and sends all three buttons' Click events to
        /// btnChangeList_Clicked and the list's KeyDown to DisallowRun_KeyDown. Multiselect lets
        /// the file dialog return several paths at once.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LockedPrograms));
            this.DisallowRunInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblDisallowRun = new Infragistics.Win.Misc.UltraLabel();
            this.DisallowRun = new System.Windows.Forms.ListView();
            this.columnHeaderLockedPrograms = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteAll = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteSelected = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // DisallowRunInfo
            // 
            this.DisallowRunInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisallowRunInfo.Appearance = appearance1;
            this.DisallowRunInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.extender.SetIsInfoButtonOf(this.DisallowRunInfo, "DisallowRun");
            this.DisallowRunInfo.Location = new System.Drawing.Point(424, 48);
            this.DisallowRunInfo.Name = "DisallowRunInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisallowRunInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisallowRunInfo, "");
            this.extender.SetSerializedProperty(this.DisallowRunInfo, "");
            this.DisallowRunInfo.Size = new System.Drawing.Size(24, 24);
            this.DisallowRunInfo.SupportThemes = false;
            this.DisallowRunInfo.TabIndex = 106;
            this.extender.SetTagResource(this.DisallowRunInfo, "DisallowRunInfo.Tag");
            this.extender.SetTextResource(this.DisallowRunInfo, "DisallowRunInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisallowRunInfo, "DisallowRunInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisallowRunInfo, "DisallowRunInfo");
            // 
            // lblDisallowRun
            // 
            this.lblDisallowRun.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDisallowRun.Location = new System.Drawing.Point(24, 48);
            this.lblDisallowRun.Name = "lblDisallowRun";
            this.extender.SetRecommendedPerformanceValue(this.lblDisallowRun, "");
            this.extender.SetRecommendedSecurityValue(this.lblDisallowRun, "");
            this.extender.SetSerializedProperty(this.lblDisallowRun, "");
            this.lblDisallowRun.Size = new System.Drawing.Size(384, 24);
            this.lblDisallowRun.TabIndex = 100;
            this.extender.SetTagResource(this.lblDisallowRun, "lblDisallowRun.Tag");
            this.lblDisallowRun.Text = "lblDisallowRun";
            this.extender.SetTextResource(this.lblDisallowRun, "lblDisallowRun.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDisallowRun, "lblDisallowRun");
            this.extender.SetUseDescriptionTextFrom(this.lblDisallowRun, "lblDisallowRun");
            // 
            // DisallowRun
            // 
            this.DisallowRun.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.DisallowRun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.DisallowRun, true);
            this.extender.SetCanReset(this.DisallowRun, true);
            this.extender.SetCanUndo(this.DisallowRun, true);
            this.DisallowRun.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeaderLockedPrograms});
            this.DisallowRun.Location = new System.Drawing.Point(24, 80);
            this.DisallowRun.Name = "DisallowRun";
            this.extender.SetRecommendedPerformanceValue(this.DisallowRun, "");
            this.extender.SetRecommendedSecurityValue(this.DisallowRun, "");
            this.extender.SetSerializedProperty(this.DisallowRun, "Items");
            this.DisallowRun.Size = new System.Drawing.Size(424, 176);
            this.DisallowRun.TabIndex = 102;
            this.extender.SetTagResource(this.DisallowRun, "DisallowRun.Tag");
            this.extender.SetTextResource(this.DisallowRun, "DisallowRun.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisallowRun, "DisallowRun");
            this.extender.SetUseDescriptionTextFrom(this.DisallowRun, "lblDisallowRun");
            this.DisallowRun.View = System.Windows.Forms.View.Details;
            this.DisallowRun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisallowRun_KeyDown);
            // 
            // columnHeaderLockedPrograms
            // 
            this.extender.SetRecommendedPerformanceValue(this.columnHeaderLockedPrograms, "");
            this.extender.SetRecommendedSecurityValue(this.columnHeaderLockedPrograms, "");
            this.extender.SetSerializedProperty(this.columnHeaderLockedPrograms, "");
            this.extender.SetTagResource(this.columnHeaderLockedPrograms, "");
            this.extender.SetTextResource(this.columnHeaderLockedPrograms, "columnHeaderLockedPrograms.Text");
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.Location = new System.Drawing.Point(320, 272);
            this.btnAdd.Name = "btnAdd";
            this.extender.SetRecommendedPerformanceValue(this.btnAdd, "");
            this.extender.SetRecommendedSecurityValue(this.btnAdd, "");
            this.extender.SetSerializedProperty(this.btnAdd, "");
            this.btnAdd.Size = new System.Drawing.Size(128, 24);
            this.btnAdd.TabIndex = 103;
            this.extender.SetTagResource(this.btnAdd, "btnAdd.Tag");
            this.btnAdd.Text = "btnAdd";
            this.extender.SetTextResource(this.btnAdd, "btnAdd.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnAdd, "btnAdd");
            this.extender.SetUseDescriptionTextFrom(this.btnAdd, "btnAdd");
            this.btnAdd.Click += new System.EventHandler(this.btnChangeList_Clicked);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteAll.Location = new System.Drawing.Point(24, 272);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.extender.SetRecommendedPerformanceValue(this.btnDeleteAll, "");
            this.extender.SetRecommendedSecurityValue(this.btnDeleteAll, "");
            this.extender.SetSerializedProperty(this.btnDeleteAll, "");
            this.btnDeleteAll.Size = new System.Drawing.Size(128, 24);
            this.btnDeleteAll.TabIndex = 104;
            this.extender.SetTagResource(this.btnDeleteAll, "btnDeleteAll.Tag");
            this.btnDeleteAll.Text = "btnDeleteAll";
            this.extender.SetTextResource(this.btnDeleteAll, "btnDeleteAll.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnDeleteAll, "btnDeleteAll");
            this.extender.SetUseDescriptionTextFrom(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.Click += new System.EventHandler(this.btnChangeList_Clicked);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteSelected.Location = new System.Drawing.Point(176, 272);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.extender.SetRecommendedPerformanceValue(this.btnDeleteSelected, "");
            this.extender.SetRecommendedSecurityValue(this.btnDeleteSelected, "");
            this.extender.SetSerializedProperty(this.btnDeleteSelected, "");
            this.btnDeleteSelected.Size = new System.Drawing.Size(120, 24);
            this.btnDeleteSelected.TabIndex = 105;
            this.extender.SetTagResource(this.btnDeleteSelected, "btnDeleteSelected.Tag");
            this.btnDeleteSelected.Text = "btnDeleteSelected";
            this.extender.SetTextResource(this.btnDeleteSelected, "btnDeleteSelected.Text");
            this.extender.SetUseDescriptionTagFrom(this.btnDeleteSelected, "btnDeleteSelected");
            this.extender.SetUseDescriptionTextFrom(this.btnDeleteSelected, "btnDeleteSelected");
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnChangeList_Clicked);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            this.extender.SetRecommendedPerformanceValue(this.openFileDialog, "");
            this.extender.SetRecommendedSecurityValue(this.openFileDialog, "");
            this.extender.SetSerializedProperty(this.openFileDialog, "");
            this.extender.SetTagResource(this.openFileDialog, "");
            this.extender.SetTextResource(this.openFileDialog, "");
            // 
            // LockedPrograms
            // 
            this.Controls.Add(this.btnDeleteSelected);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.DisallowRun);
            this.Controls.Add(this.DisallowRunInfo);
            this.Controls.Add(this.lblDisallowRun);
            this.Name = "LockedPrograms";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblDisallowRun, 0);
            this.Controls.SetChildIndex(this.DisallowRunInfo, 0);
            this.Controls.SetChildIndex(this.DisallowRun, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDeleteAll, 0);
            this.Controls.SetChildIndex(this.btnDeleteSelected, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        public override System.Guid Guid
        {
            // Each call builds a new Guid, always with the same value.
            get { return (new System.Guid("{11083FF2-13A7-44fc-955B-9D80E73890AF}")); }
        }

        #endregion

        #region Methods

        public override void LoadSettings()
        {
            try
            {
                string noRunOn = this.GetRegValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer",
                    "DisallowRun", "0").ToString().ToLower();
                // Clearing happens before the flag check, so a disabled flag leaves the list empty
                // and a repeated load does not duplicate rows.
                DisallowRun.Items.Clear();

                // The flag is lowercased before comparison, and a missing DisallowRun value falls
                // back to "0", so the list is filled only when the value is present and is neither
                // "0" nor "yes".
                if ((noRunOn != "0") && (noRunOn != "yes"))
                {
                    // Every value under the subkey is read regardless of its name; a null result
                    // leaves the list empty.
                    string[] valueNames = GetRegValueNames(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\DisallowRun");
                    if (valueNames != null)
                    {
                        foreach (string valueName in valueNames)
                        {
                            string str = this.GetRegValue(
                                @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\DisallowRun",
                                valueName, "").ToString();

                            // Entries whose value reads as empty are skipped rather than shown as
                            // blank rows.
                            if (str != "")
                            {
                                DisallowRun.Items.Add(str);
                            }
                        }
                    }
                }

                // A width of -1 sizes the column to its widest item; it is then stretched to the
                // list width so short entries still fill the header.
                this.columnHeaderLockedPrograms.Width = -1;
                // For example, if the auto-sized column is 180 pixels and the list is 424, the
                // column becomes 424; a 500-pixel column stays at 500.
                if (this.DisallowRun.Width > this.columnHeaderLockedPrograms.Width)
                {
                    this.columnHeaderLockedPrograms.Width = this.DisallowRun.Width;
                }
            }
            catch(Exception ex)
            {
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs in finally so the base load happens even when the registry read throws.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            // The dialog is given this plugin and blocks until it is closed.
            ProfessionalLockedMessageBox ProfessionalLockedndLockedForm = new ProfessionalLockedMessageBox(this);
            ProfessionalLockedndLockedForm.ShowDialog();
            // Nothing is written here; the dialog is shown instead and null is returned.
            return null;
        }

        #endregion

        #region Event Callbacks

        /// <summary>
        /// A sender other than the three buttons changes nothing but still triggers the column
        /// resize.
        /// </summary>
        private void btnChangeList_Clicked(object sender, System.EventArgs e)
        {

            // One handler serves all three buttons and the sender picks the action; every branch
            // ends with the same column resize.
            if (sender == btnAdd)
            {
                if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // For example, C:\Tools\app.exe is added as app.exe; a cancelled dialog adds
                    // nothing.
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // Only the file name is kept, without its folder, and a name already in
                        // the list is added again.
                        DisallowRun.Items.Add(System.IO.Path.GetFileName(fileName));
                    }
                }
            }
            else if (sender == btnDeleteAll)
            {
                DisallowRun.Items.Clear();
            }
            else if (sender == btnDeleteSelected)
            {
                foreach (ListViewItem listItem in DisallowRun.SelectedItems)
                {
                    DisallowRun.Items.Remove(listItem);
                }
            }
            

            // This repeats the sizing used after loading, so the column fits the list's new
            // contents.
            this.columnHeaderLockedPrograms.Width = -1;
            if (this.DisallowRun.Width > this.columnHeaderLockedPrograms.Width)
            {
                this.columnHeaderLockedPrograms.Width = this.DisallowRun.Width;
            }
        }

        private void DisallowRun_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any other key is ignored, and the event is not marked as handled.
            if ((e.KeyCode.Equals(System.Windows.Forms.Keys.Delete)))
            {
                // The Delete key goes through the same path as the delete-selected button.
                this.btnChangeList_Clicked(this.btnDeleteSelected, new System.EventArgs());
            }
        }
        #endregion

    }
}
