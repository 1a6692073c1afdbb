/*
 * Debug dialog that lists the messages of the common or the individual MessageManager and shows
 * the selected one with comma-separated arguments, writing the returned result below the list. The
 * list is rebuilt from both override hooks and whenever the radio choice changes, and
 * double-click, Enter and the button all show the message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// デバッグ用：メッセージの表示確認
    /// 共通（MessageMan）と個別（MessageManKobetu）のメッセージを一覧から選び、引数を付けて表示する。
    /// </summary>
    public class MessageTester : FormBase
    {
        private RadioButton radioLambda;
        private RadioButton radioKobetu;
        private ListBox listMessages;
        private TextBox textArguments;
        private Label labelResult;
        private Button buttonShow;
        private Button buttonClose;

        public MessageTester()
        {
            InitializeComponent();
        }

        protected override void MessageManagerSet()
        {
            ListUp();
        }

        protected override void MessageManagerKobetuSet()
        {
            ListUp();
        }

        private MessageManager CurrentManager
        {
            get { return radioKobetu.Checked ? MessageManKobetu : MessageMan; }
        }

        private void ListUp()
        {
            listMessages.Items.Clear();
            // Either manager can still be null here, which leaves the list empty.
            if (CurrentManager == null) return;
            foreach (MessageSetting ms in CurrentManager.MessageSettings)
            {
                listMessages.Items.Add(ms.ID + "  " + ms.Title);
            }
            if (listMessages.Items.Count > 0) listMessages.SelectedIndex = 0;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            if (CurrentManager == null || listMessages.SelectedIndex < 0) return;
            // List positions match MessageSettings positions, because ListUp adds one entry per
            // setting in order.
            string id = CurrentManager.MessageSettings[listMessages.SelectedIndex].ID;
            // 引数は「,」区切り
            string[] args = textArguments.Text == "" ? new string[0] : textArguments.Text.Split(',');
            labelResult.Text = "結果：" + CurrentManager.MessageShow(id, "", args, this);
        }

        private void InitializeComponent()
        {
            this.radioLambda = new RadioButton();
            this.radioKobetu = new RadioButton();
            this.listMessages = new ListBox();
            this.textArguments = new TextBox();
            this.labelResult = new Label();
            this.buttonShow = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.MinimumSize = new Size(0, 0);
            this.radioLambda.Text = "共通";
            this.radioLambda.Location = new Point(12, 10);
            this.radioLambda.AutoSize = true;
            this.radioLambda.Checked = true;
            this.radioLambda.CheckedChanged += (s, e) => ListUp();
            this.radioKobetu.Text = "個別";
            this.radioKobetu.Location = new Point(100, 10);
            this.radioKobetu.AutoSize = true;
            this.listMessages.Location = new Point(12, 40);
            this.listMessages.Size = new Size(460, 300);
            this.listMessages.DoubleClick += new EventHandler(this.buttonShow_Click);
            Label labelArg = new Label { Text = "引数（,区切り）", Location = new Point(12, 352), AutoSize = true };
            this.textArguments.Location = new Point(130, 348);
            this.textArguments.Size = new Size(342, 24);
            this.labelResult.Location = new Point(12, 384);
            this.labelResult.Size = new Size(250, 24);
            this.buttonShow.Location = new Point(276, 380);
            this.buttonShow.Size = new Size(95, 30);
            this.buttonShow.Text = "表示";
            this.buttonShow.Click += new EventHandler(this.buttonShow_Click);
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(377, 380);
            this.buttonClose.Size = new Size(95, 30);
            this.buttonClose.Text = "閉じる";
            this.AcceptButton = this.buttonShow;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(484, 420);
            this.Controls.AddRange(new Control[] { this.radioLambda, this.radioKobetu, this.listMessages, labelArg, this.textArguments, this.labelResult, this.buttonShow, this.buttonClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "MessageTester";
            this.Text = "メッセージテスト";
            this.ResumeLayout(false);
        }
    }
}
