namespace JalvaTia.Lambda
{
    partial class UCSettingDisp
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

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonPanelReset = new Infragistics.Win.Misc.UltraButton();
            this.checkBoxTyouhyouTree = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBoxTooltip = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxTooltip = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).BeginInit();
            this.ultraGroupBoxTooltip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            appearance1.AlphaLevel = ((short)(1));
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.label2);
            this.ultraGroupBox4.Controls.Add(this.buttonPanelReset);
            this.ultraGroupBox4.Controls.Add(this.checkBoxTyouhyouTree);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance2.BackColor2 = System.Drawing.Color.LightBlue;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 11F;
            appearance2.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 120);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(566, 164);
            this.ultraGroupBox4.TabIndex = 6;
            this.ultraGroupBox4.Text = "帳票ツリー等";
            this.ultraGroupBox4.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(185, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(353, 73);
            this.label2.TabIndex = 4;
            this.label2.Text = "帳票ツリーパネル、データ読込等のフォルダパネルを元の位置に戻します。\r\n電子申告データエラー一覧パネルは閉じます。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonPanelReset
            // 
            this.buttonPanelReset.Location = new System.Drawing.Point(27, 107);
            this.buttonPanelReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPanelReset.Name = "buttonPanelReset";
            this.buttonPanelReset.Size = new System.Drawing.Size(152, 30);
            this.buttonPanelReset.TabIndex = 1;
            this.buttonPanelReset.Text = "元の位置に戻す(&R)";
            this.buttonPanelReset.Click += new System.EventHandler(this.buttonPanelReset_Click);
            // 
            // checkBoxTyouhyouTree
            // 
            this.checkBoxTyouhyouTree.AutoSize = true;
            this.checkBoxTyouhyouTree.Checked = true;
            this.checkBoxTyouhyouTree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTyouhyouTree.Location = new System.Drawing.Point(27, 52);
            this.checkBoxTyouhyouTree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxTyouhyouTree.Name = "checkBoxTyouhyouTree";
            this.checkBoxTyouhyouTree.Size = new System.Drawing.Size(165, 22);
            this.checkBoxTyouhyouTree.TabIndex = 0;
            this.checkBoxTyouhyouTree.Text = "帳票ツリーを表示する(&T)";
            this.checkBoxTyouhyouTree.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            appearance3.AlphaLevel = ((short)(1));
            this.ultraGroupBox3.ContentAreaAppearance = appearance3;
            this.ultraGroupBox3.Controls.Add(this.ultraOptionSet1);
            this.ultraGroupBox3.Controls.Add(this.label4);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance4.BackColor2 = System.Drawing.Color.LightBlue;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 11F;
            appearance4.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox3.HeaderAppearance = appearance4;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(566, 120);
            this.ultraGroupBox3.TabIndex = 5;
            this.ultraGroupBox3.Text = "カラー";
            this.ultraGroupBox3.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)4;
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet1.CheckedIndex = 1;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            valueListItem1.Appearance = appearance5;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "濃い色";
            appearance6.BackColor = System.Drawing.Color.LightGray;
            valueListItem2.Appearance = appearance6;
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "中間";
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            valueListItem3.Appearance = appearance7;
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "薄い色";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSet1.ItemSpacingVertical = 10;
            this.ultraOptionSet1.Location = new System.Drawing.Point(203, 58);
            this.ultraOptionSet1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraOptionSet1.MinColumnWidth = 100;
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(298, 28);
            this.ultraOptionSet1.TabIndex = 1;
            this.ultraOptionSet1.Text = "中間";
            this.ultraOptionSet1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "グレーカラーの調整(&G)";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            appearance8.AlphaLevel = ((short)(1));
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSet2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance9.BackColor2 = System.Drawing.Color.LightBlue;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.SizeInPoints = 11F;
            appearance9.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox1.HeaderAppearance = appearance9;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 284);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(566, 120);
            this.ultraGroupBox1.TabIndex = 7;
            this.ultraGroupBox1.Text = "ツールバー";
            this.ultraGroupBox1.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)4;
            // 
            // ultraOptionSet2
            // 
            this.ultraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet2.CheckedIndex = 0;
            appearance10.BackColor = System.Drawing.Color.AliceBlue;
            appearance10.BackColor2 = System.Drawing.Color.LightSkyBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.Image = global::JalvaTia.Lambda.Properties.Resources.データを開く16;
            valueListItem4.Appearance = appearance10;
            valueListItem4.DataValue = "Default Item";
            valueListItem4.DisplayText = "小さいアイコン";
            appearance11.BackColor = System.Drawing.Color.AliceBlue;
            appearance11.BackColor2 = System.Drawing.Color.LightSkyBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.Image = global::JalvaTia.Lambda.Properties.Resources.データを開く;
            valueListItem5.Appearance = appearance11;
            valueListItem5.DataValue = "ValueListItem1";
            valueListItem5.DisplayText = "大きいアイコン";
            this.ultraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ultraOptionSet2.ItemSpacingHorizontal = 5;
            this.ultraOptionSet2.ItemSpacingVertical = 10;
            this.ultraOptionSet2.Location = new System.Drawing.Point(203, 58);
            this.ultraOptionSet2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraOptionSet2.MinColumnWidth = 165;
            this.ultraOptionSet2.Name = "ultraOptionSet2";
            this.ultraOptionSet2.Size = new System.Drawing.Size(345, 45);
            this.ultraOptionSet2.TabIndex = 1;
            this.ultraOptionSet2.Text = "小さいアイコン";
            this.ultraOptionSet2.TextIndentation = 5;
            this.ultraOptionSet2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "ツールバーアイコン(&C)";
            // 
            // ultraGroupBoxTooltip
            // 
            this.ultraGroupBoxTooltip.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            appearance12.AlphaLevel = ((short)(1));
            this.ultraGroupBoxTooltip.ContentAreaAppearance = appearance12;
            this.ultraGroupBoxTooltip.Controls.Add(this.checkBoxTooltip);
            this.ultraGroupBoxTooltip.Dock = System.Windows.Forms.DockStyle.Top;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance13.BackColor2 = System.Drawing.Color.LightBlue;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.SizeInPoints = 11F;
            appearance13.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxTooltip.HeaderAppearance = appearance13;
            this.ultraGroupBoxTooltip.Location = new System.Drawing.Point(0, 404);
            this.ultraGroupBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxTooltip.Name = "ultraGroupBoxTooltip";
            this.ultraGroupBoxTooltip.Size = new System.Drawing.Size(566, 120);
            this.ultraGroupBoxTooltip.TabIndex = 8;
            this.ultraGroupBoxTooltip.Text = "ツールチップ";
            this.ultraGroupBoxTooltip.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)4;
            // 
            // checkBoxTooltip
            // 
            this.checkBoxTooltip.AutoSize = true;
            this.checkBoxTooltip.Checked = true;
            this.checkBoxTooltip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTooltip.Location = new System.Drawing.Point(27, 65);
            this.checkBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxTooltip.Name = "checkBoxTooltip";
            this.checkBoxTooltip.Size = new System.Drawing.Size(176, 22);
            this.checkBoxTooltip.TabIndex = 0;
            this.checkBoxTooltip.Text = "ツールチップを表示する(&P)";
            this.checkBoxTooltip.UseVisualStyleBackColor = true;
            // 
            // UCSettingDisp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxTooltip);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UCSettingDisp";
            this.Size = new System.Drawing.Size(566, 533);
            this.Load += new System.EventHandler(this.UCSettingDisp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).EndInit();
            this.ultraGroupBoxTooltip.ResumeLayout(false);
            this.ultraGroupBoxTooltip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.CheckBox checkBoxTyouhyouTree;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTooltip;
        private System.Windows.Forms.CheckBox checkBoxTooltip;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraButton buttonPanelReset;
    }
}
