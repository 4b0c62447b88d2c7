// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A picture box; with no image it shows its BackColor as a colour swatch.</summary>
	public class UltraPictureBox : PictureBox
	{
		/// <summary>An Image; anything else shows no image.</summary>
		public new object Image
		{
			get { return base.Image; }
			set { base.Image = value as System.Drawing.Image; }
		}

		public Color BorderShadowColor { get; set; }
		public bool FlatMode { get; set; }
		public Color ImageTransparentColor { get; set; }
	}
}
