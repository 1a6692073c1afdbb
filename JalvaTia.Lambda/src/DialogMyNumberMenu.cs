/*
 * Shows a small choice dialog for the My Number workflow, and the caller reads the user's choice
 * afterwards through IsLocal or IsReregist. The constructor stores the menu type and the
 * first-time flag, then builds the controls. SetTexts then fills in the title, the message and the
 * two radio labels. In the first-registration case the radios are hidden, so the dialog only asks
 * for confirmation with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバーの処理の選択
    /// ・入力（初回）：最初に登録する方であることの確認
    /// ・入力（クラウドにデータがない）：保存先の選択（IsLocal）
    /// ・パスワードを忘れた場合：再登録するか、魔法陣会員サイトからダウンロードするか（IsReregist）
    /// </summary>
    public class DialogMyNumberMenu : Form
    {
        private readonly DataManager dataManager;
        private readonly menuType menu;
        private readonly bool isFirst;

        private Label titleLabel;
        private Label labelMessage;
        private RadioButton radio1;
        private RadioButton radio2;
        private Button buttonOK;
        private Button buttonCancel;

        public DialogMyNumberMenu(DataManager dataManager_, menuType menu_, bool isFirst_)
        {
            dataManager = dataManager_;
            menu = menu_;
            isFirst = isFirst_;
            // InitializeComponent has to run before SetTexts, because SetTexts writes to the
            // labels and radio buttons it creates.
            InitializeComponent();
            SetTexts();
        }

        /// <summary> ローカルに保存する（入力でクラウドにデータがない時） </summary>
        public bool IsLocal
        {
            // radio1 starts checked, so pressing OK without touching the radios returns true here
            // when the menu is MNUMIN and isFirst is false.
            get { return menu == menuType.MNUMIN && !isFirst && radio1.Checked; }
        }

        /// <summary> マイナンバーを再登録する（パスワードを忘れた場合） </summary>
        public bool IsReregist
        {
            // This is true only for the LOSS menu with the first option checked. Any other menu
            // always yields false.
            get { return menu == menuType.LOSS && radio1.Checked; }
        }

        private void SetTexts()
        {
            // The flag stays true except in the first-registration case. It decides whether both
            // radio buttons are shown.
            bool options = true;
            // A menu value other than LOSS or MNUMIN leaves every text empty but still shows the
            // radios.
            switch (menu)
            {
                case menuType.LOSS:
                    titleLabel.Text = "パスワードを忘れた場合";
                    labelMessage.Text = "マイナンバーデータのパスワードを忘れた場合の処理を選択してください。";
                    radio1.Text = "マイナンバーを再登録する（入力済みのマイナンバーは使えなくなります）";
                    radio2.Text = "魔法陣会員サイト（クラウド）からマイナンバーデータをダウンロードする";
                    break;
                case menuType.MNUMIN:
                    if (isFirst)
                    {
                        titleLabel.Text = "マイナンバーの登録";
                        labelMessage.Text = "このデータ（" + LambdaMainProperty.NumberCaption + dataManager["X_Number"].S + "）のマイナンバーを初めて登録します。\r\n"
                            + "マイナンバーは最初に登録した方が管理します。よろしければ「OK」を押してください。";
                        options = false;
                    }
                    else
                    {
                        titleLabel.Text = "マイナンバーの保存先";
                        labelMessage.Text = "魔法陣会員サイト（クラウド）にこのデータのマイナンバーがありません。\r\nマイナンバーの保存先を選択してください。";
                        radio1.Text = "ローカル（このパソコンやネットワーク上のフォルダ）に保存する";
                        radio2.Text = "魔法陣会員サイト（クラウド）に保存する";
                    }
                    break;
            }
            radio1.Visible = radio2.Visible = options;
            // The window caption copies whatever title the switch chose, including an empty one.
            this.Text = titleLabel.Text;
        }

        private void InitializeComponent()
        {
            this.titleLabel = new Label();
            this.labelMessage = new Label();
            this.radio1 = new RadioButton();
            this.radio2 = new RadioButton();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Height = 38;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.titleLabel.Padding = new Padding(12, 0, 0, 0);
            this.labelMessage.Location = new Point(24, 50);
            this.labelMessage.Size = new Size(520, 60);
            this.radio1.Location = new Point(40, 118);
            this.radio1.Size = new Size(500, 24);
            this.radio1.Checked = true;
            this.radio2.Location = new Point(40, 148);
            this.radio2.Size = new Size(500, 24);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(348, 190);
            this.buttonOK.Size = new Size(95, 30);
            this.buttonOK.Text = "&OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(449, 190);
            this.buttonCancel.Size = new Size(95, 30);
            this.buttonCancel.Text = "キャンセル";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(560, 232);
            this.Controls.AddRange(new Control[] { this.labelMessage, this.radio1, this.radio2, this.buttonOK, this.buttonCancel, this.titleLabel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DialogMyNumberMenu";
            this.ResumeLayout(false);
        }
    }
}
