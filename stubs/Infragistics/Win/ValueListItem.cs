// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
namespace Infragistics.Win
{
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum ValueListSortStyle { None, Ascending, Descending }
	public enum EmbeddableElementDisplayStyle { Default, Standard, OfficeXP, Office2000, Office2003 }
	public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, Never }

	/// <summary>An entry of a combo editor's list: the value and the text shown for it.</summary>
	public class ValueListItem
	{
		private object dataValue;

		public ValueListItem(object dataValue)
		{
			this.dataValue = dataValue;
		}

		public object DataValue { get { return dataValue; } }

		public string DisplayText { get { return dataValue == null ? string.Empty : dataValue.ToString(); } }

		public override string ToString()
		{
			return DisplayText;
		}
	}
}
