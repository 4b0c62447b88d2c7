// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right }
	public enum GrabHandleStyle { Default, None }

	/// <summary>How a toolbar may be moved and shown.</summary>
	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }
		public DefaultableBoolean AllowDockBottom { get; set; }
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean AllowDockTop { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
		public DefaultableBoolean AllowHiding { get; set; }
		/// <summary>Every toolbar here takes a whole row.</summary>
		public DefaultableBoolean FillEntireRow { get; set; }
		public GrabHandleStyle GrabHandleStyle { get; set; }
	}

	/// <summary>
	/// A toolbar, docked at the top of the manager's container in row DockedRow; the main menu
	/// bar is shown as a MenuStrip, the others as ToolStrips.
	/// </summary>
	public class UltraToolbar
	{
		private readonly string key;
		private readonly ToolsCollection tools;
		private readonly ToolbarSettings settings = new ToolbarSettings();

		public UltraToolbar(string key)
		{
			this.key = key;
			tools = new ToolsCollection(this);
		}

		public string Key { get { return key; } }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public bool IsMainMenuBar { get; set; }
		public string Text { get; set; }
		public Size FloatingSize { get; set; }
		public ToolsCollection Tools { get { return tools; } }
		public ToolbarSettings Settings { get { return settings; } }

		internal UltraToolbarsManager Manager { get; set; }
	}

	/// <summary>The toolbars of a manager.</summary>
	public class UltraToolbarsCollection : IEnumerable
	{
		private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
		private readonly UltraToolbarsManager manager;

		internal UltraToolbarsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public int Count { get { return toolbars.Count; } }

		public UltraToolbar this[int index] { get { return toolbars[index]; } }

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar toolbar in toolbars)
			{
				toolbar.Manager = manager;
				this.toolbars.Add(toolbar);
			}
			manager.RequestRebuild();
		}

		public IEnumerator GetEnumerator()
		{
			return toolbars.GetEnumerator();
		}
	}

	/// <summary>
	/// An edge of the form where toolbars dock. It holds the toolbars' strips in rows and
	/// takes the height they need.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		private readonly List<KeyValuePair<UltraToolbar, ToolStrip>> strips = new List<KeyValuePair<UltraToolbar, ToolStrip>>();
		private DockedPosition dockedPosition;
		private UltraToolbarsManager toolbarsManager;

		public UltraToolbarsDockArea()
		{
			DockedPosition = DockedPosition.Top;
		}

		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set
			{
				dockedPosition = value;
				switch (value)
				{
					case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
					case DockedPosition.Left: Dock = DockStyle.Left; break;
					case DockedPosition.Right: Dock = DockStyle.Right; break;
					default: Dock = DockStyle.Top; break;
				}
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return toolbarsManager; }
			set
			{
				if (toolbarsManager != null) toolbarsManager.RemoveDockArea(this);
				toolbarsManager = value;
				if (toolbarsManager != null) toolbarsManager.AddDockArea(this);
			}
		}

		internal void AddStrip(UltraToolbar toolbar, ToolStrip strip)
		{
			strips.Add(new KeyValuePair<UltraToolbar, ToolStrip>(toolbar, strip));
			Controls.Add(strip);
			Order();
		}

		internal void ClearStrips()
		{
			foreach (KeyValuePair<UltraToolbar, ToolStrip> pair in strips)
				Controls.Remove(pair.Value);
			strips.Clear();
			PerformLayout();
		}

		/// <summary>
		/// Docks the strips at the area's edge, one row each in the order of DockedRow and
		/// DockedColumn (the last docked control is the outermost).
		/// </summary>
		private void Order()
		{
			List<KeyValuePair<UltraToolbar, ToolStrip>> ordered = new List<KeyValuePair<UltraToolbar, ToolStrip>>(strips);
			ordered.Sort(delegate(KeyValuePair<UltraToolbar, ToolStrip> a, KeyValuePair<UltraToolbar, ToolStrip> b)
			{
				int c = a.Key.DockedRow.CompareTo(b.Key.DockedRow);
				return c != 0 ? c : a.Key.DockedColumn.CompareTo(b.Key.DockedColumn);
			});
			for (int i = 0; i < ordered.Count; i++)
			{
				ToolStrip strip = ordered[i].Value;
				strip.Dock = Dock == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
				Controls.SetChildIndex(strip, ordered.Count - 1 - i);
			}
		}

		/// <summary>A top or bottom area is as high as its strips.</summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (Dock != DockStyle.Top && Dock != DockStyle.Bottom) return;
			int height = 0;
			foreach (KeyValuePair<UltraToolbar, ToolStrip> pair in strips)
				height += pair.Value.Height;
			if (Height != height)
				Height = height;
		}
	}
}
