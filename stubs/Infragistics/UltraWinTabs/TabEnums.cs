// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabSizing { Default, TabsPerRow }
	/// <summary>MultiRowTabStrip wraps the tabs into several rows.</summary>
	public enum TabLayoutStyle { Default, SingleRowAutoSize, MultiRowTabStrip }
}
