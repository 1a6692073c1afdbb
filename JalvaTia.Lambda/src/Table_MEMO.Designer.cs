namespace JalvaTia.Lambda
{
    partial class Table_MEMO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.textEditMemo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(5, 5);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.label2.Size = new System.Drawing.Size(746, 33);
            this.label2.TabIndex = 4;
            this.label2.Text = "メモ(&M)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textEditMemo
            // 
            this.textEditMemo.AcceptsReturn = true;
            this.textEditMemo.AcceptsTab = true;
            this.textEditMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditMemo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textEditMemo.Location = new System.Drawing.Point(5, 38);
            this.textEditMemo.Multiline = true;
            this.textEditMemo.Name = "textEditMemo";
            this.textEditMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textEditMemo.Size = new System.Drawing.Size(746, 502);
            this.textEditMemo.TabIndex = 0;
            this.textEditMemo.Enter += new System.EventHandler(this.textEditMemo_Enter);
            this.textEditMemo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditMemo_KeyUp);
            // 
            // Table_MEMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(756, 545);
            this.Controls.Add(this.textEditMemo);
            this.Controls.Add(this.label2);
            this.Name = "Table_MEMO";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Shown += new System.EventHandler(this.Table_MEMO_Shown);
            this.ContextMenuStripChanged += new System.EventHandler(this.Table_MEMO_ContextMenuStripChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_MEMO_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textEditMemo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEditMemo;
    }
}
