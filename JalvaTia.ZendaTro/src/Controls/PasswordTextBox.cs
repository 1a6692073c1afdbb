/*
 * A TextBox whose IsShowPassword setting switches masking on and off through
 * UseSystemPasswordChar. When IsConfirm is set, it swallows the Ctrl+V and Shift+Insert paste
 * shortcuts.
 */
using System.Windows.Forms;

namespace JalvaTia.ZendaTro.Controls
{
    /// <summary>
    /// パスワード入力欄。IsShowPassword が false の間は伏字で表示する。
    /// 確認用（IsConfirm）の欄には貼り付けできない（入力し直させるため）。
    /// </summary>
    public class PasswordTextBox : TextBox
    {
        /// <summary>
        /// Starts true, but UseSystemPasswordChar changes only in the setter, so text shows in
        /// plain form until IsShowPassword is set to false.
        /// </summary>
        private bool isShowPassword = true;

        public bool IsConfirm { get; set; }

        public bool IsShowPassword
        {
            get { return isShowPassword; }
            set
            {
                isShowPassword = value;
                UseSystemPasswordChar = !value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg_, Keys keyData_)
        {
            if (IsConfirm && (keyData_ == (Keys.Control | Keys.V) || keyData_ == (Keys.Shift | Keys.Insert)))
            {
                // Returning true marks the key as handled, so the TextBox never performs the
                // paste.
                return true;
            }
            return base.ProcessCmdKey(ref msg_, keyData_);
        }
    }
}
