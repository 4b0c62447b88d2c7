// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>A node of an UltraTree: a TreeNode with a data key and its own Override.</summary>
	public class UltraTreeNode : TreeNode
	{
		private TreeNodesCollection nodes;
		private Override nodeOverride;

		public UltraTreeNode(string key, string text) : base(text ?? string.Empty)
		{
			Name = key ?? string.Empty;
		}

		public new TreeNodesCollection Nodes
		{
			get { if (nodes == null) nodes = new TreeNodesCollection(this); return nodes; }
		}

		public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }

		public object DataKey { get; set; }

		public bool HasNodes { get { return base.Nodes.Count > 0; } }

		public bool Expanded
		{
			get { return IsExpanded; }
			set { if (value) Expand(); else Collapse(); }
		}

		public bool Selected
		{
			get { return IsSelected; }
			set
			{
				TreeView tree = TreeView;
				if (tree == null) return;
				if (value)
					tree.SelectedNode = this;
				else if (tree.SelectedNode == this)
					tree.SelectedNode = null;
			}
		}

		public Override Override
		{
			get { if (nodeOverride == null) Override = new Override(); return nodeOverride; }
			set
			{
				if (nodeOverride != null) nodeOverride.Changed -= OverrideChanged;
				nodeOverride = value;
				if (nodeOverride != null) nodeOverride.Changed += OverrideChanged;
				OverrideChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Scrolls and expands the parents so that the node can be seen.</summary>
		public void BringIntoView()
		{
			EnsureVisible();
		}

		/// <summary>
		/// scrollToTop is ignored in this stub, while Infragistics scrolls the node to the top of
		/// the view when it is true.
		/// </summary>
		public void BringIntoView(bool scrollToTop)
		{
			EnsureVisible();
		}

		public UltraTreeNode GetSibling(NodePosition position)
		{
			switch (position)
			{
				case NodePosition.First: return FirstSibling();
				case NodePosition.Last: return LastSibling();
				case NodePosition.Previous: return PrevNode as UltraTreeNode;
				default: return NextNode as UltraTreeNode;
			}
		}

		public bool HasSibling(NodePosition position)
		{
			UltraTreeNode sibling = GetSibling(position);
			return sibling != null && sibling != this;
		}

		internal Override OverrideIfAny { get { return nodeOverride; } }

		internal UltraTree Tree { get { return TreeView as UltraTree; } }

		private UltraTreeNode FirstSibling()
		{
			TreeNodeCollection siblings = Siblings();
			return siblings == null || siblings.Count == 0 ? null : siblings[0] as UltraTreeNode;
		}

		private UltraTreeNode LastSibling()
		{
			TreeNodeCollection siblings = Siblings();
			return siblings == null || siblings.Count == 0 ? null : siblings[siblings.Count - 1] as UltraTreeNode;
		}

		private TreeNodeCollection Siblings()
		{
			if (base.Parent != null) return base.Parent.Nodes;
			return TreeView == null ? null : TreeView.Nodes;
		}

		private void OverrideChanged(object sender, EventArgs e)
		{
			UltraTree tree = Tree;
			if (tree != null) tree.ApplyLook(this);
		}
	}

	/// <summary>
	/// The child nodes of a tree or of a node. Adding creates UltraTreeNodes; with Override.Sort
	/// set the nodes are kept in order of their text.
	/// </summary>
	public class TreeNodesCollection : IEnumerable
	{
		private readonly UltraTree tree;
		private readonly UltraTreeNode owner;
		private Override collectionOverride;

		internal TreeNodesCollection(UltraTree tree)
		{
			this.tree = tree;
		}

		internal TreeNodesCollection(UltraTreeNode owner)
		{
			this.owner = owner;
		}

		/// <summary>The tree the nodes belong to, or null while the owner node is not in a tree.</summary>
		public UltraTree Control { get { return tree ?? owner.Tree; } }

		public Override Override
		{
			get { if (collectionOverride == null) Override = new Override(); return collectionOverride; }
			set
			{
				if (collectionOverride != null) collectionOverride.Changed -= OverrideChanged;
				collectionOverride = value;
				if (collectionOverride != null) collectionOverride.Changed += OverrideChanged;
				OverrideChanged(this, EventArgs.Empty);
			}
		}

		public int Count { get { return Inner.Count; } }

		public UltraTreeNode this[int index] { get { return (UltraTreeNode)Inner[index]; } }

		public UltraTreeNode Add()
		{
			return Add(null, string.Empty);
		}

		public UltraTreeNode Add(string text)
		{
			return Add(null, text);
		}

		/// <summary>
		/// This stub makes no check for a key already used in the tree and adds the node anyway,
		/// while Infragistics throws an exception for a duplicate key.
		/// </summary>
		public UltraTreeNode Add(string key, string text)
		{
			UltraTreeNode node = new UltraTreeNode(key, text);
			Insert(node);
			return node;
		}

		public void Add(UltraTreeNode node)
		{
			Insert(node);
		}

		public void Remove(UltraTreeNode node)
		{
			Inner.Remove(node);
		}

		public void Clear()
		{
			Inner.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return Inner.GetEnumerator();
		}

		private TreeNodeCollection Inner
		{
			get { return owner != null ? ((TreeNode)owner).Nodes : ((TreeView)tree).Nodes; }
		}

		private SortType EffectiveSort
		{
			get
			{
				SortType sort = collectionOverride != null ? collectionOverride.Sort : SortType.Default;
				UltraTree control = Control;
				if (sort == SortType.Default && control != null && control.OverrideIfAny != null)
					sort = control.OverrideIfAny.Sort;
				return sort;
			}
		}

		private void Insert(UltraTreeNode node)
		{
			TreeNodeCollection inner = Inner;
			SortType sort = EffectiveSort;
			if (sort == SortType.Ascending || sort == SortType.Descending)
			{
				int index = 0;
				while (index < inner.Count && Compare(inner[index], node, sort) <= 0)
					index++;
				inner.Insert(index, node);
			}
			else
				inner.Add(node);
			UltraTree control = Control;
			if (control != null)
				control.ApplyLook(node);
		}

		private static int Compare(TreeNode a, TreeNode b, SortType sort)
		{
			int result = string.Compare(a.Text, b.Text, StringComparison.CurrentCulture);
			return sort == SortType.Descending ? -result : result;
		}

		private void OverrideChanged(object sender, EventArgs e)
		{
			SortType sort = EffectiveSort;
			TreeNodeCollection inner = Inner;
			if ((sort != SortType.Ascending && sort != SortType.Descending) || inner.Count < 2) return;
			TreeNode[] sorted = new TreeNode[inner.Count];
			inner.CopyTo(sorted, 0);
			Array.Sort(sorted, delegate(TreeNode a, TreeNode b) { return Compare(a, b, sort); });
			inner.Clear();
			inner.AddRange(sorted);
		}
	}
}
