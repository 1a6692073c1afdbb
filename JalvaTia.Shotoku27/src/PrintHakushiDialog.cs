/*
 * Sets up a dialog that lists printable forms on six grid tabs, lets the user tick rows, and
 * prints the ticked forms one tab at a time, each tab as its own HandDocument named after the tab
 * plus "（白紙印刷）". On Load, each grid is configured and then SetHandGridViewSub turns on column 7
 * (the 別表2 attachment checkbox) for a few parent forms. IsID decides which print IDs count as
 * targets, and as a side effect it raises the six Besshi flags that SetHandGridViewSub and
 * OnPrintOut later read. The three inji panels load their settings from DataManager on Load and
 * save them back on print or close. MainForm is passed to the 申告書 panel before each save, so it
 * must be set before either of those runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    public partial class PrintHakushiDialog : HandPrintHakushiDialog
    {
        // 別表二提出あり
        private bool IsBesshiShinkokuKOP003 = false;
        /// <summary>
        /// IsID sets this and the other Besshi flags to true, and nothing in this class sets them
        /// back to false. Once set, a flag stays true for the life of the dialog.
        /// </summary>
        private bool IsBesshiShinkokuKOP004 = false;

        // 以下、別表二の添付判定用フラグ
        private bool IsBesshiGenkaIppan = false;
        /// <summary>
        /// Each of these flags controls one pair of parent rows in the 決算書 grid. The mapping in
        /// SetHandGridViewSub and the besshi switch in OnPrintOut must keep the same pairs.
        /// </summary>
        private bool IsBesshiGenkaNogyo = false;
        private bool IsBesshiGenkaFudou = false;
        private bool IsBesshiSyunyu = false;

        /// <summary>
        /// This is written only through the write-only MainForm property. It is handed to
        /// inji_Shinkoku1 just before each SaveSettings call.
        /// </summary>
        private FormMain _mainForm = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintHakushiDialog()
        {
            // The designer controls must exist before anything below touches tabPrintList, the
            // inji panels or the tooltip manager.
            InitializeComponent();
            PRINTDATADLL = "ShotokuPrn27.dll";
            this.tabPrintList.SelectedTab = tabPage2.Tab;
            // All three inji panels are switched to the same InjiSettei state before Load reads
            // their settings.
            inji_Kessan1.InjiSettei = false;
            inji_Shinkoku1.InjiSettei = false;
            inji_Keisan1.InjiSettei = false;
            // A single configuration value switches the tooltips on or off for the all-select
            // button, the help button and the printer combo box together.
            bool Ttipshow = ConfigManager.GetInstance().Setting.IsTooltipShow;
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonAllSelect, Ttipshow);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHelp, Ttipshow);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.comboBoxPrinters, Ttipshow);
        }

        /// <summary>
        /// OnLoad時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            // These settings are loaded here and written back by OnPrintOut and buttonClose_Click.
            // A change made in a panel therefore reaches DataManager only on one of those two
            // paths.
            inji_Shinkoku1.LoadSettings(DataManager);
            inji_Kessan1.LoadSettings(DataManager);
            inji_Keisan1.LoadSettings(DataManager);

            checkBoxExceptColor.Tag = 3;

            // 税理士情報欄
            tabPage1.Tab.Text = "税理士情報";
            // Each grid is set up first and then has its columns hidden or relabelled. The column
            // index changes below assume the layout that SetHandGridView produced.
            SetHandGridView(handDataGridView1, "基本情報");
            handDataGridView1.Columns[3].HeaderText = string.Empty; // Weigh

            // 申告書欄
            tabPage2.Tab.Text = "申告書";
            SetHandGridView(handDataGridView2, "申告書");
            handDataGridView2.Columns[4].Visible = false; // Type
            handDataGridView2.Columns[1].Visible = false; // 試案印刷ごとにチェック付ける列
            handDataGridView2.Columns[0].Visible = false; // 数量入力ボタン

            // 青色決算書/収支内訳書欄
            tabPage3.Tab.Text = DataManager["KKIHON_T_1_23_1"].I.Equals(0) ? "青色決算書" : "収支内訳書";
            SetHandGridView(handDataGridView3, "決算書");
            handDataGridView3.Columns[1].Visible = false; // 試案印刷ごとにチェック付ける列
            handDataGridView3.Columns[0].Visible = false; // 数量入力ボタン

            // 計算書・明細書
            tabPage4.Tab.Text = "計算書・明細書";
            SetHandGridView(handDataGridView4, "計算書");
            handDataGridView4.Columns[4].HeaderText = "住民税用";

            //グリッドの大きさが横見切れする為90pxに拡大
            float ratio = Utility.GetDpiX(this.Handle) / 96f;
            handDataGridView4.Columns[4].Width = (int)(90 * ratio);
            handDataGridView4.Columns[1].Visible = false; // 試案印刷ごとにチェック付ける列
            handDataGridView4.Columns[0].Visible = false; // 数量入力ボタン
            // The loop relies on column 8 of each row holding its print ID, because ToString is
            // called on that value directly.
            var count = 0;
            for (count = 0; count < handDataGridView4.Rows.Count; count++)
            {
                // Only the first row with ID KOB131 gets the suffix. The break stops the scan, so
                // a second matching row would keep its plain name.
                if (handDataGridView4.Rows[count].Cells[8].Value.ToString() == "KOB131")
                {
                    handDataGridView4.Rows[count].Cells[2].Value += "（提出用カラー）";
                    break;
                }
            }

            // 電子申告
            tabPage5.Tab.Text = "電子申告";
            SetHandGridView(handDataGridView5, "電子申告");
            handDataGridView5.Columns[3].HeaderText = string.Empty; // Weigh
            handDataGridView5.Columns[1].Visible = false; // 試案印刷ごとにチェック付ける列
            handDataGridView5.Columns[0].Visible = false; // 数量入力ボタン


            // This tab shares the 計算書 inji panel, as tabPrintList_SelectedTabChanged shows.
            tabPage6.Tab.Text = "その他帳票";
            SetHandGridView(handDataGridView6, "その他帳票");
            handDataGridView6.Columns[1].Visible = false; // 試案印刷ごとにチェック付ける列
            handDataGridView6.Columns[0].Visible = false; // 数量入力ボタン

            // This has to run after the grids are built, because it walks their rows and casts
            // their column 7 cells.
            SetHandGridViewSub();
        }

        /// <summary>
        /// OnLoad時 (一部コードを分離)
        /// </summary>
        private void SetHandGridViewSub()
        {
            // Here column 7 is made visible as a whole, but the switch below makes individual
            // cells visible only on the KOP002 and KOP012 rows.
            handDataGridView2.Columns[7].Visible = true;  // 別表2提出有無確認列
            foreach (DataGridViewRow row in handDataGridView2.Rows)
            {
                switch (row.Cells[8].Value.ToString())
                {
                    // Both parent rows are enabled when either the KOP003 or the KOP004 attachment
                    // was flagged by IsID. OnPrintOut then adds only the attachments whose flags
                    // are set.
                    case PrintIDComponents.KOP002:
                    case PrintIDComponents.KOP012:
                        ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = this.IsBesshiShinkokuKOP003 || this.IsBesshiShinkokuKOP004;
                        ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                        break;
                }
            }

            // The 決算書 grid gets its attachment column only when its tab is visible.
            if (tabPage3.Tab.Visible)
            {
                handDataGridView3.Columns[7].Visible = true;  // 別表2提出有無確認列
                foreach (DataGridViewRow row in handDataGridView3.Rows)
                {
                    switch (row.Cells[8].Value.ToString())
                    {
                        // Each case enables its cell only when the matching flag was raised in
                        // IsID. For example, KOA213 and KOA112 follow IsBesshiGenkaIppan, which
                        // IsID sets for KOA213_1, the ID that OnPrintOut attaches to those rows.
                        case PrintIDComponents.KOA213:
                        case PrintIDComponents.KOA112:
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = this.IsBesshiGenkaIppan;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;

                        case PrintIDComponents.KOA243:
                        case PrintIDComponents.KOA122:
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = this.IsBesshiGenkaNogyo;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;

                        case PrintIDComponents.KOA223:
                        case PrintIDComponents.KOA132:
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = this.IsBesshiGenkaFudou;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;

                        case PrintIDComponents.KOA222:
                        case PrintIDComponents.KOA131:
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = this.IsBesshiSyunyu;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Form表示後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            // The 申告書 tab is selected again once the form is visible, so the dialog shows it
            // whatever selection changes happened while loading. This also runs the handler that
            // picks the matching inji panel.
            this.tabPrintList.SelectedTab = tabPage2.Tab;
            // Cursor is reset here.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 印刷対象判定
        /// </summary>
        /// <param name="ID_">印刷一覧ID</param>
        /// <param name="form_">印刷するフォーム</param>
        /// <returns>true=印刷対象</returns>
        protected override bool IsID(string ID_, string form_)
        {
            // Any ID that PrintShotoku.IsEnabled rejects is never a target, whatever the switch
            // below would say.
            if (PrintShotoku.IsEnabled(ID_, DataManager))
            {
                // 個別に対象外を指定する場合
                switch (ID_)
                {
                    // 税理士情報申告書
                    case PrintIDComponents.KKIHON:

                    // 消費税集計表
                    case PrintIDComponents.KZTMP1_1:
                    case PrintIDComponents.KZTMP1_2:
                    case PrintIDComponents.KZTMP1_3:
                    case PrintIDComponents.KZTMP2_1:
                    case PrintIDComponents.KZTMP2_2:
                    case PrintIDComponents.KZTMP2_3:
                        return false;



                    // KOP003 and the other *_1 or attachment IDs below are not print targets on
                    // their own. Reaching one raises its flag, and OnPrintOut then prints it only
                    // through the column 7 path of its parent row.
                    case PrintIDComponents.KOP003:
                        //別表2提出有無フラグ取得
                        IsBesshiShinkokuKOP003 = true;
                        return false;

                    case PrintIDComponents.KOP004:
                        //別表2提出有無フラグ取得
                        IsBesshiShinkokuKOP004 = true;
                        return false;

                    case PrintIDComponents.KOA213_1:
                        //別表2提出有無フラグ取得
                        IsBesshiGenkaIppan = true;
                        return false;

                    case PrintIDComponents.KOA243_1:
                        //別表2提出有無フラグ取得
                        IsBesshiGenkaNogyo = true;
                        return false;

                    case PrintIDComponents.KOA223_1:
                        //別表2提出有無フラグ取得
                        IsBesshiGenkaFudou = true;
                        return false;

                    case PrintIDComponents.KOA222_1:
                        //別表2提出有無フラグ取得
                        IsBesshiSyunyu = true;
                        return false;




                    case PrintIDComponents.KOB560_1:
                    case PrintIDComponents.DKIHON:  // 電子申告本人控
                    case PrintIDComponents.KOE999: // 形式確認書
                        return false;
                    case PrintIDComponents.KOB134:
                        // KOB134 is dropped only when both four-item sums are zero. If either sum
                        // is nonzero, the break falls through to the final return true. For
                        // example, items C values of 0,0,0,0 and 0,3,0,0 make the second sum 3, so
                        // the ID is printed.
                        if (DataManager[DataItemName.KOB133_T_1_6_1].C + DataManager[DataItemName.KOB133_T_1_6_2].C + DataManager[DataItemName.KOB133_T_1_6_3].C + DataManager[DataItemName.KOB133_T_1_6_4].C == 0)
                        {
                            if (DataManager[DataItemName.KOB133_T_5_1_6].C + DataManager[DataItemName.KOB133_T_5_2_6].C + DataManager[DataItemName.KOB133_T_5_3_6].C + DataManager[DataItemName.KOB133_T_5_4_6].C == 0)
                            {
                                return false;
                            }
                            else
                                break;
                        }
                        break;
                    case PrintIDComponents.KOB132:  // ５項目以上の事業は別紙もセットで印刷する
                        // This returns directly, so the final return true below is bypassed. A
                        // zero value means KOB132 is not printed.
                        return (DataManager[DataItemName.KOB132_T_2_1_4].C != 0);
                    case PrintIDComponents.KOA070_1: // 7,8葉は7葉までのチェックで印刷
                    case PrintIDComponents.KOA070_2: // 8葉は印刷しない
                        return false;
                    case PrintIDComponents.HSZ912: // 5,6葉は7葉までのチェックで印刷
                        return false;
                    default:
                        break;
                }

                // An enabled ID with no special case is a print target.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 印刷ボタン押下時
        /// </summary>
        /// <returns>-2:印刷対象なし -1:ユーザー中断 0:印刷実行</returns>
        protected override int OnPrintOut()
        {
            // The result stays -2 unless some tab collects at least one draw class. After that it
            // holds the outcome of the most recent print, and a -1 ends the loop at once.
            int result = -2;

            // MainForm is handed over before the save, in the same order that buttonClose_Click
            // uses.
            inji_Shinkoku1.MainForm = this._mainForm;
            inji_Shinkoku1.SaveSettings(DataManager);
            inji_Kessan1.SaveSettings(DataManager);
            inji_Keisan1.SaveSettings(DataManager);

            for (int i = 0; i < this.tabPrintList.Tabs.Count; i++)
            {
                // Each visible tab becomes its own print job. Hidden tabs are skipped entirely.
                if (this.tabPrintList.Tabs[i].Visible)
                {
                    HandDocument doc = new HandDocument();

                    try
                    {
                        doc.PrinterSettings.PrinterName = Printer.PrinterName;
                        doc.PrinterSettings = Printer.PrinterSettings;
                        doc.PrintableRect = Printer.PrintableRect;
                        // The job name is the tab's caption with "（白紙印刷）" appended.
                        doc.DocumentName = this.tabPrintList.Tabs[i].Text + "（白紙印刷）";

                        // This assumes the grid is the first control on every tab page.
                        HandDataGridView tab = (HandDataGridView)this.tabPrintList.Tabs[i].TabPage.Controls[0];
                        foreach (DataGridViewRow row in tab.Rows)
                        {
                            // Columns 3, 4 and 5 map to bits 1, 2 and 4. With columns 3 and 5
                            // ticked, adopt = 1 | 4 = 5.
                            int adopt = 0;

                            if (IsChecked(row, 3)) { adopt |= 1; }
                            if (IsChecked(row, 4)) { adopt |= 2; }
                            if (IsChecked(row, 5)) { adopt |= 4; }

                            // The print class is loaded even when adopt is 0, because the column 7
                            // attachment step below also searches its draw classes.
                            PrintClass printclass = PrintShotoku.Load(row.Cells[8].Value.ToString(), DataManager);
                            if (adopt != 0)
                            {
                                switch (row.Cells[8].Value.ToString())
                                {
                                    case PrintIDComponents.KZTMP1:
                                    case PrintIDComponents.KZTMP2:
                                    case PrintIDComponents.KOB560:
                                        // For these IDs the flags go on the print class itself,
                                        // and every one of its draw classes is added without
                                        // filtering by ID. IsColor is not set here.
                                        printclass.TargetFlags = adopt;
                                        doc.DrawClassList.AddRange(printclass.DrawClasses);
                                        break;

                                    case PrintIDComponents.KOP021:
                                        // KOP021 and KOP022 skip the loaded print class and build
                                        // a single draw class straight from the ID and the print
                                        // DLL name.
                                        PrintShinkoku.DrawKOP021 drawKOP = new PrintShinkoku.DrawKOP021(row.Cells[8].Value.ToString(), "ShotokuPrn27.dll", DataManager);
                                        drawKOP.TargetFlags = adopt;
                                        drawKOP.IsColor = IsChecked(row, 0);
                                        doc.DrawClassList.Add(drawKOP);
                                        break;

                                    case PrintIDComponents.KOP022:
                                        DrawClass drawClass = new DrawClass(row.Cells[8].Value.ToString(), "ShotokuPrn27.dll", DataManager);
                                        drawClass.TargetFlags = adopt;
                                        drawClass.IsColor = IsChecked(row, 0);
                                        doc.DrawClassList.Add(drawClass);
                                        break;

                                    // This case ignores column 4. Column 3 adds the print class's
                                    // draw classes with flag 1. Column 5 adds draw classes from a
                                    // second, fresh load with flag 4, so ticking both columns adds
                                    // two separate sets.
                                    case PrintIDComponents.KOB060_DEBUG:
                                        if (IsChecked(row, 3))
                                        {
                                            foreach (DrawClass dc in printclass.DrawClasses)
                                            {
                                                dc.IsColor = IsChecked(row, 0);
                                                dc.TargetFlags = 1;
                                                doc.DrawClassList.Add(dc);
                                            }
                                        }

                                        // 列5にチェックがあれば印刷オブジェクトを追加
                                        if (IsChecked(row, 5))
                                        {
                                            PrintClass printclassPdf = PrintShotoku.Load(row.Cells[8].Value.ToString(), DataManager);
                                            foreach (DrawClass dc in printclassPdf.DrawClasses)
                                            {
                                                dc.IsColor = IsChecked(row, 0);
                                                dc.TargetFlags = 4;
                                                doc.DrawClassList.Add(dc);
                                            }
                                        }
                                        break;

                                    case PrintIDComponents.KOA090:  // 7,8葉は7葉までのチェックで印刷
                                    case PrintIDComponents.KOA070:  // 8葉は印刷しない
                                        foreach (DrawClass dc in printclass.DrawClasses)
                                        {
                                            // Along with the row's own draw class, the draw class
                                            // whose ID is KOA070_1 is also added. KOA070_1 is
                                            // excluded in IsID, so this is the only way it gets
                                            // printed.
                                            if (dc.ID.Equals(row.Cells[8].Value.ToString()) || dc.ID.Equals(PrintIDComponents.KOA070_1))
                                            {
                                                dc.IsColor = IsChecked(row, 0);
                                                dc.TargetFlags = adopt;
                                                doc.DrawClassList.Add(dc);
                                            }
                                        }
                                        break;
                                    case PrintIDComponents.HSZ911:  // 5,6葉は7葉までのチェックで印刷
                                        foreach (DrawClass dc in printclass.DrawClasses)
                                        {
                                            // HSZ912 is excluded in IsID and is added here
                                            // alongside its HSZ911 parent, using the same flags
                                            // and colour.
                                            if (dc.ID.Equals(row.Cells[8].Value.ToString()) || dc.ID.Equals(PrintIDComponents.HSZ912))
                                            {
                                                dc.IsColor = IsChecked(row, 0);
                                                dc.TargetFlags = adopt;
                                                doc.DrawClassList.Add(dc);
                                            }
                                        }
                                        break;
                                    // By default only the first draw class whose ID equals the
                                    // row's ID is added, and the inner break skips any later
                                    // matches.
                                    default:
                                        foreach (DrawClass dc in printclass.DrawClasses)
                                        {
                                            if (dc.ID.Equals(row.Cells[8].Value.ToString()))
                                            {
                                                dc.TargetFlags = adopt;
                                                dc.IsColor = IsChecked(row, 0);
                                                doc.DrawClassList.Add(dc);
                                                break;
                                            }
                                        }
                                        break;

                                }
                            }

// 下記は別表２の印刷が必要で無い場合は処理しない
// ここで実際印刷する物とチェックボックスで有るか無いかを別管理している点に注意。

                            if (IsChecked(row, 7))
                            {
                                // This step runs independently of adopt. A row with only column 7
                                // ticked still adds its attachment.
                                string formid = row.Cells[8].Value.ToString();
                                List<string> besshi = new List<string>();
                                switch (formid)
                                {
                                    case PrintIDComponents.KOP002:
                                    case PrintIDComponents.KOP012:
                                        // For the 申告書 rows, an attachment is added only when IsID
                                        // flagged it. The 決算書 rows add theirs unconditionally,
                                        // because their cells could only be enabled when the flag
                                        // was set.
                                        if (IsBesshiShinkokuKOP003) besshi.Add(PrintIDComponents.KOP003);
                                        if (IsBesshiShinkokuKOP004) besshi.Add(PrintIDComponents.KOP004);
                                        break;

                                    case PrintIDComponents.KOA213:
                                    case PrintIDComponents.KOA112:
                                        besshi.Add(PrintIDComponents.KOA213_1);
                                        break;

                                    case PrintIDComponents.KOA243:
                                    case PrintIDComponents.KOA122:
                                        besshi.Add(PrintIDComponents.KOA243_1);
                                        break;

                                    case PrintIDComponents.KOA223:
                                    case PrintIDComponents.KOA132:
                                        besshi.Add(PrintIDComponents.KOA223_1);
                                        break;

                                    case PrintIDComponents.KOA222:
                                    case PrintIDComponents.KOA131:
                                        besshi.Add(PrintIDComponents.KOA222_1);
                                        break;
                                }

                                foreach (DrawClass dc in printclass.DrawClasses)
                                {
                                    foreach (string s in besshi)
                                    {
                                        if (dc.ID.Equals(s))
                                        {
                                            // Attachments always print with flag 4 and keep
                                            // whatever IsColor value they already had.
                                            dc.TargetFlags = 4;
                                            doc.DrawClassList.Add(dc);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // A tab that contributed no draw classes is not printed and does not
                        // change the result.
                        if (doc.DrawClassList.Count > 0)
                        {
                            doc.Print();
                            result = doc.IsAbort ? -1 : 0;    // -1:ユーザー中断 0:印刷実行
                            if (result == -1)
                            {
                                break;
                            }

                            // When IsCheckOff is set, the checks are cleared only on the tab that
                            // has just printed. Tabs that were skipped or never reached keep their
                            // checks.
                            if (IsCheckOff)
                            {
                                foreach (DataGridViewRow row in ((HandDataGridView)this.tabPrintList.Tabs[i].TabPage.Controls[0]).Rows)
                                {
                                    SetChecked(row, 3, false);
                                    SetChecked(row, 4, false);
                                    SetChecked(row, 5, false);
                                    SetChecked(row, 7, false);
                                }
                                ((HandDataGridView)this.tabPrintList.Tabs[i].TabPage.Controls[0]).Tag = null;
                            }
                        }
                    }
                    finally
                    {
                        // The finally block disposes of the document on every path, including the
                        // break after a user abort.
                        doc.Dispose();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 印刷物オブジェクト作成
        /// </summary>
        /// <param name="ID_">印刷一覧ID</param>
        /// <returns>印刷物オブジェクト</returns>
        protected override PrintClass LoadPrintClass(string ID_)
        {
            // Plain delegation to PrintShotoku.Load with the dialog's DataManager, the same loader
            // that OnPrintOut uses.
            return PrintShotoku.Load(ID_, DataManager);
        }

        /// <summary>
        ///  F1キー押下時
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // Pressing F1 reuses the help button's handler.
                    buttonHelp_Click_1(sender, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ヘルプ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            JalvaTia.Lambda.ShowHelp.ShowPDFHelp(81);
        }

        /// <summary>
        /// タブ選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Only one inji panel is visible at a time. The 申告書 panel fills the page, while the
            // 決算書 and 計算書 panels dock to the top under the title label.
            if (this.tabPrintList.SelectedTab == tabPage2.Tab)
            {
                // 申告書タブ選択時
                this.tabPrint.Tabs[4].Enabled = true;
                inji_Kessan1.Visible = false;
                inji_Keisan1.Visible = false;
                inji_Shinkoku1.Visible = true;
                inji_Shinkoku1.Dock = DockStyle.Fill;
            }
            else if (this.tabPrintList.SelectedTab == tabPage3.Tab)
            {
                this.tabPrint.Tabs[4].Enabled = true;
                inji_Shinkoku1.Visible = false;
                inji_Keisan1.Visible = false;
                inji_Kessan1.Visible = true;
                inji_Kessan1.Dock = DockStyle.Top;
            }
            else if (this.tabPrintList.SelectedTab == tabPage4.Tab || this.tabPrintList.SelectedTab == tabPage6.Tab)
            {
                // 計算書・明細書タブ選択時
                this.tabPrint.Tabs[4].Enabled = true;
                inji_Shinkoku1.Visible = false;
                inji_Kessan1.Visible = false;
                inji_Keisan1.Visible = true;
                inji_Keisan1.Dock = DockStyle.Top;
            }
            else
            {
                // 税理士情報・電子申告タブ選択時
                this.tabPrint.Tabs[4].Enabled = false;
            }
        }

        /// <summary>
        /// 閉じるボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing saves the same settings, in the same order, as OnPrintOut does.
            inji_Shinkoku1.MainForm = this._mainForm;
            inji_Shinkoku1.SaveSettings(DataManager);
            inji_Kessan1.SaveSettings(DataManager);
            inji_Keisan1.SaveSettings(DataManager);
        }

        /// <summary>
        /// FormSettingのロード前に行う処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // The minimum size is applied first and the starting size second, both before the
            // saved form settings are loaded.
            Utility.FormMinimumSizeChange(this,new Size(690, 490)); // ウィンドウサイズを可変に。
            Utility.FormSizeChange(this, new Size(780, 580));

            //印刷ダイアログのみの処理
            float dpiX = Utility.GetDpiX(this.Handle);
            // At exactly 96 DPI the check box is left as it is.
            if (dpiX != 96f)
            {
                float dpi = dpiX / 96f;
                int width;
                width = (int)(this.checkBoxExceptColor.Size.Width * dpi);
                // The box is widened by the DPI ratio and moved left by the amount it grew, so its
                // right edge stays put, with X clamped at 0. With the designer's 238 and 380 at
                // 120 DPI, the width becomes 297 and X becomes 321.
                this.checkBoxExceptColor.Location = new Point(Math.Max(this.checkBoxExceptColor.Location.X - (width - this.checkBoxExceptColor.Size.Width), 0), this.checkBoxExceptColor.Location.Y);
                this.checkBoxExceptColor.Size = new Size(width, this.checkBoxExceptColor.Size.Height);
            }
        }

        /// <summary>
        /// メインフォーム設定
        /// </summary>
        public FormMain MainForm
        {
            // Write-only. The value is used only when OnPrintOut or buttonClose_Click passes it to
            // inji_Shinkoku1.
            set { this._mainForm = value; }
        }
    }
}
