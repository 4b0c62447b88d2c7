// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>A status line showing Text in a sunken (flat: single-line) frame, docked at the bottom of its parent.</summary>
	public class UltraStatusBar : Label
	{
		private bool flatMode;

		public UltraStatusBar()
		{
			TextAlign = ContentAlignment.MiddleLeft;
			AutoEllipsis = true;
			BorderStyle = BorderStyle.Fixed3D;
			Dock = DockStyle.Bottom;
		}

		public bool FlatMode
		{
			get { return flatMode; }
			set { flatMode = value; BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.Fixed3D; }
		}
	}
}
