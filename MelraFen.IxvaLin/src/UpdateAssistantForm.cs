/*
 * Checks for updates through the update service. The stored user name and password fill the form,
 * and a click on Check passes the typed values to CheckForUpdate, which writes them back into the
 * settings. CheckForUpdate builds the service client with its timeout and an optional proxy from
 * the settings, then sends the product version and UI language. Any exception is caught and turned
 * into a failure text, so the click handler always gets a message to show. Both the answer and the
 * failure text also go to the callback log.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.IxvaLinUpdateService;
using MelraFen.IxvaLin.Properties;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The automated-update check: asks the update service (its address, connection timeout and
	/// proxy from the settings) with the Pro subscription's user name and password, shows the
	/// answer and records the date of the check.
	/// </summary>
	public class UpdateAssistantForm : MainFormConsumerFormBase
	{
		private Label guide;
		private Label lblUserName;
		private TextBox userName;
		private Label lblPassword;
		private TextBox password;
		private Label answer;
		private Button btnCheck;
		private Button btnClose;
		private ResourceManager resourceManager;

		public UpdateAssistantForm(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			InitializeComponent();

			resourceManager = new ResourceManager(GetType().Namespace + ".DialogStrings", Assembly.GetExecutingAssembly());
			this.Text = resourceManager.GetString("UpdateAssistantForm.Text");
			this.guide.Text = resourceManager.GetString("UpdateAssistantForm.guide.Text");
			this.lblUserName.Text = resourceManager.GetString("UpdateAssistantForm.lblUserName.Text");
			this.lblPassword.Text = resourceManager.GetString("UpdateAssistantForm.lblPassword.Text");
			this.btnCheck.Text = resourceManager.GetString("UpdateAssistantForm.btnCheck.Text");
			this.btnClose.Text = resourceManager.GetString("Button.Close");
			// LastUpdateDate equal to DateTime.MinValue means no check has been recorded yet, and
			// the form shows "-" for it.
			this.answer.Text = string.Format(resourceManager.GetString("UpdateAssistantForm.LastCheck"),
				Settings.Default.LastUpdateDate == DateTime.MinValue ? "-" : Settings.Default.LastUpdateDate.ToString("g"));

			this.userName.Text = Settings.Default.ProAboUsername;
			this.password.Text = Settings.Default.ProAboPassword;
		}

		private void InitializeComponent()
		{
			this.guide = new Label();
			this.lblUserName = new Label();
			this.userName = new TextBox();
			this.lblPassword = new Label();
			this.password = new TextBox();
			this.answer = new Label();
			this.btnCheck = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// guide
			// 
			this.guide.BackColor = Color.Transparent;
			this.guide.Location = new Point(8, 8);
			this.guide.Name = "guide";
			this.guide.Size = new Size(464, 48);
			// 
			// lblUserName, userName
			// 
			this.lblUserName.BackColor = Color.Transparent;
			this.lblUserName.Location = new Point(8, 67);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new Size(160, 20);
			this.userName.Location = new Point(176, 64);
			this.userName.Name = "userName";
			this.userName.Size = new Size(296, 21);
			this.userName.TabIndex = 0;
			// 
			// lblPassword, password
			// 
			this.lblPassword.BackColor = Color.Transparent;
			this.lblPassword.Location = new Point(8, 97);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new Size(160, 20);
			this.password.Location = new Point(176, 94);
			this.password.Name = "password";
			this.password.PasswordChar = '*';
			this.password.Size = new Size(296, 21);
			this.password.TabIndex = 1;
			// 
			// answer
			// 
			this.answer.BackColor = Color.Transparent;
			this.answer.BorderStyle = BorderStyle.FixedSingle;
			this.answer.Location = new Point(8, 128);
			this.answer.Name = "answer";
			this.answer.Size = new Size(464, 88);
			// 
			// btnCheck
			// 
			this.btnCheck.Location = new Point(248, 228);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new Size(108, 26);
			this.btnCheck.TabIndex = 2;
			this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(364, 228);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(108, 26);
			this.btnClose.TabIndex = 3;
			// 
			// UpdateAssistantForm
			// 
			this.AcceptButton = this.btnCheck;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(480, 264);
			this.Controls.Add(this.guide);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.userName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.password);
			this.Controls.Add(this.answer);
			this.Controls.Add(this.btnCheck);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateAssistantForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Asks the service and returns the text to show. A check that got an answer is recorded
		/// in LastUpdateDate; one that failed is not, so it comes again at the next start.
		/// </summary>
		internal string CheckForUpdate(string proAboUsername, string proAboPassword)
		{
			// The credentials are written before the call, so they are kept in the settings even
			// when the check fails.
			Settings.Default.ProAboUsername = proAboUsername;
			Settings.Default.ProAboPassword = proAboPassword;
			try
			{
				UpdateInfo info;
				using (IxvaLinUpdateService.IxvaLinUpdateService service = new IxvaLinUpdateService.IxvaLinUpdateService())
				{
					// The setting is in seconds and the client timeout is in milliseconds, so a
					// value of 30 gives 30000.
					service.Timeout = Settings.Default.IxvaLin_IxvaLinUpdateService_ConnectionTimeout * 1000;
					if (Settings.Default.ProxyServer.Length > 0)
					{
						// With an empty port the proxy is built from the host alone. A port that
						// is not a number makes int.Parse throw, and the catch below reports that
						// as a failed check.
						WebProxy proxy = Settings.Default.ProxyServerPort.Length > 0
							? new WebProxy(Settings.Default.ProxyServer, int.Parse(Settings.Default.ProxyServerPort, CultureInfo.InvariantCulture))
							: new WebProxy(Settings.Default.ProxyServer);
						// Proxy credentials are set only when a proxy user name is given.
						if (Settings.Default.ProxyServerUserName.Length > 0)
							proxy.Credentials = new NetworkCredential(Settings.Default.ProxyServerUserName, Settings.Default.ProxyServerPassword);
						service.Proxy = proxy;
					}
					info = service.CheckForUpdate(Application.ProductVersion,
						System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName,
						proAboUsername, proAboPassword);
				}
				Settings.Default.LastUpdateDate = DateTime.Now;

				string text = info.Message;
				// The version line is added only for an accepted answer that names a newest
				// version. Otherwise the service's message is shown alone.
				if (info.Accepted && !string.IsNullOrEmpty(info.NewestVersion))
					text += Environment.NewLine + string.Format(resourceManager.GetString("UpdateAssistantForm.NewestVersion"), info.NewestVersion, info.DownloadUrl);
				CallbackLog.Info(text);
				return text;
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				string text = string.Format(resourceManager.GetString("UpdateAssistantForm.Failed"), ex.Message);
				CallbackLog.Info(text);
				return text;
			}
		}

		private void btnCheck_Click(object sender, EventArgs e)
		{
			// The service call blocks the UI thread, so the wait cursor is shown for its duration,
			// and the finally block restores the default cursor.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				answer.Text = CheckForUpdate(userName.Text, password.Text);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
