using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 白紙印刷ダイアログ: the print tab lists the forms of the print DLL (PRINTDATADLL, its FORMINFO)
    /// on up to six tabs, one per category (Bunrui), each form a row with a check per copy it has
    /// (提出用, 入力用, 控用). The product decides which forms are listed (IsID), how a form is loaded
    /// (LoadPrintClass) and what is printed (OnPrintOut).
    /// </summary>
    public class HandPrintHakushiDialog : HandPrintDialogBase
    {
        #region 列
        // Grid columns: 0 数量入力ボタン, 1 試案印刷ごとのチェック, 2 帳票名, 3 提出用, 4 入力用, 5 控用,
        // 6 用紙, 7 別表, 8 帳票ID.
        private const int COL_NAME = 2;
        private const int COL_BESSHI = 7;
        private const int COL_ID = 8;
        #endregion

        #region コントロール
        protected System.Windows.Forms.Panel panel4;
        protected UltraTabControl tabPrintList;
        private UltraTabSharedControlsPage sharedControlsPageList;
        protected UltraTabPageControl tabPage1;
        protected UltraTabPageControl tabPage2;
        protected UltraTabPageControl tabPage3;
        protected UltraTabPageControl tabPage4;
        protected UltraTabPageControl tabPage5;
        protected UltraTabPageControl tabPage6;
        protected HandDataGridView handDataGridView1;
        protected HandDataGridView handDataGridView2;
        protected HandDataGridView handDataGridView3;
        protected HandDataGridView handDataGridView4;
        protected HandDataGridView handDataGridView5;
        protected HandDataGridView handDataGridView6;
        /// <summary>カラー帳票は印刷しない: its Tag is the copy column that is then left out for colour forms.</summary>
        protected UltraCheckEditor checkBoxExceptColor;
        #endregion

        public HandPrintHakushiDialog()
            : base()
        {
            this.InitializeComponent();
            this.Text = "白紙印刷";
            this.PrintMode = PrintMode.白紙;
        }

        #region 派生クラスで変更するメソッド
        /// <summary>印刷対象判定: true when the form (of the category form_) is listed.</summary>
        protected virtual bool IsID(string id_, string form_)
        {
            return true;
        }

        /// <summary>印刷物オブジェクト作成: the form alone.</summary>
        protected virtual PrintClass LoadPrintClass(string id_)
        {
            PrintClass printClass = new PrintClass(id_, this.DataManager);
            printClass.DrawClasses.Add(new DrawClass(id_, this.PRINTDATADLL, this.DataManager));
            return printClass;
        }
        #endregion

        #region 一覧
        /// <summary>
        /// Fills the grid with the forms of the category, in the order of FORMINFO. A row shows the
        /// form's draw class (the one of its ID in its print class, else the first): its name, its
        /// copies and its paper. A tab left without rows is hidden.
        /// </summary>
        protected void SetHandGridView(HandDataGridView grid_, string bunrui_)
        {
            SetColumns(grid_);
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(new DrawClass().LoadLibrary("FORMINFO", this.PRINTDATADLL, "XML"));
            foreach (XmlElement form in xml.DocumentElement.GetElementsByTagName("FORM"))
            {
                string id = form["ID"].InnerText;
                if (form["Bunrui"] == null || form["Bunrui"].InnerText != bunrui_ || !this.IsID(id, bunrui_)) continue;
                PrintClass printClass = this.LoadPrintClass(id);
                if (printClass.DrawClasses.Count == 0) continue;
                DrawClass dc = (DrawClass)printClass.DrawClasses[0];
                foreach (DrawClass d in printClass.DrawClasses)
                {
                    if (d.ID == id) { dc = d; break; }
                }
                DataGridViewRow row = grid_.Rows[grid_.Rows.Add()];
                row.Tag = dc.IsColorForm;
                row.Cells[COL_NAME].Value = dc.DocumentName;
                SetCell(row, 3, dc.Target.提出用);
                SetCell(row, 4, dc.Target.入力用);
                SetCell(row, 5, dc.Target.控用);
                row.Cells[6].Value = dc.PaperKind.ToString() + (dc.IsLandscape ? "横" : "");
                ((DataGridViewDisableCheckBoxCell)row.Cells[COL_BESSHI]).EnabledCell = false;
                ((DataGridViewDisableCheckBoxCell)row.Cells[COL_BESSHI]).VisibleCell = false;
                row.Cells[COL_ID].Value = id;
            }
            ((UltraTabPageControl)grid_.Parent).Tab.Visible = grid_.Rows.Count > 0;
        }

        private static void SetColumns(HandDataGridView grid_)
        {
            grid_.Columns.Clear();
            grid_.Columns.Add(new DataGridViewDisableButtonColumn { HeaderText = "部数", Width = 50, Visible = false });
            grid_.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "試案", Width = 50, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "提出用", Width = 70 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "入力用", Width = 70 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "控用", Width = 70 });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "用紙", ReadOnly = true, Width = 60 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "別表", Width = 60, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", ReadOnly = true, Visible = false });
            foreach (DataGridViewColumn col in grid_.Columns) col.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>A copy the form does not have is a grey box that cannot be checked.</summary>
        private static void SetCell(DataGridViewRow row_, int col_, bool enabled_)
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)row_.Cells[col_];
            cell.Value = false;
            cell.EnabledCell = enabled_;
            cell.ReadOnly = !enabled_;
        }

        /// <summary>
        /// True when the row's check in the column is on and enabled. With 「カラー帳票は印刷しない」
        /// on, a colour form's check in that box's column (its Tag) counts as off.
        /// </summary>
        protected bool IsChecked(DataGridViewRow row_, int col_)
        {
            DataGridViewCheckBoxCell cell = row_.Cells[col_] as DataGridViewCheckBoxCell;
            if (cell == null || !(cell.Value is bool) || !(bool)cell.Value) return false;
            if (cell is DataGridViewDisableCheckBoxCell && !((DataGridViewDisableCheckBoxCell)cell).EnabledCell) return false;
            if (this.checkBoxExceptColor.Checked && this.checkBoxExceptColor.Tag != null
                && Convert.ToInt32(this.checkBoxExceptColor.Tag) == col_ && row_.Tag is bool && (bool)row_.Tag) return false;
            return true;
        }

        protected void SetChecked(DataGridViewRow row_, int col_, bool value_)
        {
            if (row_.Cells[col_] is DataGridViewCheckBoxCell) row_.Cells[col_].Value = value_;
        }

        /// <summary>全選択: checks every copy of every form on the shown tab; pressed again, clears them.</summary>
        private void buttonAllSelect_Click(object sender, EventArgs e)
        {
            if (this.tabPrintList.SelectedTab == null) return;
            HandDataGridView grid = (HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0];
            grid.EndEdit();
            bool check = grid.Tag == null;
            foreach (DataGridViewRow row in grid.Rows)
            {
                for (int col = 3; col <= 5; col++)
                {
                    if (((DataGridViewDisableCheckBoxCell)row.Cells[col]).EnabledCell) this.SetChecked(row, col, check);
                }
            }
            grid.Tag = check ? (object)true : null;
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabPrintList = new UltraTabControl();
            this.sharedControlsPageList = new UltraTabSharedControlsPage();
            this.checkBoxExceptColor = new UltraCheckEditor();
            UltraTabPageControl[] pages = new UltraTabPageControl[6];
            HandDataGridView[] grids = new HandDataGridView[6];
            UltraTab[] tabs = new UltraTab[6];
            for (int i = 0; i < 6; i++)
            {
                pages[i] = new UltraTabPageControl { Name = "tabPage" + (i + 1), Padding = new Padding(2) };
                grids[i] = new HandDataGridView
                {
                    Name = "handDataGridView" + (i + 1),
                    Dock = DockStyle.Fill,
                    BackgroundColor = SystemColors.Window,
                    SelectionMode = DataGridViewSelectionMode.CellSelect,
                    MultiSelect = false,
                };
                pages[i].Controls.Add(grids[i]);
                tabs[i] = new UltraTab();
                tabs[i].TabPage = pages[i];
                this.tabPrintList.Controls.Add(pages[i]);
            }
            this.tabPage1 = pages[0]; this.tabPage2 = pages[1]; this.tabPage3 = pages[2];
            this.tabPage4 = pages[3]; this.tabPage5 = pages[4]; this.tabPage6 = pages[5];
            this.handDataGridView1 = grids[0]; this.handDataGridView2 = grids[1]; this.handDataGridView3 = grids[2];
            this.handDataGridView4 = grids[3]; this.handDataGridView5 = grids[4]; this.handDataGridView6 = grids[5];
            // 
            // tabPrintList
            // 
            this.tabPrintList.Dock = DockStyle.Fill;
            this.tabPrintList.Name = "tabPrintList";
            this.tabPrintList.SharedControlsPage = this.sharedControlsPageList;
            this.tabPrintList.Tabs.AddRange(tabs);
            this.tabPrintList.UseAppStyling = false;
            // 
            // checkBoxExceptColor
            // 
            this.checkBoxExceptColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBoxExceptColor.BackColor = Color.Transparent;
            this.checkBoxExceptColor.Name = "checkBoxExceptColor";
            this.checkBoxExceptColor.UseAppStyling = false;
            this.checkBoxExceptColor.CheckedChanged += (s, e) => this.tabPrintList.Refresh();
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Transparent;
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Controls.Add(this.tabPrintList);
            this.panel4.Controls.Add(this.checkBoxExceptColor);
            this.checkBoxExceptColor.BringToFront();
            this.panel3.Controls.Add(this.panel4);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Visible = true;
            this.buttonAllSelect.Click += new EventHandler(this.buttonAllSelect_Click);
        }
        #endregion
    }
}
