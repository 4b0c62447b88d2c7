/*
 * Shows a fixed-size dialog that pages through tips read from the TipOfDayFormStrings resources of
 * the executing assembly. The constructor takes its captions from the same ResourceManager and
 * sets the startup check box from the ShowTipsOnStartup user setting. It then calls LoadTipps,
 * which collects the tips once and shows a random one. The tips list and tipIndex are shared by
 * the Next and Previous handlers, which wrap around both ends and then refresh the position label.
 * Toggling the check box writes straight back to Settings.Default, and F1 opens the help file.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Text;

using MelraFen.IxvaLin.Properties;
using log4net;
#pragma warning disable 1591

namespace MelraFen.IxvaLin
{
	public class TipOfDayForm : MainFormConsumerFormBase
	{
		#region constructors

		private System.ComponentModel.Container components;
		
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.CheckBox chkShowOnStartup;
		private System.Windows.Forms.Label lblTip;
		private System.Resources.ResourceManager resourceManager;
		private System.Collections.ArrayList tips;
		private System.Windows.Forms.Label lblCurrentTip;
		private int tipIndex = 0;

		private string lblCurrentTipTextMask;

		public TipOfDayForm(log4net.ILog rollingFileLog, log4net.ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			InitializeComponent();

			// The base name is the form's namespace plus TipOfDayFormStrings, looked up in this
			// assembly, so captions and tips both come from this one manager.
			resourceManager = new ResourceManager(this.GetType().Namespace + ".TipOfDayFormStrings", System.Reflection.Assembly.GetExecutingAssembly());

			try {
				this.Text = resourceManager.GetString("Form.Text");
				this.btnClose.Text = resourceManager.GetString("btnClose.Text");
				this.btnNext.Text = resourceManager.GetString("btnNext.Text");
				this.btnPrevious.Text = resourceManager.GetString("btnPrevious.Text");
				this.chkShowOnStartup.Text = resourceManager.GetString("chkShowOnStartup.Text");
				this.lblCurrentTipTextMask = resourceManager.GetString("lblCurrentTipTextMask");
			}			
			catch (MissingManifestResourceException missingManifestResourceException) {
				// If a lookup throws, the captions not yet assigned keep their designer
				// placeholder texts, the exception goes to the rolling file log and a short note
				// goes to the callback log.
				this.RollingFileLog.Error(string.Empty, missingManifestResourceException);
				this.CallbackLog.Info("reading resources failed");
			}

			// Checked starts false, so a true setting raises CheckedChanged, which writes the same
			// value back to the setting.
			this.chkShowOnStartup.Checked = Settings.Default.ShowTipsOnStartup;
			LoadTipps();

			// The dialog is centred on the primary working area. StartPosition is Manual, so this
			// placement is the one used.
			this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
			this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
			// Equal minimum and maximum sizes keep the dialog at a fixed size.
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}
		
		private void LoadTipps() {
			string tip = string.Empty;
			this.tips = new ArrayList();
			// Keys run from Tip00 to Tip100, and the "00" format gives "100" for the last one.
			// Missing or empty entries are skipped, so gaps in the numbering are allowed.
			for(int index = 0;index <= 100;index = index + 1) {
				tip = resourceManager.GetString("Tip" + index.ToString("00", NumberFormatInfo.InvariantInfo));
				if (tip != null && tip.Length > 0) {
					this.tips.Add(tip);
				}
			}

			if (tips.Count > 0) {
				// The random start is advanced once by btnNext_Click, so the first tip shown is
				// the one after it. For example, with 5 tips a draw of 4 wraps to 0.
				tipIndex = new Random().Next(this.tips.Count);
				btnNext_Click(btnNext, null);
			
			} else {
				// With no tips, both handlers would index into an empty list, so paging is
				// switched off.
				this.btnNext.Enabled = false;
				this.btnPrevious.Enabled = false;
			}
		}

		#endregion constructors

		#region windows form designer generated code
		
		private void InitializeComponent()
		{
			this.btnNext = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.chkShowOnStartup = new System.Windows.Forms.CheckBox();
			this.lblTip = new System.Windows.Forms.Label();
			this.lblCurrentTip = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnNext.BackColor = Color.Transparent;
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNext.Location = new System.Drawing.Point(248, 280);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(112, 24);
			this.btnNext.TabIndex = 0;
			this.btnNext.Text = "btnNext";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClose.Location = new System.Drawing.Point(400, 280);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(112, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "btnClose";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnPrevious.BackColor = Color.Transparent;
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrevious.Location = new System.Drawing.Point(8, 280);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(112, 24);
			this.btnPrevious.TabIndex = 2;
			this.btnPrevious.Text = "btnPrevious";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// chkShowOnStartup
			// 
			this.chkShowOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.chkShowOnStartup.BackColor = Color.Transparent;
			this.chkShowOnStartup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkShowOnStartup.Location = new System.Drawing.Point(8, 312);
			this.chkShowOnStartup.Name = "chkShowOnStartup";
			this.chkShowOnStartup.Size = new System.Drawing.Size(504, 24);
			this.chkShowOnStartup.TabIndex = 3;
			this.chkShowOnStartup.Text = "chkShowOnStartup";
			this.chkShowOnStartup.CheckedChanged += new System.EventHandler(this.chkShowOnStartup_CheckedChanged);
			// 
			// lblTip
			// 
			this.lblTip.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.lblTip.BackColor = Color.Transparent;
			this.lblTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTip.Location = new System.Drawing.Point(8, 8);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(504, 264);
			this.lblTip.TabIndex = 4;
			this.lblTip.Text = "lblTip";
			// 
			// lblCurrentTip
			// 
			this.lblCurrentTip.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.lblCurrentTip.BackColor = Color.Transparent;
			this.lblCurrentTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCurrentTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCurrentTip.Location = new System.Drawing.Point(128, 280);
			this.lblCurrentTip.Name = "lblCurrentTip";
			this.lblCurrentTip.Size = new System.Drawing.Size(112, 24);
			this.lblCurrentTip.TabIndex = 5;
			this.lblCurrentTip.Text = "lblCurrentTip";
			this.lblCurrentTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TipOfDayForm
			// 
			this.AcceptButton = this.btnNext;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(518, 342);
			this.ControlBox = false;
			this.Controls.Add(this.lblTip);
			this.Controls.Add(this.lblCurrentTip);
			this.Controls.Add(this.chkShowOnStartup);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnNext);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "TipOfDayForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "TipOfDayForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.ResumeLayout(false);
		}
		
		#endregion windows form designer generated code

		#region methods

		/// <summary>
		/// Disposes the components container, when present, only on explicit disposal, then lets
		/// the base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#endregion methods
		
		/// <summary>
		/// Steps back one tip, wrapping from the first to the last; with 5 tips, index 0 becomes 4.
		/// </summary>
		private void btnPrevious_Click(object sender, System.EventArgs e) {
			tipIndex = tipIndex - 1;
			if (tipIndex < 0) tipIndex = tips.Count - 1;
			lblTip.Text = System.Environment.NewLine + tips[tipIndex];
			refreshlblCurrentTip();
		}

		/// <summary>
		/// Steps forward one tip, wrapping past the end; with 5 tips, index 4 becomes 0. The
		/// leading new line starts the tip one line down in the label.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e) {
			tipIndex = tipIndex + 1;
			if (tipIndex > tips.Count - 1) tipIndex = 0;
			lblTip.Text = System.Environment.NewLine + tips[tipIndex];
			refreshlblCurrentTip();
		}
		
		/// <summary>
		/// Writes the choice to Settings.Default as soon as it changes; this handler does not call
		/// Save.
		/// </summary>
		private void chkShowOnStartup_CheckedChanged(object sender, System.EventArgs e) {
			Settings.Default.ShowTipsOnStartup = this.chkShowOnStartup.Checked;
		}
		
		private void btnClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		
		private void refreshlblCurrentTip() {
			// The mask gets the 1-based position as {0} and the count as {1}. Index 2 of 7 tips
			// shows 3 and 7.
			this.lblCurrentTip.Text = string.Format(NumberFormatInfo.CurrentInfo, lblCurrentTipTextMask, tipIndex+1, tips.Count );
		}
		
		private void Form_KeyDown(object sender, KeyEventArgs e) {
			// F1 reaches the form ahead of the focused control because KeyPreview is on.
			if (e.KeyCode == System.Windows.Forms.Keys.F1) {
				Help.ShowHelp(this, MainForm.HelpFilePath, "introduction.htm");
			}
		}
	}
}
