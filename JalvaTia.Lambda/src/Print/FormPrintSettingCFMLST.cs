/*
 * A modal dialog with one check box that edits whether the confirmation list prints the individual
 * numbers; the caller reads InjiItem once ShowDialog returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 確認リストの印刷の設定: edits a copy of the setting; InjiItem holds the choice after OK and
    /// the setting as given otherwise.
    /// </summary>
    public class FormPrintSettingCFMLST : Form
    {
        private CheckBox checkMynumber;
        private InjiSetteiItemCFMLST injiItem;

        public FormPrintSettingCFMLST(InjiSetteiItemCFMLST item_)
        {
            // Only the flag is copied into a new object, so the item passed in is never changed by
            // this form and Cancel needs nothing undone.
            this.injiItem = new InjiSetteiItemCFMLST { IsPrintMynumber = item_.IsPrintMynumber };
            this.checkMynumber = new CheckBox { Text = "マイナンバーを印字する", Checked = item_.IsPrintMynumber, Location = new Point(20, 20), AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(96, 64), Size = new Size(90, 30) };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(196, 64), Size = new Size(90, 30) };
            // Only OK copies the box into injiItem. Enter also reaches this, since AcceptButton
            // performs the button's click, while Esc and Cancel skip it.
            ok.Click += (s, e) => this.injiItem.IsPrintMynumber = this.checkMynumber.Checked;
            this.Controls.AddRange(new Control[] { this.checkMynumber, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Font = new Font("メイリオ", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 108);
            this.Text = "印刷の設定";
        }

        public InjiSetteiItemCFMLST InjiItem
        {
            get { return this.injiItem; }
        }
    }
}
