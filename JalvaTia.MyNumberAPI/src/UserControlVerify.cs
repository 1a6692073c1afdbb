using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// クラウド　認証（二段階認証の認証キー入力ページ）
    /// The reply to the verify-start request is the hash of this verification; it is kept in
    /// linkD.Hash and sent back with the key the user types.
    /// </summary>
    public class UserControlVerify : UserControl
    {
        private TextBox textBoxKey;

        public UserControlVerify(MessageManager messageManager_, LinkDataManager linkD_, string response_)
        {
            linkD_.Hash = response_.Trim();
            this.Font = new Font("メイリオ", 9F);
            Label label = new Label();
            label.Text = "ご登録のメールアドレスに認証用メールを送信しました。" + System.Environment.NewLine
                + "メールに記載されたパスワード(認証キー)を入力して「OK」ボタンを押してください。";
            label.SetBounds(40, 30, 580, 48);
            Label labelKey = new Label();
            labelKey.Text = "認証キー";
            labelKey.SetBounds(60, 110, 120, 24);
            this.textBoxKey = new TextBox();
            this.textBoxKey.SetBounds(190, 107, 300, 24);
            this.Controls.AddRange(new Control[] { label, labelKey, this.textBoxKey });
            this.Load += delegate { this.textBoxKey.Focus(); };
        }

        /// <summary>認証キー</summary>
        public string Getkey
        {
            get { return this.textBoxKey.Text.Trim(); }
        }
    }
}
