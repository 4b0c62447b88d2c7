// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum MenuAnimationStyle { Default, None, Random }
	public enum PopupStyle { Default, Menu }
	public enum RuntimeCustomizationOptions { Default, None }
	public enum ToolbarStyle { Default, Office2003 }

	/// <summary>How the menus look.</summary>
	public class ToolbarsMenuSettings
	{
		public DefaultableBoolean IsSideStripVisible { get; set; }
		public PopupStyle PopupStyle { get; set; }
	}

	/// <summary>
	/// Builds the menu bar, the toolbars and the context menus from the tools, keeps them in
	/// step with the tools' SharedProps, handles the shortcuts and raises ToolClick.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private readonly ToolsCollection tools;
		private readonly UltraToolbarsCollection toolbars;
		private readonly ToolbarsMenuSettings menuSettings = new ToolbarsMenuSettings();
		private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
		private readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();
		private readonly List<ToolStrip> strips = new List<ToolStrip>();
		private readonly List<ToolStripItem> items = new List<ToolStripItem>();
		private ShortcutFilter shortcutFilter;
		private bool initializing, built, rebuildPending, disposed;

		public UltraToolbarsManager(IContainer container)
		{
			tools = new ToolsCollection(this);
			toolbars = new UltraToolbarsCollection(this);
			ImageSizeLarge = new Size(32, 32);
			if (container != null)
				container.Add(this);
		}

		public ToolsCollection Tools { get { return tools; } }
		public UltraToolbarsCollection Toolbars { get { return toolbars; } }
		public ToolbarsMenuSettings MenuSettings { get { return menuSettings; } }

		/// <summary>The form whose edges hold the toolbars and whose keys are the shortcuts.</summary>
		public Control DockWithinContainer { get; set; }

		public Size ImageSizeLarge { get; set; }
		public Color ImageTransparentColor { get; set; }
		public bool UseLargeImagesOnToolbar { get; set; }
		public bool LockToolbars { get; set; }
		public bool ShowShortcutsInToolTips { get; set; }
		/// <summary>
		/// These seven settings, and the values in MenuSettings, are only stored in this stub and
		/// change nothing on the strips. In Infragistics they shape the menus and the look; Style,
		/// for example, gives the Office 2003 drawing.
		/// </summary>
		public bool AlwaysShowFullMenus { get; set; }
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public bool ShowQuickCustomizeButton { get; set; }
		public MenuAnimationStyle MenuAnimationStyle { get; set; }
		public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
		public ToolbarStyle Style { get; set; }

		public event ToolClickEventHandler ToolClick;

		/// <summary>Right-clicking the control opens the popup menu tool of that key.</summary>
		public void SetContextMenuUltra(Control control, string popupMenuKey)
		{
			if (popupMenuKey == null)
				contextMenus.Remove(control);
			else
				contextMenus[control] = popupMenuKey;
			RequestRebuild();
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			Build();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				disposed = true;
				if (shortcutFilter != null)
				{
					Application.RemoveMessageFilter(shortcutFilter);
					shortcutFilter = null;
				}
				ClearUi();
			}
			base.Dispose(disposing);
		}

		internal void AddDockArea(UltraToolbarsDockArea area)
		{
			dockAreas.Add(area);
			RequestRebuild();
		}

		internal void RemoveDockArea(UltraToolbarsDockArea area)
		{
			dockAreas.Remove(area);
			area.ClearStrips();
		}

		/// <summary>Removes the root tool of the key and all its instances.</summary>
		internal void RemoveTool(string key)
		{
			foreach (UltraToolbar toolbar in toolbars)
				toolbar.Tools.RemoveKey(key);
			foreach (ToolBase tool in tools)
			{
				PopupMenuTool popup = tool as PopupMenuTool;
				if (popup != null) popup.Tools.RemoveKey(key);
			}
			tools.RemoveKey(key);
			RequestRebuild();
		}

		/// <summary>Shows a changed caption, image, state ... on every instance of the tool.</summary>
		internal void RefreshTool(string key)
		{
			if (!built) return;
			foreach (ToolStripItem item in items)
				if (((ToolBase)item.Tag).Key == key)
					UpdateItem(item);
		}

		/// <summary>The tools or toolbars changed: builds the strips anew (after the current event).</summary>
		internal void RequestRebuild()
		{
			if (!built || initializing || rebuildPending) return;
			Control host = DockWithinContainer;
			if (host != null && host.IsHandleCreated && !host.IsDisposed)
			{
				rebuildPending = true;
				host.BeginInvoke(new MethodInvoker(Build));
			}
			else
				Build();
		}

		private void Build()
		{
			rebuildPending = false;
			if (disposed) return;
			ClearUi();

			// Every toolbar goes into the first top dock area, and the other dock areas stay empty
			// here, while Infragistics can dock a toolbar on any edge of the container.
			UltraToolbarsDockArea top = null;
			foreach (UltraToolbarsDockArea area in dockAreas)
				if (area.DockedPosition == DockedPosition.Top) { top = area; break; }
			if (top != null)
			{
				top.SuspendLayout();
				foreach (UltraToolbar toolbar in toolbars)
					top.AddStrip(toolbar, CreateStrip(toolbar));
				top.ResumeLayout(true);
			}

			foreach (KeyValuePair<Control, string> pair in contextMenus)
			{
				PopupMenuTool popup = tools.Find(pair.Value) as PopupMenuTool;
				if (popup == null) continue;
				ContextMenuStrip menu = new ContextMenuStrip();
				FillMenu(menu.Items, popup, 0);
				pair.Key.ContextMenuStrip = menu;
				strips.Add(menu);
			}

			foreach (ToolStripItem item in items)
				UpdateItem(item);
			built = true;

			if (shortcutFilter == null)
			{
				shortcutFilter = new ShortcutFilter(this);
				Application.AddMessageFilter(shortcutFilter);
			}
		}

		private void ClearUi()
		{
			foreach (UltraToolbarsDockArea area in dockAreas)
				area.ClearStrips();
			foreach (Control control in contextMenus.Keys)
				if (control.ContextMenuStrip != null && strips.Contains(control.ContextMenuStrip))
					control.ContextMenuStrip = null;
			foreach (ToolStrip strip in strips)
				strip.Dispose();
			strips.Clear();
			items.Clear();
		}

		private ToolStrip CreateStrip(UltraToolbar toolbar)
		{
			ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
			strip.Text = toolbar.Text;
			if (LockToolbars || toolbar.Settings.GrabHandleStyle == GrabHandleStyle.None)
				strip.GripStyle = ToolStripGripStyle.Hidden;
			if (!toolbar.IsMainMenuBar)
			{
				strip.ShowItemToolTips = true;
				if (UseLargeImagesOnToolbar)
					strip.ImageScalingSize = ImageSizeLarge;
			}
			bool first = true;
			foreach (ToolBase tool in toolbar.Tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && !first)
					strip.Items.Add(new ToolStripSeparator());
				strip.Items.Add(CreateItem(tool, !toolbar.IsMainMenuBar, 0));
				first = false;
			}
			strips.Add(strip);
			return strip;
		}

		private void FillMenu(ToolStripItemCollection target, PopupMenuTool popup, int depth)
		{
			bool first = true;
			foreach (ToolBase tool in popup.Tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && !first)
					target.Add(new ToolStripSeparator());
				target.Add(CreateItem(tool, false, depth));
				first = false;
			}
		}

		private ToolStripItem CreateItem(ToolBase tool, bool onToolbar, int depth)
		{
			PopupMenuTool popup = tool.Root as PopupMenuTool;
			ToolStripItem item;
			if (popup != null)
			{
				ToolStripDropDownItem dropDown = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
				if (depth < 10)
					FillMenu(dropDown.DropDownItems, popup, depth + 1);
				item = dropDown;
			}
			else
			{
				item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
				item.Click += ItemClick;
			}
			item.Tag = tool;
			items.Add(item);
			return item;
		}

		private void UpdateItem(ToolStripItem item)
		{
			ToolBase tool = (ToolBase)item.Tag;
			SharedProps props = tool.SharedProps;
			ToolStripMenuItem menuItem = item as ToolStripMenuItem;
			bool onToolbar = menuItem == null;

			item.Text = props.Caption ?? tool.Key;
			item.Enabled = props.Enabled;

			Image image = onToolbar && UseLargeImagesOnToolbar ? (props.LargeImage ?? props.SmallImage) : (props.SmallImage ?? props.LargeImage);
			item.Image = image;
			item.ImageTransparentColor = ImageTransparentColor;
			if (onToolbar)
				item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;

			string shortcut = props.Shortcut == Shortcut.None ? null
				: TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)props.Shortcut);
			string tip = string.IsNullOrEmpty(props.ToolTipText) ? item.Text.Replace("&", "") : props.ToolTipText;
			if (ShowShortcutsInToolTips && shortcut != null)
				tip += " (" + shortcut + ")";
			item.AutoToolTip = false;
			item.ToolTipText = tip;

			StateButtonTool state = tool as StateButtonTool;
			if (menuItem != null)
			{
				menuItem.ShortcutKeyDisplayString = shortcut;
				menuItem.ShowShortcutKeys = shortcut != null;
				if (state != null) menuItem.Checked = state.Checked;
			}
			else if (state != null)
			{
				ToolStripButton button = item as ToolStripButton;
				if (button != null) button.Checked = state.Checked;
			}
		}

		private void ItemClick(object sender, EventArgs e)
		{
			ToolStripItem item = (ToolStripItem)sender;
			OnToolClick((ToolBase)item.Tag);
		}

		private void OnToolClick(ToolBase tool)
		{
			StateButtonTool state = tool as StateButtonTool;
			if (state != null)
				state.Checked = !state.Checked;
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(tool));
		}

		/// <summary>A key pressed in the container's form: the enabled tool with that shortcut is clicked.</summary>
		private bool ProcessShortcut(Keys keys, IntPtr handle)
		{
			Control host = DockWithinContainer;
			if (!built || host == null || host.IsDisposed) return false;
			Control target = Control.FromChildHandle(handle);
			if (target == null || target.FindForm() != host.FindForm()) return false;
			foreach (ToolBase tool in tools)
			{
				SharedProps props = tool.SharedProps;
				if (props.Shortcut != Shortcut.None && (Keys)props.Shortcut == keys && props.Enabled)
				{
					OnToolClick(tool);
					return true;
				}
			}
			return false;
		}

		private sealed class ShortcutFilter : IMessageFilter
		{
			private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
			private readonly UltraToolbarsManager manager;

			public ShortcutFilter(UltraToolbarsManager manager)
			{
				this.manager = manager;
			}

			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
				Keys key = (Keys)(int)(m.WParam.ToInt64() & 0xFFFF);
				if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu) return false;
				return manager.ProcessShortcut(key | Control.ModifierKeys, m.HWnd);
			}
		}
	}
}
