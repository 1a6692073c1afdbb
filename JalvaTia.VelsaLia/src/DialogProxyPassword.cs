/*
 * Collects a user name and password: the two properties read and write the text editors directly,
 * so a caller can prefill them before showing the dialog and read them back after OK or Cancel
 * closes it.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// プロクシ情報の入力フォーム
    /// </summary>
    public partial class DialogProxyPassword : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DialogProxyPassword()
        {
            // Must run before any property access, because the editors it creates are null until
            // then.
            InitializeComponent();
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            get
            {
                return this.textBoxUserName.Text;
            }
            set
            {
                this.textBoxUserName.Text = value;
            }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            get
            {
                return this.textBoxPassword.Text;
            }
            set
            {
                this.textBoxPassword.Text = value;
            }
        }

        /// <summary>
        /// フォームが表示された時のイベント.
        /// ユーザ名にすでに入力がある場合はパスワードから始める.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DialogProxyPassword_Shown( object sender, EventArgs e )
        {
            // A prefilled user name sends focus to the password editor; an empty name keeps the
            // default starting focus.
            if ( this.textBoxUserName.Text != "" )
            {
                this.textBoxPassword.Focus();
            }
        }
    }
}
