// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// A docked area of the host. A splitter bar on its inner edge (the edge away from the
	/// host's border) resizes it by dragging.
	/// </summary>
	public class WindowDockingArea : Panel
	{
		private const int MinimumPaneSize = 20;
		private int splitterWidth;
		private bool resizable, configured;
		private Color splitterColor = SystemColors.Control;
		private bool dragging;
		private Point dragStart;
		private Size sizeAtStart;

		public WindowDockingArea()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public UltraDockManager Owner { get; set; }

		/// <summary>The size inside the splitter bar.</summary>
		internal Size PaneSize
		{
			get
			{
				Size size = Size;
				if (Dock == DockStyle.Left || Dock == DockStyle.Right) size.Width -= splitterWidth;
				else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) size.Height -= splitterWidth;
				return size;
			}
			set
			{
				if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = Math.Max(0, value.Width) + splitterWidth;
				else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = Math.Max(0, value.Height) + splitterWidth;
				else if (Dock == DockStyle.None) Size = value;
			}
		}

		/// <summary>Sets the splitter bar; the panes keep their size (the first time, the area keeps its own).</summary>
		internal void Configure(int splitterWidth, bool resizable, Color splitterColor)
		{
			Size total = Size, pane = PaneSize;
			bool edge = Dock == DockStyle.Left || Dock == DockStyle.Right || Dock == DockStyle.Top || Dock == DockStyle.Bottom;
			this.splitterWidth = edge ? Math.Max(0, splitterWidth) : 0;
			this.resizable = resizable;
			this.splitterColor = splitterColor;
			int w = this.splitterWidth;
			switch (Dock)
			{
				case DockStyle.Left: Padding = new Padding(0, 0, w, 0); break;
				case DockStyle.Right: Padding = new Padding(w, 0, 0, 0); break;
				case DockStyle.Top: Padding = new Padding(0, 0, 0, w); break;
				case DockStyle.Bottom: Padding = new Padding(0, w, 0, 0); break;
				default: Padding = Padding.Empty; break;
			}
			if (configured)
				PaneSize = pane;
			else
				Size = total;
			configured = true;
			Invalidate();
		}

		private Rectangle SplitterBounds
		{
			get
			{
				int w = splitterWidth;
				switch (Dock)
				{
					case DockStyle.Left: return new Rectangle(Width - w, 0, w, Height);
					case DockStyle.Right: return new Rectangle(0, 0, w, Height);
					case DockStyle.Top: return new Rectangle(0, Height - w, Width, w);
					case DockStyle.Bottom: return new Rectangle(0, 0, Width, w);
					default: return Rectangle.Empty;
				}
			}
		}

		private bool Horizontal { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

		/// <summary>
		/// Keeps the area's size when the form scales to its font: that size is the user's,
		/// set from the saved pane sizes.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified & ~BoundsSpecified.Size);
		}

		/// <summary>The same for the older scaling (AutoScaleBaseSize) that Mono uses.</summary>
		protected override void ScaleCore(float dx, float dy)
		{
			Size size = Size;
			base.ScaleCore(dx, dy);
			Size = size;
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is DockableWindow)
				e.Control.Dock = DockStyle.Fill;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle bar = SplitterBounds;
			if (bar.Width > 0 && bar.Height > 0)
				using (SolidBrush brush = new SolidBrush(splitterColor))
					e.Graphics.FillRectangle(brush, bar);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left || !resizable || !SplitterBounds.Contains(e.Location)) return;
			dragging = true;
			dragStart = PointToScreen(e.Location);
			sizeAtStart = Size;
			Capture = true;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!dragging)
			{
				Cursor = resizable && SplitterBounds.Contains(e.Location)
					? (Horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
				return;
			}
			Point now = PointToScreen(e.Location);
			int dx = now.X - dragStart.X, dy = now.Y - dragStart.Y;
			Size parent = Parent == null ? new Size(int.MaxValue, int.MaxValue) : Parent.ClientSize;
			int min = splitterWidth + MinimumPaneSize;
			switch (Dock)
			{
				case DockStyle.Left: Width = Clamp(sizeAtStart.Width + dx, min, parent.Width - MinimumPaneSize); break;
				case DockStyle.Right: Width = Clamp(sizeAtStart.Width - dx, min, parent.Width - MinimumPaneSize); break;
				case DockStyle.Top: Height = Clamp(sizeAtStart.Height + dy, min, parent.Height - MinimumPaneSize); break;
				case DockStyle.Bottom: Height = Clamp(sizeAtStart.Height - dy, min, parent.Height - MinimumPaneSize); break;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!dragging) return;
			dragging = false;
			Capture = false;
		}

		private static int Clamp(int value, int min, int max)
		{
			return Math.Max(min, Math.Min(value, Math.Max(min, max)));
		}
	}

	/// <summary>Shows a pane's control, filling it, under the pane's caption.</summary>
	public class DockableWindow : Panel
	{
		private const int CaptionHeight = 18;
		private DockableControlPane pane;

		public DockableWindow()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public UltraDockManager Owner { get; set; }

		private bool HasCaption { get { return pane != null && pane.Settings.ShowCaption != DefaultableBoolean.False; } }

		internal void ShowPane(DockableControlPane pane)
		{
			this.pane = pane;
			Padding = new Padding(0, HasCaption ? CaptionHeight : 0, 0, 0);
			Color back = pane.Settings.BackColor;
			if (!back.IsEmpty) BackColor = back;
			Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Dock = DockStyle.Fill;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!HasCaption) return;
			Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
			Color back = pane.Settings.BackColor;
			if (back.IsEmpty) back = SystemColors.InactiveCaption;
			using (SolidBrush brush = new SolidBrush(back))
				e.Graphics.FillRectangle(brush, caption);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, Width, CaptionHeight - 1);
			TextRenderer.DrawText(e.Graphics, pane.Text ?? string.Empty, Font, new Rectangle(4, 0, Width - 8, CaptionHeight),
				SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}

	/// <summary>The edge strip for unpinned panes; panes here are never unpinned, so it stays empty.</summary>
	public class UnpinnedTabArea : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>The flyout for unpinned panes; panes here are never unpinned, so it stays empty.</summary>
	public class AutoHideControl : Control
	{
		public UltraDockManager Owner { get; set; }
	}
}
