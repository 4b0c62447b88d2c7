/*
 * Shows a modal dialog for changing the application's password, which is kept in the Password user
 * setting. The constructor stores the two injected logs, builds the controls and then replaces
 * their placeholder texts with localized strings. When OK is clicked, the two new entries must
 * match and the old entry must match the stored password, unless none is stored yet. Only then is
 * the new text written to the setting. Background painting is delegated to a handler set through
 * PaintBackground.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using log4net;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MelraFen.IxvaLin.Plugins;

namespace MelraFen.IxvaLin
{
	#region PasswordForm
	public class PasswordForm : System.Windows.Forms.Form, IMainFormConsumer
	{
		#region Designer-generated Fields
		private System.ComponentModel.Container components;
		private UltraButton btnAbort;
		private UltraButton btnOk;
		private ResourceManager resourceManager;
		private UltraLabel lblOldPassword;
		private UltraLabel lblNewPassword;
		private UltraLabel lblRepeatNewPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor OldPassword;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor NewPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor RepeatNewPassword;
		private UltraLabel lblGuide;
		#endregion Designer-generated Fields
	
		#region Additional Fields
		private PaintEventHandler paintBackground;

		// instance variables for constructor injection mapped as properties IMainFormConsumer
		private ILog callbackLog;
		private ILog rollingFileLog;
		#endregion Additional Fields

		#region Construction
		/// <summary>
		/// Blocks parameterless construction from outside, so callers must supply both logs.
		/// </summary>
		private PasswordForm()
		{}

		public PasswordForm(ILog rollingFileLog, ILog callbackLog)
		{
			// fix Windows SPI_SETDESKPATTERN bug
 			this.SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw, true);
 
			// constructor injection for IMainFormConsumer
 			this.rollingFileLog = rollingFileLog;
 			this.callbackLog    = callbackLog;

			//
			// Required designer initializator:
			//
			InitializeComponent();

			// Initialize language specific strings
			resourceManager
				= new ResourceManager(this.GetType().Namespace + ".PasswordFormStrings",
				                       Assembly.GetExecutingAssembly());

			this.Text      = resourceManager.GetString("Text");
			btnOk.Text     = resourceManager.GetString("btnOk.Text");
			btnAbort.Text  = resourceManager.GetString("btnAbort.Text");
			lblNewPassword.Text = resourceManager.GetString("lblNewPassword.Text");
			lblOldPassword.Text = resourceManager.GetString("lblOldPassword.Text");
			lblRepeatNewPassword.Text = resourceManager.GetString("lblRepeatNewPassword.Text");
			lblGuide.Text  = resourceManager.GetString("lblGuide.Text");

			// StartPosition is Manual, so the form is centred on the primary screen here: a
			// working area 1280 wide and a form 430 wide give Left = (1280 - 430) / 2 = 425.
			this.Left = ((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width  - this.Width)/2);
			this.Top  = ((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height)/2);		
		}		
		#endregion Construction
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAbort = new UltraButton();
			this.btnOk = new UltraButton();
			this.lblOldPassword = new UltraLabel();
			this.lblNewPassword = new UltraLabel();
			this.lblRepeatNewPassword = new UltraLabel();
			this.OldPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.NewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.RepeatNewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblGuide = new UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.OldPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NewPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepeatNewPassword)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAbort
			// 
			this.btnAbort.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnAbort.BackColor = System.Drawing.Color.Transparent;
			this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbort.Location = new System.Drawing.Point(312, 192);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(104, 24);
			this.btnAbort.TabIndex = 8;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(200, 192);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(104, 24);
			this.btnOk.TabIndex = 7;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Clicked);
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblOldPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblOldPassword.Location = new System.Drawing.Point(8, 88);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Size = new System.Drawing.Size(176, 24);
			this.lblOldPassword.TabIndex = 1;
			this.lblOldPassword.Text = "lblOldPassword";
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblNewPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblNewPassword.Location = new System.Drawing.Point(8, 120);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(176, 24);
			this.lblNewPassword.TabIndex = 3;
			this.lblNewPassword.Text = "lblNewPassword";
			// 
			// lblRepeatNewPassword
			// 
			this.lblRepeatNewPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblRepeatNewPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblRepeatNewPassword.Location = new System.Drawing.Point(8, 152);
			this.lblRepeatNewPassword.Name = "lblRepeatNewPassword";
			this.lblRepeatNewPassword.Size = new System.Drawing.Size(176, 24);
			this.lblRepeatNewPassword.TabIndex = 5;
			this.lblRepeatNewPassword.Text = "lblRepeatNewPassword";
			// 
			// OldPassword
			// 
			this.OldPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.OldPassword.Location = new System.Drawing.Point(192, 88);
			this.OldPassword.Name = "OldPassword";
			this.OldPassword.PasswordChar = '*';
			this.OldPassword.Size = new System.Drawing.Size(224, 21);
			this.OldPassword.TabIndex = 2;
			// 
			// NewPassword
			// 
			this.NewPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NewPassword.Location = new System.Drawing.Point(192, 120);
			this.NewPassword.Name = "NewPassword";
			this.NewPassword.PasswordChar = '*';
			this.NewPassword.Size = new System.Drawing.Size(224, 21);
			this.NewPassword.TabIndex = 4;
			// 
			// RepeatNewPassword
			// 
			this.RepeatNewPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RepeatNewPassword.Location = new System.Drawing.Point(192, 152);
			this.RepeatNewPassword.Name = "RepeatNewPassword";
			this.RepeatNewPassword.PasswordChar = '*';
			this.RepeatNewPassword.Size = new System.Drawing.Size(224, 21);
			this.RepeatNewPassword.TabIndex = 6;
			// 
			// lblGuide
			// 
			this.lblGuide.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGuide.BackColor = System.Drawing.Color.Transparent;
			this.lblGuide.Location = new System.Drawing.Point(8, 16);
			this.lblGuide.Name = "lblGuide";
			this.lblGuide.Size = new System.Drawing.Size(408, 56);
			this.lblGuide.TabIndex = 0;
			this.lblGuide.Text = "lblGuide";
			// 
			// PasswordForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnAbort;
			this.ClientSize = new System.Drawing.Size(424, 237);
			this.ControlBox = false;
			this.Controls.Add(this.lblGuide);
			this.Controls.Add(this.RepeatNewPassword);
			this.Controls.Add(this.NewPassword);
			this.Controls.Add(this.OldPassword);
			this.Controls.Add(this.lblRepeatNewPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.lblOldPassword);
			this.Controls.Add(this.btnAbort);
			this.Controls.Add(this.btnOk);
			this.DockPadding.All = 10;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "PasswordForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "PasswordConfigForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.OldPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NewPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepeatNewPassword)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion InitializeComponent
		#region Destructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Destructor

		#region Event-Consumer-Routines
		private void btnOk_Clicked(object sender, System.EventArgs e)
		{
			string oldPassword = MelraFen.IxvaLin.Properties.Settings.Default.Password;

			// The match check comes before the old-password check, so a mismatch is reported first
			// even when the old password is also wrong.
			if (!NewPassword.Text.Equals(RepeatNewPassword.Text))
			{
				MessageBox.Show(this,
				                resourceManager.GetString("PasswordNotEqualMessage"),
				                this.Text,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				// btnOk's DialogResult is OK, so the dialog would close after this handler;
				// resetting it to None keeps it open for correction.
				this.DialogResult = DialogResult.None;
				RepeatNewPassword.Focus();
				RepeatNewPassword.SelectAll();
				return;
			}


			// An empty or null stored password skips this check, so a first password can be set
			// without an old one. The comparison is an exact, case-sensitive match.
			if (!string.IsNullOrEmpty(oldPassword) && (!oldPassword.Equals(OldPassword.Text))) 
			{
				MessageBox.Show(this,
				                resourceManager.GetString("OldPasswordWrongMessage"),
				                this.Text,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation);
				this.DialogResult = DialogResult.None;
				OldPassword.Focus();
				OldPassword.SelectAll();
				return;
			}

			// no DialogResult!
			MelraFen.IxvaLin.Properties.Settings.Default.Password = NewPassword.Text;
		}
		#endregion Event-Consumer-Routines
		#region Event-Producing Methods
		/// <summary>
		/// With ControlStyles.Opaque set, no background is drawn by default, so the form's surface
		/// is whatever the PaintBackground handler paints. Without a handler, nothing is painted
		/// here.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			if (paintBackground != null) paintBackground(this, pevent);
		}

		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is true, so F1 reaches this handler even while a text box has focus.
			if (e.KeyCode == Keys.F1) 
			{
				Help.ShowHelp(this, MainForm.HelpFilePath, "password.htm");
			}
		}
		#endregion Event-Producing Methods
	
		#region Additional Properties
		public PaintEventHandler PaintBackground {
			get { return paintBackground; }
			set { paintBackground = value; }
		}
		#endregion Additional Properties

		#region IMainFormConsumer Properties
		/// <summary>
		/// Setting this after construction replaces the log passed to the constructor.
		/// </summary>
		public ILog CallbackLog {
			set { callbackLog = value; }
			get { return callbackLog; }
		}

		public ILog RollingFileLog {
			set { rollingFileLog = value; }
			get { return rollingFileLog; }
		}
		#endregion IMainFormConsumer Properties
	}
	#endregion PasswordForm
}
