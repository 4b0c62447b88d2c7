// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Flat, Office2000 }

	/// <summary>A tab: its text and tool tip show on its page's tab.</summary>
	public class UltraTab
	{
		private string text, toolTipText;
		private UltraTabPageControl tabPage;

		public string Key { get; set; }

		public string Text
		{
			get { return text; }
			set { text = value; if (tabPage != null) tabPage.Text = value ?? string.Empty; }
		}

		public string ToolTipText
		{
			get { return toolTipText; }
			set { toolTipText = value; if (tabPage != null) tabPage.ToolTipText = value ?? string.Empty; }
		}

		/// <summary>The page shown when the tab is selected.</summary>
		public UltraTabPageControl TabPage
		{
			get { return tabPage; }
			set
			{
				tabPage = value;
				if (tabPage == null) return;
				tabPage.Tab = this;
				if (text != null) tabPage.Text = text;
				if (toolTipText != null) tabPage.ToolTipText = toolTipText;
				if (Owner != null) Owner.ArrangePages();
			}
		}

		internal UltraTabControl Owner { get; set; }
	}

	/// <summary>The page of a tab.</summary>
	public class UltraTabPageControl : TabPage
	{
		public UltraTab Tab { get; internal set; }
	}

	/// <summary>Holds the controls shown on every page; nothing is put on it here.</summary>
	public class UltraTabSharedControlsPage : Panel
	{
	}

	/// <summary>The tabs of a control, found by index or Key.</summary>
	public class UltraTabsCollection : IEnumerable
	{
		private readonly List<UltraTab> tabs = new List<UltraTab>();
		private readonly UltraTabControl owner;

		internal UltraTabsCollection(UltraTabControl owner)
		{
			this.owner = owner;
		}

		public int Count { get { return tabs.Count; } }

		public UltraTab this[int index] { get { return tabs[index]; } }

		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab tab in tabs)
					if (tab.Key == key) return tab;
				throw new KeyNotFoundException("No tab has the key '" + key + "'.");
			}
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				tab.Owner = owner;
				this.tabs.Add(tab);
			}
			owner.ArrangePages();
		}

		public IEnumerator GetEnumerator()
		{
			return tabs.GetEnumerator();
		}
	}

	/// <summary>A TabControl whose pages are the UltraTabs' pages, in the order of Tabs.</summary>
	public class UltraTabControl : TabControl, ISupportInitialize
	{
		private readonly UltraTabsCollection tabs;
		private TabLayoutStyle tabLayoutStyle;
		private Appearance appearance;
		private bool initializing;

		public UltraTabControl()
		{
			tabs = new UltraTabsCollection(this);
			ShowToolTips = true;
		}

		public UltraTabsCollection Tabs { get { return tabs; } }

		public new UltraTab SelectedTab
		{
			get
			{
				UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
				return page == null ? null : page.Tab;
			}
			set
			{
				if (value != null && value.TabPage != null)
					base.SelectedTab = value.TabPage;
			}
		}

		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		public UltraTabControlStyle Style { get; set; }

		public TabLayoutStyle TabLayoutStyle
		{
			get { return tabLayoutStyle; }
			set { tabLayoutStyle = value; Multiline = value == TabLayoutStyle.MultiRowTabStrip; }
		}

		public DefaultableBoolean ShowTabListButton { get; set; }
		public bool FlatMode { get; set; }
		public bool SupportThemes { get; set; }

		public new Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; }
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			ArrangePages();
		}

		/// <summary>Puts the pages in the order of their tabs, the first one selected.</summary>
		internal void ArrangePages()
		{
			if (initializing) return;
			int index = 0;
			foreach (UltraTab tab in tabs)
			{
				UltraTabPageControl page = tab.TabPage;
				if (page == null) continue;
				int at = TabPages.IndexOf(page);
				if (at != index)
				{
					if (at >= 0) TabPages.Remove(page);
					TabPages.Insert(index, page);
				}
				index++;
			}
			if (TabPages.Count > 0)
				SelectedIndex = 0;
		}

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new PageCollection(this);
		}

		/// <summary>Takes the shared controls page aside: a TabControl holds only pages.</summary>
		private sealed class PageCollection : TabControl.ControlCollection
		{
			private readonly UltraTabControl owner;

			public PageCollection(UltraTabControl owner) : base(owner)
			{
				this.owner = owner;
			}

			public override void Add(Control value)
			{
				UltraTabSharedControlsPage shared = value as UltraTabSharedControlsPage;
				if (shared != null)
				{
					owner.SharedControlsPage = shared;
					return;
				}
				base.Add(value);
			}
		}
	}
}
