// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
	/// <summary>A push button whose Appearance gives its colours and image.</summary>
	public class UltraButton : Button
	{
		private Appearance appearance;

		public new Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool SupportThemes { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance == null) return;
			if (appearance.BackColor != Color.Empty) BackColor = appearance.BackColor;
			if (appearance.ForeColor != Color.Empty) ForeColor = appearance.ForeColor;
			if (appearance.Image is Image)
				Image = (Image)appearance.Image;
			else if (appearance.Image is int && ImageList != null)
				ImageIndex = (int)appearance.Image;
			ImageAlign = Appearance.Align(appearance.ImageHAlign, appearance.ImageVAlign);
			Invalidate();
		}
	}
}
