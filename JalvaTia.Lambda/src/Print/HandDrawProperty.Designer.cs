namespace JalvaTia.Lambda.Print
{
    partial class HandDrawProperty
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonExpand = new System.Windows.Forms.Button();
            this.comboBoxDrawCode = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DrawProperty = new System.Windows.Forms.PropertyGrid();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonExpand);
            this.panel1.Controls.Add(this.comboBoxDrawCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 22);
            this.panel1.TabIndex = 5;
            this.panel1.SizeChanged += new System.EventHandler(this.panel1_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 3;
            this.label1.Text = "描画種類";
            // 
            // buttonExpand
            // 
            this.buttonExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExpand.Location = new System.Drawing.Point(269, -1);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Size = new System.Drawing.Size(75, 22);
            this.buttonExpand.TabIndex = 2;
            this.buttonExpand.Text = "展開";
            this.buttonExpand.UseVisualStyleBackColor = true;
            this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            // 
            // comboBoxDrawCode
            // 
            this.comboBoxDrawCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDrawCode.FormattingEnabled = true;
            this.comboBoxDrawCode.Items.AddRange(new object[] {
            "コレクションなのだ"});
            this.comboBoxDrawCode.Location = new System.Drawing.Point(60, 1);
            this.comboBoxDrawCode.Margin = new System.Windows.Forms.Padding(20);
            this.comboBoxDrawCode.Name = "comboBoxDrawCode";
            this.comboBoxDrawCode.Size = new System.Drawing.Size(50, 26);
            this.comboBoxDrawCode.TabIndex = 1;
            this.comboBoxDrawCode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDrawCode_SelectionChangeCommitted);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DrawProperty);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(344, 705);
            this.panel2.TabIndex = 6;
            // 
            // DrawProperty
            // 
            this.DrawProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrawProperty.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.DrawProperty.Location = new System.Drawing.Point(0, 0);
            this.DrawProperty.Name = "DrawProperty";
            this.DrawProperty.SelectedObject = this.comboBoxDrawCode;
            this.DrawProperty.Size = new System.Drawing.Size(344, 705);
            this.DrawProperty.TabIndex = 2;
            this.DrawProperty.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.DrawProperty_SelectedGridItemChanged);
            this.DrawProperty.ImeModeChanged += new System.EventHandler(this.DrawProperty_ImeModeChanged);
            this.DrawProperty.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.DrawProperty_PropertyValueChanged);
            // 
            // HandDrawProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "HandDrawProperty";
            this.Size = new System.Drawing.Size(344, 727);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonExpand;
        private System.Windows.Forms.ComboBox comboBoxDrawCode;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PropertyGrid DrawProperty;
    }
}
