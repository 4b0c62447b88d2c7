using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace MelraFen.Sorters
{
    /// <summary>
    /// Sorts the items of a ListView by the text of one column, for ListView.ListViewItemSorter.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int column;
        private SortOrder order;

        /// <param name="column">The index of the column to sort by; 0 is the item text.</param>
        /// <param name="order">Ascending, Descending, or None to keep the order as it is.</param>
        public ListViewColumnSorter(int column, SortOrder order)
        {
            this.column = column;
            this.order = order;
        }

        public int Compare(object x, object y)
        {
            if (order == SortOrder.None)
            {
                return 0;
            }
            int result = Compare(Text(x), Text(y));
            return order == SortOrder.Descending ? -result : result;
        }

        /// <summary>
        /// Compares the texts of the column in two items; an item without that column gives an
        /// empty text.
        /// </summary>
        protected virtual int Compare(string x, string y)
        {
            return String.Compare(x, y, true, CultureInfo.CurrentCulture);
        }

        private string Text(object item)
        {
            ListViewItem listViewItem = (ListViewItem)item;
            return column < listViewItem.SubItems.Count ? listViewItem.SubItems[column].Text : string.Empty;
        }
    }

    /// <summary>
    /// Sorts by a column of numbers written in the current culture, such as "10.00" after
    /// "9.00"; a text that is no number (an empty cell) comes before every number.
    /// </summary>
    public class ListViewNumberColumnSorter : ListViewColumnSorter
    {
        public ListViewNumberColumnSorter(int column, SortOrder order)
            : base(column, order)
        {
        }

        protected override int Compare(string x, string y)
        {
            return Number(x).CompareTo(Number(y));
        }

        private static double Number(string text)
        {
            double number;
            return Double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? number : Double.MinValue;
        }
    }

    /// <summary>
    /// Sorts by a column of dates written by DateTime.ToString() in the current culture; a text
    /// that is no date (an empty cell) comes before every date.
    /// </summary>
    public class ListViewDateColumnSorter : ListViewColumnSorter
    {
        public ListViewDateColumnSorter(int column, SortOrder order)
            : base(column, order)
        {
        }

        protected override int Compare(string x, string y)
        {
            return Date(x).CompareTo(Date(y));
        }

        private static DateTime Date(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }
    }
}
