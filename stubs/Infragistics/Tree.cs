// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinTree), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public class SelectEventArgs : EventArgs
    {
        internal SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }
    /// <summary>
    /// In this stub the arguments carry only Cancel, with no NewSelections; Infragistics passes the
    /// selection about to be made to BeforeSelect handlers.
    /// </summary>
    public class BeforeSelectEventArgs : CancelEventArgs { }
    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        internal ValidateLabelEditEventArgs(UltraTreeNode node, string text) { Node = node; LabelEditText = text; }
        internal UltraTreeNode Node { get; }
        public string LabelEditText { get; }
    }
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

    /// <summary>Settings for the nodes of a tree or of one node.</summary>
    public class Override
    {
        Appearance nodeAppearance;
        DefaultableBoolean hotTracking, labelEdit;
        int itemHeight;
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public DefaultableBoolean HotTracking { get { return hotTracking; } set { hotTracking = value; Raise(); } }
        public DefaultableBoolean LabelEdit { get { return labelEdit; } set { labelEdit = value; Raise(); } }
        public int ItemHeight { get { return itemHeight; } set { itemHeight = value; Raise(); } }
        public Appearance HotTrackingNodeAppearance { get; set; }
        public Appearance SelectedNodeAppearance { get; set; }
        public Appearance NodeAppearance
        {
            get { if (nodeAppearance == null) { nodeAppearance = new Appearance(); nodeAppearance.Changed += (s, e) => Raise(); } return nodeAppearance; }
        }
        internal bool HasNodeAppearance { get { return nodeAppearance != null; } }
    }

    /// <summary>The selected node of a tree (a tree selects one node at a time), or a fixed selection passed with an event.</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly UltraTree tree;
        readonly UltraTreeNode node;
        internal SelectedNodesCollection(UltraTree tree, UltraTreeNode node) { this.tree = tree; this.node = node; }
        UltraTreeNode Node { get { return tree != null ? tree.SelectedNode as UltraTreeNode : node; } }
        /// <summary>
        /// This stub's selection holds at most one node, so Count is only 0 or 1, and Clear only
        /// unselects the tree's node; Infragistics UltraTree can also select several nodes at once
        /// when its selection type allows it.
        /// </summary>
        public int Count { get { return Node == null ? 0 : 1; } }
        public UltraTreeNode this[int index] { get { if (index != 0 || Node == null) throw new ArgumentOutOfRangeException(nameof(index)); return Node; } }
        public void Clear() { tree?.SelectNode(null); }
        public IEnumerator<UltraTreeNode> GetEnumerator() { if (Node != null) yield return Node; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Child nodes of a tree or a node, with case-insensitive key lookup. Hidden nodes stay in
    /// the collection but are taken out of the Windows Forms tree.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        readonly UltraTree tree;
        readonly UltraTreeNode parent;
        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent) { this.tree = tree; this.parent = parent; }
        internal UltraTree Tree { get { return tree ?? parent?.Tree; } }
        internal UltraTreeNode ParentNode { get { return parent; } }
        TreeNodeCollection Shown { get { return parent != null ? ((TreeNode)parent).Nodes : ((TreeView)tree).Nodes; } }

        public int Count { get { return list.Count; } }
        public UltraTreeNode this[int index] { get { return list[index]; } }
        public UltraTreeNode this[string key]
        {
            get { int i = IndexOf(key); if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key)); return list[i]; }
        }
        public int IndexOf(string key) { return list.FindIndex(n => string.Equals(n.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return IndexOf(key) >= 0; }

        public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key, key)); }
        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add(UltraTreeNode node) { Insert(list.Count, node); return node; }
        public void AddRange(UltraTreeNode[] nodes) { foreach (var n in nodes) Add(n); }
        public UltraTreeNode Insert(int index, string key, string text) { var n = new UltraTreeNode(key, text); Insert(index, n); return n; }

        void Insert(int index, UltraTreeNode node)
        {
            node.Owner?.Remove(node);
            list.Insert(index, node);
            node.Owner = this;
            if (node.Visible) Show(node);
            Tree?.NodeJoined(node);
        }

        public void Remove(UltraTreeNode node)
        {
            if (!list.Remove(node)) return;
            var t = Tree;
            if (((TreeNode)node).Parent != null || ((TreeNode)node).TreeView != null)
            {
                if (t != null) t.Quietly(() => ((TreeNode)node).Remove()); else ((TreeNode)node).Remove();
            }
            node.Owner = null;
        }

        public void Clear()
        {
            foreach (var n in list) n.Owner = null;
            list.Clear();
            var t = Tree;
            if (t != null) t.Quietly(() => Shown.Clear()); else Shown.Clear();
        }

        /// <summary>Puts a node into the shown tree after the visible nodes that precede it here.</summary>
        internal void Show(UltraTreeNode node)
        {
            if (((TreeNode)node).Parent != null || ((TreeNode)node).TreeView != null) return;
            int pos = 0;
            foreach (var n in list) { if (n == node) break; if (n.Visible) pos++; }
            Shown.Insert(pos, node);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A node of an UltraTree: a key, text, children, expansion, selection and visibility.</summary>
    public class UltraTreeNode : TreeNode
    {
        bool visible = true, enabled = true;
        Override nodeOverride;
        public UltraTreeNode() { Nodes = new TreeNodesCollection(null, this); }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text) : this() { Name = key; Text = text; }

        internal TreeNodesCollection Owner { get; set; }
        internal UltraTree Tree { get { return Owner?.Tree; } }

        public string Key { get { return Name; } set { Name = value; } }
        public new TreeNodesCollection Nodes { get; }
        public new UltraTreeNode Parent { get { return Owner?.ParentNode; } }
        public bool IsRootLevelNode { get { return Parent == null; } }

        public Override Override
        {
            get
            {
                if (nodeOverride == null) { nodeOverride = new Override(); nodeOverride.Changed += (s, e) => Tree?.ApplyAppearance(this); }
                return nodeOverride;
            }
        }
        internal Override OverrideIfAny { get { return nodeOverride; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (Tree != null) Tree.ExpandNode(this, value); else if (value) Expand(); else Collapse(); }
        }

        public bool Selected
        {
            get { return Tree != null && Tree.SelectedNode == this; }
            set { var t = Tree; if (t == null) return; if (value) t.SelectNode(this); else if (Selected) t.SelectNode(null); }
        }

        /// <summary>A hidden node keeps its place among its siblings and comes back there.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Owner == null) return;
                if (value) Owner.Show(this);
                else { var t = Tree; if (t != null) t.Quietly(() => base.Remove()); else base.Remove(); }
            }
        }

        /// <summary>A disabled node is greyed and cannot be selected.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        public new void Remove() { Owner?.Remove(this); }
    }

    /// <summary>A tree of UltraTreeNodes on a Windows Forms TreeView.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        int quiet, updating;
        Appearance appearance;
        Override treeOverride;
        ImageList images;
        readonly Dictionary<string, string> imageKeys = new Dictionary<string, string>();
        UltraTreeNode hoverNode;
        bool hoverSet;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(this, null);
            SelectedNodes = new SelectedNodesCollection(this, null);
        }

        public new TreeNodesCollection Nodes { get; }
        public SelectedNodesCollection SelectedNodes { get; }
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        public new event BeforeNodeSelectEventHandler BeforeSelect;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;
        public event UIElementEventHandler MouseEnterElement;

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        /// <summary>
        /// Every style but None becomes a single flat border, and the getter reports Solid for any
        /// of them; Infragistics draws each UIElementBorderStyle as it is named.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>The image list that node appearances' image indexes and keys refer to.</summary>
        public new ImageList ImageList { get; set; }
        /// <summary>
        /// This stub only stores the colour; nothing here reads it when it adds images, whereas
        /// Infragistics treats pixels of this colour in node images as transparent.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }
        /// <summary>
        /// Any style but None only turns on the TreeView's own lines, and the getter gives Dotted
        /// whatever style was set; the Infragistics control draws each listed style (Solid, Dashed,
        /// Inset and the rest).
        /// </summary>
        public NodeConnectorStyle NodeConnectorStyle
        {
            get { return ShowLines ? NodeConnectorStyle.Dotted : NodeConnectorStyle.None; }
            set { ShowLines = value != NodeConnectorStyle.None; }
        }
        public Override Override
        {
            get { return treeOverride ?? (Override = new Override()); }
            set
            {
                treeOverride = value;
                if (value == null) return;
                value.Changed += (s, e) => { if (s == treeOverride) ApplyOverride(); };
                ApplyOverride();
            }
        }
        void ApplyOverride()
        {
            HotTracking = treeOverride.HotTracking == DefaultableBoolean.True;
            LabelEdit = treeOverride.LabelEdit == DefaultableBoolean.True;
            if (treeOverride.ItemHeight > 0) ItemHeight = treeOverride.ItemHeight;
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectNode(value); value?.EnsureVisible(); }
        }

        public bool IsUpdating { get { return updating > 0; } }
        public new void BeginUpdate() { updating++; base.BeginUpdate(); }
        public new void EndUpdate() { if (updating > 0) updating--; base.EndUpdate(); }

        /// <summary>The node with the key anywhere in the tree, hidden nodes included; null if none.</summary>
        public UltraTreeNode GetNodeByKey(string key) { return Find(Nodes, key); }
        static UltraTreeNode Find(TreeNodesCollection nodes, string key)
        {
            foreach (var n in nodes)
            {
                if (string.Equals(n.Key, key, StringComparison.OrdinalIgnoreCase)) return n;
                var c = Find(n.Nodes, key);
                if (c != null) return c;
            }
            return null;
        }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y) as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(Point p) { return GetNodeAt(p) as UltraTreeNode; }

        /// <summary>Runs a change of the shown nodes without reporting the TreeView's own selection changes.</summary>
        internal void Quietly(Action a) { quiet++; try { a(); } finally { quiet--; } }

        /// <summary>Selects a node (null: none), raising BeforeSelect and AfterSelect.</summary>
        internal void SelectNode(UltraTreeNode node)
        {
            if (SelectedNode == node || (node != null && (!node.Enabled || !node.Visible))) return;
            var before = new BeforeSelectEventArgs();
            BeforeSelect?.Invoke(this, before);
            if (before.Cancel) return;
            Quietly(() => SelectedNode = node);
            AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(null, node)));
        }

        /// <summary>Expands (raising BeforeExpand, which may fill the children) or collapses (raising AfterCollapse) a node.</summary>
        internal void ExpandNode(UltraTreeNode node, bool expand)
        {
            if (node.IsExpanded == expand) return;
            if (expand)
            {
                var e = new CancelableNodeEventArgs(node);
                BeforeExpand?.Invoke(this, e);
                if (e.Cancel) return;
                Quietly(() => node.Expand());
            }
            else
            {
                Quietly(() => node.Collapse());
                AfterCollapse?.Invoke(this, new NodeEventArgs(node));
            }
        }

        internal void NodeJoined(UltraTreeNode node)
        {
            ApplyAppearance(node);
            foreach (var c in node.Nodes) NodeJoined(c);
        }

        /// <summary>Shows a node's appearance: its image (through the tree's own image list), colours and font.</summary>
        internal void ApplyAppearance(UltraTreeNode node)
        {
            Override o = node.OverrideIfAny;
            if (o == null || !o.HasNodeAppearance) return;
            Appearance a = o.NodeAppearance;
            if (!a.ForeColor.IsEmpty) node.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) node.BackColor = a.BackColor;
            Image img = a.ResolveImage(ImageList);
            if (img != null) node.ImageKey = node.SelectedImageKey = ImageKeyFor(img);
        }

        /// <summary>Adds an image once to the tree's image list (recognised by size and sampled pixels); index 0 is blank for nodes without one.</summary>
        string ImageKeyFor(Image img)
        {
            var bmp = img as Bitmap ?? new Bitmap(img);
            var sig = new System.Text.StringBuilder(bmp.Width + "x" + bmp.Height);
            for (int i = 0; i < 8; i++) sig.Append(':').Append(bmp.GetPixel(bmp.Width * i / 8, bmp.Height * i / 8).ToArgb()).Append(bmp.GetPixel(bmp.Width * (7 - i) / 8, bmp.Height * i / 8).ToArgb());
            string key;
            if (imageKeys.TryGetValue(sig.ToString(), out key)) return key;
            if (images == null)
            {
                images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = img.Size };
                images.Images.Add("", new Bitmap(img.Width, img.Height));
                base.ImageList = images;
                ImageIndex = SelectedImageIndex = 0;
            }
            key = "img" + imageKeys.Count;
            images.Images.Add(key, img);
            imageKeys[sig.ToString()] = key;
            return key;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            // Only the user (mouse, keys) and the code select: the TreeView's own selection on focus or removal is refused.
            if (quiet == 0 && e.Action == TreeViewAction.Unknown) e.Cancel = true;
            else if (quiet == 0)
            {
                var n = e.Node as UltraTreeNode;
                var before = new BeforeSelectEventArgs();
                if (n != null && !n.Enabled) before.Cancel = true; else BeforeSelect?.Invoke(this, before);
                e.Cancel = before.Cancel;
            }
            base.OnBeforeSelect(e);
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (quiet == 0) AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(null, e.Node as UltraTreeNode)));
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (quiet == 0 && e.Node is UltraTreeNode n)
            {
                var a = new CancelableNodeEventArgs(n);
                BeforeExpand?.Invoke(this, a);
                e.Cancel = a.Cancel;
            }
            base.OnBeforeExpand(e);
        }
        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (quiet == 0 && e.Node is UltraTreeNode n) AfterCollapse?.Invoke(this, new NodeEventArgs(n));
        }
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            if (e.Node is UltraTreeNode n)
            {
                var a = new CancelableNodeEventArgs(n);
                BeforeLabelEdit?.Invoke(this, a);
                e.CancelEdit = a.Cancel;
            }
            base.OnBeforeLabelEdit(e);
        }
        /// <summary>A changed label is validated (ValidateLabelEdit may refuse it), put on the node, then reported by AfterLabelEdit.</summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            var n = e.Node as UltraTreeNode;
            if (n == null || e.Label == null || e.CancelEdit) return;
            var v = new ValidateLabelEditEventArgs(n, e.Label);
            ValidateLabelEdit?.Invoke(this, v);
            e.CancelEdit = true;
            if (v.Cancel) return;
            n.Text = e.Label;
            AfterLabelEdit?.Invoke(this, new NodeEventArgs(n));
        }
        /// <summary>A press on a node's row (not on its expansion sign) selects it at once, so MouseClick finds it selected.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = HitTest(e.Location);
            if (hit.Node is UltraTreeNode n && hit.Location != TreeViewHitTestLocations.PlusMinus && hit.Location != TreeViewHitTestLocations.Indent) SelectNode(n);
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // MouseEnterElement reports the node (or the tree's empty area) the pointer moves onto.
            var n = GetNodeAt(e.Location) as UltraTreeNode;
            if (!hoverSet || n != hoverNode)
            {
                hoverSet = true;
                hoverNode = n;
                var ctl = new ControlUIElementBase(this, null);
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(n == null ? ctl : new UIElement(ctl, this, n.Bounds, n)));
            }
            base.OnMouseMove(e);
        }
        protected override void OnMouseLeave(EventArgs e) { hoverSet = false; hoverNode = null; base.OnMouseLeave(e); }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so settings made between them take effect
        /// at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
