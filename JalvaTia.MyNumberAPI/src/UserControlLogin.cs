/*
 * Builds a sign-in page with an ID box prefilled from linkD_.UserID and a masked password box, and
 * puts the focus on whichever box still needs typing when the page loads. GetID and GetPassword
 * return the raw text, and textBoxInputCheck reports the first empty field through messageManager
 * and returns false.
 */
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// クラウド　ユーザーログイン（DialogLogin_new のサインインページ）
    /// Shows the last user ID from linkD and takes the ID and password.
    /// </summary>
    public class UserControlLogin : UserControl
    {
        /// <summary>
        /// Used only by textBoxInputCheck to show its A04 messages.
        /// </summary>
        private MessageManager messageManager;
        private TextBox textBoxID;
        private TextBox textBoxPassword;

        public UserControlLogin(MyNumberLink myNumberL_, LinkDataManager linkD_, MessageManager messageManager_)
        {
            this.messageManager = messageManager_;
            this.Font = new Font("メイリオ", 9F);
            Label label = new Label();
            label.Text = "魔法陣会員サイトのユーザーIDとパスワードを入力してください。";
            label.SetBounds(40, 30, 560, 24);
            Label labelID = new Label();
            labelID.Text = "ユーザーID";
            labelID.SetBounds(60, 90, 120, 24);
            this.textBoxID = new TextBox();
            this.textBoxID.SetBounds(190, 87, 300, 24);
            // This prefilled value decides which box the Load handler focuses.
            this.textBoxID.Text = linkD_.UserID;
            Label labelPassword = new Label();
            labelPassword.Text = "パスワード";
            labelPassword.SetBounds(60, 140, 120, 24);
            this.textBoxPassword = new TextBox();
            this.textBoxPassword.SetBounds(190, 137, 300, 24);
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.Controls.AddRange(new Control[] { label, labelID, this.textBoxID, labelPassword, this.textBoxPassword });
            // The password box gets the focus when an ID is already filled in.
            this.textBoxID.TabIndex = 0;
            this.textBoxPassword.TabIndex = 1;
            // The test here is on untrimmed text, so an ID of " " moves the focus to the password
            // box even though textBoxInputCheck later rejects it as empty.
            this.Load += delegate { (this.textBoxID.Text == "" ? this.textBoxID : this.textBoxPassword).Focus(); };
        }

        /// <summary>ユーザーID</summary>
        public string GetID
        {
            // Returned untrimmed, so surrounding spaces reach the caller even though the check
            // ignores them.
            get { return this.textBoxID.Text; }
        }

        /// <summary>パスワード</summary>
        public string GetPassword
        {
            get { return this.textBoxPassword.Text; }
        }

        /// <summary>
        /// 入力チェック: an empty ID or password shows A04 naming it and moves the focus there.
        /// </summary>
        public bool textBoxInputCheck()
        {
            // The ID is trimmed, so whitespace alone counts as empty, while the password is
            // compared as typed, so spaces count as input.
            if (this.textBoxID.Text.Trim() == "")
            {
                // The ID is tested first, so when both are empty only the ID message appears.
                this.messageManager.MessageShow("A04", new string[] { "ユーザーID" });
                this.textBoxID.Focus();
                return false;
            }
            if (this.textBoxPassword.Text == "")
            {
                this.messageManager.MessageShow("A04", new string[] { "パスワード" });
                this.textBoxPassword.Focus();
                return false;
            }
            return true;
        }
    }
}
