/*
 * Start screen for the bulk e-filing data check. It shows the check definition version, lets the
 * user pick national and local tax targets, saves those choices into the data on OK, and then runs
 * the SchemaIkkatsuCheck passed in. The caller can hide the target box, and with IsSizeChange set
 * the form shrinks by the box's height on Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.SchemaCheck;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 電子申告データの一括チェック（帳票メニューの DCHECK）の開始画面。チェックの対象
    /// （国税・地方税：X_KokuzeiCheck・X_TihozeiCheck）を選んで OK で一括チェックを行う。
    /// 結果はメイン画面のエラー一覧に出る（SchemaIkkatsuCheck.AfterExecute）。
    /// </summary>
    public class FormSchemaCheck : FormDialogBase2
    {
        private readonly SchemaClass schemaClass;
        private readonly DataManager D;
        private readonly SchemaIkkatsuCheck ikkatsuCheck;

        private Label labelMessage;
        private GroupBox groupBoxTarget;
        private CheckBox checkKokuzei;
        private CheckBox checkTihozei;

        public FormSchemaCheck(SchemaClass schemaClass_, DataManager dataManager_, SchemaIkkatsuCheck ikkatsuCheck_)
        {
            InitializeComponent();
            this.schemaClass = schemaClass_;
            this.D = dataManager_;
            this.ikkatsuCheck = ikkatsuCheck_;

            this.labelMessage.Text = "入力された内容を電子申告のデータとしてチェックします。" + Environment.NewLine
                + "エラーはメイン画面のエラー一覧に表示されます。" + Environment.NewLine + Environment.NewLine
                + "チェック定義のバージョン：" + this.schemaClass.Version;
            // Each box starts checked only when its stored value is 1; read-only data disables
            // both.
            this.checkKokuzei.Checked = this.D["X_KokuzeiCheck"].I == 1;
            this.checkTihozei.Checked = this.D["X_TihozeiCheck"].I == 1;
            this.checkKokuzei.Enabled = this.checkTihozei.Enabled = !this.D.IsReadOnly;
        }

        /// <summary> チェックの対象（国税・地方税）の選択欄を表示するか </summary>
        public bool IsgroupBoxVisible
        {
            get { return this.groupBoxTarget.Visible; }
            set { this.groupBoxTarget.Visible = value; }
        }

        /// <summary> 対象の選択欄を隠した時、画面の高さをその分詰めるか </summary>
        public bool IsSizeChange { get; set; }

        private void FormSchemaCheck_Load(object sender, EventArgs e)
        {
            if (this.IsSizeChange && !this.groupBoxTarget.Visible)
            {
                // MinimumSize is lowered first so the smaller height is allowed; e.g. a 300
                // minimum with an 80 box height gives a 220 minimum.
                this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - this.groupBoxTarget.Height);
                this.Height -= this.groupBoxTarget.Height;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Targets are saved as "1" or "0" only when the box is shown and the data is writable,
            // while the check itself runs in every case.
            if (this.groupBoxTarget.Visible && !this.D.IsReadOnly)
            {
                this.D["X_KokuzeiCheck"].SS = this.checkKokuzei.Checked ? "1" : "0";
                this.D["X_TihozeiCheck"].SS = this.checkTihozei.Checked ? "1" : "0";
            }
            this.ikkatsuCheck.Execute();
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.groupBoxTarget = new GroupBox();
            this.checkKokuzei = new CheckBox();
            this.checkTihozei = new CheckBox();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Padding = new Padding(20, 20, 20, 0);
            this.labelMessage.Name = "labelMessage";
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkKokuzei);
            this.groupBoxTarget.Controls.Add(this.checkTihozei);
            this.groupBoxTarget.Dock = DockStyle.Bottom;
            this.groupBoxTarget.Height = 80;
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Text = "チェックの対象";
            // 
            // checkKokuzei
            // 
            this.checkKokuzei.AutoSize = true;
            this.checkKokuzei.Location = new Point(30, 35);
            this.checkKokuzei.Name = "checkKokuzei";
            this.checkKokuzei.Text = "国税";
            // 
            // checkTihozei
            // 
            this.checkTihozei.AutoSize = true;
            this.checkTihozei.Location = new Point(160, 35);
            this.checkTihozei.Name = "checkTihozei";
            this.checkTihozei.Text = "地方税";
            // 
            // buttons
            // 
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonHelp.Visible = false;
            // 
            // FormSchemaCheck
            // 
            this.Controls.Add(this.groupBoxTarget);
            this.Controls.Add(this.labelMessage);
            this.labelMessage.BringToFront();
            this.MinimumSize = new Size(500, 300);
            this.ClientSize = new Size(500, 262);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormSchemaCheck";
            this.Text = "電子申告データのチェック";
            this.Load += new EventHandler(this.FormSchemaCheck_Load);
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
