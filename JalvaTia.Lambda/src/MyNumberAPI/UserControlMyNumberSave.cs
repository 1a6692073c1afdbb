/*
 * Shows a panel where the user picks where this data's My Number is stored: locally or in the
 * cloud. Host code reads the choice through the public radio-button fields. The two handlers keep
 * the choices exclusive, and the link opens its own text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public class UserControlMyNumberSave : UserControl
    {
        private IContainer components;
        public Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public RadioButton radioButtonLocal;
        private Label label2;
        public RadioButton radioButtonCloud;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private LinkLabel linkLabel1;
        public Label label3;

        public UserControlMyNumberSave()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's displayed text doubles as the target passed to the shell.
            System.Diagnostics.Process.Start(linkLabel1.Text);
        }

        /// <summary>
        /// Each button sits in its own group box, so WinForms won't auto-exclude them. Each handler
        /// clears the other button, whose handler then sees Checked false and stops, with no loop.
        /// </summary>
        private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLocal.Checked)
            {
                radioButtonCloud.Checked = false;
            }
        }

        private void radioButtonCloud_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCloud.Checked)
            {
                radioButtonLocal.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonLocal = new RadioButton();
            this.label2 = new Label();
            this.radioButtonCloud = new RadioButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new Label();
            this.linkLabel1 = new LinkLabel();
            ((ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(30, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(458, 41);
            this.label1.TabIndex = 7;
            this.label1.Text = "このデータのマイナンバーの保存先を選択してください。";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.radioButtonLocal);
            this.ultraGroupBox3.Location = new Point(31, 62);
            this.ultraGroupBox3.Margin = new Padding(3, 4, 3, 4);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new Size(440, 78);
            this.ultraGroupBox3.TabIndex = 6;
            // 
            // radioButtonLocal
            // 
            this.radioButtonLocal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioButtonLocal.AutoSize = true;
            this.radioButtonLocal.BackColor = Color.Transparent;
            this.radioButtonLocal.Font = new Font("メイリオ", 9.5F);
            this.radioButtonLocal.Location = new Point(26, 16);
            this.radioButtonLocal.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonLocal.Name = "radioButtonLocal";
            this.radioButtonLocal.Size = new Size(365, 44);
            this.radioButtonLocal.TabIndex = 9;
            this.radioButtonLocal.Text = "現在使用しているパソコンや、ローカルネットワーク上の\r\nサーバーにマイナンバーを保存します。";
            this.radioButtonLocal.UseVisualStyleBackColor = false;
            this.radioButtonLocal.CheckedChanged += new EventHandler(this.radioButtonLocal_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("メイリオ", 9.5F);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(44, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(373, 68);
            this.label2.TabIndex = 11;
            this.label2.Text = "クラウドサービスをご利用いただくには、事前にステラ会員\r\nサイトへの登録が必要です。また、ユーザー情報などの設定\r\nも必要です。";
            // 
            // radioButtonCloud
            // 
            this.radioButtonCloud.AutoSize = true;
            this.radioButtonCloud.BackColor = Color.Transparent;
            this.radioButtonCloud.Font = new Font("メイリオ", 9.5F);
            this.radioButtonCloud.Location = new Point(26, 18);
            this.radioButtonCloud.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonCloud.Name = "radioButtonCloud";
            this.radioButtonCloud.Size = new Size(391, 24);
            this.radioButtonCloud.TabIndex = 10;
            this.radioButtonCloud.Text = "ステラ会員サイト（クラウド）にマイナンバーを保存します。";
            this.radioButtonCloud.UseVisualStyleBackColor = false;
            this.radioButtonCloud.CheckedChanged += new EventHandler(this.radioButtonCloud_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.linkLabel1);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.radioButtonCloud);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Location = new Point(31, 151);
            this.ultraGroupBox1.Margin = new Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(440, 194);
            this.ultraGroupBox1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new Point(44, 129);
            this.label3.Name = "label3";
            this.label3.Size = new Size(243, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "ステラ会員サイトの詳細はこちら・・・";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.Font = new Font("メイリオ", 9.75F);
            this.linkLabel1.Location = new Point(44, 154);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(346, 20);
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://members.example/memberssite/membersite.php";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // UserControlMyNumberSave
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UserControlMyNumberSave";
            this.Size = new Size(498, 353);
            ((ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
