/*
 * Shows the machine's BIOS details, read through WMI's Win32_BIOS class, as rows in a tree inside
 * a host plug-in control. InitializeComponent builds and places the label, tree and two buttons,
 * and wires the refresh button to RefreshBIOSList_Click. The same handler runs from LoadSettings
 * and on each button click, so the tree is filled when settings load and again on demand. Each
 * BIOS property becomes a labelled text row, and the two array properties become branch nodes with
 * one child per element. Failures are written to both inherited logs rather than thrown to the
 * host.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using System.Text;
using log4net;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace MelraFen.IxvaLin.Plugins
{
    /// <summary>
    /// Summary description for BIOSInfo.
    /// </summary>
    public class BIOSInfo : Plugin {

        private UltraLabel lblBIOS;
        /// <summary>
        /// Top-level rows are plain strings; the languages and characteristics lists are added as
        /// branch nodes holding their own children.
        /// </summary>
        private UltraTree BIOSList;
        /// <summary>
        /// Click runs RefreshBIOSList_Click, the same routine LoadSettings uses to fill the tree.
        /// </summary>
        private UltraButton RefreshBIOSList;
        #region Designer fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private UltraButton BIOSListInfo;
        #endregion
        #region Constructors / Destructors

        /// <summary>
        /// The parameterless form passes no loggers to the base.
        /// </summary>
        public BIOSInfo() : this(null, null) {
        }

        public BIOSInfo(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog) {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The displayed caption is this control's Text with TestVersion appended.
            text.Text = this.Text + TestVersion;
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BIOSInfo));
            this.lblBIOS = new Infragistics.Win.Misc.UltraLabel();
            this.BIOSList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.RefreshBIOSList = new Infragistics.Win.Misc.UltraButton();
            this.BIOSListInfo = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.BIOSList)).BeginInit();
            this.SuspendLayout();
            //
            // lblBIOS
            //
            this.lblBIOS.Anchor = AnchorStyles.Top;
            this.lblBIOS.Location = new System.Drawing.Point(24, 40);
            this.lblBIOS.Name = "lblBIOS";
            this.extender.SetRecommendedPerformanceValue(this.lblBIOS, "");
            this.extender.SetRecommendedSecurityValue(this.lblBIOS, "");
            this.extender.SetSerializedProperty(this.lblBIOS, "");
            this.lblBIOS.Size = new System.Drawing.Size(384, 24);
            this.lblBIOS.TabIndex = 9;
            this.extender.SetTagResource(this.lblBIOS, "lblBIOS.Tag");
            this.lblBIOS.Text = "lblBIOS";
            this.extender.SetTextResource(this.lblBIOS, "lblBIOS.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblBIOS, "lblBIOS");
            this.extender.SetUseDescriptionTextFrom(this.lblBIOS, "lblBIOS");
            //
            // BIOSList
            //
            this.extender.SetAffectsAllUsers(this.BIOSList, true);
            this.BIOSList.Anchor = AnchorStyles.Top|AnchorStyles.Bottom;
            this.BIOSList.HideSelection = false;
            this.BIOSList.Location = new System.Drawing.Point(24, 72);
            this.BIOSList.Name = "BIOSList";
            this.extender.SetRecommendedPerformanceValue(this.BIOSList, "");
            this.extender.SetRecommendedSecurityValue(this.BIOSList, "");
            this.extender.SetSerializedProperty(this.BIOSList, "");
            this.BIOSList.ShowLines = false;
            this.BIOSList.Size = new System.Drawing.Size(424, 145);
            this.BIOSList.TabIndex = 14;
            this.extender.SetTagResource(this.BIOSList, "BIOSList.Tag");
            this.extender.SetTextResource(this.BIOSList, "BIOSList.Text");
            this.extender.SetUseDescriptionTagFrom(this.BIOSList, "BIOSList");
            this.extender.SetUseDescriptionTextFrom(this.BIOSList, "BIOSList");
            // 
            // RefreshBIOSList
            // 
            this.RefreshBIOSList.Anchor = AnchorStyles.Bottom;
            this.RefreshBIOSList.Location = new System.Drawing.Point(24, 224);
            this.RefreshBIOSList.Name = "RefreshBIOSList";
            this.extender.SetRecommendedPerformanceValue(this.RefreshBIOSList, "");
            this.extender.SetRecommendedSecurityValue(this.RefreshBIOSList, "");
            this.extender.SetSerializedProperty(this.RefreshBIOSList, "");
            this.RefreshBIOSList.Size = new System.Drawing.Size(128, 24);
            this.RefreshBIOSList.TabIndex = 15;
            this.extender.SetTagResource(this.RefreshBIOSList, "RefreshBIOSList.Tag");
            this.RefreshBIOSList.Text = "RefreshBIOSList";
            this.extender.SetTextResource(this.RefreshBIOSList, "RefreshBIOSList.Text");
            this.extender.SetUseDescriptionTagFrom(this.RefreshBIOSList, "RefreshBIOSList");
            this.extender.SetUseDescriptionTextFrom(this.RefreshBIOSList, "RefreshBIOSList");
            this.RefreshBIOSList.Click += new System.EventHandler(this.RefreshBIOSList_Click);
            // 
            // BIOSListInfo
            // 
            this.BIOSListInfo.Anchor = AnchorStyles.Top;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Middle;
            this.BIOSListInfo.Appearance = appearance1;
            this.BIOSListInfo.ButtonStyle = UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.BIOSListInfo, "BIOSList");
            this.BIOSListInfo.Location = new System.Drawing.Point(424, 40);
            this.BIOSListInfo.Name = "BIOSListInfo";
            this.extender.SetRecommendedPerformanceValue(this.BIOSListInfo, "");
            this.extender.SetRecommendedSecurityValue(this.BIOSListInfo, "");
            this.extender.SetSerializedProperty(this.BIOSListInfo, "");
            this.BIOSListInfo.Size = new System.Drawing.Size(24, 24);
            this.BIOSListInfo.SupportThemes = false;
            this.BIOSListInfo.TabIndex = 16;
            this.extender.SetTagResource(this.BIOSListInfo, "BIOSListInfo.Tag");
            this.extender.SetTextResource(this.BIOSListInfo, "BIOSListInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.BIOSListInfo, "BIOSListInfo");
            this.extender.SetUseDescriptionTextFrom(this.BIOSListInfo, "BIOSListInfo");
            //
            // BIOSInfo
            //
            this.Controls.Add(this.BIOSListInfo);
            this.Controls.Add(this.RefreshBIOSList);
            this.Controls.Add(this.BIOSList);
            this.Controls.Add(this.lblBIOS);
            this.Name = "BIOSInfo";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblBIOS, 0);
            this.Controls.SetChildIndex(this.BIOSList, 0);
            this.Controls.SetChildIndex(this.RefreshBIOSList, 0);
            this.Controls.SetChildIndex(this.BIOSListInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BIOSList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Public properties
        public override Guid Guid {
            get {
                // Fixed identity of this plug-in; it must stay constant for the host to match it
                // across runs.
                return new Guid("{A1D74C6C-7D4C-4d4b-863D-6AAE3A302EE8}");
            }
        }
        #endregion
        #region Public methods
        public override void LoadSettings() {
            try {
                // Fills the tree when settings load by reusing the refresh handler;
                // base.LoadSettings runs in the finally so it still happens if the refresh throws.
                RefreshBIOSList_Click(this.RefreshBIOSList, new EventArgs());
            } catch (Exception x) {
                // The full exception goes to the rolling file log and only its message to the
                // callback log, so a failed refresh does not abort loading.
                RollingFileLog.Error(x, x);
                CallbackLog.Info(x.Message);
            } finally {
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Nothing BIOS-specific is saved, since the data is read fresh from WMI on every refresh.
        /// </summary>
        public override SerializationHelpers.SerializablePropertyWrapper[] SaveSettings() {
            return base.SaveSettings();
        }
        #endregion
		#region Event handling
        /// <summary>
        /// Rebuilds the tree from Win32_BIOS on each call, clearing it first so nodes never pile up
        /// across refreshes. Each property is wrapped in its own try so one missing or failing
        /// field drops only its row, not the rest of the firmware details.
        /// </summary>
        private void RefreshBIOSList_Click(object sender, EventArgs e) {
            // Clearing happens before the try, so if the WMI query fails the tree is left empty
            // rather than showing stale rows.
            BIOSList.Nodes.Clear();
            try {
                ManagementClass BIOSClass = new ManagementClass("Win32_BIOS");
                this.Cursor = Cursors.WaitCursor;
                // Every instance returned adds its own set of rows at the top level, with no
                // separator between instances.
                foreach (ManagementObject share in BIOSClass.GetInstances())
                {
                    try
                    {
                        // Unlike the other rows this one has no label, and a null Description
                        // throws here and omits the row.
                        BIOSList.Nodes.Add(share["Description"].ToString());
                    }
                    catch
                    {
                    }
                    // If GetString returns null, the StringBuilder starts empty and the row begins
                    // with ": " alone.
                    try
                    {
                        StringBuilder sb = new StringBuilder(resourceManager.GetString("BIOSVersion"));
                        // A null property appends nothing, so the row still shows its label
                        // followed by ": ".
                        sb.Append(": ").Append(share["Version"]);
                        BIOSList.Nodes.Add(sb.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        StringBuilder sb = new StringBuilder(resourceManager.GetString("Manufacturer"));
                        sb.Append(": ").Append(share["Manufacturer"]);
                        BIOSList.Nodes.Add(sb.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        StringBuilder sb = new StringBuilder(resourceManager.GetString("CurrentLanguage"));
                        sb.Append(": ").Append(share["CurrentLanguage"]);
                        BIOSList.Nodes.Add(sb.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The branch is only attached to the tree once it has at least one child,
                        // so an empty list never shows a bare heading.
                        UltraTreeNode tn = new UltraTreeNode(null, resourceManager.GetString("ListOfLanguages"));
                        // The property may be null, in which case the cast or foreach throws and
                        // the whole languages branch is skipped; an empty array is also left out
                        // by the count check below.
                        string[] strings = (string[])share["ListOfLanguages"];
                        foreach (string s in strings)
                        {
                            tn.Nodes.Add(s);
                        }
                        if (tn.Nodes.Count > 0)
                        {
                            BIOSList.Nodes.Add(tn);
                        }
                    }
                    catch
                    {
                    }
                    try {
                        StringBuilder sb = new StringBuilder(resourceManager.GetString("SerialNumber"));
                        sb.Append(": ").Append(share["SerialNumber"]);
                        BIOSList.Nodes.Add(sb.ToString());
                    } catch {
                    }
                    try {
                        UltraTreeNode tn = new UltraTreeNode(null, resourceManager.GetString("BiosCharacteristics"));
                        // The cast expects a ushort array; a null value makes the foreach throw,
                        // so the whole characteristics branch is skipped.
                        ushort[] strings = (ushort[]) share["BiosCharacteristics"];
                        foreach (ushort u in strings) {
                            // The inner try means a failed lookup drops only that one code, not
                            // the rest of the list.
                            try {
                                // A characteristic code is shown only when the resources hold a
                                // string keyed by its decimal number, e.g. code 7 looks up "7";
                                // codes without an entry are silently dropped.
                                string characteristic = resourceManager.GetString(u.ToString());
                                if (characteristic != null) {
                                    tn.Nodes.Add(characteristic);
                                }
                            } catch {
                            }
                        }
                        if (tn.Nodes.Count > 0) {
                            BIOSList.Nodes.Add(tn);
                        }
                    } catch {
                    }
                }
            } catch (Exception x) {
                // Reached when creating the class or enumerating its instances fails; rows added
                // before the failure stay in the tree.
                RollingFileLog.Error(x, x);
                CallbackLog.Info(x.Message);
            } finally {
                // Runs on both success and failure so the wait cursor set above is always reset.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion


    }
}
