/*
 * Shows a fixed-size About dialog whose title, button caption and info text are read from
 * StartClass.ResMan, with the info text filled in with the product name and version.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace MelraFen.Cleaner
{
	/// <summary>
	/// The About box: product name, version and what the Cleaner does.
	/// </summary>
	public class InfoForm : Form
	{
		private UltraButton Ok;
		private UltraLabel Info;

		public InfoForm() :
			base()
		{
			// Must run first, because Ok and Info stay null until it creates them.
			InitializeComponent();

			this.Text = StartClass.ResMan.GetString("InfoForm.Text");
			Ok.Text = StartClass.ResMan.GetString("Ok.Text");
			// The resource string is a format pattern: {0} gets the product name and {1} the
			// version.
			Info.Text = String.Format(StartClass.ResMan.GetString("InfoForm.Info"),
			                          Application.ProductName, Application.ProductVersion);
		}

		private void InitializeComponent()
		{
			this.Ok = new UltraButton();
			this.Info = new UltraLabel();
			this.SuspendLayout();
			// 
			// Ok
			// 
			this.Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom |
				System.Windows.Forms.AnchorStyles.Right;
			this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok.Location = new System.Drawing.Point(256, 176);
			this.Ok.Name = "Ok";
			this.Ok.TabIndex = 1;
			// 
			// Info
			// 
			this.Info.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Info.Location = new System.Drawing.Point(8, 8);
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(320, 160);
			this.Info.TabIndex = 0;
			// 
			// InfoForm
			// 
			this.AcceptButton = this.Ok;
			this.ClientSize = new System.Drawing.Size(336, 208);
			this.Controls.Add(this.Info);
			this.Controls.Add(this.Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
