/*
 * Sets the first password for My Number data. Two password boxes are added to the base dialog's
 * group box. OK validates them through the base's PasswordCheck, and only a passing pair is handed
 * to cipherD.SetPassword. Writing the file is left to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.ZendaTro;
using JalvaTia.ZendaTro.Controls;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバーデータの最初のパスワードの設定
    /// 入力したパスワードを検査して暗号化データに設定する（ファイルは呼出し元が作って保存する）。
    /// </summary>
    public class DialogPasswordSetting : FormDialogPasswordBase
    {
        private PasswordTextBox textBoxPwdNew;
        private PasswordTextBox textBoxPwdCfm;
        private CheckBox checkBoxIsShow;

        public DialogPasswordSetting(CipherDataManager cipherD_, bool isTooltipShow_)
            : base(cipherD_, isTooltipShow_)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 「パスワードを忘れた場合」の確認を相続税用（P15/P16）にする
        /// </summary>
        public DialogPasswordSetting(CipherDataManager cipherD_, bool isTooltipShow_, bool isSozok_)
            : base(cipherD_, isTooltipShow_, isSozok_)
        {
            InitializeComponent();
        }

        private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
        {
            // One check box switches masking on both boxes together.
            textBoxPwdNew.IsShowPassword = textBoxPwdCfm.IsShowPassword = checkBoxIsShow.Checked;
        }

        protected override void buttonOK_Click(object sender, EventArgs e)
        {
            if (!PasswordCheck(textBoxPwdNew.Text, textBoxPwdCfm.Text))
            {
                // On a failed check, None cancels the close and focus returns to the first box.
                // The password is not set.
                DialogResult = DialogResult.None;
                textBoxPwdNew.Focus();
                return;
            }
            cipherD.SetPassword(textBoxPwdNew.Text);
        }

        /// <summary>
        /// Both boxes are capped at 16 characters and added to pwdTextBoxList from the base. Focus
        /// moves to the first box once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxPwdNew = new PasswordTextBox();
            this.textBoxPwdCfm = new PasswordTextBox();
            this.checkBoxIsShow = new CheckBox();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            Label labelInfo = new Label
            {
                Text = "マイナンバーデータを保護するパスワードを設定します。\r\n半角英数字・記号で、4～16桁のパスワードを入力してください。（8桁以上推奨）\r\nアルファベットは大文字・小文字を判別します。",
                Location = new Point(24, 24), Size = new Size(450, 64)
            };
            Label labelNew = new Label { Text = "パスワード", Location = new Point(24, 106), Size = new Size(130, 22) };
            Label labelCfm = new Label { Text = "確認用再入力", Location = new Point(24, 146), Size = new Size(130, 22) };
            this.textBoxPwdNew.Location = new Point(160, 102);
            this.textBoxPwdNew.Size = new Size(280, 26);
            this.textBoxPwdNew.MaxLength = 16;
            this.textBoxPwdCfm.Location = new Point(160, 142);
            this.textBoxPwdCfm.Size = new Size(280, 26);
            this.textBoxPwdCfm.MaxLength = 16;
            this.textBoxPwdCfm.IsConfirm = true;
            this.checkBoxIsShow.Text = "パスワードを表示する";
            this.checkBoxIsShow.Location = new Point(160, 184);
            this.checkBoxIsShow.AutoSize = true;
            this.checkBoxIsShow.CheckedChanged += new EventHandler(this.checkBoxIsShow_CheckedChanged);
            this.ultraGroupBox2.Controls.AddRange(new Control[] { labelInfo, labelNew, this.textBoxPwdNew, labelCfm, this.textBoxPwdCfm, this.checkBoxIsShow });
            pwdTextBoxList.Add(this.textBoxPwdNew);
            pwdTextBoxList.Add(this.textBoxPwdCfm);
            this.textBoxPwdNew.IsShowPassword = this.textBoxPwdCfm.IsShowPassword = false;
            this.titleLabel.Text = "パスワードの設定";
            this.Name = "DialogPasswordSetting";
            this.Text = "パスワードの設定";
            this.Shown += (s, e) => this.textBoxPwdNew.Focus();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
