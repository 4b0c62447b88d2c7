/*
 * Shows a fixed-size tool window naming the given plugin above a message loaded from resources,
 * with two buttons. OK closes the window; the other button opens a web page in the user's UI
 * language. The constructor relies on InitializeComponent having created the controls before it
 * changes them.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.Misc;

namespace MelraFen.IxvaLin.Plugins
{
    public class ProfessionalLockedMessageBox : Form
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonProfessionalInfo;

        public ProfessionalLockedMessageBox(Plugin plugin)
        {
            // Creates the controls and loads the label text from resources, so it must run before
            // the label is used below.
            InitializeComponent();

            // These colors override the gradient colors set in InitializeComponent.
            ultraLabelMessage.Appearance.BackColor = Office2003Colors.ToolbarGradientDark;
            ultraLabelMessage.Appearance.BackColor2 = Office2003Colors.ToolbarGradientLight;

            // The plugin's text becomes the first line, above the resource message.
            ultraLabelMessage.Text = plugin.Text + Environment.NewLine + ultraLabelMessage.Text;
        }

        private void ultraButtonProfessionalInfo_Click(object sender, EventArgs e)
        {
            // Any failure to build or launch the URL is swallowed, so nothing is shown and the
            // dialog stays open.
            try
            {
                // With an English UI culture the final URL ends in "?language=en".
                StringBuilder url = new StringBuilder("http://www.vendor.example/weregister.htm");

                // Culture
                url.Append("?language=").Append(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);

                ProcessStartInfo psi = new ProcessStartInfo(url.ToString());
                Process.Start(psi);
            }
            catch
            { }
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfessionalLockedMessageBox));
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonProfessionalInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ultraLabelMessage
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.BackColor2 = System.Drawing.Color.Blue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraLabelMessage.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabelMessage, "ultraLabelMessage");
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Padding = new System.Drawing.Size(20, 20);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraButtonProfessionalInfo
            // 
            resources.ApplyResources(this.ultraButtonProfessionalInfo, "ultraButtonProfessionalInfo");
            this.ultraButtonProfessionalInfo.Name = "ultraButtonProfessionalInfo";
            this.ultraButtonProfessionalInfo.Click += new System.EventHandler(this.ultraButtonProfessionalInfo_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonProfessionalInfo);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.ultraLabelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProfessionalLockedMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
