// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
	/// <summary>A label that paints its Appearance: background gradient and text alignment.</summary>
	public class UltraLabel : Label
	{
		private Appearance appearance;

		public new Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		/// <summary>The space between border and text.</summary>
		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
		}

		/// <summary>
		/// Stored only; nothing here draws them, unlike Infragistics.
		/// </summary>
		public UIElementBorderStyle BorderStyleInner { get; set; }
		public bool FlatMode { get; set; }

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance == null) return;
			if (appearance.ForeColor != Color.Empty) ForeColor = appearance.ForeColor;
			TextAlign = Appearance.Align(appearance.TextHAlign, appearance.TextVAlign);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (appearance == null || appearance.BackColor == Color.Empty || ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
			{
				base.OnPaintBackground(e);
				return;
			}
			Color second = appearance.BackColor2 == Color.Empty ? appearance.BackColor : appearance.BackColor2;
			// Any other gradient style becomes a forward diagonal here; Infragistics paints each
			// of its styles its own way.
			LinearGradientMode mode = appearance.BackGradientStyle == GradientStyle.Horizontal ? LinearGradientMode.Horizontal
				: appearance.BackGradientStyle == GradientStyle.Vertical ? LinearGradientMode.Vertical
				: appearance.BackGradientStyle == GradientStyle.BackwardDiagonal ? LinearGradientMode.BackwardDiagonal
				: LinearGradientMode.ForwardDiagonal;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, appearance.BackColor, second, mode))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}
	}
}
