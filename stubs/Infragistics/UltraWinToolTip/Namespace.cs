// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
namespace Infragistics.Win.UltraWinToolTip
{
	// The project only imports this namespace and uses nothing from it; a namespace exists in an
	// assembly only through a type, hence this empty one.
	internal static class NamespaceMarker
	{
	}
}
