/*
 * Shows a dialog that exports one of two lists held by DataManager to a CSV file in a folder the
 * user picks. The list depends on _mode: the people whose My Number is not registered, or the
 * people this user has no access authority for when printing, uploading or downloading. On Load
 * the dialog sets its titles and shows the export folder stored in the config setting. The folder
 * button changes both the label and that setting. OK builds the file name from the mode, asks
 * before overwriting, writes the header lines and rows, then reports success or an error message.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public class DialogCsvExport : FormBase
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves both fields at
        /// their defaults.
        /// </summary>
        authorityType _mode;
        DataManager _dataManager;

        private System.ComponentModel.IContainer components = null;
        protected Infragistics.Win.Misc.UltraLabel titleLabel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private System.Windows.Forms.Panel panelExport1;
        private System.Windows.Forms.GroupBox group_SelectFolder;
        private System.Windows.Forms.Label label_Directory;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_SelectDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public DialogCsvExport()
        {
            InitializeComponent();
        }
        public DialogCsvExport(DataManager dataManager_, authorityType mode_)
        {
            InitializeComponent();

            _mode = mode_;
            _dataManager = dataManager_;
        }

        private void DialogCsvExport_Load(object sender, EventArgs e)
        {
            // Assigns both the label and the form caption. A mode not listed here keeps the
            // designer caption and title.
            switch (_mode)
            {
                case authorityType.mynumberPreview:
                case authorityType.mynumberPrint:
                    titleLabel.Text = Text = "マイナンバー未登録者一覧のCSV出力";
                    break;
                case authorityType.print:
                case authorityType.upload:
                case authorityType.download:
                    titleLabel.Text = Text = "アクセス権限のない者一覧のCSV出力";
                    break;
            }

            // The folder shown comes from the shared config setting, so it is the last folder
            // chosen through button_SelectDir_Click.
            label_Directory.Text = JalvaTia.Lambda.ConfigManager.GetInstance().Setting.MynumberCsvExportDirectory;
        }
        private void button_SelectDir_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder currently shown.
            folderBrowserDialog1.SelectedPath = label_Directory.Text;
            folderBrowserDialog1.Description = "フォルダの選択";

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                label_Directory.Text = folderBrowserDialog1.SelectedPath;
                // Writes the choice back to the setting, so the next Load shows this folder.
                JalvaTia.Lambda.ConfigManager.GetInstance().Setting.MynumberCsvExportDirectory = label_Directory.Text;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // For any mode not listed, path stays empty, the StreamWriter constructor throws,
                // and the general catch below reports the error.
                string path = "";
                switch (_mode)
                {
                    case authorityType.mynumberPreview:
                    case authorityType.mynumberPrint:
                        path = Path.Combine(label_Directory.Text, "マイナンバー未登録者一覧.csv");
                        break;
                    case authorityType.print:
                        path = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（印刷）.csv");
                        break;
                    case authorityType.upload:
                        path = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（アップロード）.csv");
                        break;
                    case authorityType.download:
                        path = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（ダウンロード）.csv");
                        break;
                }

                // Any answer other than "M53Yes" to the overwrite prompt leaves the existing file
                // untouched.
                if (File.Exists(path))
                {
                    if (MessageMan.MessageShow("M209", new string[] { path }) != "M53Yes")
                    {
                        return;
                    }
                }

                // The false argument replaces the whole file rather than appending to it.
                // Encoding.UTF8 makes StreamWriter write a byte order mark first.
                using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
                {
                    switch (_mode)
                    {
                        case authorityType.mynumberPreview:
                        case authorityType.mynumberPrint:
                            // Each export has a title line with the data name (and the user ID in
                            // the authority modes), two message lines, a blank line, then a column
                            // header.
                            sw.WriteLine("（マイナンバーの未登録者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S);
                            sw.WriteLine("次の者は光輪会員サイトにてマイナンバーが登録されていません。");
                            sw.WriteLine("［マイナンバー］メニューの［マイナンバーの入力］より処理を行ってください。");
                            sw.WriteLine();
                            sw.WriteLine("印刷帳票,氏名");
                            foreach (string[] row in _dataManager.ListNotExistMynumber)
                            {
                                sw.WriteLine(string.Join(",", row));
                            }
                            break;
                        case authorityType.print:
                            sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
                            sw.WriteLine("次の者に対するアクセス権限が与えられていないため、帳票にマイナンバーを印刷することができません。");
                            sw.WriteLine("マイナンバーの印刷を行うためには、アクセス権限を付与されている必要があります。");
                            sw.WriteLine();
                            sw.WriteLine("印刷帳票,氏名,ID");
                            foreach (string[] row in _dataManager.ListAuthorityErr)
                            {
                                // Keeps only the text before the first hyphen, so "12345-01"
                                // becomes "12345". This changes the array inside ListAuthorityErr
                                // itself, and splitting again gives the same value. Each row needs
                                // at least three elements, or the general catch reports the error.
                                row[2] = row[2].Split('-')[0]; // 会員IDのみにする。
                                sw.WriteLine(string.Join(",", row));
                            }
                            break;
                        case authorityType.upload:
                            sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
                            sw.WriteLine("次の者は既に光輪会員サイトに登録されていると思われますが、その者に対するアクセス権限が与えられていないため、データをアップロードすることができません。");
                            sw.WriteLine("データのアップロードを行うためには、アクセス権限を付与されている必要があります。");
                            sw.WriteLine();
                            sw.WriteLine("氏名,ID");
                            foreach (string[] row in _dataManager.ListAuthorityErr)
                            {
                                // Upload rows have only name and ID, so the ID is at index 1 here,
                                // not index 2.
                                row[1] = row[1].Split('-')[0]; // 会員IDのみにする。
                                sw.WriteLine(string.Join(",", row));
                            }
                            break;
                        case authorityType.download:
                            sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
                            sw.WriteLine("次の者は既に光輪会員サイトに登録されていると思われますが、その者に対するアクセス権限が与えられていないため、データをダウンロードすることができません。");
                            sw.WriteLine("データのダウンロードを行うためには、アクセス権限を付与されている必要があります。");
                            sw.WriteLine();
                            sw.WriteLine("氏名,ID");
                            foreach (string[] row in _dataManager.ListAuthorityErr)
                            {
                                row[1] = row[1].Split('-')[0]; // 会員IDのみにする。
                                sw.WriteLine(string.Join(",", row));
                            }
                            break;
                    }
                    // Shows the file name and the full path. There is no DialogResult on buttonOK,
                    // so the dialog stays open after an export.
                    MessageMan.MessageShow("M210", new string[] { Path.GetFileName(path), path });
                }
            }
            catch (LambdaException e2)
            {
                // An error already raised as a LambdaException carries its own message ID.
                MessageMan.MessageShow(e2.GetMessageID());
            }
            catch (Exception e2)
            {
                // Wraps the exception and lets JudgmentException pick a message ID for file
                // access. M17 takes an empty first argument before the detail. M18 to M20 take
                // only the detail, and any other result falls back to M21.
                LambdaException le = new LambdaException("", e2);
                string s = le.JudgmentException(ExceptionSituation.AccessFile);
                switch (s)
                {
                    case "M17":
                        MessageMan.MessageShow("M17", new string[] { "", le.GetExceptionDetailString() });
                        break;
                    case "M18":
                    case "M19":
                    case "M20":
                        MessageMan.MessageShow(s, new string[] { le.GetExceptionDetailString() });
                        break;
                    default:
                        MessageMan.MessageShow("M21", new string[] { le.GetExceptionDetailString() });
                        break;
                }
            }
        }
        private void DialogCsvExport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; it closes the form.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Cancel closes the dialog through its DialogResult, and the directory
        /// label's resource text is replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogCsvExport));
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.panelExport1 = new System.Windows.Forms.Panel();
            this.group_SelectFolder = new System.Windows.Forms.GroupBox();
            this.label_Directory = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_SelectDir = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panelExport1.SuspendLayout();
            this.group_SelectFolder.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            appearance1.BackColor = System.Drawing.Color.RoyalBlue;
            appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance1;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(664, 38);
            this.titleLabel.TabIndex = 15;
            this.titleLabel.Text = "タイトル";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 381);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(664, 50);
            this.ultraGroupBox7.TabIndex = 14;
            // 
            // buttonHelp
            // 
            appearance2.ImageBackground = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance2;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.buttonHelp.Font = new System.Drawing.Font("メイリオ", 9.75F);
            appearance3.ImageBackground = JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance3;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonCancel.Location = new System.Drawing.Point(547, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonOK.Location = new System.Drawing.Point(436, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelExport1
            // 
            this.panelExport1.BackColor = System.Drawing.Color.Transparent;
            this.panelExport1.Controls.Add(this.group_SelectFolder);
            this.panelExport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExport1.Location = new System.Drawing.Point(0, 38);
            this.panelExport1.Name = "panelExport1";
            this.panelExport1.Padding = new System.Windows.Forms.Padding(15);
            this.panelExport1.Size = new System.Drawing.Size(664, 343);
            this.panelExport1.TabIndex = 16;
            // 
            // group_SelectFolder
            // 
            this.group_SelectFolder.BackColor = System.Drawing.Color.Transparent;
            this.group_SelectFolder.Controls.Add(this.label_Directory);
            this.group_SelectFolder.Controls.Add(this.panel2);
            this.group_SelectFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_SelectFolder.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.group_SelectFolder.Location = new System.Drawing.Point(15, 15);
            this.group_SelectFolder.Name = "group_SelectFolder";
            this.group_SelectFolder.Size = new System.Drawing.Size(634, 150);
            this.group_SelectFolder.TabIndex = 0;
            this.group_SelectFolder.TabStop = false;
            this.group_SelectFolder.Text = "出力先フォルダ";
            // 
            // label_Directory
            // 
            this.label_Directory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Directory.Location = new System.Drawing.Point(146, 23);
            this.label_Directory.Name = "label_Directory";
            this.label_Directory.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label_Directory.Size = new System.Drawing.Size(485, 124);
            this.label_Directory.TabIndex = 1;
            this.label_Directory.Text = resources.GetString("label_Directory.Text");
            this.label_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_SelectDir);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(143, 124);
            this.panel2.TabIndex = 3;
            // 
            // button_SelectDir
            // 
            this.button_SelectDir.Location = new System.Drawing.Point(10, 47);
            this.button_SelectDir.Name = "button_SelectDir";
            this.button_SelectDir.Size = new System.Drawing.Size(126, 30);
            this.button_SelectDir.TabIndex = 0;
            this.button_SelectDir.Text = "フォルダ変更(&F)";
            this.button_SelectDir.UseVisualStyleBackColor = true;
            this.button_SelectDir.Click += new System.EventHandler(this.button_SelectDir_Click);
            // 
            // DialogCsvExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 431);
            this.Controls.Add(this.panelExport1);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.ultraGroupBox7);
            this.Name = "DialogCsvExport";
            this.Text = "DialogCsvExport";
            this.Load += new System.EventHandler(this.DialogCsvExport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogCsvExport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panelExport1.ResumeLayout(false);
            this.group_SelectFolder.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
