/*
 * Lets the user choose which statement form receives the depreciation data. The constructor picks
 * a key set and caption for either 青色決算書 (isAoiro true) or 収支内訳書, labels three radio buttons with
 * that caption, and enables each button only when MenuUtility.IsFormSelected reports its form as
 * selected in the form's DataManager. Checking a button writes a fixed ID to
 * FormGenkaImport.SelectID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class UserControlGenkaImport2 : UserControl
    {
        private FormGenkaImport formGenkaImport;

        /// <summary>
        /// 固定資産データ読込み遷移時の設定　青色 or 収支
        /// </summary>
        private bool isAoiro;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16_8;
        private System.Windows.Forms.RadioButton rb_IPPAN;
        private System.Windows.Forms.RadioButton rb_NOGYO;
        private System.Windows.Forms.RadioButton rb_FUDOSAN;

        public UserControlGenkaImport2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isAoiro_ true uses KESSAN with KOA210, KOA240 and KOA220; false uses SYUSHI with KOA110,
        /// KOA120 and KOA130. For example, false makes rb_IPPAN read 収支内訳書（一般用）.
        /// </summary>
        public UserControlGenkaImport2(FormGenkaImport form_, bool isAoiro_)
        {
            this.InitializeComponent();
            this.formGenkaImport = form_;
            this.isAoiro = isAoiro_;

            var keySyuyaku = "";
            var keyIppan = "";
            var keyNogyo = "";
            var keyFudo = "";
            var labelSyuyaku = "";

            if (this.isAoiro == true)
            {
                keySyuyaku = "KESSAN";
                keyIppan = "KOA210";
                keyNogyo = "KOA240";
                keyFudo = "KOA220";
                labelSyuyaku = "青色決算書";
            }
            else
            {
                keySyuyaku = "SYUSHI";
                keyIppan = "KOA110";
                keyNogyo = "KOA120";
                keyFudo = "KOA130";
                labelSyuyaku = "収支内訳書";
            }

            rb_IPPAN.Text = labelSyuyaku + "（一般用）";
            rb_IPPAN.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, keyIppan, keySyuyaku);

            rb_NOGYO.Text = labelSyuyaku + "（農業所得用）";
            rb_NOGYO.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, keyNogyo, keySyuyaku);

            rb_FUDOSAN.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, keyFudo, keySyuyaku);
            rb_FUDOSAN.Text = labelSyuyaku + "（不動産所得用）";

        }
        public void Init()
        {
        }

        /// <summary>
        /// Maps the sender's control name to a fixed ID, and the IDs are the same whichever isAoiro
        /// was given. An unmatched name leaves SelectID unchanged.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "rb_IPPAN":
                    this.formGenkaImport.SelectID = "KOA213";
                    break;
                case "rb_NOGYO":
                    this.formGenkaImport.SelectID = "KOA243";
                    break;
                case "rb_FUDOSAN":
                    this.formGenkaImport.SelectID = "KOA223";
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer captions say 青色決算書, and the constructor that takes isAoiro_ overwrites
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label16_8 = new System.Windows.Forms.Label();
            this.rb_IPPAN = new System.Windows.Forms.RadioButton();
            this.rb_NOGYO = new System.Windows.Forms.RadioButton();
            this.rb_FUDOSAN = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "連動する帳票を指定してください。";
            // 
            // label16_8
            // 
            this.label16_8.AutoSize = true;
            this.label16_8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16_8.Location = new System.Drawing.Point(39, 142);
            this.label16_8.Name = "label16_8";
            this.label16_8.Size = new System.Drawing.Size(715, 40);
            this.label16_8.TabIndex = 5;
            this.label16_8.Text = "＊ 既に入力済みの減価償却明細データは削除されます。（減価償却明細以外のデータが削除されることはありません。）\r\n＊ 帳票メニューに表示されていない帳票は指定できません。";
            // 
            // rb_IPPAN
            // 
            this.rb_IPPAN.AutoSize = true;
            this.rb_IPPAN.Location = new System.Drawing.Point(20, 43);
            this.rb_IPPAN.Name = "rb_IPPAN";
            this.rb_IPPAN.Size = new System.Drawing.Size(146, 22);
            this.rb_IPPAN.TabIndex = 2;
            this.rb_IPPAN.TabStop = true;
            this.rb_IPPAN.Text = "青色決算書（一般用）";
            this.rb_IPPAN.UseVisualStyleBackColor = true;
            this.rb_IPPAN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rb_NOGYO
            // 
            this.rb_NOGYO.AutoSize = true;
            this.rb_NOGYO.Location = new System.Drawing.Point(20, 74);
            this.rb_NOGYO.Name = "rb_NOGYO";
            this.rb_NOGYO.Size = new System.Drawing.Size(170, 22);
            this.rb_NOGYO.TabIndex = 3;
            this.rb_NOGYO.TabStop = true;
            this.rb_NOGYO.Text = "青色決算書（農業所得用）";
            this.rb_NOGYO.UseVisualStyleBackColor = true;
            this.rb_NOGYO.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rb_FUDOSAN
            // 
            this.rb_FUDOSAN.AutoSize = true;
            this.rb_FUDOSAN.Location = new System.Drawing.Point(20, 104);
            this.rb_FUDOSAN.Name = "rb_FUDOSAN";
            this.rb_FUDOSAN.Size = new System.Drawing.Size(182, 22);
            this.rb_FUDOSAN.TabIndex = 4;
            this.rb_FUDOSAN.TabStop = true;
            this.rb_FUDOSAN.Text = "青色決算書（不動産所得用）";
            this.rb_FUDOSAN.UseVisualStyleBackColor = true;
            this.rb_FUDOSAN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // UserControlGenkaImport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rb_FUDOSAN);
            this.Controls.Add(this.rb_NOGYO);
            this.Controls.Add(this.rb_IPPAN);
            this.Controls.Add(this.label16_8);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlGenkaImport2";
            this.Size = new System.Drawing.Size(766, 284);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
