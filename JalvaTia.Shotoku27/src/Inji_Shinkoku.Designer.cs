namespace JalvaTia.Shotoku27
{
    partial class Inji_Shinkoku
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
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.GroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkZeirishiTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkZeirishiShimei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkHojinName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkKanpu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkSonshitsu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBirthday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkJyusho11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkZokugara = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkSetainushi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkYago = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkShokugyo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkSeibetsu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkShimei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkJyusho = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkZeirishiTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZeirishiShimei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHojinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKanpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSonshitsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJyusho11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZokugara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSetainushi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShokugyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSeibetsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShimei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJyusho)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.GroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.GroupBox1.Controls.Add(this.checkZeirishiTel);
            this.GroupBox1.Controls.Add(this.checkZeirishiShimei);
            this.GroupBox1.Controls.Add(this.checkHojinName);
            this.GroupBox1.Controls.Add(this.checkKanpu);
            this.GroupBox1.Controls.Add(this.checkSonshitsu);
            this.GroupBox1.Controls.Add(this.checkTel);
            this.GroupBox1.Controls.Add(this.checkBirthday);
            this.GroupBox1.Controls.Add(this.checkJyusho11);
            this.GroupBox1.Controls.Add(this.checkZokugara);
            this.GroupBox1.Controls.Add(this.checkSetainushi);
            this.GroupBox1.Controls.Add(this.checkYago);
            this.GroupBox1.Controls.Add(this.checkShokugyo);
            this.GroupBox1.Controls.Add(this.checkSeibetsu);
            this.GroupBox1.Controls.Add(this.checkShimei);
            this.GroupBox1.Controls.Add(this.checkJyusho);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance55.FontData.BoldAsString = "True";
            appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            this.GroupBox1.HeaderAppearance = appearance55;
            this.GroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.GroupBox1.Location = new System.Drawing.Point(2, 2);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(632, 301);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.Text = "申告書第一表";
            this.GroupBox1.UseAppStyling = false;
            // 
            // checkZeirishiTel
            // 
            this.checkZeirishiTel.Checked = true;
            this.checkZeirishiTel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkZeirishiTel.Location = new System.Drawing.Point(264, 249);
            this.checkZeirishiTel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkZeirishiTel.Name = "checkZeirishiTel";
            this.checkZeirishiTel.Size = new System.Drawing.Size(173, 31);
            this.checkZeirishiTel.TabIndex = 14;
            this.checkZeirishiTel.Text = "税理士電話番号";
            this.checkZeirishiTel.UseAppStyling = false;
            // 
            // checkZeirishiShimei
            // 
            this.checkZeirishiShimei.Checked = true;
            this.checkZeirishiShimei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkZeirishiShimei.Location = new System.Drawing.Point(264, 213);
            this.checkZeirishiShimei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkZeirishiShimei.Name = "checkZeirishiShimei";
            this.checkZeirishiShimei.Size = new System.Drawing.Size(278, 31);
            this.checkZeirishiShimei.TabIndex = 13;
            this.checkZeirishiShimei.Text = "税理士氏名（肩書・付記含む）";
            this.checkZeirishiShimei.UseAppStyling = false;
            // 
            // checkHojinName
            // 
            this.checkHojinName.Checked = true;
            this.checkHojinName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHojinName.Location = new System.Drawing.Point(11, 213);
            this.checkHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkHojinName.Name = "checkHojinName";
            this.checkHojinName.Size = new System.Drawing.Size(259, 31);
            this.checkHojinName.TabIndex = 12;
            this.checkHojinName.Text = "事務所名又は税理士法人名";
            this.checkHojinName.UseAppStyling = false;
            // 
            // checkKanpu
            // 
            this.checkKanpu.Checked = true;
            this.checkKanpu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkKanpu.Location = new System.Drawing.Point(264, 177);
            this.checkKanpu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkKanpu.Name = "checkKanpu";
            this.checkKanpu.Size = new System.Drawing.Size(209, 31);
            this.checkKanpu.TabIndex = 11;
            this.checkKanpu.Text = "還付税金の受取場所";
            this.checkKanpu.UseAppStyling = false;
            // 
            // checkSonshitsu
            // 
            this.checkSonshitsu.Location = new System.Drawing.Point(11, 178);
            this.checkSonshitsu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSonshitsu.Name = "checkSonshitsu";
            this.checkSonshitsu.Size = new System.Drawing.Size(209, 31);
            this.checkSonshitsu.TabIndex = 10;
            this.checkSonshitsu.Text = "(10)～(25)の印刷あり";
            this.checkSonshitsu.UseAppStyling = false;
            // 
            // checkTel
            // 
            this.checkTel.Checked = true;
            this.checkTel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTel.Location = new System.Drawing.Point(422, 140);
            this.checkTel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkTel.Name = "checkTel";
            this.checkTel.Size = new System.Drawing.Size(120, 31);
            this.checkTel.TabIndex = 9;
            this.checkTel.Text = "電話番号";
            this.checkTel.UseAppStyling = false;
            // 
            // checkBirthday
            // 
            this.checkBirthday.Checked = true;
            this.checkBirthday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBirthday.Location = new System.Drawing.Point(264, 140);
            this.checkBirthday.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBirthday.Name = "checkBirthday";
            this.checkBirthday.Size = new System.Drawing.Size(140, 31);
            this.checkBirthday.TabIndex = 8;
            this.checkBirthday.Text = "生年月日";
            this.checkBirthday.UseAppStyling = false;
            // 
            // checkJyusho11
            // 
            this.checkJyusho11.Checked = true;
            this.checkJyusho11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkJyusho11.Location = new System.Drawing.Point(11, 141);
            this.checkJyusho11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkJyusho11.Name = "checkJyusho11";
            this.checkJyusho11.Size = new System.Drawing.Size(209, 31);
            this.checkJyusho11.TabIndex = 7;
            this.checkJyusho11.Text = "翌年1月1日の住所";
            this.checkJyusho11.UseAppStyling = false;
            // 
            // checkZokugara
            // 
            this.checkZokugara.Checked = true;
            this.checkZokugara.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkZokugara.Location = new System.Drawing.Point(422, 103);
            this.checkZokugara.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkZokugara.Name = "checkZokugara";
            this.checkZokugara.Size = new System.Drawing.Size(120, 31);
            this.checkZokugara.TabIndex = 6;
            this.checkZokugara.Text = "続柄";
            this.checkZokugara.UseAppStyling = false;
            // 
            // checkSetainushi
            // 
            this.checkSetainushi.Checked = true;
            this.checkSetainushi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSetainushi.Location = new System.Drawing.Point(264, 103);
            this.checkSetainushi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSetainushi.Name = "checkSetainushi";
            this.checkSetainushi.Size = new System.Drawing.Size(140, 31);
            this.checkSetainushi.TabIndex = 5;
            this.checkSetainushi.Text = "世帯主氏名";
            this.checkSetainushi.UseAppStyling = false;
            // 
            // checkYago
            // 
            this.checkYago.Checked = true;
            this.checkYago.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkYago.Location = new System.Drawing.Point(521, 67);
            this.checkYago.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkYago.Name = "checkYago";
            this.checkYago.Size = new System.Drawing.Size(120, 31);
            this.checkYago.TabIndex = 4;
            this.checkYago.Text = "屋号・雅号";
            this.checkYago.UseAppStyling = false;
            // 
            // checkShokugyo
            // 
            this.checkShokugyo.Checked = true;
            this.checkShokugyo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShokugyo.Location = new System.Drawing.Point(422, 67);
            this.checkShokugyo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkShokugyo.Name = "checkShokugyo";
            this.checkShokugyo.Size = new System.Drawing.Size(120, 31);
            this.checkShokugyo.TabIndex = 3;
            this.checkShokugyo.Text = "職業";
            this.checkShokugyo.UseAppStyling = false;
            // 
            // checkSeibetsu
            // 
            this.checkSeibetsu.Checked = true;
            this.checkSeibetsu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSeibetsu.Location = new System.Drawing.Point(264, 67);
            this.checkSeibetsu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSeibetsu.Name = "checkSeibetsu";
            this.checkSeibetsu.Size = new System.Drawing.Size(140, 31);
            this.checkSeibetsu.TabIndex = 2;
            this.checkSeibetsu.Text = "性別";
            this.checkSeibetsu.UseAppStyling = false;
            // 
            // checkShimei
            // 
            this.checkShimei.Checked = true;
            this.checkShimei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShimei.Location = new System.Drawing.Point(264, 30);
            this.checkShimei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkShimei.Name = "checkShimei";
            this.checkShimei.Size = new System.Drawing.Size(140, 31);
            this.checkShimei.TabIndex = 1;
            this.checkShimei.Text = "氏名";
            this.checkShimei.UseAppStyling = false;
            // 
            // checkJyusho
            // 
            this.checkJyusho.Checked = true;
            this.checkJyusho.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkJyusho.Location = new System.Drawing.Point(11, 31);
            this.checkJyusho.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkJyusho.Name = "checkJyusho";
            this.checkJyusho.Size = new System.Drawing.Size(120, 31);
            this.checkJyusho.TabIndex = 0;
            this.checkJyusho.Text = "住所";
            this.checkJyusho.UseAppStyling = false;
            // 
            // Inji_Shinkoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "Inji_Shinkoku";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(636, 389);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkZeirishiTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZeirishiShimei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHojinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKanpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSonshitsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJyusho11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZokugara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSetainushi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShokugyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSeibetsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShimei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJyusho)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox GroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkKanpu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSonshitsu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkTel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBirthday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkJyusho11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkZokugara;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSetainushi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkYago;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkShokugyo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSeibetsu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkShimei;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkJyusho;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkZeirishiTel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkZeirishiShimei;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkHojinName;
    }
}
