/*
 * Shows one fixed message filling the page, with 30-pixel padding, in a 9-point Meiryo font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// クラウド エラーメッセージ（説明やエラーを表示するだけのページ）
    /// </summary>
    public class UserControlError : UserControl
    {
        public UserControlError(string message_)
        {
            // The font is set on this control; the label never sets its own, so it inherits this
            // font.
            this.Font = new Font("メイリオ", 9F);
            Label label = new Label();
            label.Text = message_;
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(30);
            this.Controls.Add(label);
        }
    }
}
