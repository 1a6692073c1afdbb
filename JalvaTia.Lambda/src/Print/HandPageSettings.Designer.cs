namespace JalvaTia.Lambda.Print
{
    partial class HandPageSettings
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownScale = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraGroupBoxTB = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditBottom = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.EditTop = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.labelBottom = new System.Windows.Forms.Label();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.labelTop = new System.Windows.Forms.Label();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxLR = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditRight = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.EditLeft = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.labelRight = new System.Windows.Forms.Label();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.labelLeft = new System.Windows.Forms.Label();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).BeginInit();
            this.ultraGroupBoxTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).BeginInit();
            this.ultraGroupBoxLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            appearance10.BackColor = System.Drawing.Color.Navy;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance10;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Location = new System.Drawing.Point(2, 2);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(496, 40);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "帳票の出力サイズ、位置を調整します";
            this.labelTitle.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.label2);
            this.ultraGroupBox2.Controls.Add(this.numericUpDownScale);
            this.ultraGroupBox2.Controls.Add(this.label4);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.ultraGroupBox2.HeaderAppearance = appearance11;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 42);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "出力倍率";
            this.ultraGroupBox2.UseAppStyling = false;
            this.ultraGroupBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 40);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "％";
            // 
            // numericUpDownScale
            // 
            this.numericUpDownScale.DecimalPlaces = 1;
            this.numericUpDownScale.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownScale.Location = new System.Drawing.Point(109, 37);
            this.numericUpDownScale.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownScale.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            65536});
            this.numericUpDownScale.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            65536});
            this.numericUpDownScale.Name = "numericUpDownScale";
            this.numericUpDownScale.Size = new System.Drawing.Size(76, 27);
            this.numericUpDownScale.TabIndex = 1;
            this.numericUpDownScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownScale.Leave += new System.EventHandler(this.numericUpDownScale_Leave);
            this.numericUpDownScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 40);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "拡大／縮小";
            // 
            // ultraGroupBoxTB
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxTB.Appearance = appearance23;
            this.ultraGroupBoxTB.Controls.Add(this.EditBottom);
            this.ultraGroupBoxTB.Controls.Add(this.EditTop);
            this.ultraGroupBoxTB.Controls.Add(this.labelBottom);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonBottom);
            this.ultraGroupBoxTB.Controls.Add(this.labelTop);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonTop);
            this.ultraGroupBoxTB.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTB.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.ultraGroupBoxTB.HeaderAppearance = appearance25;
            this.ultraGroupBoxTB.Location = new System.Drawing.Point(2, 136);
            this.ultraGroupBoxTB.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxTB.Name = "ultraGroupBoxTB";
            this.ultraGroupBoxTB.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBoxTB.TabIndex = 2;
            this.ultraGroupBoxTB.Text = "上下位置調整";
            this.ultraGroupBoxTB.UseAppStyling = false;
            // 
            // EditBottom
            // 
            this.EditBottom.AlwaysInEditMode = true;
            this.EditBottom.Enabled = false;
            this.EditBottom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditBottom.Location = new System.Drawing.Point(349, 38);
            this.EditBottom.Margin = new System.Windows.Forms.Padding(4);
            this.EditBottom.MaskInput = "{double:3.1}";
            this.EditBottom.MaxValue = 999.9D;
            this.EditBottom.MinValue = 0;
            this.EditBottom.Name = "EditBottom";
            this.EditBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditBottom.PromptChar = ' ';
            this.EditBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditBottom.Size = new System.Drawing.Size(76, 29);
            this.EditBottom.TabIndex = 4;
            this.EditBottom.UseAppStyling = false;
            // 
            // EditTop
            // 
            this.EditTop.AlwaysInEditMode = true;
            this.EditTop.Enabled = false;
            this.EditTop.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditTop.Location = new System.Drawing.Point(109, 38);
            this.EditTop.Margin = new System.Windows.Forms.Padding(4);
            this.EditTop.MaskInput = "{double:3.1}";
            this.EditTop.MaxValue = 999.9D;
            this.EditTop.MinValue = 0;
            this.EditTop.Name = "EditTop";
            this.EditTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditTop.PromptChar = ' ';
            this.EditTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditTop.Size = new System.Drawing.Size(76, 29);
            this.EditTop.TabIndex = 1;
            this.EditTop.UseAppStyling = false;
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Enabled = false;
            this.labelBottom.Location = new System.Drawing.Point(433, 42);
            this.labelBottom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(33, 20);
            this.labelBottom.TabIndex = 5;
            this.labelBottom.Text = "mm";
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.AutoSize = true;
            this.radioButtonBottom.Location = new System.Drawing.Point(261, 40);
            this.radioButtonBottom.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(53, 24);
            this.radioButtonBottom.TabIndex = 3;
            this.radioButtonBottom.TabStop = true;
            this.radioButtonBottom.Text = "下へ";
            this.radioButtonBottom.UseVisualStyleBackColor = true;
            this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged);
            this.radioButtonBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Enabled = false;
            this.labelTop.Location = new System.Drawing.Point(193, 42);
            this.labelTop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(33, 20);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "mm";
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.AutoSize = true;
            this.radioButtonTop.Location = new System.Drawing.Point(21, 40);
            this.radioButtonTop.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(53, 24);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "上へ";
            this.radioButtonTop.UseVisualStyleBackColor = true;
            this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged);
            this.radioButtonTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraGroupBoxLR
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxLR.Appearance = appearance12;
            this.ultraGroupBoxLR.Controls.Add(this.EditRight);
            this.ultraGroupBoxLR.Controls.Add(this.EditLeft);
            this.ultraGroupBoxLR.Controls.Add(this.labelRight);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonRight);
            this.ultraGroupBoxLR.Controls.Add(this.labelLeft);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonLeft);
            this.ultraGroupBoxLR.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxLR.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.ultraGroupBoxLR.HeaderAppearance = appearance13;
            this.ultraGroupBoxLR.Location = new System.Drawing.Point(2, 230);
            this.ultraGroupBoxLR.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxLR.Name = "ultraGroupBoxLR";
            this.ultraGroupBoxLR.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBoxLR.TabIndex = 3;
            this.ultraGroupBoxLR.Text = "左右位置調整";
            this.ultraGroupBoxLR.UseAppStyling = false;
            // 
            // EditRight
            // 
            this.EditRight.AlwaysInEditMode = true;
            this.EditRight.Enabled = false;
            this.EditRight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditRight.Location = new System.Drawing.Point(349, 38);
            this.EditRight.Margin = new System.Windows.Forms.Padding(4);
            this.EditRight.MaskInput = "{double:3.1}";
            this.EditRight.MaxValue = 999.9D;
            this.EditRight.MinValue = 0;
            this.EditRight.Name = "EditRight";
            this.EditRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditRight.PromptChar = ' ';
            this.EditRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditRight.Size = new System.Drawing.Size(76, 29);
            this.EditRight.TabIndex = 4;
            this.EditRight.UseAppStyling = false;
            // 
            // EditLeft
            // 
            this.EditLeft.AlwaysInEditMode = true;
            this.EditLeft.Enabled = false;
            this.EditLeft.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditLeft.Location = new System.Drawing.Point(109, 38);
            this.EditLeft.Margin = new System.Windows.Forms.Padding(4);
            this.EditLeft.MaskInput = "{double:3.1}";
            this.EditLeft.MaxValue = 999.9D;
            this.EditLeft.MinValue = 0;
            this.EditLeft.Name = "EditLeft";
            this.EditLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditLeft.PromptChar = ' ';
            this.EditLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditLeft.Size = new System.Drawing.Size(76, 29);
            this.EditLeft.TabIndex = 1;
            this.EditLeft.UseAppStyling = false;
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Enabled = false;
            this.labelRight.Location = new System.Drawing.Point(433, 42);
            this.labelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(33, 20);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "mm";
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(261, 40);
            this.radioButtonRight.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRight.TabIndex = 3;
            this.radioButtonRight.TabStop = true;
            this.radioButtonRight.Text = "右へ";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(radioButtonRight_CheckedChanged);
            this.radioButtonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Enabled = false;
            this.labelLeft.Location = new System.Drawing.Point(193, 42);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(33, 20);
            this.labelLeft.TabIndex = 2;
            this.labelLeft.Text = "mm";
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(21, 40);
            this.radioButtonLeft.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(53, 24);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "左へ";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(radioButtonLeft_CheckedChanged);
            this.radioButtonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // HandPageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxLR);
            this.Controls.Add(this.ultraGroupBoxTB);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HandPageSettings";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(500, 328);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).EndInit();
            this.ultraGroupBoxTB.ResumeLayout(false);
            this.ultraGroupBoxTB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).EndInit();
            this.ultraGroupBoxLR.ResumeLayout(false);
            this.ultraGroupBoxLR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownScale;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTB;
        private System.Windows.Forms.Label labelBottom;
        private System.Windows.Forms.RadioButton radioButtonBottom;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.RadioButton radioButtonTop;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLR;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private HandNumericEditor EditBottom;
        private HandNumericEditor EditTop;
        private HandNumericEditor EditRight;
        private HandNumericEditor EditLeft;
    }
}
