/*
 * Dialog that lists the ID-number data files in the configured storage folder and links one of
 * them to the current data by signing in. Choosing a file writes its name without extension into
 * X_DataID and raises one of two sign-in events depending on the product. The link is kept, and
 * the dialog closes with OK, only if the cipher data then has a password and carries the same data
 * ID; otherwise X_DataID is emptied and the dialog stays open for another choice.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバーデータの再紐付（データの選択）
    /// マイナンバーの保存先にあるマイナンバーデータから、このデータのものを選んでサインインする。
    /// サインインできれば（パスワードが設定されれば）OK で閉じ、このデータにデータIDが設定されている。
    /// </summary>
    public class FormMynumberReregistData : Form
    {
        public delegate void InvokeSignIn();
        public delegate bool InvokeSignIn_Sozok();
        /// <summary> サインイン（相続税以外） </summary>
        public event InvokeSignIn SignIn;
        /// <summary> サインイン（相続税） </summary>
        public event InvokeSignIn_Sozok SignIn_Sozok;

        private readonly DataManager dataManager;
        private ListView listFiles;
        private Button buttonOK;
        private Button buttonCancel;

        public FormMynumberReregistData(DataManager dataManager_)
        {
            dataManager = dataManager_;
            InitializeComponent();
            ListUp();
        }

        /// <summary> 保存先のマイナンバーデータを一覧にする </summary>
        private void ListUp()
        {
            listFiles.Items.Clear();
            MynumberConfigManager mcm = MynumberConfigManager.GetInstance();
            mcm.Load();
            string dir = mcm.Setting.DataDirectory;
            if (!Directory.Exists(dir)) return;
            // The extension comes from the cipher data for this product, so only files of that
            // kind are listed.
            string ext = dataManager.CipherD.GetFileExtension(dataManager.Product);
            foreach (string file in Directory.GetFiles(dir, "*" + ext))
            {
                string name = Path.GetFileName(file);
                // The visible text is the file name minus the extension, and it becomes the data
                // ID; the full path stays in Tag.
                ListViewItem item = new ListViewItem(name.Substring(0, name.Length - ext.Length));
                item.SubItems.Add(File.GetLastWriteTime(file).ToString("yyyy/MM/dd HH:mm:ss"));
                item.Tag = file;
                listFiles.Items.Add(item);
            }
            // The first file is preselected; with no files OK is disabled.
            if (listFiles.Items.Count > 0) listFiles.Items[0].Selected = true;
            buttonOK.Enabled = listFiles.Items.Count > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Double-click also lands here, so nothing may be selected.
            if (listFiles.SelectedItems.Count != 1) return;
            string dataID = listFiles.SelectedItems[0].Text;

            // 選んだデータと紐付けてサインインする。サインインできなければ紐付けを戻す
            dataManager["X_DataID"].SS = dataID;
            // Sozoku raises SignIn_Sozok and every other product raises SignIn. With no subscriber
            // nothing signs in, and the check below then undoes the link.
            if (LambdaMainProperty.ProductType == JalvaTia.VelsaLia.ProductType.Sozoku)
            {
                if (SignIn_Sozok != null) SignIn_Sozok();
            }
            else if (SignIn != null)
            {
                SignIn();
            }

            // Success is read from CipherD's state after the event: a non-empty password and a
            // stored data ID equal to the one chosen.
            if (dataManager.CipherD.GetPassword() != "" && dataManager.CipherD["X_DataID"].S == dataID)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                dataManager["X_DataID"].SS = "";
            }
        }

        private void InitializeComponent()
        {
            this.listFiles = new ListView();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            Label label = new Label
            {
                Text = "このデータのマイナンバーデータを選択してください。\r\n「OK」を押すとパスワードを入力してデータを開きます。",
                Location = new Point(12, 12), Size = new Size(480, 40)
            };
            this.listFiles.Location = new Point(12, 56);
            this.listFiles.Size = new Size(480, 220);
            this.listFiles.View = View.Details;
            this.listFiles.FullRowSelect = true;
            this.listFiles.MultiSelect = false;
            this.listFiles.HideSelection = false;
            this.listFiles.Columns.Add("データID", 300);
            this.listFiles.Columns.Add("更新日時", 160);
            this.listFiles.DoubleClick += new EventHandler(this.buttonOK_Click);
            this.buttonOK.Location = new Point(296, 288);
            this.buttonOK.Size = new Size(95, 30);
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(397, 288);
            this.buttonCancel.Size = new Size(95, 30);
            this.buttonCancel.Text = "キャンセル";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(504, 330);
            this.Controls.AddRange(new Control[] { label, this.listFiles, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormMynumberReregistData";
            this.Text = "マイナンバーデータの再紐付";
            this.ResumeLayout(false);
        }
    }
}
