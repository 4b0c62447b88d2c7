// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>The tool (menu entry or toolbar button) that was clicked.</summary>
	public class ToolClickEventArgs : EventArgs
	{
		private readonly ToolBase tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			this.tool = tool;
		}

		public ToolBase Tool { get { return tool; } }
	}

	/// <summary>
	/// A tool. The one in the manager's Tools is the root; those on toolbars and in popup menus
	/// are instances with the same Key, sharing the root's SharedProps.
	/// </summary>
	public abstract class ToolBase
	{
		private readonly string key;
		private readonly SharedProps sharedProps;
		private readonly InstanceProps instanceProps;

		protected ToolBase(string key)
		{
			this.key = key;
			sharedProps = new SharedProps(this);
			instanceProps = new InstanceProps(this);
		}

		public string Key { get { return key; } }

		/// <summary>The root tool's properties (this tool's own until it has a root).</summary>
		public SharedProps SharedProps { get { return Root.sharedProps; } }

		public InstanceProps InstanceProps { get { return instanceProps; } }

		/// <summary>The collection that holds this tool.</summary>
		internal ToolsCollection Owner { get; set; }

		internal UltraToolbarsManager Manager { get { return Owner == null ? null : Owner.Manager; } }

		internal ToolBase Root
		{
			get
			{
				UltraToolbarsManager manager = Manager;
				if (manager == null || Owner == manager.Tools) return this;
				return manager.Tools.Find(key) ?? this;
			}
		}

		/// <summary>A new instance of this tool, for another toolbar or menu.</summary>
		internal abstract ToolBase CreateInstance();
	}

	/// <summary>A command button.</summary>
	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}

		internal override ToolBase CreateInstance()
		{
			return new ButtonTool(Key);
		}
	}

	/// <summary>A button that stays pressed or released; all instances share the state.</summary>
	public class StateButtonTool : ToolBase
	{
		private readonly string optionSetKey;
		private bool isChecked;

		/// <param name="optionSetKey">Option set of the button; an empty key puts it in none.</param>
		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
			this.optionSetKey = optionSetKey;
		}

		public bool Checked
		{
			get { return RootButton.isChecked; }
			set
			{
				RootButton.isChecked = value;
				UltraToolbarsManager manager = Manager;
				if (manager != null) manager.RefreshTool(Key);
			}
		}

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

		private StateButtonTool RootButton { get { return Root as StateButtonTool ?? this; } }

		internal override ToolBase CreateInstance()
		{
			return new StateButtonTool(Key, optionSetKey);
		}
	}

	/// <summary>A menu; its root tool holds the entries.</summary>
	public class PopupMenuTool : ToolBase
	{
		private readonly ToolsCollection tools;

		public PopupMenuTool(string key) : base(key)
		{
			tools = new ToolsCollection(this);
		}

		public ToolsCollection Tools { get { return tools; } }

		internal override ToolBase CreateInstance()
		{
			return new PopupMenuTool(Key);
		}
	}

	/// <summary>A list of entries; shown as a plain entry when placed.</summary>
	public class ListTool : ToolBase
	{
		public ListTool(string key) : base(key)
		{
		}

		internal override ToolBase CreateInstance()
		{
			return new ListTool(Key);
		}
	}

	/// <summary>The images of a tool at one size.</summary>
	public class ToolAppearances
	{
		private readonly SharedProps owner;
		private Appearance appearance;

		internal ToolAppearances(SharedProps owner)
		{
			this.owner = owner;
		}

		public Appearance Appearance
		{
			get { if (appearance == null) Appearance = new Appearance(); return appearance; }
			set { Appearance.Swap(ref appearance, value, AppearanceChanged); }
		}

		internal System.Drawing.Image Image { get { return appearance == null ? null : appearance.Image as System.Drawing.Image; } }

		private void AppearanceChanged(object sender, EventArgs e)
		{
			owner.OnChanged();
		}
	}

	/// <summary>What all instances of a tool show; a change shows at once on every instance.</summary>
	public class SharedProps
	{
		private readonly ToolBase tool;
		private string caption, toolTipText;
		private bool enabled = true;
		private Shortcut shortcut = Shortcut.None;
		private ToolAppearances appearancesLarge, appearancesSmall;

		internal SharedProps(ToolBase tool)
		{
			this.tool = tool;
		}

		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
		public string Category { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
		public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; OnChanged(); } }
		public string ToolTipText { get { return toolTipText; } set { toolTipText = value; OnChanged(); } }
		public object Tag { get; set; }

		public ToolAppearances AppearancesLarge
		{
			get { if (appearancesLarge == null) appearancesLarge = new ToolAppearances(this); return appearancesLarge; }
		}

		public ToolAppearances AppearancesSmall
		{
			get { if (appearancesSmall == null) appearancesSmall = new ToolAppearances(this); return appearancesSmall; }
		}

		internal System.Drawing.Image LargeImage { get { return appearancesLarge == null ? null : appearancesLarge.Image; } }
		internal System.Drawing.Image SmallImage { get { return appearancesSmall == null ? null : appearancesSmall.Image; } }

		internal void OnChanged()
		{
			UltraToolbarsManager manager = tool.Manager;
			if (manager != null) manager.RefreshTool(tool.Key);
		}
	}

	/// <summary>What only this instance of a tool shows.</summary>
	public class InstanceProps
	{
		private readonly ToolBase tool;
		private bool isFirstInGroup;

		internal InstanceProps(ToolBase tool)
		{
			this.tool = tool;
		}

		/// <summary>A separator goes before the tool.</summary>
		public bool IsFirstInGroup
		{
			get { return isFirstInGroup; }
			set
			{
				isFirstInGroup = value;
				UltraToolbarsManager manager = tool.Manager;
				if (manager != null) manager.RequestRebuild();
			}
		}
	}

	/// <summary>
	/// The tools of the manager (the roots, one per key), of a toolbar or of a popup menu.
	/// Adding a tool that already sits elsewhere to a toolbar or menu adds a new instance of it.
	/// </summary>
	public class ToolsCollection : IEnumerable
	{
		private readonly List<ToolBase> tools = new List<ToolBase>();
		private readonly UltraToolbarsManager manager;
		private readonly UltraToolbar toolbar;
		private readonly PopupMenuTool popup;

		internal ToolsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		internal ToolsCollection(UltraToolbar toolbar)
		{
			this.toolbar = toolbar;
		}

		internal ToolsCollection(PopupMenuTool popup)
		{
			this.popup = popup;
		}

		internal UltraToolbarsManager Manager
		{
			get
			{
				if (manager != null) return manager;
				if (toolbar != null) return toolbar.Manager;
				return popup.Manager;
			}
		}

		public int Count { get { return tools.Count; } }

		public ToolBase this[int index] { get { return tools[index]; } }

		public ToolBase this[string key]
		{
			get
			{
				ToolBase tool = Find(key);
				if (tool == null) throw new KeyNotFoundException("No tool has the key '" + key + "'.");
				return tool;
			}
		}

		public int Add(ToolBase tool)
		{
			if (tool == null) throw new ArgumentNullException("tool");
			if (manager != null)
			{
				if (Find(tool.Key) != null) throw new ArgumentException("A tool with the key '" + tool.Key + "' exists already.");
			}
			else if (tool.Owner != null)
				tool = tool.CreateInstance();
			tool.Owner = this;
			tools.Add(tool);
			RequestRebuild();
			return tools.Count - 1;
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				Add(tool);
		}

		/// <summary>
		/// Removes the tool. From the manager's Tools this removes the root of that key and every
		/// instance of it on toolbars and in menus.
		/// </summary>
		public void Remove(ToolBase tool)
		{
			if (tool == null) return;
			if (manager != null)
				manager.RemoveTool(tool.Key);
			else if (tools.Remove(tool))
			{
				tool.Owner = null;
				RequestRebuild();
			}
		}

		public IEnumerator GetEnumerator()
		{
			return tools.GetEnumerator();
		}

		internal ToolBase Find(string key)
		{
			foreach (ToolBase tool in tools)
				if (tool.Key == key) return tool;
			return null;
		}

		internal void RemoveKey(string key)
		{
			for (int i = tools.Count - 1; i >= 0; i--)
			{
				if (tools[i].Key != key) continue;
				tools[i].Owner = null;
				tools.RemoveAt(i);
			}
		}

		private void RequestRebuild()
		{
			UltraToolbarsManager m = Manager;
			if (m != null) m.RequestRebuild();
		}
	}
}
