// Stand-in for the Infragistics controls (commercial, not served): a small working replacement on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
	public enum SortType { Default, None, Ascending, Descending }
	public enum SelectType { Default, Single }
	public enum ExpandAllType { Always, OnlyNodesWithChildren }
	public enum NodePosition { First, Previous, Next, Last }

	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

	/// <summary>The nodes selected by a change of the selection.</summary>
	public class SelectEventArgs : EventArgs
	{
		private readonly SelectedNodesCollection newSelections;

		public SelectEventArgs(SelectedNodesCollection newSelections)
		{
			this.newSelections = newSelections;
		}

		public SelectedNodesCollection NewSelections { get { return newSelections; } }
	}

	/// <summary>A read-only list of selected nodes.</summary>
	public class SelectedNodesCollection : IEnumerable
	{
		private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();

		internal SelectedNodesCollection(TreeNode node)
		{
			UltraTreeNode n = node as UltraTreeNode;
			if (n != null)
				nodes.Add(n);
		}

		public int Count { get { return nodes.Count; } }
		public UltraTreeNode this[int index] { get { return nodes[index]; } }
		public IEnumerator GetEnumerator() { return nodes.GetEnumerator(); }
	}

	/// <summary>A column set; the tree shows the node text only.</summary>
	public class UltraTreeColumnSet
	{
	}

	/// <summary>Holds the tree's column set.</summary>
	public class UltraTreeColumnSettings
	{
		public UltraTreeColumnSet RootColumnSet { get; set; }
	}

	/// <summary>
	/// Look and behaviour of nodes. Set on the tree it is the default of every node; set on a
	/// node it wins over the tree's; set on a nodes collection its Sort orders that collection.
	/// </summary>
	public class Override
	{
		private Appearance nodeAppearance, selectedNodeAppearance, expandedNodeAppearance;
		private SortType sort;
		private Size imageSize;
		private DefaultableBoolean labelEdit;

		internal event EventHandler Changed;

		public Appearance NodeAppearance
		{
			get { if (nodeAppearance == null) NodeAppearance = new Appearance(); return nodeAppearance; }
			set { Appearance.Swap(ref nodeAppearance, value, OnChanged); }
		}

		public Appearance SelectedNodeAppearance
		{
			get { if (selectedNodeAppearance == null) SelectedNodeAppearance = new Appearance(); return selectedNodeAppearance; }
			set { Appearance.Swap(ref selectedNodeAppearance, value, OnChanged); }
		}

		public Appearance ExpandedNodeAppearance
		{
			get { if (expandedNodeAppearance == null) ExpandedNodeAppearance = new Appearance(); return expandedNodeAppearance; }
			set { Appearance.Swap(ref expandedNodeAppearance, value, OnChanged); }
		}

		public Size ImageSize { get { return imageSize; } set { imageSize = value; OnChanged(this, EventArgs.Empty); } }
		public DefaultableBoolean LabelEdit { get { return labelEdit; } set { labelEdit = value; OnChanged(this, EventArgs.Empty); } }
		/// <summary>
		/// SelectionType is only stored in this stub, and the tree keeps TreeView's single
		/// selection. In Infragistics this setting decides whether several nodes can be selected at
		/// once.
		/// </summary>
		public SelectType SelectionType { get; set; }
		public SortType Sort { get { return sort; } set { sort = value; OnChanged(this, EventArgs.Empty); } }

		internal object NodeImage { get { return nodeAppearance == null ? null : nodeAppearance.Image; } }
		internal object SelectedImage { get { return selectedNodeAppearance == null ? null : selectedNodeAppearance.Image; } }
		internal object ExpandedImage { get { return expandedNodeAppearance == null ? null : expandedNodeAppearance.Image; } }
		internal Color NodeForeColor { get { return nodeAppearance == null ? Color.Empty : nodeAppearance.ForeColor; } }

		private void OnChanged(object sender, EventArgs e)
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// A tree on TreeView whose nodes are UltraTreeNodes. Node colours and images come from the
	/// Overrides; AfterSelect reports the new selection.
	/// </summary>
	public class UltraTree : TreeView, ISupportInitialize
	{
		private readonly TreeNodesCollection nodes;
		private readonly UltraTreeColumnSettings columnSettings = new UltraTreeColumnSettings();
		private Override treeOverride;
		private bool initializing;
		private ImageList ownImages, mappedList;
		private readonly Dictionary<Image, int> imageIndexes = new Dictionary<Image, int>();

		public UltraTree()
		{
			nodes = new TreeNodesCollection(this);
		}

		public new TreeNodesCollection Nodes { get { return nodes; } }

		/// <summary>
		/// This holds at most the one selected node here, while Infragistics can report several
		/// selected nodes.
		/// </summary>
		public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(SelectedNode); } }

		public UltraTreeColumnSettings ColumnSettings { get { return columnSettings; } }

		public Override Override
		{
			get { if (treeOverride == null) Override = new Override(); return treeOverride; }
			set
			{
				if (treeOverride != null) treeOverride.Changed -= TreeOverrideChanged;
				treeOverride = value;
				if (treeOverride != null) treeOverride.Changed += TreeOverrideChanged;
				TreeOverrideChanged(this, EventArgs.Empty);
			}
		}

		public bool FlatMode { get; set; }

		public new event AfterNodeSelectEventHandler AfterSelect;

		/// <summary>
		/// The expand type is ignored in this stub, and TreeView.ExpandAll expands every node. In
		/// Infragistics, OnlyNodesWithChildren expands only the nodes that have children.
		/// </summary>
		public void ExpandAll(ExpandAllType expandType)
		{
			ExpandAll();
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			TreeOverrideChanged(this, EventArgs.Empty);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (AfterSelect != null)
				AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection(e.Node)));
		}

		protected override void OnAfterExpand(TreeViewEventArgs e)
		{
			base.OnAfterExpand(e);
			ApplyLook(e.Node as UltraTreeNode);
		}

		protected override void OnAfterCollapse(TreeViewEventArgs e)
		{
			base.OnAfterCollapse(e);
			ApplyLook(e.Node as UltraTreeNode);
		}

		internal Override OverrideIfAny { get { return treeOverride; } }

		private void TreeOverrideChanged(object sender, EventArgs e)
		{
			if (initializing || treeOverride == null) return;
			LabelEdit = treeOverride.LabelEdit == DefaultableBoolean.True;
			ApplyLookAll(nodes);
		}

		private void ApplyLookAll(TreeNodesCollection collection)
		{
			foreach (UltraTreeNode node in collection)
			{
				ApplyLook(node);
				ApplyLookAll(node.Nodes);
			}
		}

		/// <summary>Gives the node its fore colour and images: the node's Override first, then the tree's.</summary>
		internal void ApplyLook(UltraTreeNode node)
		{
			if (node == null) return;
			Override own = node.OverrideIfAny;
			Override tree = treeOverride;

			// Only the fore colour and the images of the appearances reach the node here. Back
			// colours, gradients and alignments set on them have no effect, though Infragistics
			// draws them.
			Color fore = own != null ? own.NodeForeColor : Color.Empty;
			if (fore.IsEmpty && tree != null) fore = tree.NodeForeColor;
			node.ForeColor = fore;

			object normal = own != null ? own.NodeImage : null;
			if (normal == null && tree != null) normal = tree.NodeImage;
			object expanded = own != null ? own.ExpandedImage : null;
			if (expanded == null && tree != null) expanded = tree.ExpandedImage;
			object selected = own != null ? (own.SelectedImage ?? own.NodeImage) : null;
			if (selected == null && tree != null) selected = tree.SelectedImage;

			object shown = node.IsExpanded && expanded != null ? expanded : normal;
			if (shown == null && selected == null) return;
			int index = IndexOfImage(shown);
			if (index >= 0) node.ImageIndex = index;
			int selectedIndex = IndexOfImage(selected ?? shown);
			if (selectedIndex >= 0) node.SelectedImageIndex = selectedIndex;
		}

		/// <summary>An int is an index into ImageList; an Image is put into the image list.</summary>
		private int IndexOfImage(object image)
		{
			if (image is int) return (int)image;
			Image picture = image as Image;
			if (picture == null) return -1;
			if (ImageList == null)
			{
				ownImages = new ImageList();
				ownImages.ColorDepth = ColorDepth.Depth32Bit;
				Size size = treeOverride != null ? treeOverride.ImageSize : Size.Empty;
				ownImages.ImageSize = size.IsEmpty ? new Size(16, 16) : size;
				ImageList = ownImages;
			}
			if (mappedList != ImageList)
			{
				mappedList = ImageList;
				imageIndexes.Clear();
			}
			int index;
			if (!imageIndexes.TryGetValue(picture, out index))
			{
				mappedList.Images.Add(picture);
				index = mappedList.Images.Count - 1;
				imageIndexes.Add(picture, index);
			}
			return index;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ownImages != null)
			{
				ownImages.Dispose();
				ownImages = null;
			}
			base.Dispose(disposing);
		}
	}
}
