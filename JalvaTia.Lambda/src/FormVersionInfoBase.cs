using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class FormVersionInfoBase : FormBase
    {
        private DataManager dM;

        #region フィールドデータ
        /// <summary>
        /// These start empty. If ProductVersion is never set, the product label shows no version
        /// line at all, not even the "Version " prefix.
        /// </summary>
        private string productName = "";
        private string productVersion = "";
        private string copyRightYear = "2008";
        private string moduleVersion = "";
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCopyRight;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Panel panel1;
        private UltraLabel ultraLabelProductName;

        /// <summary>
        /// Constractor
        /// </summary>
        public FormVersionInfoBase()
        {
            // The controls must be created first so the list view exists before its design-time
            // items are cleared below.
            InitializeComponent();

            // 全て削除
            this.ultraListView1.Items.Clear();
        }

        /// <summary>
        /// DataMnagerオブジェクト
        /// </summary>
        public DataManager DM
        {
            // The DataManager is only stored and returned; nothing in this form reads it.
            set { dM = value; }
            get { return dM; }
        }

        /// <summary>
        /// プロダクト名
        /// </summary>
        public string ProductName
        {
            // These setters are write-only and only fill fields. The labels are built from them in
            // the Shown handler, so they must be set before the dialog is shown to take effect.
            set { productName = value; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public string ProductVersion
        {
            // The prefix is added on every set, so passing "1.0" displays "Version 1.0". Passing
            // an empty string still leaves "Version ".
            set
            {
                // Ver.表記をVersion表記に変更。
                productVersion = "Version " + value;
            }
        }

        /// <summary>
        /// Copy Right
        /// </summary>
        public string CopyRightYear
        {
            set { copyRightYear = value; }
        }

        /// <summary>
        /// モジュールバージョン追加
        /// </summary>
        /// <param name="moduleName_">モジュール名</param>
        /// <param name="moduleVersion_">モジュールバージョン</param>
        public void ModuleVersionAdd(string moduleName_, string moduleVersion_)
        {
            // Each call appends one row: the module name goes in the main column and the version
            // in the single sub-item column. Duplicate names are added as separate rows. The
            // constructor clears the list, so rows added after construction are the only ones
            // shown.
            UltraListViewMainColumn mainColumn = new UltraListViewMainColumn();
            mainColumn.Text = moduleName_;
            UltraListViewSubItem subItem = new UltraListViewSubItem();
            subItem.Value = moduleVersion_;
            UltraListViewSubItem[] subItems = new UltraListViewSubItem[] { subItem };
            // The sub-item array lines up with SubItemColumns, which the designer fills with a
            // single version column, so each row carries exactly one version value.
            UltraListViewItem item1 = new UltraListViewItem(mainColumn, subItems);
            item1.Appearance.Image = false;
            ultraListView1.Items.Add(item1);
        }

        /// <summary>
        /// 起動時の設定
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first; the minimum size and the 730 x 480 size are then applied
            // before the columns are scaled.
            base.BeforeLoadFormSetting();

            // 最小サイズの変更
            Utility.FormMinimumSizeChange(this);

            // 画面サイズの調整
            Utility.FormSizeChange(this, new Size(730, 480));
            // 96dpi以上の場合は、大きさを調整する
            float dpiX = Utility.GetDpiX(this.Handle);
            // Column widths are scaled from a 96 dpi baseline. At 144 dpi, for example, the main
            // column becomes 300 px and each version column 150 px. The cast truncates any
            // fraction.
            ultraListView1.MainColumn.Width = (int)(200f * dpiX / 96f);
            // The designer defines one sub-item column, so this loop widens only the version
            // column. Any column added later gets the same 100 px baseline.
            foreach (UltraListViewSubItemColumn col in ultraListView1.SubItemColumns)
            {
                col.Width = (int)(100f * dpiX / 96f);
            }
        }

        /// <summary>
        /// FormVersionInfoBase Shown event
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void FormVersionInfoBase_Shown(object sender, EventArgs e)
        {
            // プロダクト名、バージョン情報等
            this.ultraLabelProductName.Text = productName + Environment.NewLine + productVersion;
            // The placeholder text set by the designer is replaced on both labels here. Only the
            // year varies, and the company name is fixed in this string.
            this.ultraLabelCopyRight.Text = "CopyRight(C) " + copyRightYear + " 株式会社サンプル";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in this class, so normally only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionInfoBase));
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelCopyRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelProductName = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGroupBox7.Appearance = appearance1;
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 403);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(724, 50);
            this.ultraGroupBox7.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(613, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            // 
            // ultraLabelCopyRight
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelCopyRight.Appearance = appearance2;
            this.ultraLabelCopyRight.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelCopyRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelCopyRight.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelCopyRight.Location = new System.Drawing.Point(0, 281);
            this.ultraLabelCopyRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelCopyRight.Name = "ultraLabelCopyRight";
            this.ultraLabelCopyRight.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelCopyRight.Size = new System.Drawing.Size(724, 32);
            this.ultraLabelCopyRight.TabIndex = 7;
            this.ultraLabelCopyRight.Text = "CopyRight(C) 2008 株式会社サンプル";
            // 
            // ultraListView1
            // 
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.Appearance = appearance3;
            this.ultraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraListView1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(352, 0);
            this.ultraListView1.MainColumn.Text = "モジュール";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(372, 90);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "バージョン";
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView1.TabIndex = 8;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraListView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 313);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 90);
            this.panel1.TabIndex = 9;
            // 
            // ultraLabelProductName
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Bottom";
            this.ultraLabelProductName.Appearance = appearance4;
            this.ultraLabelProductName.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelProductName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelProductName.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelProductName.Location = new System.Drawing.Point(0, 198);
            this.ultraLabelProductName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelProductName.Name = "ultraLabelProductName";
            this.ultraLabelProductName.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelProductName.Size = new System.Drawing.Size(724, 83);
            this.ultraLabelProductName.TabIndex = 10;
            this.ultraLabelProductName.Text = "魔法陣 法人税・地方税 平成20年度版\r\nVersion1.0";
            // 
            // FormVersionInfoBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Controls.Add(this.ultraLabelProductName);
            this.Controls.Add(this.ultraLabelCopyRight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormVersionInfoBase";
            this.Text = "バージョン情報";
            this.Shown += new System.EventHandler(this.FormVersionInfoBase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
