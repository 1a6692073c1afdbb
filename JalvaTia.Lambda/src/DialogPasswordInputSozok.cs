/*
 * Password input for inheritance-tax My Number data. It builds on the shared password dialog,
 * disables OK when the linked file is missing, and replaces the forgot-password confirmations with
 * the P15 and P16 messages.
 */
using System.Windows.Forms;

using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 相続税のマイナンバーデータのパスワード入力
    /// 紐付いたファイルが見つからない時（isFileExist_ が false）は開けないので OK を使えなくし、
    /// キャンセル（保存先の確認）か「パスワードを忘れた場合」（再登録）を選ばせる。
    /// </summary>
    public class DialogPasswordInputSozok : DialogPasswordInput
    {
        public DialogPasswordInputSozok(CipherDataManager cipherD_, string filePath_, bool isTooltipShow_, bool isFileExist_)
            : base(cipherD_, filePath_, isTooltipShow_)
        {
            // When the file is missing, the dialog can only be left by cancelling or through the
            // forgot-password path.
            this.buttonOK.Enabled = isFileExist_;
        }

        /// <summary>
        /// 「パスワードを忘れた場合」は相続税用の確認（P15/P16）を行う
        /// </summary>
        protected override void buttonForgetPwd_Click(object sender, System.EventArgs e)
        {
            if (IsReadOnly)
            {
                // Read-only data shows P13. Setting DialogResult to None keeps the dialog open.
                MessageMan.MessageShow("P13");
                DialogResult = DialogResult.None;
            }
            else if (MessageMan.MessageShow("P15") != "P11Yes" || MessageMan.MessageShow("P16") != "P12Yes")
            {
                // P16 is asked only when P15 returned "P11Yes". Any other answer to either message
                // keeps the dialog open. When both are confirmed, DialogResult is left untouched.
                DialogResult = DialogResult.None;
            }
        }
    }
}
