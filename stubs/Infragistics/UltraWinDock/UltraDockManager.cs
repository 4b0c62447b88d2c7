// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }
	public enum DockAreaLayoutStyle { Default, FillContainer }

	/// <summary>
	/// Docked panes: each DockAreaPane is shown by a WindowDockingArea docked at an edge of
	/// the host, with a splitter bar on its inner edge; its DockableWindow shows the pane's
	/// control under an optional caption.
	/// </summary>
	public class UltraDockManager : Component, ISupportInitialize
	{
		private readonly DockAreasCollection dockAreas;
		private Appearance splitterBarAppearance;
		private int splitterBarWidth = 5;
		private bool initializing;

		public UltraDockManager(IContainer container)
		{
			dockAreas = new DockAreasCollection(this);
			if (container != null)
				container.Add(this);
		}

		public DockAreasCollection DockAreas { get { return dockAreas; } }
		public Control HostControl { get; set; }
		public DockAreaLayoutStyle LayoutStyle { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowDisabledButtons { get; set; }
		public bool ShowPinButton { get; set; }
		public bool ShowToolTips { get; set; }
		public bool UseDefaultContextMenus { get; set; }
		public DefaultableBoolean ShowMenuButton { get; set; }
		public DefaultableBoolean ShowUnpinnedTabAreas { get; set; }

		/// <summary>BackColor is the colour of the splitter bars.</summary>
		public Appearance SplitterBarAppearance
		{
			get { if (splitterBarAppearance == null) SplitterBarAppearance = new Appearance(); return splitterBarAppearance; }
			set { Appearance.Swap(ref splitterBarAppearance, value, LookChanged); }
		}

		public int SplitterBarWidth { get { return splitterBarWidth; } set { splitterBarWidth = value; Apply(); } }

		/// <summary>The pane that shows the control.</summary>
		public DockableControlPane PaneFromControl(Control control)
		{
			foreach (DockAreaPane area in dockAreas)
				foreach (DockablePaneBase pane in area.Panes)
				{
					DockableControlPane controlPane = pane as DockableControlPane;
					if (controlPane != null && controlPane.Control == control)
						return controlPane;
				}
			return null;
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			Apply();
			foreach (DockAreaPane area in dockAreas)
			{
				WindowDockingArea window = area.Area;
				if (window != null && !area.StoredSize.IsEmpty)
					window.PaneSize = area.StoredSize;
			}
		}

		internal Color SplitterColor
		{
			get
			{
				Color color = splitterBarAppearance == null ? Color.Empty : splitterBarAppearance.BackColor;
				return color.IsEmpty ? SystemColors.Control : color;
			}
		}

		/// <summary>Gives each area its splitter bar and each window its pane.</summary>
		internal void Apply()
		{
			if (initializing) return;
			foreach (DockAreaPane area in dockAreas)
			{
				WindowDockingArea window = area.Area;
				if (window == null) continue;
				bool resizable = area.Settings.AllowResize != DefaultableBoolean.False;
				foreach (DockablePaneBase pane in area.Panes)
				{
					if (pane.Settings.AllowResize == DefaultableBoolean.False) resizable = false;
					DockableControlPane controlPane = pane as DockableControlPane;
					if (controlPane != null && controlPane.Window != null)
						controlPane.Window.ShowPane(controlPane);
				}
				if (window.Dock == DockStyle.None)
					window.Dock = area.Dock;
				window.Configure(splitterBarWidth, resizable, SplitterColor);
			}
		}

		private void LookChanged(object sender, EventArgs e)
		{
			Apply();
		}
	}

	/// <summary>The docked areas of a manager.</summary>
	public class DockAreasCollection : IEnumerable
	{
		private readonly List<DockAreaPane> areas = new List<DockAreaPane>();
		private readonly UltraDockManager manager;

		internal DockAreasCollection(UltraDockManager manager)
		{
			this.manager = manager;
		}

		public int Count { get { return areas.Count; } }

		public DockAreaPane this[int index] { get { return areas[index]; } }

		public void AddRange(DockAreaPane[] areas)
		{
			foreach (DockAreaPane area in areas)
			{
				area.Manager = manager;
				this.areas.Add(area);
			}
			manager.Apply();
		}

		public IEnumerator GetEnumerator()
		{
			return areas.GetEnumerator();
		}
	}

	/// <summary>What the user may do with a pane, and its look.</summary>
	public class DockablePaneSettings
	{
		private Appearance appearance;

		internal event EventHandler Changed;

		public DefaultableBoolean AllowClose { get; set; }
		public DefaultableBoolean AllowDockAsTab { get; set; }
		public DefaultableBoolean AllowDockBottom { get; set; }
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean AllowDockTop { get; set; }
		public DefaultableBoolean AllowDragging { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
		public DefaultableBoolean AllowMaximize { get; set; }
		public DefaultableBoolean AllowMinimize { get; set; }
		public DefaultableBoolean AllowPin { get; set; }
		/// <summary>False: the splitter bar does not resize the area.</summary>
		public DefaultableBoolean AllowResize { get; set; }
		/// <summary>False: no caption above the pane's control.</summary>
		public DefaultableBoolean ShowCaption { get; set; }

		/// <summary>BackColor colours the pane's caption and background.</summary>
		public Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		internal Color BackColor { get { return appearance == null ? Color.Empty : appearance.BackColor; } }

		private void AppearanceChanged(object sender, EventArgs e)
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>A pane: a docked area or a control in it.</summary>
	public abstract class DockablePaneBase
	{
		private readonly DockablePaneSettings settings = new DockablePaneSettings();
		private string text;

		protected DockablePaneBase()
		{
			settings.Changed += delegate { OnLookChanged(); };
		}

		/// <summary>The caption.</summary>
		public string Text { get { return text; } set { text = value; OnLookChanged(); } }

		public DockablePaneSettings Settings { get { return settings; } }

		internal virtual void OnLookChanged()
		{
		}
	}

	/// <summary>Settings of the panes grouped in an area.</summary>
	public class DockAreaGroupSettings
	{
		public TabSizing TabSizing { get; set; }
	}

	/// <summary>An area docked at an edge of the host; Size is the size of its panes.</summary>
	public class DockAreaPane : DockablePaneBase
	{
		private readonly DockedLocation dockedLocation;
		private readonly DockablePanesCollection panes;
		private readonly DockAreaGroupSettings groupSettings = new DockAreaGroupSettings();
		private Size size;

		public DockAreaPane(DockedLocation dockedLocation, Guid id)
		{
			this.dockedLocation = dockedLocation;
			panes = new DockablePanesCollection(this);
		}

		public Guid DockedBefore { get; set; }
		public DockablePanesCollection Panes { get { return panes; } }
		public Size UnfilledSize { get; set; }
		public DockAreaGroupSettings GroupSettings { get { return groupSettings; } }

		/// <summary>The area's size without its splitter bar; setting it resizes the area.</summary>
		public Size Size
		{
			get
			{
				WindowDockingArea area = Area;
				return area != null ? area.PaneSize : size;
			}
			set
			{
				size = value;
				WindowDockingArea area = Area;
				if (area != null) area.PaneSize = value;
			}
		}

		internal Size StoredSize { get { return size; } }

		internal UltraDockManager Manager { get; set; }

		internal DockStyle Dock
		{
			get
			{
				switch (dockedLocation)
				{
					case DockedLocation.DockedLeft: return DockStyle.Left;
					case DockedLocation.DockedRight: return DockStyle.Right;
					case DockedLocation.DockedTop: return DockStyle.Top;
					default: return DockStyle.Bottom;
				}
			}
		}

		/// <summary>The WindowDockingArea that holds the windows of the panes.</summary>
		internal WindowDockingArea Area
		{
			get
			{
				foreach (DockablePaneBase pane in panes)
				{
					DockableControlPane controlPane = pane as DockableControlPane;
					if (controlPane == null || controlPane.Window == null) continue;
					WindowDockingArea area = controlPane.Window.Parent as WindowDockingArea;
					if (area != null) return area;
				}
				return null;
			}
		}

		internal override void OnLookChanged()
		{
			foreach (DockablePaneBase pane in panes)
				pane.OnLookChanged();
		}
	}

	/// <summary>A pane that shows a control.</summary>
	public class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
		{
		}

		/// <summary>The control shown in the pane.</summary>
		public Control Control { get; set; }
		public Size Size { get; set; }
		public Size MinimumSize { get; set; }
		public Rectangle OriginalControlBounds { get; set; }

		/// <summary>The area the pane is docked in.</summary>
		public DockAreaPane DockAreaPane { get; internal set; }

		/// <summary>The DockableWindow that holds the control.</summary>
		internal DockableWindow Window { get { return Control == null ? null : Control.Parent as DockableWindow; } }

		internal override void OnLookChanged()
		{
			DockableWindow window = Window;
			if (window != null) window.ShowPane(this);
		}
	}

	/// <summary>The panes of an area.</summary>
	public class DockablePanesCollection : IEnumerable
	{
		private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();
		private readonly DockAreaPane owner;

		internal DockablePanesCollection(DockAreaPane owner)
		{
			this.owner = owner;
		}

		public int Count { get { return panes.Count; } }

		public DockablePaneBase this[int index] { get { return panes[index]; } }

		public void AddRange(DockablePaneBase[] panes)
		{
			foreach (DockablePaneBase pane in panes)
			{
				DockableControlPane controlPane = pane as DockableControlPane;
				if (controlPane != null) controlPane.DockAreaPane = owner;
				this.panes.Add(pane);
			}
			if (owner.Manager != null) owner.Manager.Apply();
		}

		public IEnumerator GetEnumerator()
		{
			return panes.GetEnumerator();
		}
	}
}
