/*
 * Shows a fixed, centered warning dialog whose single button closes it with DialogResult.OK. The
 * constructor runs InitializeComponent first, then replaces the designer texts with localized
 * strings from StartClass.ResMan.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Shared;

namespace MelraFen.Cleaner
{
	public class WarningForm : Form		
	{
		private UltraButton Ok;
		private UltraLabel Warning;

		public WarningForm() :
			base()
		{
			InitializeComponent();

			this.Text = StartClass.ResMan.GetString("WarningForm.Text");
			Ok.Text = StartClass.ResMan.GetString("Ok.Text");
			Warning.Text = StartClass.ResMan.GetString("Warning.Text");
			this.BackColor = XPItemColor.ToolBar;
			Ok.BackColor = XPItemColor.ToolBar;
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.Ok = new UltraButton();
			this.Warning = new UltraLabel();
			this.SuspendLayout();
			// 
			// Ok
			// 
			this.Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom |
				System.Windows.Forms.AnchorStyles.Right;
			this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok.Location = new System.Drawing.Point(216, 136);
			this.Ok.Name = "Ok";
			this.Ok.TabIndex = 9;
			this.Ok.Text = "Ok";
			// 
			// Warning
			// 
			this.Warning.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.Warning.Appearance = appearance5;
			this.Warning.BackColor = Color.Transparent;
			this.Warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular,
			                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Warning.Location = new System.Drawing.Point(0, 0);
			this.Warning.Name = "Warning";
			this.Warning.Size = new System.Drawing.Size(296, 128);
			this.Warning.TabIndex = 10;
			this.Warning.Text = "Warning";
			// 
			// WarningForm
			// 
			this.AcceptButton = this.Ok;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 166);
			this.ControlBox = false;
			this.Controls.Add(this.Warning);
			this.Controls.Add(this.Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WarningForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WarningForm";
			this.ResumeLayout(false);
		}
	}
}
