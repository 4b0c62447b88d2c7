// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System.Drawing;

namespace Infragistics.Shared
{
	/// <summary>Colours of the Windows XP look.</summary>
	public static class XPItemColor
	{
		/// <summary>The face of an XP toolbar.</summary>
		public static Color ToolBar { get { return Color.FromArgb(236, 233, 216); } }
	}
}
