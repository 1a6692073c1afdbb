/*
 * Confirmation dialog showing the ID number, name, data ID and cipher file path the data is now
 * linked to. Its only button returns OK, and it is both accept and cancel button, so Enter and
 * Escape both close with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバーデータの再紐付（紐付けの確認）
    /// このデータと、サインインしたマイナンバーデータの紐付けを表示する。閉じると呼出し元が保存する。
    /// </summary>
    public class FormMynumberReregistLink : Form
    {
        private Label labelMessage;
        private Button buttonOK;

        public FormMynumberReregistLink(DataManager dataManager_)
        {
            InitializeComponent();
            labelMessage.Text = "次のマイナンバーデータと紐付けました。\r\n「OK」を押すとデータを保存します。\r\n\r\n"
                + "　" + LambdaMainProperty.NumberCaption + "：" + dataManager_["X_Number"].S + "\r\n"
                + "　" + LambdaMainProperty.NameCaption + "：" + dataManager_[LambdaMainProperty.NameField].S + "\r\n"
                + "　データID：" + dataManager_["X_DataID"].S + "\r\n"
                + "　マイナンバーデータ：" + dataManager_.CipherD.FilePath;
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            this.labelMessage.Location = new Point(16, 16);
            this.labelMessage.Size = new Size(520, 150);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(441, 176);
            this.buttonOK.Size = new Size(95, 30);
            this.buttonOK.Text = "&OK";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(552, 218);
            this.Controls.AddRange(new Control[] { this.labelMessage, this.buttonOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormMynumberReregistLink";
            this.Text = "マイナンバーデータの再紐付";
            this.ResumeLayout(false);
        }
    }
}
