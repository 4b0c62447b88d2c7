// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum GradientStyle { None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal }
	public enum DefaultableBoolean { Default, True, False }
	public enum Alpha { Default, UseAlphaLevel, Transparent, Opaque }
	public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Dotted, Dashed, Rounded1, Rounded4, InsetSoft, RaisedSoft, Etched, WindowsVista, TwoColor }
	public enum UIElementButtonStyle { Default, Borderless, Button, Button3D, ButtonSoft, Flat, FlatBorderless, Office2003Button, Office2003ToolbarButton, PopupBorderless, Popup, ControlBox, Office2007RibbonButton, VistaToolbarButton, WindowsVista, WindowsXPCommandButton }

	/// <summary>
	/// The look of a control: colours, gradient and image. A control that owns it repaints
	/// when a value changes.
	/// </summary>
	public class Appearance
	{
		private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty;
		private object image;

		public event EventHandler Changed;

		public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
		public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public GradientStyle BackGradientStyle { get; set; }
		/// <summary>An Image, or an int index into the owner's ImageList.</summary>
		public object Image { get { return image; } set { image = value; OnChanged(); } }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public short AlphaLevel { get; set; }
		public Alpha BorderAlpha { get; set; }
		public Color BorderColor3DBase { get; set; }

		/// <summary>
		/// Puts value in an owner's field, moves the owner's handler from the old appearance to the
		/// new one, and calls it once for the new look.
		/// </summary>
		internal static void Swap(ref Appearance field, Appearance value, EventHandler changed)
		{
			if (field != null) field.Changed -= changed;
			field = value;
			if (field != null) field.Changed += changed;
			changed(field, EventArgs.Empty);
		}

		private void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		internal static ContentAlignment Align(HAlign h, VAlign v)
		{
			int col = h == HAlign.Left ? 0 : h == HAlign.Right ? 2 : 1;
			int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
			return (ContentAlignment)(1 << (row * 4 + col));
		}
	}

	/// <summary>The colours of the Office 2003 look.</summary>
	public static class Office2003Colors
	{
		public static Color ToolbarGradientDark { get { return Color.FromArgb(158, 190, 245); } }
		public static Color ToolbarGradientLight { get { return Color.FromArgb(227, 239, 255); } }
		public static Color DockAreaGradientLight { get { return Color.FromArgb(216, 231, 252); } }
	}
}
