// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarViewStyle { Default, XPExplorerBar }
	public enum GroupStyle { Default, ControlContainer }
	public enum ItemSortType { Default, None }

	/// <summary>Distances in pixels on the four sides.</summary>
	public class ExplorerBarMargins
	{
		private int left, right, top, bottom;

		internal event EventHandler Changed;

		public int Left { get { return left; } set { left = value; OnChanged(); } }
		public int Right { get { return right; } set { right = value; OnChanged(); } }
		public int Top { get { return top; } set { top = value; OnChanged(); } }
		public int Bottom { get { return bottom; } set { bottom = value; OnChanged(); } }

		private void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>Settings that every group of the bar takes.</summary>
	public class ExplorerBarGroupDefaults
	{
		private readonly ExplorerBarMargins itemAreaInnerMargins = new ExplorerBarMargins();

		/// <summary>Space between a group's frame and its container.</summary>
		public ExplorerBarMargins ItemAreaInnerMargins { get { return itemAreaInnerMargins; } }
		/// <summary>
		/// Stored only here: groups hold no items to sort.
		/// </summary>
		public ItemSortType ItemSort { get; set; }
	}

	/// <summary>Settings of one group.</summary>
	public class ExplorerBarGroupSettings
	{
		private int containerHeight = 100;

		internal event EventHandler Changed;

		/// <summary>Height of the group's container control.</summary>
		public int ContainerHeight
		{
			get { return containerHeight; }
			set { containerHeight = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		/// <summary>
		/// Stored only; each group shows as a container group whatever its style, unlike
		/// Infragistics, where the style decides whether a group lists items.
		/// </summary>
		public GroupStyle Style { get; set; }
	}

	/// <summary>A group: a header with Text above its container control.</summary>
	public class UltraExplorerBarGroup
	{
		private readonly ExplorerBarGroupSettings settings = new ExplorerBarGroupSettings();
		private string text;

		public UltraExplorerBarGroup()
		{
			settings.Changed += delegate { Relayout(); };
		}

		public string Key { get; set; }

		public string Text { get { return text; } set { text = value; Relayout(); } }

		public UltraExplorerBarContainerControl Container { get; set; }

		public ExplorerBarGroupSettings Settings { get { return settings; } }

		internal UltraExplorerBar Owner { get; set; }

		private void Relayout()
		{
			if (Owner != null) Owner.Relayout();
		}
	}

	/// <summary>The control area of a group.</summary>
	public class UltraExplorerBarContainerControl : Panel
	{
	}

	/// <summary>The groups of a bar, found by index or Key.</summary>
	public class UltraExplorerBarGroupsCollection : IEnumerable
	{
		private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();
		private readonly UltraExplorerBar owner;

		internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner)
		{
			this.owner = owner;
		}

		public int Count { get { return groups.Count; } }

		public UltraExplorerBarGroup this[int index] { get { return groups[index]; } }

		public UltraExplorerBarGroup this[string key]
		{
			get
			{
				foreach (UltraExplorerBarGroup group in groups)
					if (group.Key == key) return group;
				throw new KeyNotFoundException("No group has the key '" + key + "'.");
			}
		}

		public void AddRange(UltraExplorerBarGroup[] groups)
		{
			foreach (UltraExplorerBarGroup group in groups)
			{
				group.Owner = owner;
				this.groups.Add(group);
			}
			owner.Relayout();
		}

		public IEnumerator GetEnumerator()
		{
			return groups.GetEnumerator();
		}
	}

	/// <summary>
	/// A column of groups, each a header with its text above a framed area holding the
	/// group's container control; scrolls when the groups do not fit.
	/// </summary>
	public class UltraExplorerBar : Panel, ISupportInitialize
	{
		private const int HeaderHeight = 25;
		private const int GroupSpacing = 15;
		private readonly UltraExplorerBarGroupsCollection groups;
		private readonly ExplorerBarGroupDefaults groupSettings = new ExplorerBarGroupDefaults();
		private readonly ExplorerBarMargins margins = new ExplorerBarMargins();
		// Header and frame of each group, in unscrolled coordinates.
		private readonly List<Rectangle> headers = new List<Rectangle>();
		private readonly List<Rectangle> frames = new List<Rectangle>();
		private bool initializing;

		public UltraExplorerBar()
		{
			groups = new UltraExplorerBarGroupsCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			AutoScroll = true;
			margins.Changed += delegate { Relayout(); };
			groupSettings.ItemAreaInnerMargins.Changed += delegate { Relayout(); };
		}

		public UltraExplorerBarGroupsCollection Groups { get { return groups; } }
		public ExplorerBarGroupDefaults GroupSettings { get { return groupSettings; } }
		public ExplorerBarMargins Margins { get { return margins; } }
		/// <summary>
		/// ViewStyle, FlatMode and SupportThemes are stored only here; the bar always paints the
		/// same colours, whereas Infragistics changes its look with them.
		/// </summary>
		public UltraExplorerBarViewStyle ViewStyle { get; set; }
		public bool FlatMode { get; set; }
		public bool SupportThemes { get; set; }

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			Relayout();
		}

		internal void Relayout()
		{
			if (initializing) return;
			PerformLayout();
			Invalidate();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (initializing) return;
			headers.Clear();
			frames.Clear();
			ExplorerBarMargins inner = groupSettings.ItemAreaInnerMargins;
			Point scroll = AutoScrollPosition;
			int width = Math.Max(0, ClientSize.Width - margins.Left - margins.Right);
			int y = margins.Top;
			foreach (UltraExplorerBarGroup group in groups)
			{
				Rectangle header = new Rectangle(margins.Left, y, width, HeaderHeight);
				y += HeaderHeight;
				int height = inner.Top + group.Settings.ContainerHeight + inner.Bottom + 2;
				Rectangle frame = new Rectangle(margins.Left, y, width, height);
				headers.Add(header);
				frames.Add(frame);
				if (group.Container != null)
				{
					group.Container.SetBounds(frame.Left + 1 + inner.Left, frame.Top + 1 + inner.Top + scroll.Y,
						Math.Max(0, width - 2 - inner.Left - inner.Right), group.Settings.ContainerHeight);
				}
				y += height + GroupSpacing;
			}
			Size minimum = new Size(0, y - GroupSpacing + margins.Bottom);
			if (AutoScrollMinSize != minimum)
				AutoScrollMinSize = minimum;
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
			Invalidate();
		}

		/// <summary>
		/// Headers are only painted; nothing handles a click on them, so groups never collapse or
		/// expand as they do in Infragistics.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Point scroll = AutoScrollPosition;
			for (int i = 0; i < headers.Count && i < groups.Count; i++)
			{
				Rectangle header = headers[i];
				header.Offset(0, scroll.Y);
				if (header.Width <= 0) continue;
				using (LinearGradientBrush brush = new LinearGradientBrush(header, Color.White, Office2003Colors.ToolbarGradientDark, LinearGradientMode.Horizontal))
					g.FillRectangle(brush, header);
				using (Font bold = new Font(Font, FontStyle.Bold))
					TextRenderer.DrawText(g, groups[i].Text ?? string.Empty, bold, new Rectangle(header.X + 8, header.Y, header.Width - 16, header.Height),
						Color.FromArgb(33, 93, 198), TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				Rectangle frame = frames[i];
				frame.Offset(0, scroll.Y);
				using (SolidBrush body = new SolidBrush(Office2003Colors.ToolbarGradientLight))
					g.FillRectangle(body, frame);
				g.DrawRectangle(Pens.White, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
			{
				base.OnPaintBackground(e);
				return;
			}
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Office2003Colors.ToolbarGradientDark, Office2003Colors.DockAreaGradientLight, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}
	}
}
