/*
 * Edits the free-text memo stored in the DataManager item X_MEMO. On Shown it applies the
 * read-only flag, loads the text and hooks LostFocus, which writes the text back. Pressing Enter
 * in an editable memo also writes it back at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 添付情報表
    /// </summary>
    public partial class Table_MEMO : FormMDIBase
    {
        /// <summary>
        /// Design_Time̗p
        /// </summary>
        public Table_MEMO()
            : base()
        {
            this.InitializeComponent();
        }

		public Table_MEMO(DataManager d_)
			: this()
		{
			D = d_;
		}

        private void Table_MEMO_Shown(object sender, EventArgs e)
        {
			textEditMemo.ReadOnly = D.IsReadOnly;
            // Converts "\r\n" to "\n" first and then every "\n" to Environment.NewLine; reversing
            // the order would turn "\r\n" into "\r\r\n".
            textEditMemo.Text = D["X_MEMO"].S.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            textEditMemo.LostFocus += new EventHandler(textEditMemo_LostFocus);
			DummyScrollControl.Visible = false;
			DummyScrollControl.Location = new Point(0, 0);
			DummyScrollControl.Size = new Size(0, 0);
			// Turning Dock off and back on makes the form redo the docking layout after the dummy
			// control is shrunk away.
			label2.Dock = DockStyle.None;
			textEditMemo.Dock = DockStyle.None;
			label2.Dock = DockStyle.Top;
			textEditMemo.Dock = DockStyle.Fill;
		}

		void textEditMemo_LostFocus(object sender, EventArgs e)
		{
			D["X_MEMO"].SC = textEditMemo.Text;
		}

		private void Table_MEMO_ContextMenuStripChanged(object sender, EventArgs e)
		{
			textEditMemo.ContextMenuStrip = this.ContextMenuStrip;
		}

		private void textEditMemo_Enter(object sender, EventArgs e)
		{
			ExecuteChangeCellEditState();
		}

		protected override CellEditState ChangeCellEditStateEx()
		{
			// Copy, cut and paste are reported as available while the memo is being edited.
			return new CellEditState()
			{
				IsCopy = true,
				IsCut = true,
				IsPaste = true
			};
		}

		private void Table_MEMO_KeyDown(object sender, KeyEventArgs e)
		{
			// Selects all the memo text only for Ctrl+A with no other modifier.
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
			{
				textEditMemo.SelectAll();
			}
		}

		private void textEditMemo_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					if (!D.IsReadOnly)
					{
						textEditMemo_LostFocus(sender, e);
					}
					break;
			}
		}
    }
}
