/*
 * Asks for the startup password in a fixed dialog and compares the typed text with the password in
 * the shared configuration setting. A match closes the dialog with OK. A mismatch shows message
 * M04, clears the box and puts the focus back on it. The 終了 button closes the dialog with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 起動用パスワードの入力
    /// 設定画面で登録したパスワードと一致すれば OK で閉じる。違う時はメッセージ M04 を表示して入力し直す。
    /// </summary>
    public class FormPassword : FormBase
    {
        private TextBox textPassword;
        private Button buttonOK;
        private Button buttonCancel;

        public FormPassword()
        {
            InitializeComponent();
            SetTooltip(textPassword, "設定画面で登録した起動用パスワードを入力してください", "パスワード");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textPassword.Text == ConfigManager.GetInstance().Setting.Password)
            {
                // Setting DialogResult closes a modally shown form with OK, and the return skips
                // the retry steps below.
                DialogResult = DialogResult.OK;
                return;
            }
            if (MessageMan != null)
            {
                MessageMan.MessageShow("M04");
            }
            textPassword.Text = "";
            textPassword.Focus();
        }

        private void InitializeComponent()
        {
            this.textPassword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.MinimumSize = new Size(0, 0);
            Label label = new Label { Text = "パスワードを入力してください", Location = new Point(16, 16), AutoSize = true };
            this.textPassword.Location = new Point(16, 44);
            this.textPassword.Size = new Size(250, 24);
            this.textPassword.MaxLength = 4;
            this.textPassword.UseSystemPasswordChar = true;
            this.textPassword.ImeMode = ImeMode.Disable;
            this.buttonOK.Location = new Point(86, 84);
            this.buttonOK.Size = new Size(90, 30);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(182, 84);
            this.buttonCancel.Size = new Size(90, 30);
            this.buttonCancel.Text = "終了";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(288, 128);
            this.Controls.AddRange(new Control[] { label, this.textPassword, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormPassword";
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "パスワードの入力";
            this.ResumeLayout(false);
        }
    }
}
