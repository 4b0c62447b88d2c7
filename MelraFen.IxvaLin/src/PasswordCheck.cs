using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The prompt at start-up when a password is set: the dialog closes only on the right
	/// password, and Cancel ends the program, so the main window opens only after the right one.
	/// </summary>
	public class PasswordCheck : Form
	{
		private Label lblGuide;
		private TextBox password;
		private Button btnOk;
		private Button btnAbort;
		private ResourceManager resourceManager;
		private string storedPassword;

		public PasswordCheck(string storedPassword)
		{
			this.storedPassword = storedPassword;
			InitializeComponent();

			resourceManager = new ResourceManager(this.GetType().Namespace + ".DialogStrings", Assembly.GetExecutingAssembly());
			this.Text = resourceManager.GetString("PasswordCheck.Text");
			this.lblGuide.Text = resourceManager.GetString("PasswordCheck.lblGuide.Text");
			this.btnOk.Text = resourceManager.GetString("Button.Ok");
			this.btnAbort.Text = resourceManager.GetString("Button.Cancel");
		}

		private void InitializeComponent()
		{
			this.lblGuide = new Label();
			this.password = new TextBox();
			this.btnOk = new Button();
			this.btnAbort = new Button();
			this.SuspendLayout();
			// 
			// lblGuide
			// 
			this.lblGuide.Location = new System.Drawing.Point(8, 8);
			this.lblGuide.Name = "lblGuide";
			this.lblGuide.Size = new System.Drawing.Size(320, 32);
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(8, 48);
			this.password.Name = "password";
			this.password.PasswordChar = '*';
			this.password.Size = new System.Drawing.Size(320, 21);
			this.password.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(136, 80);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(92, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnAbort
			// 
			this.btnAbort.DialogResult = DialogResult.Cancel;
			this.btnAbort.Location = new System.Drawing.Point(236, 80);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(92, 24);
			this.btnAbort.TabIndex = 2;
			// 
			// PasswordCheck
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAbort;
			this.ClientSize = new System.Drawing.Size(336, 112);
			this.ControlBox = false;
			this.Controls.Add(this.lblGuide);
			this.Controls.Add(this.password);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAbort);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "PasswordCheck";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// True when the text is the stored password.
		/// </summary>
		internal bool IsRight(string text)
		{
			return storedPassword.Equals(text);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (IsRight(password.Text))
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			MessageBox.Show(this, resourceManager.GetString("PasswordCheck.WrongPassword"), this.Text,
				MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			password.Focus();
			password.SelectAll();
		}

		/// <summary>
		/// Closed in any other way than with the right password (Cancel, Escape, Alt+F4), the
		/// dialog ends the program: without the password it does not open.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (this.DialogResult != DialogResult.OK)
				Environment.Exit(0);
		}
	}
}
