/*
 * A settings page control derived from Plugin that shows one action button and a borderless info
 * button beside it, laid out and bound to extender resource keys in InitializeComponent. Clicking
 * the action button only opens the professional-edition notice. The page keeps no settings of its
 * own: LoadSettings defers to the base and SaveSettings returns null.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

using Infragistics.Win.Misc;

using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
#endregion

namespace MelraFen.IxvaLin.Plugins {
    /// <summary>
    /// Summary description for VisualStudio.
    /// </summary>
    public class VisualStudio : Plugin {
        /// <summary>
        /// The info button is tied to RepairXamlIntellisense through SetIsInfoButtonOf and takes
        /// its description tag and text from that button.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton RepairXamlIntellisenseInfo;
        private Infragistics.Win.Misc.UltraButton RepairXamlIntellisense;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Passes null for both logs.
        /// </summary>
        public VisualStudio() : this(null, null) {
        }

        /// <summary>
        /// Both logs go straight to the base class, so the parameterless constructor leaves them
        /// null.
        /// </summary>
        public VisualStudio(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog) {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // This must come after InitializeComponent, which sets text.Text and would otherwise
            // replace the appended TestVersion.
            text.Text = Text + TestVersion;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualStudio));
            this.RepairXamlIntellisenseInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairXamlIntellisense = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // text
            // 
            this.extender.SetRecommendedPerformanceValue(this.text, "");
            this.extender.SetRecommendedSecurityValue(this.text, "");
            this.extender.SetSerializedProperty(this.text, "");
            this.text.Size = new System.Drawing.Size(464, 24);
            this.extender.SetTagResource(this.text, "text.Tag");
            this.extender.SetTextResource(this.text, "text.Text");
            this.extender.SetUseDescriptionTagFrom(this.text, "text");
            this.extender.SetUseDescriptionTextFrom(this.text, "text");
            // 
            // RepairXamlIntellisenseInfo
            // 
            this.RepairXamlIntellisenseInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RepairXamlIntellisenseInfo.Appearance = appearance1;
            this.RepairXamlIntellisenseInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.RepairXamlIntellisenseInfo, "RepairXamlIntellisense");
            this.RepairXamlIntellisenseInfo.Location = new System.Drawing.Point(424, 30);
            this.RepairXamlIntellisenseInfo.Name = "RepairXamlIntellisenseInfo";
            this.extender.SetRecommendedPerformanceValue(this.RepairXamlIntellisenseInfo, "");
            this.extender.SetRecommendedSecurityValue(this.RepairXamlIntellisenseInfo, "");
            this.extender.SetSerializedProperty(this.RepairXamlIntellisenseInfo, "");
            this.RepairXamlIntellisenseInfo.Size = new System.Drawing.Size(24, 24);
            this.RepairXamlIntellisenseInfo.TabIndex = 2;
            this.extender.SetTagResource(this.RepairXamlIntellisenseInfo, "");
            this.extender.SetTextResource(this.RepairXamlIntellisenseInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.RepairXamlIntellisenseInfo, "RepairXamlIntellisense");
            this.extender.SetUseDescriptionTextFrom(this.RepairXamlIntellisenseInfo, "RepairXamlIntellisense");
            this.RepairXamlIntellisenseInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // RepairXamlIntellisense
            // 
            this.extender.SetAffectsAllUsers(this.RepairXamlIntellisense, true);
            this.RepairXamlIntellisense.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RepairXamlIntellisense.Location = new System.Drawing.Point(24, 30);
            this.RepairXamlIntellisense.Name = "RepairXamlIntellisense";
            this.extender.SetRecommendedPerformanceValue(this.RepairXamlIntellisense, "");
            this.extender.SetRecommendedSecurityValue(this.RepairXamlIntellisense, "");
            this.extender.SetSerializedProperty(this.RepairXamlIntellisense, "");
            this.RepairXamlIntellisense.Size = new System.Drawing.Size(384, 24);
            this.RepairXamlIntellisense.TabIndex = 107;
            this.extender.SetTagResource(this.RepairXamlIntellisense, "RepairXamlIntellisense.Tag");
            this.RepairXamlIntellisense.Text = "RepairXamlIntellisense";
            this.extender.SetTextResource(this.RepairXamlIntellisense, "RepairXamlIntellisense.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairXamlIntellisense, "RepairXamlIntellisense");
            this.extender.SetUseDescriptionTextFrom(this.RepairXamlIntellisense, "RepairXamlIntellisense");
            this.RepairXamlIntellisense.Click += new System.EventHandler(this.RepairXamlIntellisense_Click);
            // 
            // VisualStudio
            // 
            this.Controls.Add(this.RepairXamlIntellisense);
            this.Controls.Add(this.RepairXamlIntellisenseInfo);
            this.Name = "VisualStudio";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 496);
            this.extender.SetTagResource(this, "");
            this.extender.SetTextResource(this, "");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.text, 0);
            this.Controls.SetChildIndex(this.RepairXamlIntellisenseInfo, 0);
            this.Controls.SetChildIndex(this.RepairXamlIntellisense, 0);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Components are released only on explicit disposal, but base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override Guid Guid {
            get {
                // A new Guid is parsed from the same literal on each get, so every instance
                // reports the same identity.
                return new Guid("{BD0257A6-D3D3-4a91-965E-32E0A340693C}");
            }
        }

        public override void LoadSettings() {
            try {
            }
            finally {
                // The try is empty, but base.LoadSettings still runs in the finally, so it also
                // runs if code added to the try throws.
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings() {
            // This page stores no settings, so it returns null rather than an empty array.
            return null;
        }

        private void RepairXamlIntellisense_Click(object sender, EventArgs e) {
            // The button only shows the professional-edition notice here.
            new ProfessionalLockedMessageBox(this).ShowDialog();
        }
    }
}
