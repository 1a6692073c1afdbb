namespace JalvaTia.Lambda
{
    partial class UserControlBackup2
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonNoReplace = new System.Windows.Forms.RadioButton();
            this.radioButtonNewReplace = new System.Windows.Forms.RadioButton();
            this.radioButtonConfirmAll = new System.Windows.Forms.RadioButton();
            this.radioButtonAllReplace = new System.Windows.Forms.RadioButton();
            this.userControlBackupFolderList1 = new JalvaTia.Lambda.UserControlBackupFolderList();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.削除ToolStripMenuItem.Text = "削除";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
            this.ultraGroupBox1.Controls.Add(this.radioButtonNoReplace);
            this.ultraGroupBox1.Controls.Add(this.radioButtonNewReplace);
            this.ultraGroupBox1.Controls.Add(this.radioButtonConfirmAll);
            this.ultraGroupBox1.Controls.Add(this.radioButtonAllReplace);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance1.FontData.SizeInPoints = 12F;
            this.ultraGroupBox1.HeaderAppearance = appearance1;
            this.ultraGroupBox1.HeaderBorderStyle = (Infragistics.Win.UIElementBorderStyle)12;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 444);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(780, 136);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "  バックアップ先に同じデータがあった場合の動作";
            this.ultraGroupBox1.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
            // 
            // radioButtonNoReplace
            // 
            this.radioButtonNoReplace.AutoSize = true;
            this.radioButtonNoReplace.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonNoReplace.Location = new System.Drawing.Point(25, 63);
            this.radioButtonNoReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonNoReplace.Name = "radioButtonNoReplace";
            this.radioButtonNoReplace.Size = new System.Drawing.Size(98, 22);
            this.radioButtonNoReplace.TabIndex = 1;
            this.radioButtonNoReplace.Text = "上書きしない";
            this.radioButtonNoReplace.UseVisualStyleBackColor = false;
            // 
            // radioButtonNewReplace
            // 
            this.radioButtonNewReplace.AutoSize = true;
            this.radioButtonNewReplace.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonNewReplace.Location = new System.Drawing.Point(25, 86);
            this.radioButtonNewReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonNewReplace.Name = "radioButtonNewReplace";
            this.radioButtonNewReplace.Size = new System.Drawing.Size(338, 22);
            this.radioButtonNewReplace.TabIndex = 2;
            this.radioButtonNewReplace.Text = "バックアップするデータの方が新しい場合のみ上書きする";
            this.radioButtonNewReplace.UseVisualStyleBackColor = false;
            // 
            // radioButtonConfirmAll
            // 
            this.radioButtonConfirmAll.AutoSize = true;
            this.radioButtonConfirmAll.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonConfirmAll.Location = new System.Drawing.Point(25, 109);
            this.radioButtonConfirmAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonConfirmAll.Name = "radioButtonConfirmAll";
            this.radioButtonConfirmAll.Size = new System.Drawing.Size(98, 22);
            this.radioButtonConfirmAll.TabIndex = 3;
            this.radioButtonConfirmAll.Text = "毎回確認する";
            this.radioButtonConfirmAll.UseVisualStyleBackColor = false;
            // 
            // radioButtonAllReplace
            // 
            this.radioButtonAllReplace.AutoSize = true;
            this.radioButtonAllReplace.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonAllReplace.Checked = true;
            this.radioButtonAllReplace.Location = new System.Drawing.Point(25, 40);
            this.radioButtonAllReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonAllReplace.Name = "radioButtonAllReplace";
            this.radioButtonAllReplace.Size = new System.Drawing.Size(110, 22);
            this.radioButtonAllReplace.TabIndex = 0;
            this.radioButtonAllReplace.TabStop = true;
            this.radioButtonAllReplace.Text = "常に上書きする";
            this.radioButtonAllReplace.UseVisualStyleBackColor = false;
            // 
            // userControlBackupFolderList1
            // 
            this.userControlBackupFolderList1.BackColor = System.Drawing.SystemColors.Control;
            this.userControlBackupFolderList1.BackupManager = null;
            this.userControlBackupFolderList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlBackupFolderList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlBackupFolderList1.HeaderVisible = true;
            this.userControlBackupFolderList1.Location = new System.Drawing.Point(0, 0);
            this.userControlBackupFolderList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlBackupFolderList1.Name = "userControlBackupFolderList1";
            this.userControlBackupFolderList1.SelectedListItem = null;
            this.userControlBackupFolderList1.Size = new System.Drawing.Size(780, 444);
            this.userControlBackupFolderList1.TabIndex = 1;
            // 
            // UserControlBackup2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.userControlBackupFolderList1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UserControlBackup2";
            this.Size = new System.Drawing.Size(780, 580);
            this.Enter += new System.EventHandler(this.UserControlBackup2_Enter);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButtonConfirmAll;
        private System.Windows.Forms.RadioButton radioButtonNewReplace;
        private System.Windows.Forms.RadioButton radioButtonNoReplace;
        private System.Windows.Forms.RadioButton radioButtonAllReplace;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public UserControlBackupFolderList userControlBackupFolderList1;
    }
}
