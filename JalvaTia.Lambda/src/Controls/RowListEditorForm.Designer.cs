namespace JalvaTia.Lambda.Controls
{
    partial class RowListEditorForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabFixedCell = new System.Windows.Forms.TabPage();
            this.textBox_FixedCell = new System.Windows.Forms.TextBox();
            this.tabCell = new System.Windows.Forms.TabPage();
            this.textBox_Cell = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabFixedCell.SuspendLayout();
            this.tabCell.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Azure;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Azure;
            this.splitContainer1.Panel1.Controls.Add(this.button_Refresh);
            this.splitContainer1.Panel1.Controls.Add(this.button_Cancel);
            this.splitContainer1.Panel1.Controls.Add(this.button_OK);
            this.splitContainer1.Panel1.Controls.Add(this.button_Save);
            this.splitContainer1.Panel1.Controls.Add(this.button_Load);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(919, 561);
            this.splitContainer1.SplitterDistance = 58;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // button_Refresh
            // 
            this.button_Refresh.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Refresh.Location = new System.Drawing.Point(462, 16);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(75, 23);
            this.button_Refresh.TabIndex = 4;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(351, 16);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "ｷｬﾝｾﾙ";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(242, 16);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Save
            // 
            this.button_Save.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Save.Location = new System.Drawing.Point(134, 16);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Load
            // 
            this.button_Load.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Load.Location = new System.Drawing.Point(28, 16);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(75, 23);
            this.button_Load.TabIndex = 0;
            this.button_Load.Text = "読込";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabFixedCell);
            this.tabControl1.Controls.Add(this.tabCell);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(915, 498);
            this.tabControl1.TabIndex = 0;
            // 
            // tabFixedCell
            // 
            this.tabFixedCell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabFixedCell.Controls.Add(this.textBox_FixedCell);
            this.tabFixedCell.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabFixedCell.Location = new System.Drawing.Point(4, 21);
            this.tabFixedCell.Name = "tabFixedCell";
            this.tabFixedCell.Padding = new System.Windows.Forms.Padding(3);
            this.tabFixedCell.Size = new System.Drawing.Size(907, 473);
            this.tabFixedCell.TabIndex = 0;
            this.tabFixedCell.Text = "FixedCell";
            this.tabFixedCell.UseVisualStyleBackColor = true;
            // 
            // textBox_FixedCell
            // 
            this.textBox_FixedCell.BackColor = System.Drawing.Color.White;
            this.textBox_FixedCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_FixedCell.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_FixedCell.ForeColor = System.Drawing.Color.Black;
            this.textBox_FixedCell.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_FixedCell.Location = new System.Drawing.Point(3, 3);
            this.textBox_FixedCell.Multiline = true;
            this.textBox_FixedCell.Name = "textBox_FixedCell";
            this.textBox_FixedCell.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_FixedCell.Size = new System.Drawing.Size(899, 465);
            this.textBox_FixedCell.TabIndex = 0;
            this.textBox_FixedCell.WordWrap = false;
            // 
            // tabCell
            // 
            this.tabCell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCell.Controls.Add(this.textBox_Cell);
            this.tabCell.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabCell.Location = new System.Drawing.Point(4, 21);
            this.tabCell.Name = "tabCell";
            this.tabCell.Padding = new System.Windows.Forms.Padding(3);
            this.tabCell.Size = new System.Drawing.Size(907, 473);
            this.tabCell.TabIndex = 1;
            this.tabCell.Text = "Cell";
            this.tabCell.UseVisualStyleBackColor = true;
            // 
            // textBox_Cell
            // 
            this.textBox_Cell.BackColor = System.Drawing.Color.White;
            this.textBox_Cell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Cell.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Cell.ForeColor = System.Drawing.Color.Black;
            this.textBox_Cell.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_Cell.Location = new System.Drawing.Point(3, 3);
            this.textBox_Cell.Multiline = true;
            this.textBox_Cell.Name = "textBox_Cell";
            this.textBox_Cell.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Cell.Size = new System.Drawing.Size(899, 465);
            this.textBox_Cell.TabIndex = 0;
            this.textBox_Cell.WordWrap = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "csvファイル(*.csv)|*.csv";
            this.openFileDialog1.Title = "ファイルの読込";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "csvファイル(*.csv)|*.csv";
            this.saveFileDialog1.Title = "ファイルの保存";
            // 
            // RowListEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 561);
            this.Controls.Add(this.splitContainer1);
            this.Name = "RowListEditorForm";
            this.Text = "RowListEditor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RowEditorForm_FormClosed);
            this.Load += new System.EventHandler(this.RowEditorForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabFixedCell.ResumeLayout(false);
            this.tabFixedCell.PerformLayout();
            this.tabCell.ResumeLayout(false);
            this.tabCell.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_Refresh;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabFixedCell;
        private System.Windows.Forms.TabPage tabCell;
        private System.Windows.Forms.TextBox textBox_FixedCell;
        private System.Windows.Forms.TextBox textBox_Cell;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
