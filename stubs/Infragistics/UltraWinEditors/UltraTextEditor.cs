// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A text box.</summary>
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		private Appearance appearance;

		public new Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
		public bool AlwaysInEditMode { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public new UIElementBorderStyle BorderStyle
		{
			// Every style but None draws as Fixed3D and reads back as Solid here, unlike
			// Infragistics, which keeps the style that was set.
			get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
			set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance == null) return;
			if (appearance.BackColor != System.Drawing.Color.Empty) BackColor = appearance.BackColor;
			if (appearance.ForeColor != System.Drawing.Color.Empty) ForeColor = appearance.ForeColor;
			TextAlign = appearance.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : appearance.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
