// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A combo box whose entries are ValueListItems.</summary>
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		private ValueListItemsCollection items;

		public UltraComboEditor()
		{
			items = new ValueListItemsCollection(this);
			base.DropDownStyle = ComboBoxStyle.DropDown;
		}

		/// <summary>Raised when another entry is selected, by the user or by code.</summary>
		public event EventHandler SelectionChanged;

		public new ValueListItemsCollection Items { get { return items; } }

		public new ValueListItem SelectedItem
		{
			get { return base.SelectedItem as ValueListItem; }
			set { base.SelectedItem = value; }
		}

		public new DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>
		/// Descending or any other sorted style sorts ascending here and reads back as Ascending,
		/// unlike Infragistics, which keeps the style that was set.
		/// </summary>
		public ValueListSortStyle SortStyle
		{
			get { return Sorted ? ValueListSortStyle.Ascending : ValueListSortStyle.None; }
			set { Sorted = value != ValueListSortStyle.None; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>The entries of the list.</summary>
		public class ValueListItemsCollection
		{
			private UltraComboEditor owner;

			internal ValueListItemsCollection(UltraComboEditor owner)
			{
				this.owner = owner;
			}

			public ValueListItem Add(object dataValue)
			{
				ValueListItem item = new ValueListItem(dataValue);
				((ComboBox)owner).Items.Add(item);
				return item;
			}

			public int Count { get { return ((ComboBox)owner).Items.Count; } }

			public ValueListItem this[int index] { get { return (ValueListItem)((ComboBox)owner).Items[index]; } }

			public void Clear() { ((ComboBox)owner).Items.Clear(); }
		}
	}
}
