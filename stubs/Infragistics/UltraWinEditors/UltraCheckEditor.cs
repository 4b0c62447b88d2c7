// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A check box.</summary>
	public class UltraCheckEditor : CheckBox
	{
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
	}
}
