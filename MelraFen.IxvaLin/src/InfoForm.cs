using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The About box: the product, its version and copyright, and the number of plugins loaded.
	/// </summary>
	public class InfoForm : MainFormConsumerFormBase
	{
		private Label product;
		private Label details;
		private Button btnOk;

		public InfoForm(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
		{
			// This must run first, because the labels and the button set below are created here.
			InitializeComponent();

			ResourceManager resourceManager = new ResourceManager(GetType().Namespace + ".DialogStrings", Assembly.GetExecutingAssembly());
			Assembly assembly = Assembly.GetExecutingAssembly();
			this.Text = string.Format(resourceManager.GetString("InfoForm.Text"), Application.ProductName);
			this.product.Text = Application.ProductName;
			this.details.Text = string.Format(resourceManager.GetString("InfoForm.details.Text"),
				Application.ProductVersion,
				((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description,
				((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright,
				MainForm.PluginManagerInstance.PluginsCount);
			this.btnOk.Text = resourceManager.GetString("Button.Ok");
		}

		private void InitializeComponent()
		{
			this.product = new Label();
			this.details = new Label();
			this.btnOk = new Button();
			this.SuspendLayout();
			// 
			// product
			// 
			this.product.BackColor = Color.Transparent;
			this.product.Font = new Font(FontFamily.GenericSansSerif, 18F, FontStyle.Bold);
			this.product.Location = new Point(16, 16);
			this.product.Name = "product";
			this.product.Size = new Size(352, 36);
			// 
			// details
			// 
			this.details.BackColor = Color.Transparent;
			this.details.Location = new Point(16, 60);
			this.details.Name = "details";
			this.details.Size = new Size(352, 100);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(276, 168);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(92, 24);
			this.btnOk.TabIndex = 0;
			// 
			// InfoForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnOk;
			this.ClientSize = new Size(384, 204);
			this.Controls.Add(this.product);
			this.Controls.Add(this.details);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
