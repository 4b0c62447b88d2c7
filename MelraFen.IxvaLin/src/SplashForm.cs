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
		public SplashForm()
		{
			this.SuspendLayout();
			// 
			// SplashForm
			// 
			this.ClientSize = new Size(400, 180);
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
			// The text is painted here with the background, as the form's one Refresh() before the
			// main window is built paints no child controls.
			using (Font titleFont = new Font(FontFamily.GenericSansSerif, 24F, FontStyle.Bold))
			{
				TextRenderer.DrawText(e.Graphics, Application.ProductName, titleFont, new Rectangle(16, 40, 368, 48),
					this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
			TextRenderer.DrawText(e.Graphics, "Version " + Application.ProductVersion, this.Font,
				new Rectangle(16, 104, 368, 40), this.ForeColor, TextFormatFlags.HorizontalCenter);
		}
	}
}
