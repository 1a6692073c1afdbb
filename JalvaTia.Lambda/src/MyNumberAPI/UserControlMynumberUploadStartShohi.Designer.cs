namespace JalvaTia.Lambda.MyNumberAPI
{
    partial class UserControlMynumberUploadStartShohi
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMynumberUploadStartShohi));
            this.panelTyohyoName = new System.Windows.Forms.Panel();
            this.labelTyohyoName = new System.Windows.Forms.Label();
            this.panelCaution = new System.Windows.Forms.Panel();
            this.ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelCaution = new System.Windows.Forms.Label();
            this.panelTyohyoName.SuspendLayout();
            this.panelCaution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).BeginInit();
            this.ultraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTyohyoName
            // 
            this.panelTyohyoName.Controls.Add(this.labelTyohyoName);
            this.panelTyohyoName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTyohyoName.Location = new System.Drawing.Point(0, 0);
            this.panelTyohyoName.Name = "panelTyohyoName";
            this.panelTyohyoName.Size = new System.Drawing.Size(670, 34);
            this.panelTyohyoName.TabIndex = 14;
            // 
            // labelTyohyoName
            // 
            this.labelTyohyoName.AutoSize = true;
            this.labelTyohyoName.BackColor = System.Drawing.Color.Transparent;
            this.labelTyohyoName.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelTyohyoName.Location = new System.Drawing.Point(20, 7);
            this.labelTyohyoName.Name = "labelTyohyoName";
            this.labelTyohyoName.Size = new System.Drawing.Size(165, 20);
            this.labelTyohyoName.TabIndex = 13;
            this.labelTyohyoName.Text = "○基本情報　　　○付表６";
            this.labelTyohyoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCaution
            // 
            this.panelCaution.Controls.Add(this.ultraGroupBox);
            this.panelCaution.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCaution.Location = new System.Drawing.Point(0, 34);
            this.panelCaution.Name = "panelCaution";
            this.panelCaution.Size = new System.Drawing.Size(670, 218);
            this.panelCaution.TabIndex = 15;
            // 
            // ultraGroupBox
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox.Appearance = appearance1;
            this.ultraGroupBox.Controls.Add(this.labelCaution);
            this.ultraGroupBox.Location = new System.Drawing.Point(25, 4);
            this.ultraGroupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox.Name = "ultraGroupBox";
            this.ultraGroupBox.Size = new System.Drawing.Size(624, 206);
            this.ultraGroupBox.TabIndex = 12;
            this.ultraGroupBox.UseAppStyling = false;
            // 
            // labelCaution
            // 
            this.labelCaution.BackColor = System.Drawing.Color.Transparent;
            this.labelCaution.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelCaution.Location = new System.Drawing.Point(13, 11);
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.Size = new System.Drawing.Size(587, 183);
            this.labelCaution.TabIndex = 10;
            this.labelCaution.Text = resources.GetString("labelCaution.Text");
            this.labelCaution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserControlMynumberUploadStartShohi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCaution);
            this.Controls.Add(this.panelTyohyoName);
            this.Name = "UserControlMynumberUploadStartShohi";
            this.Size = new System.Drawing.Size(670, 263);
            this.Load += new System.EventHandler(this.UserControlMynumberUploadStartShohi_Load);
            this.panelTyohyoName.ResumeLayout(false);
            this.panelTyohyoName.PerformLayout();
            this.panelCaution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).EndInit();
            this.ultraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTyohyoName;
        private System.Windows.Forms.Label labelTyohyoName;
        private System.Windows.Forms.Panel panelCaution;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox;
        private System.Windows.Forms.Label labelCaution;
    }
}
