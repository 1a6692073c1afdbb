/*
 * Shows message boxes owned by the active form when there is one and the call is on that form's
 * thread, and unowned otherwise. The shorter overloads default to an OK button and no icon.
 */
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// アクティブな画面を親にして表示するメッセージボックス (後ろに隠れないように)
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text_, string caption_)
        {
            return Show(text_, caption_, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text_, string caption_, MessageBoxButtons buttons_)
        {
            return Show(text_, caption_, buttons_, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text_, string caption_, MessageBoxButtons buttons_, MessageBoxIcon icon_)
        {
            Form owner = Form.ActiveForm;
            // InvokeRequired is true on a thread other than the form's own, where using the form
            // as owner would be a cross-thread call, so the ownerless overload is taken there.
            return owner != null && !owner.InvokeRequired
                ? MessageBox.Show(owner, text_, caption_, buttons_, icon_)
                : MessageBox.Show(text_, caption_, buttons_, icon_);
        }
    }
}
