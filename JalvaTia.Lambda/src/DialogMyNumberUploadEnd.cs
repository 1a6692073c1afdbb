/*
 * Shows the completion dialog after a My Number upload or download, with a message picked from
 * kind_. When the menu is MNUMIN and the mode is upload, it adds a prompt to continue, renames OK
 * to "enter My Number", and shows a close button. In every other case only OK is visible. The
 * title follows the mode.
 */
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバーのアップロード・ダウンロードの完了画面
    /// 完了の種類（K01～K09）に合った説明を表示する。入力（アップロード）の完了では
    /// 「マイナンバーを入力」（OK）で魔法陣会員サイトの入力画面へ進める。
    /// </summary>
    public class DialogMyNumberUploadEnd : Form
    {
        private Label titleLabel;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonCancel;

        public DialogMyNumberUploadEnd(DataManager dataManager_, menuType menu_, modeType mode_, string kind_)
        {
            InitializeComponent();
            // The configured data folder is read once and added to the K04, K07 and K08 messages.
            string folder = MynumberConfigManager.GetInstance().Setting.DataDirectory;
            bool toInput = menu_ == menuType.MNUMIN && mode_ == modeType.upload;
            // A kind_ outside K01–K09 leaves the message empty. The continue prompt can still be
            // appended to that empty message.
            switch (kind_)
            {
                case "K01":
                    labelMessage.Text = "魔法陣会員サイト（クラウド）に氏名や住所、生年月日をアップロードしました。";
                    break;
                case "K02":
                    labelMessage.Text = "更新された氏名や住所、生年月日を魔法陣会員サイト（クラウド）にアップロードしました。";
                    break;
                case "K03":
                    labelMessage.Text = "このデータのマイナンバーの保存先を「ローカル」に変更しました。";
                    break;
                case "K04":
                    labelMessage.Text = "魔法陣会員サイト（クラウド）からマイナンバーなどのデータをダウンロードしました。\r\n\r\n【保存先フォルダ】\r\n　" + folder;
                    break;
                case "K05":
                    labelMessage.Text = "マイナンバーの保存先を魔法陣会員サイト（クラウド）に変更しました。";
                    break;
                case "K06":
                    labelMessage.Text = "魔法陣会員サイト（クラウド）にマイナンバーデータがないため、ダウンロードしませんでした。";
                    break;
                case "K07":
                    labelMessage.Text = "魔法陣会員サイト（クラウド）からマイナンバーデータをダウンロードし、このデータと連携しました。\r\n\r\n【保存先フォルダ】\r\n　" + folder;
                    break;
                case "K08":
                    labelMessage.Text = "マイナンバーデータを下記フォルダに保存しました。\r\n\r\n【保存先フォルダ】\r\n　" + folder;
                    break;
                case "K09":
                    labelMessage.Text = "魔法陣会員サイト（クラウド）にデータを登録しました。";
                    break;
            }
            if (toInput)
            {
                labelMessage.Text += "\r\n\r\n続けてマイナンバーを入力する場合は「マイナンバーを入力」を押してください。";
                buttonOK.Text = "マイナンバーを入力";
                buttonCancel.Text = "閉じる";
            }
            // The cancel button stays hidden unless toInput is true. Outside that case OK is the
            // only visible way to close.
            buttonCancel.Visible = toInput;
            // Any mode other than upload gets the download title.
            titleLabel.Text = this.Text = mode_ == modeType.upload ? "アップロードの完了" : "ダウンロードの完了";
        }

        private void InitializeComponent()
        {
            this.titleLabel = new Label();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Height = 38;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.titleLabel.Padding = new Padding(12, 0, 0, 0);
            this.labelMessage.Location = new Point(24, 50);
            this.labelMessage.Size = new Size(520, 120);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(298, 184);
            this.buttonOK.Size = new Size(145, 30);
            this.buttonOK.Text = "&OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(449, 184);
            this.buttonCancel.Size = new Size(95, 30);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(560, 226);
            this.Controls.AddRange(new Control[] { this.labelMessage, this.buttonOK, this.buttonCancel, this.titleLabel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DialogMyNumberUploadEnd";
            this.ResumeLayout(false);
        }
    }
}
