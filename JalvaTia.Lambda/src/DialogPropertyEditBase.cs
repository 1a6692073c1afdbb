/*
 * Base dialog for viewing a data file's properties and editing its status. It delegates to
 * UserControlDataProperty. Loading happens when the form is shown. OK writes to the file only when
 * the control reports a change. Closing always tells the control. Failures are reported through
 * message M32 with the file name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データファイルのプロパティ表示・ステータス編集ダイアログの基底
    /// FileName のデータを表示し、編集可能な時は OK でステータスとメモをファイルへ書き込む。
    /// 製品側は userControlDataProperty1.ViewItems に表示項目を足す。
    /// </summary>
    public class DialogPropertyEditBase : FormBase
    {
        protected UserControlDataProperty userControlDataProperty1;
        protected Button buttonOK;
        protected Button buttonCancel;

        public DialogPropertyEditBase()
        {
            InitializeComponent();
            // Gives the control a back-reference to this dialog.
            this.userControlDataProperty1.PropertyDialog = this;
        }

        /// <summary> 表示するデータファイル </summary>
        public string FileName
        {
            get { return userControlDataProperty1.FileName; }
            set { userControlDataProperty1.FileName = value; }
        }

        /// <summary> ステータスとメモを編集できる </summary>
        public bool IsStatusEditable
        {
            get { return userControlDataProperty1.IsStatusEditable; }
            set
            {
                userControlDataProperty1.IsStatusEditable = value;
                this.Text = value ? "ステータスの編集" : "プロパティ";
                // In view mode the cancel button is hidden, so OK is the only button.
                buttonCancel.Visible = value;
            }
        }

        /// <summary> 一覧の列幅・並び順を既定に戻す </summary>
        public void SettingReset()
        {
            userControlDataProperty1.SettingReset();
        }

        private void DialogPropertyEditBase_Shown(object sender, EventArgs e)
        {
            try
            {
                // Loading waits for Shown, so a failure can be reported over the visible dialog.
                userControlDataProperty1.PropertySet();
            }
            catch (Exception ex)
            {
                // With no MessageMan, the failure closes the dialog silently.
                if (MessageMan != null)
                {
                    MessageMan.MessageShow("M32", FileName, new LambdaException("", ex).GetExceptionDetailString());
                }
                // A load failure closes the dialog as cancelled.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written when the user changed nothing.
                if (userControlDataProperty1.IsDataChange)
                {
                    userControlDataProperty1.FileUpdate();
                }
                // OK closes only after a successful update. A LambdaException leaves the dialog
                // open, because the button has no DialogResult of its own.
                DialogResult = DialogResult.OK;
            }
            catch (LambdaException le)
            {
                if (MessageMan != null)
                {
                    MessageMan.MessageShow("M32", FileName, le.GetExceptionDetailString());
                }
            }
        }

        private void DialogPropertyEditBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close path, including a failed load.
            userControlDataProperty1.UserControlDataPropertyClosed();
        }

        private void InitializeComponent()
        {
            this.userControlDataProperty1 = new UserControlDataProperty();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // userControlDataProperty1
            // 
            this.userControlDataProperty1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.userControlDataProperty1.Location = new Point(12, 12);
            this.userControlDataProperty1.Size = new Size(590, 475);
            this.userControlDataProperty1.Name = "userControlDataProperty1";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(398, 499);
            this.buttonOK.Size = new Size(100, 32);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(502, 499);
            this.buttonCancel.Size = new Size(100, 32);
            this.buttonCancel.Text = "キャンセル";
            // 
            // DialogPropertyEditBase
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(614, 543);
            this.Controls.Add(this.userControlDataProperty1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "DialogPropertyEditBase";
            this.Text = "プロパティ";
            this.Shown += new EventHandler(this.DialogPropertyEditBase_Shown);
            this.FormClosed += new FormClosedEventHandler(this.DialogPropertyEditBase_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
