// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListBar
{
	/// <summary>
	/// Shows the items of every group added to the list bar together in one ListView. Adding a
	/// group gives a row to each item it already holds, and an item added to a group that is
	/// already in the list bar gets its row at once. Each row is tagged with its item, and a change
	/// to the item's text or appearance redraws that row. Each distinct image goes once into both
	/// the 32- and 16-pixel image lists, under one shared index. Only the first group's Style sets
	/// the view. A left click or Enter on a row raises ItemSelected with that row's item.
	/// </summary>
	public enum Style { SmallIcons, LargeIcons }

	public delegate void ItemEventHandler(object sender, ItemEventArgs e);

	/// <summary>The item that was selected.</summary>
	public class ItemEventArgs : EventArgs
	{
		private readonly Item item;

		public ItemEventArgs(Item item)
		{
			this.item = item;
		}

		public Item Item { get { return item; } }
	}

	/// <summary>An entry: text and, from its Appearance, image and fore colour.</summary>
	public class Item
	{
		private string text;
		private Appearance appearance;

		public Item()
		{
		}

		public string Key { get; set; }

		public string Text { get { return text; } set { text = value; Refresh(); } }

		public Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		/// <summary>The row that shows the item, once its group is in a list bar.</summary>
		internal ListViewItem ListItem { get; set; }

		internal UltraListBar Owner { get; set; }

		private void AppearanceChanged(object sender, EventArgs e)
		{
			Refresh();
		}

		private void Refresh()
		{
			if (Owner != null && ListItem != null) Owner.ShowItem(this);
		}
	}

	/// <summary>The items of a group.</summary>
	public class ListBarItemsCollection : IEnumerable
	{
		private readonly List<Item> items = new List<Item>();
		private readonly Group group;

		internal ListBarItemsCollection(Group group)
		{
			this.group = group;
		}

		public int Count { get { return items.Count; } }

		public Item this[int index] { get { return items[index]; } }

		public Item Add(Item item)
		{
			items.Add(item);
			if (group.Owner != null) group.Owner.AddItem(item);
			return item;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	/// <summary>A group of items.</summary>
	public class Group
	{
		private readonly ListBarItemsCollection items;
		private Style style;

		public Group(bool initialize)
		{
			items = new ListBarItemsCollection(this);
		}

		/// <summary>LargeIcons: big images above the text; SmallIcons: small images beside it.</summary>
		public Style Style
		{
			get { return style; }
			set { style = value; if (Owner != null) Owner.ApplyStyle(this); }
		}

		public string Text { get; set; }

		public ListBarItemsCollection Items { get { return items; } }

		internal UltraListBar Owner { get; set; }
	}

	/// <summary>The groups of a list bar.</summary>
	public class ListBarGroupsCollection : IEnumerable
	{
		private readonly List<Group> groups = new List<Group>();
		private readonly UltraListBar owner;

		internal ListBarGroupsCollection(UltraListBar owner)
		{
			this.owner = owner;
		}

		public int Count { get { return groups.Count; } }

		public Group this[int index] { get { return groups[index]; } }

		public Group Add(Group group)
		{
			group.Owner = owner;
			groups.Add(group);
			owner.ApplyStyle(group);
			foreach (Item item in group.Items)
				owner.AddItem(item);
			return group;
		}

		public IEnumerator GetEnumerator()
		{
			return groups.GetEnumerator();
		}
	}

	/// <summary>
	/// A ListView of the groups' items with their images; clicking an item (or Enter on it)
	/// raises ItemSelected.
	/// </summary>
	public class UltraListBar : ListView
	{
		private readonly ListBarGroupsCollection groups;
		private readonly ImageList largeImages = new ImageList();
		private readonly ImageList smallImages = new ImageList();
		private readonly Dictionary<Image, int> imageIndexes = new Dictionary<Image, int>();
		private Appearance appearance;
		private UIElementBorderStyle borderStyle;

		public UltraListBar()
		{
			groups = new ListBarGroupsCollection(this);
			largeImages.ColorDepth = ColorDepth.Depth32Bit;
			largeImages.ImageSize = new Size(32, 32);
			smallImages.ColorDepth = ColorDepth.Depth32Bit;
			smallImages.ImageSize = new Size(16, 16);
			LargeImageList = largeImages;
			SmallImageList = smallImages;
			View = View.LargeIcon;
			MultiSelect = false;
			HideSelection = true;
		}

		public new ListBarGroupsCollection Groups { get { return groups; } }

		public event ItemEventHandler ItemSelected;

		public bool GroupHeadersVisible { get; set; }
		public bool ShowContextMenus { get; set; }
		public bool FlatMode { get; set; }

		/// <summary>BackColor (unless transparent) and ForeColor of the list.</summary>
		public Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		public new UIElementBorderStyle BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
					: value == UIElementBorderStyle.Solid ? System.Windows.Forms.BorderStyle.FixedSingle
					: System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		internal void ApplyStyle(Group group)
		{
			if (groups.Count > 0 && groups[0] == group)
				View = group.Style == Style.SmallIcons ? View.SmallIcon : View.LargeIcon;
		}

		internal void AddItem(Item item)
		{
			item.Owner = this;
			item.ListItem = new ListViewItem();
			item.ListItem.Tag = item;
			ShowItem(item);
			Items.Add(item.ListItem);
		}

		/// <summary>Shows the item's text, image and colour in its row.</summary>
		internal void ShowItem(Item item)
		{
			ListViewItem row = item.ListItem;
			row.Text = item.Text ?? string.Empty;
			Color fore = item.Appearance.ForeColor;
			row.ForeColor = fore.IsEmpty ? ForeColor : fore;
			Image image = item.Appearance.Image as Image;
			if (image != null)
			{
				int index;
				if (!imageIndexes.TryGetValue(image, out index))
				{
					largeImages.Images.Add(image);
					smallImages.Images.Add(image);
					index = largeImages.Images.Count - 1;
					imageIndexes.Add(image, index);
				}
				row.ImageIndex = index;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left) return;
			ListViewItem row = GetItemAt(e.X, e.Y);
			if (row != null) RaiseItemSelected(row);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter && FocusedItem != null) RaiseItemSelected(FocusedItem);
		}

		private void RaiseItemSelected(ListViewItem row)
		{
			Item item = row.Tag as Item;
			if (item != null && ItemSelected != null)
				ItemSelected(this, new ItemEventArgs(item));
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance == null) return;
			Color back = appearance.BackColor;
			if (!back.IsEmpty && back.A == 255) BackColor = back;
			if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				largeImages.Dispose();
				smallImages.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
