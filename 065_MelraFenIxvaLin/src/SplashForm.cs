using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// The window shown while the main window is being built: the product name, its version and a
	/// loading note, on the toolbar gradient.
	/// </summary>
	public class SplashForm : Form
	{
		private Label title;
		private Label version;

		public SplashForm()
		{
			this.title = new Label();
			this.version = new Label();
			this.SuspendLayout();
			// 
			// title
			// 
			this.title.BackColor = Color.Transparent;
			this.title.Font = new Font(FontFamily.GenericSansSerif, 24F, FontStyle.Bold);
			this.title.Location = new Point(16, 40);
			this.title.Name = "title";
			this.title.Size = new Size(368, 48);
			this.title.Text = Application.ProductName;
			this.title.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// version
			// 
			this.version.BackColor = Color.Transparent;
			this.version.Location = new Point(16, 104);
			this.version.Name = "version";
			this.version.Size = new Size(368, 40);
			this.version.Text = "Version " + Application.ProductVersion;
			this.version.TextAlign = ContentAlignment.TopCenter;
			// 
			// SplashForm
			// 
			this.ClientSize = new Size(400, 180);
			this.Controls.Add(this.title);
			this.Controls.Add(this.version);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = Application.ProductName;
			this.ResumeLayout(false);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
				this.ClientRectangle, Office2003Colors.ToolbarGradientDark, Office2003Colors.ToolbarGradientLight,
				System.Drawing.Drawing2D.LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}
}
