// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A whole-number editor with spin buttons, limited to MinValue..MaxValue.</summary>
	public class UltraNumericEditor : NumericUpDown, ISupportInitialize
	{
		private Appearance appearance;

		/// <summary>The number, boxed as an int.</summary>
		public new object Value
		{
			get { return (int)base.Value; }
			set { base.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
		}

		public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
		public int MaxValue { get { return (int)Maximum; } set { Maximum = value; } }

		public new Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set
			{
				appearance = value;
				if (value != null)
					TextAlign = value.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : value.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
			}
		}

		public string MaskInput { get; set; }
		public char PromptChar { get; set; }
		public MaskMode MaskClipMode { get; set; }
		public MaskMode MaskDisplayMode { get; set; }
		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
	}
}
