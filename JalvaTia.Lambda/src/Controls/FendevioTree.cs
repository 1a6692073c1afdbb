/*
 * Extends the UltraTree control with a parameterless AfterNodeSelect event. The event is raised
 * when the user clicks a node that is already selected at click time, or presses Enter without
 * modifiers while the active node is selected. In both cases the event fires before the input is
 * handed to the base class handler.
 */
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// クリックした時とEnterを押した時にイベント
    /// (AfterNodeSelect)を呼び出すUltraTree
    /// </summary>
    public class FendevioTree : UltraTree
    {
        /// <summary>
        /// Handlers receive no arguments, so they must read the selected or active node from the
        /// tree itself.
        /// </summary>
        public delegate void InvokeNodeSelect();

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// FendevioTreeの新しいインスタンスを初期化します
        /// </summary>
        public FendevioTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FendevioTreeの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="container">Componentを格納するコンテナ</param>
        public FendevioTree(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control along with
            // its other components.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// AfterNodeSelectイベントにFendevio独自のイベントを追加し、イベントを発生させます
        /// </summary>
        public event InvokeNodeSelect AfterNodeSelect;

        /// <summary>
        /// マウスがクリックしたときに発生させます
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // GetNodeFromPoint gives null when the click lands outside any node, such as blank
            // space below the last node, so no event is raised.
            UltraTreeNode node = this.GetNodeFromPoint(e.X, e.Y);
            if (node != null)
            {
                if (node.Selected)
                {
                    if (this.AfterNodeSelect != null)
                    {
                        this.AfterNodeSelect();
                    }
                }
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// キーを押したときに発生させます
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Shift+Enter or Ctrl+Enter do not match Keys.None and go straight to the base
            // handler.
            if (e.KeyCode == Keys.Return && e.Modifiers == Keys.None && this.ActiveNode != null && this.ActiveNode.Selected && this.AfterNodeSelect != null)
            {
                this.AfterNodeSelect();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// リソースを解放します
        /// </summary>
        /// <param name="disposing">破棄するときにはtrue</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
