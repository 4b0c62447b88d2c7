// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
}
