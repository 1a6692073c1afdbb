/*
 * Turns one report's source rows into a print-ready table: filtered detail rows, blank rows,
 * subtotal rows, subject (科目) totals, grouped "その他 N 件" rows and page padding. Each constructor
 * sets IsReplace, then LoadSettings, then Create, and that order matters. LoadSettings reads the
 * DataManager settings and per-report switch tables to configure LineCount, FilterString, three
 * SubTotal levels, KamokuTotal and the nested SonotaIkkatsu grouper, all of which Create reads.
 * Create walks the filtered rows in VIEWIDX order with a bitmask ProcessCode and marks each output
 * row in C1: 1 for details and その他 rows, 0 for blanks, -1 to -3 for subtotals, -10 for subject
 * totals, -20 for the final total and -99 for page-end rows.
 */
using System;
using System.Linq;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print; //PrintUtility

namespace JalvaTia.SoldaRix
{
    /// <summary>
    /// 内訳書一時データクラス
    /// </summary>
    public class UchiwakeTempData
    {
        /// <summary>
        /// 一時データテーブル
        /// </summary>
        private DataTable dstTable = null;

        /// <summary>
        /// テーブルリプレース状態プロパティ
        /// </summary>
        private bool isReplace = false;

        /// <summary>
        /// ページチェンジング
        /// </summary>
        private bool IsPageChange = false;

        /// <summary>
        /// 小計印刷
        /// </summary>
        private bool IsSokei = false;

        /// <summary>
        /// 計固定
        /// </summary>
        private bool IsFixedKei = false;

        /// <summary>
        /// 1ページ明細行数
        /// </summary>
        private int LineCount = 0;

        /// <summary>
        /// 一時ファイルフィルタ
        /// </summary>
        public string FilterString = string.Empty;

        /// <summary>
        /// タイトルフィールド
        /// </summary>
        private string C_TITLE = string.Empty;

        /// <summary>
        /// 一時データテーブル
        /// </summary>
        public DataTable DataTable
        {
            // Set once by the constructor from Create's return value; the property only exposes it
            // and the class does not rebuild it later.
            get { return dstTable; }
        }

        /// <summary>
        /// ページ数
        /// </summary>
        public int PageCount
        {
            // Ceiling division of the row count by rows per page, with an empty table still
            // counted as one page.
            get
            {
                if (DataTable.Rows.Count != 0)
                {
                    // Example: 50 rows with LineCount 24 gives (50 + 23) / 24 = 3 pages. LineCount
                    // is at least 1, because GetLineCount falls back to 1, so this never divides
                    // by zero.
                    return (DataTable.Rows.Count + LineCount - 1) / LineCount;
                }
                // An empty table reports one page, not zero.
                return 1;
            }
        }

        /// <summary>
        /// テーブルリプレース状態プロパティ
        /// </summary>
        public bool IsReplace
        {
            // Read by IsReplaceSameData while LoadSettings runs, so it has to be set before
            // LoadSettings is called.
            get { return isReplace; }
            // Changing this after construction has no effect on the table, which is built once in
            // the constructor.
            set { isReplace = value; }
        }

        /// <summary>
        /// 各種小計クラス
        /// </summary>
        private SubTotal[] SubTotal = new SubTotal[3];

        /// <summary>
        /// 科目計クラス
        /// </summary>
        private SubTotal KamokuTotal = new SubTotal();

        /// <summary>
        /// その他一括クラス
        /// </summary>
        private SonotaIkkatsu SonotaTotal = new SonotaIkkatsu();

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UchiwakeTempData(string ID_, DataManager dm_, bool IsReplace_)
        {
            // IsReplace has to be in place first, because LoadSettings calls IsReplaceSameData,
            // which reads it to decide each subtotal's SameData.
            IsReplace = IsReplace_;
            // LoadSettings must run before Create, which relies on FilterString, LineCount,
            // C_TITLE and the configured SubTotal, KamokuTotal and SonotaTotal objects.
            LoadSettings(ID_, dm_);
            // The source table is looked up as the report ID plus "1", e.g. "UUKETE" reads table
            // "UUKETE1". SonotaTotal.SouTable is assigned the same table inside LoadSettings.
            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UchiwakeTempData(string ID_, DataManager dm_)
        {
            // Same sequence as the other constructor, but replacement is forced on, so every
            // subtotal field IsReplaceSameData accepts takes SameData from the PRINT_T_0_SameData
            // setting.
            IsReplace = true;
            LoadSettings(ID_, dm_);
            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }
        #endregion
        /// <summary>
        /// 設定ファイル読み込み
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="dm_">データマネージャ</param>
        public void LoadSettings(string ID_, DataManager dm_)
        {
            // 科目ブレイク　帳票別
            IsPageChange = GetPageChange(ID_, dm_[ID_+"_T_0_IsPageChange"].I == 1);

            // 印刷：小計印刷　帳票別
            IsSokei = GetSokei(ID_, dm_[string.Format("{0}_T_0_TotalPrint",ID_)].I == 1) && !IsPageChange;
            // 印刷：小計　金額以下部門小計　自動計算ページ設定
            IsFixedKei = GetFixedKei(ID_, IsPageChange);
            // １ページの明細行数　帳票別
            LineCount = GetLineCount(ID_);
            // データフィルタ　ゼロ行印刷ON時は空行データ残す　帳票別
            FilterString = GetFilterString(ID_, dm_ [ID_ + "_T_0_IsZero"].I == 1);

            //----------------------------------------------------------
            // 集計：科目ブレイク条件　科目計印刷をパラメータ
            KamokuTotal.IsActived = IsPageChange;
            // 集計：科目名　項目名　帳票別
            KamokuTotal.FieldName = "C4";
            // 集計：異動印刷　F5で指定
            KamokuTotal.SameData = dm_["PRINT_T_0_SameData"].I;

            // その他一括
            SonotaTotal.ID = ID_;
            // 集計：小計印刷有無　その他一括印刷条件
            SonotaTotal.IsActived = dm_[string.Format("{0}_T_0_IsALLPrint", ID_)].I == 1;
            // 集計：一時データテーブル
            SonotaTotal.SouTable = dm_.T.Tables[ID_+"1"];
            // 集計：科目条件
            SonotaTotal.IsKamoku = KamokuTotal.IsActived;

            // 集計計クラスインスタンス生成
            for (int s = 0; s < SubTotal.Length; s++)
            {
                // All three slots get a fresh SubTotal even when the item-name setting is empty,
                // so Create and IsShokei can index SubTotal[0..2] without null checks. An empty
                // name leaves that slot's other properties at whatever the SubTotal class
                // initializes.
                SubTotal[s] = new SubTotal();
                // 集計：項目名
                SubTotal[s].ItemName = dm_[string.Format("{0}_T_0_ItemName{1}", ID_, s + 1)].S;

                // 集計：項目名が未定義時は処理を抜ける
                if (!string.IsNullOrEmpty(SubTotal[s].ItemName))
                {
                    // 一時データフィールド名　一時データフィールドで計を処理するのでアンダースコア以降の文字列でフィールド名を取得
                    string[] fields = dm_[string.Format("{0}_T_0_FieldName{1}", ID_, s + 1)].S.Split('_');
                    // Only the text after the last underscore is used as the column name. For
                    // example, a setting value "X_C7" gives "C7", and a value with no underscore
                    // is used whole.
                    SubTotal[s].FieldName = fields[fields.Length - 1];

                    // 集計：小計印刷有無
                    SubTotal[s].IsActived = dm_[string.Format("{0}_T_0_IsSubTotal{1}", ID_, s + 1)].I == 1;

                    // 集計：科目条件
                    if (IsKamokuField(ID_, SubTotal[s].FieldName))
                    {
                        // The IsKamoku setter stores true only while SonotaTotal.IsActived is
                        // true, which is why IsActived is assigned above before IsKamoku. When the
                        // 科目 total is also on, this level is turned off so the same column is not
                        // totalled twice.
                        SonotaTotal.IsKamoku = true;
                        // 科目-計と組み合わせた場合は処理しない
                        if (KamokuTotal.IsActived) { SubTotal[s].IsActived = false; }
                    }
                    // 集計：異動印刷　F5の値を参照するかしないか
                    SubTotal[s].SameData = IsReplaceSameData(ID_, SubTotal[s].FieldName)            // F5値参照可能フィールドの場合
                                         ? dm_["PRINT_T_0_SameData"].I      // F5の値　同じ値は表示しない
                                         : 0;   // 0のままだと表示する

                    #region 集計：日付フィールド条件
                    // 集計：項目名から計算用文字列を準備する
                    SubTotal[s].FieldLength = GetFieldLength(ID_, SubTotal[s].FieldName);

                    // The subtotal title setting decides IsDate, which IsShokei uses to pick how a
                    // change is detected: 20 and 30 compare year, month and day columns, 32
                    // compares year and month only, and 0 or 99 compare the columns produced by
                    // GetFields.
                    switch (dm_[string.Format("{0}_T_0_SubTotalName{1}", ID_, s + 1)].S)
                    {
                        case "(年月日・20日締)計":
                            // 20 only when the field is one of this report's 20-day-close date
                            // columns; otherwise 99 sends IsShokei to the multi-column GetFields
                            // comparison.
                            SubTotal[s].IsDate = IsDateField20(ID_, SubTotal[s].FieldName) ? 20 : 99;
                            break;

                        case "(年月日・月末)計":
                            // UGENSE and UTOTIU skip IsDateField30 and always get 32, so for them
                            // a change of day alone never starts a new month-end subtotal.
                            if (ID_.Equals(@"UGENSE") || ID_.Equals(@"UTOTIU"))
                            {
                                SubTotal[s].IsDate = 32;
                            }
                            else
                            {
                                // Same rule as the 20-day case: 30 for a recognised month-end date
                                // column, else 99.
                                SubTotal[s].IsDate = IsDateField30(ID_, SubTotal[s].FieldName) ? 30 : 99;
                            }
                            break;

                        default:
                            // A one-column field gets 0, which also makes Create overwrite that
                            // column in detail rows with SubTotal.Text. A field spanning several
                            // columns, e.g. UUKETE's C7 with length 3, gets 99.
                            SubTotal[s].IsDate = SubTotal[s].FieldLength <= 1 ? 0 : 99;
                            break;
                    }
                    #endregion

                    // 集計ブロック
                    SubTotal[s].TitleName = GetTitleName(ID_, SubTotal[s].FieldName, dm_[string.Format("{0}_T_0_SubTotalName{1}", ID_, s + 1)].S);
                }
            }

            #region 科目計タイトル
            // C_TITLE is the column where Create writes every total label ("計", subtotal titles,
            // その他 labels). Only UUKETE, UGENSE and UKARII move it away from C4.
            switch (ID_)
            {
                case @"UUKETE": C_TITLE = "C5"; break;
                case @"UGENSE": C_TITLE = "C7"; break;
                case @"UKARII": C_TITLE = "C5"; break;
                default: C_TITLE = "C4"; break;
            }
            #endregion
        }
        /// <summary>
        /// 一時データ作成
        /// </summary>
        /// <param name="SouTable_">テンポラリファイルテーブル</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>一時データ</returns>
        public DataTable Create(DataTable SouTable_, DataManager dm_)
        {
            // Working on a copy means the Select calls and reads below never touch the
            // DataManager's table.
            DataTable SouTable = SouTable_.Copy();
            // This empty table is replaced on the next line by Clone, which gives the output the
            // source's columns (and table name) but no rows. The later UKARII1 check and the
            // index-based column copy both depend on that.
            DataTable dstTable = new DataTable();
            dstTable = SouTable.Clone();
            try
            {
                #region 変数
                // 該当レコード数
                int TotalRecord = FendevioShared.RecordCount(SouTable, FilterString);
                // データ
                DataRow[] rows = SouTable.Select(FilterString, "VIEWIDX");
                // データ終了フラグ
                bool IsDataEnd = false;
                // 処理情報　16:その他一括 4:小計1　2:小計2　1:小計3　32:科目計　64:明細　4096:空行
                int ProcessCode = 0;

                // Index into rows. Only the blank (4096) and detail (64) branches advance it, so
                // every other pass through the loop emits a break row without consuming a record.
                int RecordNum = 0;
                #endregion

                #region データ作成
                // Each pass works in two steps. First, when ProcessCode is 0, it inspects the
                // current record and sets the bits to handle. Then it handles exactly one bit, in
                // the priority order 16, 1, 2, 4, 32, 4096, 64, and clears it. Breaks are
                // therefore written as その他, subtotal 3, 2, 1, then the 科目 total, and only then the
                // record itself.
                do
                {
                    int code = 0;
                    for (int s = 0; s < SubTotal.Length; s++)
                    {
                        // Slot 0 maps to bit 4, slot 1 to bit 2, slot 2 to bit 1. With slots 0 and
                        // 2 active the result is 4 | 1 = 5. The value is rebuilt every pass from
                        // IsActived.
                        code |= SubTotal[s].IsActived ? 4 >> s : 0;
                    }
                    // データの終わりかをチェック
                    IsDataEnd = RecordNum >= TotalRecord;

                    // 処理コードの確認　Defalt
                    if (ProcessCode.Equals(0))
                    {
                        // After the last record every active subtotal is flushed, plus either the
                        // 科目 total or any pending その他 group.
                        if (IsDataEnd)
                        {
                            ProcessCode = code; //得た処理code
                            // 科目計か保留の集計があれば強制セット
                            if (KamokuTotal.IsActived)
                            {
                                // The 科目 total bit is forced on at the end so the last subject
                                // block gets its total even without a change of subject.
                                ProcessCode |= 32;
                            // 科目計しないけど保留の集計があれば
                            }
                            else
                            {
                                // With no 科目 total, bit 16 is set only when SonotaTotal.IsKamoku
                                // is on. Any other leftover その他 group is caught by the check at
                                // the bottom of the loop.
                                ProcessCode |= SonotaTotal.IsKamoku ? 16 : 0;
                            }
                        }
                        // 科目計条件が有効
                        else if (KamokuTotal.IsModified(rows[RecordNum][KamokuTotal.FieldName].ToString()))
                        {
                            // A subject change closes every active subtotal as well as the 科目
                            // total. The subtotal bits are handled before bit 32, so inner totals
                            // print above the subject total.
                            ProcessCode = 32 | code;
                        // 計の初期代入時の処理　30日締め後回しにしたいのでフラグ立てない方式をとり　日付条件？　～2までが該当する
                        // 　考え方　小計 0は最初の値　1，2は前条件の値を参照　ここでは1，2を見て3以降を処理する
                        }
                        else if (IsShokei(0, rows[RecordNum]))
                        {
                            // A change at level 0 closes all active levels, because inner
                            // subtotals cannot span an outer break. Bit 16 is added only when その他
                            // follows the subject while no 科目 total is printed.
                            ProcessCode = code
                                        | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 16 : 0);
                       
                        }
                        else if (IsShokei(1, rows[RecordNum]))
                        {
                            // A level-1 change keeps only bits 2 and 1. Example: code 7 becomes 7
                            // & 3 = 3, so subtotal 3 and then subtotal 2 print, and subtotal 1
                            // keeps running.
                            ProcessCode = code & 3
                                        | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 16 : 0);
                        }
                        else if (IsShokei(2, rows[RecordNum]))
                        {
                            // A level-2 change closes only the innermost level. IsShokei(2) is
                            // true only when that level is active, so bit 1 is never set for an
                            // inactive slot.
                            ProcessCode = 1
                                        | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 16 : 0);
                        }
                        else
                        {
                            // 集計：その他一括が有効かどうかで処理が変わる
                            if (SonotaTotal.IsActived)
                            {
                                // 科目名が変わることで保留しているその他一括を処理するための条件分け
                                if (SonotaTotal.IsKamokuNameChange(rows[RecordNum]["C4"].ToString()))
                                {
                                    // For the reports IsKamokuNameChange covers, a pending その他
                                    // group is written before the first row of the next subject.
                                    // The record is not consumed on this pass.
                                    ProcessCode = 16;
                                }
                                else
                                {
                                    // A row that is empty, or that IsModified absorbs into the その他
                                    // group (adding it to Count and TotalValue), becomes 4096.
                                    // Because その他 is active, that branch prints nothing for it.
                                    // Any other row prints as a detail.
                                    ProcessCode = (PrintUtility.IsEmptyRow(rows[RecordNum], dstTable)
                                                || SonotaTotal.IsModified(rows, RecordNum))
                                                ? 4096 : 64;
                                }
                            }
                            else
                            {
                                // Without その他 grouping, empty source rows become blank lines (C1 =
                                // 0) instead of being dropped.
                                ProcessCode = PrintUtility.IsEmptyRow(rows[RecordNum], dstTable) ? 4096 : 64;
                            }
                        }
                    }

                    // ページ数集計処理
                    if ((dstTable.Rows.Count + 1) % LineCount == 0)
                    {
                        // 科目計が印刷がオンかつページ内で作成
                        if (IsPageChange || IsFixedKei)
                        {
                            // ページが終わることで科目計印刷する
                            if (SonotaTotal.Count > 0 || (!ProcessCode.Equals(0) && !ProcessCode.Equals(32) || IsFixedKei && !IsDataEnd))
                            {
                                // When the next row would fill the last line of a page, this -99
                                // row takes that line instead. It is added when more output is
                                // pending, when the page has a fixed total, or while data remains.
                                // Example with LineCount 24 and 23 rows: a pending detail (64) is
                                // pushed to row 25. A lone 32 adds nothing here, because the
                                // subject total itself lands on row 24.
                                DataRow item = FendevioShared.GetRowEmpty(dstTable);
                                item["C1"] = -99;
                                item[C_TITLE] = IsPageChange ? KamokuTotal.TitleText : "計";
                                dstTable.Rows.Add(item);
                            }
                        }
                    }
                    // 料目計・小計の更新条件 科目が印刷がオンかつページ始まりで作成
                    if (dstTable.Rows.Count > 0 && dstTable.Rows.Count % LineCount == 0)
                    {
                        // When the row count is a whole multiple of LineCount, a new page starts,
                        // and the subject and all subtotal objects are flagged with IsTop. This
                        // includes the case just created by the -99 row above.
                        KamokuTotal.IsTop = true;
                        for (int s = 0; s < SubTotal.Length; s++)
                        {
                            SubTotal[s].IsTop = true;
                        }                      
                    }
                    // The その他 row is handled first, so a group pending at a break is written
                    // before any subtotal that should include it.
                    if ((ProcessCode & 16) != 0)
                    {
                        if (SonotaTotal.Count > 0)
                        {
                            // C1 = 1 puts the その他 row among the "C1 > 0" rows that GetKei filters
                            // on, so its sums count toward later subtotals and totals, just like
                            // details.
                            DataRow item = FendevioShared.GetRowEmpty(dstTable);
                            item["C1"] = 1;
                            if (KamokuTotal.IsActived)
                            {
                                // The label comes from running the stored subject name through
                                // KamokuTotal (or SubTotal[0] below) and taking its Text. When
                                // neither is active, the raw name from the last absorbed row is
                                // used.
                                KamokuTotal.IsModified(SonotaTotal.KamokuName);
                                item[C_TITLE] = KamokuTotal.Text;
                            }
                            else if (SubTotal[0].IsActived)
                            {
                                SubTotal[0].IsModified(SonotaTotal.KamokuName);
                                item[C_TITLE] = SubTotal[0].Text;
                            }
                            else
                            {
                                item[C_TITLE] = SonotaTotal.KamokuName;
                            }
                            // The key column shows the count, e.g. "その他 3 件". Each value column,
                            // such as C16 for UUKETE, receives the matching sum from TotalValue.
                            item[SonotaTotal.KeyField] = string.Format("その他 {0} 件", SonotaTotal.Count);
                            for (int s = 0; s < SonotaTotal.ValueField.Length; s++)
                            {
                                item[SonotaTotal.ValueField[s]] = SonotaTotal.TotalValue[s];
                            }
                            dstTable.Rows.Add(item);
                        }
                        // Reset runs even when Count was 0, so the counters are always cleared
                        // once bit 16 is handled. KamokuName is kept.
                        SonotaTotal.Reset();
                        // その他一括をビットオブジェクトから抹消する
                        ProcessCode = (ProcessCode & ~16);
                    }
                    else if ((ProcessCode & 1) != 0)
                    {
                        // 小計3
                        if (dstTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[2].Index)).Length > 0)
                        {
                            // The subtotal sums only rows whose VIEWIDX is greater than
                            // SubTotal[2].Index and whose C1 is positive, i.e. details and その他
                            // rows since the block began. Earlier total rows (negative C1) and
                            // blanks (0) are excluded. The new row's VIEWIDX is its 1-based
                            // position.
                            DataRow item = FendevioShared.GetKei(dstTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[2].Index), dstTable.Rows.Count + 1);
                            item["C1"] = -3;
                            item[C_TITLE] = SubTotal[2].TitleText;
                            dstTable.Rows.Add(item);
                        }
                        // Closing the innermost level also flags every outer level and the subject
                        // with IsTop.
                        KamokuTotal.IsTop = SubTotal[1].IsTop = SubTotal[0].IsTop = true;
                        // The row count passed in is the count after the subtotal row, so the next
                        // block starts after it.
                        SubTotal[2].Reset(dstTable.Rows.Count);
                        ProcessCode = (ProcessCode & ~1);
                    }
                    else if ((ProcessCode & 2) != 0)
                    {
                        // 小計2
                        if (dstTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[1].Index)).Length > 0)
                        {
                            // Same filter pattern as subtotal 3, but anchored at
                            // SubTotal[1].Index. Subtotal 3 has already been written by then, and
                            // its negative C1 keeps it out of this sum.
                            DataRow item = FendevioShared.GetKei(dstTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[1].Index), dstTable.Rows.Count + 1);
                            item["C1"] = -2;
                            item[C_TITLE] = SubTotal[1].TitleText;
                            dstTable.Rows.Add(item);
                        }
                        // Only the outer level and the subject are flagged with IsTop here; level
                        // 3 was already handled if its bit was set.
                        KamokuTotal.IsTop = SubTotal[0].IsTop = true;
                        SubTotal[1].Reset(dstTable.Rows.Count);
                        ProcessCode = (ProcessCode & ~2);
                    }
                    else if ((ProcessCode & 4) != 0)
                    {
                        // 小計1
                        if (dstTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[0].Index)).Length > 0)
                        {
                            // The outermost subtotal sums positive-C1 rows after SubTotal[0].Index
                            // and is marked C1 = -1.
                            DataRow item = FendevioShared.GetKei(dstTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[0].Index), dstTable.Rows.Count + 1);
                            item["C1"] = -1;
                            item[C_TITLE] = SubTotal[0].TitleText;
                            dstTable.Rows.Add(item);
                        }
                        KamokuTotal.IsTop = true;
                        SubTotal[0].Reset(dstTable.Rows.Count);
                        ProcessCode = (ProcessCode & ~4);
                    }
                    else if ((ProcessCode & 32) != 0)
                    {
                        // 科目計
                        // その他一括が処理されていないで科目計に到達したら（念のため確認）　科目計の次行に追加　ページまたがりの可能性も小
                        // 不可能ではないと思われますが、科目計条件が強制的（ページ切り替え時は除く）なのでその時は科目とその他とページ条件は同一だと考えられるので、あえて処理は入れなくてもいいと考えます。
                        if (SonotaTotal.Count > 0)
                        {
                            // Bit 16 outranks 32, so the next pass writes the その他 row and then
                            // returns here with bit 32 still set.
                            ProcessCode |= 16;//あり得ないと思われるが念のため
                        }
                        else
                        {
                            // ビジュアル的に見栄えが悪いのでここ科目計直前に入力
                            // 科目計を印刷したい場合、行をそろえる
                            for (int s = dstTable.Rows.Count % LineCount; s < LineCount - 1; s++)
                            {
                                // Blank rows pad the page so the subject total sits on its last
                                // line. Example with LineCount 24 and 30 rows: s runs from 6 to
                                // 22, adding 17 blanks, and the total becomes row 48.
                                DataRow item = FendevioShared.GetRowEmpty(dstTable);
                                item["C1"] = 0;
                                dstTable.Rows.Add(item);
                            }
                            // The subject total sums positive-C1 rows after KamokuTotal.Index and
                            // is marked C1 = -10, with KamokuTotal.TitleText as its label.
                            DataRow dr = FendevioShared.GetKei(dstTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", KamokuTotal.Index), dstTable.Rows.Count + 1);
                            dr["C1"] = -10;
                            dr[C_TITLE] = KamokuTotal.TitleText;
                            dstTable.Rows.Add(dr);

                            // 集計をオフ -= 32
                            ProcessCode &= ~32;
                            // 小計
                            // 集計バッファに当行の情報を保存
                            KamokuTotal.Reset(dstTable.Rows.Count);
                            // After a subject total every subtotal level restarts at the same row,
                            // so no subtotal spans two subjects.
                            for (int s = 0; s < SubTotal.Length; s++)
                            {
                                SubTotal[s].Reset(dstTable.Rows.Count);
                            }
                        }
                    }
                    else if ((ProcessCode & 4096) != 0)
                    {
                        // 空行印刷
                        if (!SonotaTotal.IsActived)
                        {
                            // When その他 is active, 4096 can also mean the row was absorbed into the
                            // group, so no blank is printed for it.
                            DataRow item = FendevioShared.GetRowEmpty(dstTable);
                            item["C1"] = 0;
                            dstTable.Rows.Add(item);
                        }
                        // The record is consumed whether or not a blank line was written.
                        RecordNum++;
                        ProcessCode = (ProcessCode & ~4096);
                    }
                    else if ((ProcessCode & 64) != 0)
                    {
                        // 明細
                        DataRow item = dstTable.NewRow();
                        // Copying by column index works because dstTable was cloned from SouTable,
                        // so both have the same column order.
                        for (int s = 0; s < dstTable.Columns.Count; s++)
                        {
                            item[s] = rows[RecordNum][s];
                        }
                        // VIEWIDX is renumbered to the row's 1-based position in the output. The
                        // "VIEWIDX > Index" filters of every total depend on this numbering.
                        item["VIEWIDX"] = dstTable.Rows.Count + 1;
                        item["C1"] = 1;
                        for (int s = 0; s < SubTotal.Length; s++)
                        {
                            // Only active, single-column (IsDate 0) subtotal fields holding a
                            // non-empty string are replaced with the level's Text. Date-based
                            // levels leave the column unchanged.
                            if (SubTotal[s].IsActived && !string.IsNullOrEmpty(item[SubTotal[s].FieldName].ToString()) && item[SubTotal[s].FieldName].GetType().Name.Equals("String"))
                            {
                                if (SubTotal[s].IsDate.Equals(0))
                                {
                                    item[SubTotal[s].FieldName] = SubTotal[s].Text;
                                }
                            }
                        }
                        // The subject column of each detail shows KamokuTotal.Text instead of the
                        // raw value whenever the 科目 total is on and the value is non-empty.
                        if (KamokuTotal.IsActived && !string.IsNullOrEmpty(item[KamokuTotal.FieldName].ToString()))
                        {
                            item[KamokuTotal.FieldName] = KamokuTotal.Text;
                        }
                        dstTable.Rows.Add(item);
                        RecordNum++;
                        ProcessCode = (ProcessCode & ~64);
                    }
                    
                    // 科目計、小計の後にその他一括があれば処理する こういうケースが見当たらない searchwordにしたので万が一このケースに当てはまったときはいる
                    if (IsDataEnd && (ProcessCode.Equals(0) && SonotaTotal.Count > 0))
                    {
                        // Once data has ended and nothing else is pending, a leftover その他 group
                        // sets bit 16. The loop condition then keeps running until the group is
                        // written.
                        ProcessCode |= 16;
                    }
                }
                while (!IsDataEnd || !ProcessCode.Equals(0));
                #endregion

                // ページ数指定ありのとき
                if (IsFixedKei || IsSokei)
                {
                    // 端数行があれば空行を出力する
                    if (dstTable.Rows.Count % LineCount <= LineCount - 1)
                    {
                        // The last page is filled with blanks, and its last line holds the final
                        // total. Example with LineCount 10 and 23 rows: s runs from 3 to 9, giving
                        // 6 blanks plus the total at row 30. When the count is already a multiple
                        // of LineCount, s starts at 0 and a whole further page is added.
                        for (int s = dstTable.Rows.Count % LineCount; s < LineCount; s++)
                        {
                            if (s == LineCount - 1)
                            {
                                // 計
                                DataRow item = FendevioShared.GetKei(dstTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", 0), dstTable.Rows.Count + 1);
                                // The filter "VIEWIDX > 0" with positive C1 covers every detail
                                // and その他 row in the table, so this row is the report-wide total,
                                // marked C1 = -20.
                                item["C1"] = -20;
                                item[C_TITLE] = "計";
                                if (dstTable.TableName.Equals("UKARII1"))
                                {
                                    // The UKARII table alone also gets C9 from the UKARII_T_1_2_1
                                    // setting on its final total row.
                                    item["C9"] = dm_["UKARII_T_1_2_1"].C;
                                }
                                dstTable.Rows.Add(item);
                            }
                            else
                            {
                                DataRow item = FendevioShared.GetRowEmpty(dstTable);
                                item["C1"] = 0;
                                dstTable.Rows.Add(item);
                            }
                        }
                    }
                }
            }
            catch
            {
                // The exception is rethrown unchanged, so a failure in Select, a cast or a row
                // write reaches the constructor and no object is produced.
                throw;
            }
            // This is the local table; the constructor stores it in the dstTable field.
            return dstTable;
        }
        /// <summary>
        /// 端数処理：判断文字列作成
        /// </summary>
        /// <param name="no_">集計用クラスのインデックス番号</param>
        /// <param name="row_">一時ファイルの一行</param>
        /// <returns></returns>
        private bool IsShokei(int no_, DataRow row_)
        {
            // Inactive levels never report a change, so Create skips to the next level in its
            // else-if chain.
            if (SubTotal[no_].IsActived)
            {
                switch (SubTotal[no_].IsDate)
                {
                    // 20-day and month-end levels pass the row's year, month and day columns to
                    // SubTotal.IsModified.
                    case 20:
                    case 30:
                        // 20日締め・月末はYMDで判断
                        return SubTotal[no_].IsModified(row_[SubTotal[no_].FieldYear].ToString(), row_[SubTotal[no_].FieldMonth].ToString(), row_[SubTotal[no_].FieldDay].ToString());
                    // Year and month only; an empty day string is passed so the day never causes a
                    // change.
                    case 32:
                        // UGENSEに用いる処理 D年 M月は見るけど、D日は見ない
                        return SubTotal[no_].IsModified(row_[SubTotal[no_].FieldYear].ToString(), row_[SubTotal[no_].FieldMonth].ToString(), string.Empty);
                    case 0:
                    case 31:
                    default:
                        // 精度誤差修正の為保持しておいた桁数に置き換える
                        SubTotal[no_].LineCount = GetLineStringCount(row_.Table.TableName, SubTotal[no_].FieldName);
                        // Example: a field of length 3 at C7 compares the values of C7, C8 and C9
                        // as built by GetFields.
                        return SubTotal[no_].IsModified(GetFields(row_, SubTotal[no_].FieldName, SubTotal[no_].FieldLength));
                }
            }
            return false;
        }
        /// <summary>
        /// 精度誤差修正　帳票・項目別に切り出す桁数の数を取得する
        /// </summary>
        /// <param name="tableID">帳票ID</param>
        /// <param name="columnName_">項目名</param>
        /// <returns></returns>
        private int GetLineStringCount(string tableID, string columnName_)
        {
            //売掛帳ー売掛金P担当者➁
            if (tableID == "UUKETE1" && columnName_ == "C19")
            {
                // Fixed counts for certain table/column pairs; the table name includes the
                // trailing "1" of the source table.
                return 12;
            }
            //借入帳－担当者➁
            if (tableID == "UKARIB1" && columnName_ == "C9")
            {
                return 10;
            }
            // 仮払い帳－仮払い別日付
            if (tableID == "UKASIT1" && columnName_ == "C5")
            {
                return 24;
            }
            // 有価帳－取得日or処分日
            if (tableID == "UYUUKA1" && columnName_ == "C20")
            {
                return 10;
            }
            // 支手・売掛帳－決済日
            if (tableID == "USITEG1" && columnName_ == "C16")
            {
                return 24;
            }
            // 借入明細－当期末現在高
            if (tableID == "UKARIU1" && columnName_ == "C9")
            {
                return 10;
            }
            // 借入金－返済予定日
            if (tableID == "UKARII1" && columnName_ == "C6")
            {
                return 24;
            }
            // 役員給与帳ー退職日Ｃ列18
            if (tableID == "UYATIN1" && columnName_ == "C18")
            {
                return 12;
            }
            // 買掛金帳ーB列12買掛金担当者⅔
            if (tableID == "UKENRI1" && columnName_ == "C12")
            {
                return 12;
            }
            // Any other table/column pair yields 0.
            return 0;
        }
        /// <summary>
        /// 集計用小計名取得処理
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <param name="SubTotalTitle_">小計タイトル</param>
        /// <returns>空文字:計印刷記号　その他:小計名</returns>
        private string GetTitleName(string ID_, string Field_, string SubTotalTitle_)
        {
            // 基本：計算用文字列を小計名で決める
            bool IsKei = false;
            // Returns an empty title when the subtotal name matches the kind of column chosen.
            // Example: UUKETE with "(科目)計" on C4 gives "", while the same name on C5 returns
            // "(科目)計". Names not listed in the switch are always returned as they are.
            switch (SubTotalTitle_)
            {
                case "(科目)計":
                    IsKei = IsKamokuField(ID_, Field_);
                    break;
                case "(区分)計":
                    IsKei = IsKubunField(ID_, Field_);
                    break;
                case "(年月日・20日締)計":
                    IsKei = IsDateField20(ID_, Field_);
                    break;
                case "(年月日・月末)計":
                    IsKei = IsDateField30(ID_, Field_);
                    break;
                case "(金融機関名)計":
                    // 金融機関名 and 種類 titles are recognised only for UYOKIN, on C4 and C6
                    // respectively.
                    IsKei = ID_.Equals("UYOKIN") ? Field_.Equals("C4") : false;
                    break;
                case "(種類)計":
                    IsKei = ID_.Equals("UYOKIN") ? Field_.Equals("C6") : false;
                    break;
            }
            // タイトルは空文字
            if (IsKei) { return string.Empty; }
            // タイトルは設定文字　小計ブロックの計タイトルにもなる
            return SubTotalTitle_;
        }
        /// <summary>
        /// 集計用科目名フィールド判断処理
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>判断結果</returns>
        private bool IsKamokuField(string ID_, string Field_)
        {
            // Most reports treat C4 as the subject column. A true result also switches
            // SonotaTotal.IsKamoku on in LoadSettings and turns off a matching subtotal level when
            // the 科目 total is printed.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳		
                case @"UUKETE": return Field_.Equals(@"C4");//売掛金帳	
                case @"UURIKA": return Field_.Equals(@"C4");//売掛金明細	値参照
                case @"UKARIB": return Field_.Equals(@"C4");//借入明細	値参照
                case @"UKASIT": return false; //貸付金･仮払金帳
                case @"UTANAO": return Field_.Equals(@"C4");//短期貸付金金額内訳書	値参照
                case @"UYUUKA": return Field_.Equals(@"C4"); //有価証券帳	値参照
                case @"UKOTEI": return false; //固定資産台帳	
                case @"USITEG": return false; //支払手形･買掛金帳
                case @"UKAIKA": return Field_.Equals(@"C4"); //買掛金明細	値参照
                case @"UKARIU": return Field_.Equals(@"C4"); //借入金明細	値参照
                case @"UGENSE": return false; //源泉徴収帳	
                case @"UKARII": return Field_.Equals(@"C4"); //借入金帳	値参照
                case @"UTOTIU": return Field_.Equals(@"C4"); //特定新株予約権明細
                case @"UURIAG": return false; //売上明細	
                case @"UHOUSY": return false; //報酬料金支払調	
                case @"UYATIN": return Field_.Equals(@"C4"); //役員給与帳
                case @"UKENRI": return false; //減価償却費（相手勘定）帳
                case @"USIYOU": return false; //交際費等の明細書
                case @"UZAEKI": return Field_.Equals(@"C4"); //租税公課帳	値参照
                case @"UZASON": return Field_.Equals(@"C4"); //損金経理をした納税充当金の計算	値参照
                case @"UHOKA1": return Field_.Equals(@"C4"); //その他内訳書1	値参照
                case @"UHOKA2": return Field_.Equals(@"C4"); //その他内訳書2	値参照
                case @"UHOKA3": return Field_.Equals(@"C4"); //その他内訳書3	値参照
                case @"UHOKA4": return Field_.Equals(@"C4"); //その他内訳書4	値参照
                case @"UHOKA5": return Field_.Equals(@"C4"); //その他内訳書5	値参照
                default: return false;
            }
        }
        /// <summary>
        /// 集計用科目区分フィールド判断処理
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>判断結果</returns>
        private bool IsKubunField(string ID_, string Field_)
        {
            // Column used for the 区分 subtotal; it is C4 for most reports and C5 for UKARII and
            // UTOTIU.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳		
                case @"UUKETE": return Field_.Equals(@"C4");//売掛金帳	
                case @"UURIKA": return false;
                case @"UKARIB": return false;
                case @"UKASIT": return false; //貸付金･仮払金帳
                case @"UTANAO": return Field_.Equals(@"C4");//短期貸付金金額内訳書	値参照
                case @"UYUUKA": return Field_.Equals(@"C4"); //有価証券帳	値参照
                case @"UKOTEI": return false; //固定資産台帳	
                case @"USITEG": return false; //支払手形･買掛金帳
                case @"UKAIKA": return false; //買掛金明細	
                case @"UKARIU": return false; //借入金明細	
                case @"UGENSE": return false; //源泉徴収帳	
                case @"UKARII":
                    return Field_.Equals(@"C5");
                case @"UTOTIU": return Field_.Equals(@"C5"); //特定新株予約権明細
                case @"UURIAG": return false; //売上明細	
                case @"UHOUSY": return false; //報酬料金支払調	
                case @"UYATIN": return Field_.Equals(@"C4"); //役員給与帳
                case @"UKENRI": return false; //減価償却費（相手勘定）帳
                case @"USIYOU": return Field_.Equals(@"C4"); //交際費等の明細書
                case @"UZAEKI": return Field_.Equals(@"C4"); //租税公課帳	値参照
                case @"UZASON": return Field_.Equals(@"C4"); //損金経理をした納税充当金の計算	値参照
                case @"UHOKA1": return Field_.Equals(@"C4"); //その他内訳書1	値参照
                case @"UHOKA2": return Field_.Equals(@"C4"); //その他内訳書2	値参照
                case @"UHOKA3": return Field_.Equals(@"C4"); //その他内訳書3	値参照
                case @"UHOKA4": return Field_.Equals(@"C4"); //その他内訳書4	値参照
                case @"UHOKA5": return Field_.Equals(@"C4"); //その他内訳書5	値参照
                default: return false;
            }
        }
        /// <summary>
        /// 集計用日付フィールド判断処理
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>判断結果</returns>
        private bool IsDateField(string ID_, string Field_)
        {
            // Lists each report's date columns; reports not listed return false.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳		
                case @"UUKETE":
                    return (Field_.Equals(@"C7")
                        || Field_.Equals(@"C11"));
                case @"UURIKA": return false;
                case @"UKARIB":
                    return Field_.Equals("C11");
                case @"UKASIT": return false; //貸付金･仮払金帳
                case @"UTANAO": return Field_.Equals("C11");
                case @"UYUUKA": return (Field_.Equals(@"C10") || Field_.Equals(@"C16")); //有価証券帳
                case @"UKOTEI": return (Field_.Equals(@"C6") || Field_.Equals(@"C10")); //固定資産台帳
                case @"USITEG": return false; //支払手形･買掛金帳
                case @"UKAIKA": return false; //買掛金明細	
                case @"UKARIU": return false; //借入金明細	
                case @"UGENSE": return Field_.Equals("C5");
                case @"UKARII":
                    return false;
                case @"UTOTIU":
                    return (Field_.Equals(@"C9") || Field_.Equals(@"C12"));
                case @"UURIAG":
                    return Field_.Equals("C10");
                case @"UHOUSY":
                    return Field_.Equals("C10");
                case @"UYATIN":
                    return Field_.Equals("C7");
                case @"UKENRI":
                    return (Field_.Equals(@"C9") || Field_.Equals(@"C13") || Field_.Equals(@"C17"));
                case @"USIYOU": return false; //交際費等の明細書
                default: return false;
            }
        }
        /// <summary>
        /// 集計用日付フィールド判断処理（20日締め）
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>判断結果</returns>
        private bool IsDateField20(string ID_, string Field_)
        {
            // Recognised 20-day-close date columns per report; any other report or column returns
            // false, so LoadSettings sets IsDate 99.
            switch (ID_)
            {
                case @"UUKETE": return Field_.Equals(@"C7") || Field_.Equals(@"C11");
                case @"UYUUKA": return Field_.Equals(@"C11");
                case @"UKOTEI": return Field_.Equals(@"C10");
                case @"USITEG": return Field_.Equals(@"C6") || Field_.Equals(@"C10");
                case @"UKENRI": return Field_.Equals(@"C7");
                default: return false;
            }
        }
        /// <summary>
        /// 集計用日付フィールド判断処理（30日締め）
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>判断結果</returns>
        private bool IsDateField30(string ID_, string Field_)
        {
            // Same table as the 20-day version plus UGENSE C5 and UTOTIU C9. LoadSettings assigns
            // those two reports 32 directly, so they reach this table only through GetTitleName.
            switch (ID_)
            {
                case @"UUKETE": return Field_.Equals(@"C7") || Field_.Equals(@"C11");
                case @"UYUUKA": return Field_.Equals(@"C11");
                case @"UKOTEI": return Field_.Equals(@"C10");
                case @"USITEG": return Field_.Equals(@"C6") || Field_.Equals(@"C10");
                case @"UGENSE": return Field_.Equals(@"C5");
                case @"UTOTIU": return Field_.Equals(@"C9");
                case @"UKENRI": return Field_.Equals(@"C7");
                default: return false;
            }
        }
        /// <summary>
        /// 集計用フィールド長取得処理
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="Field_">一次ファイルフィールド名</param>
        /// <returns>指定フィールド以降のフィールド数</returns>
        private int GetFieldLength(string ID_, string Field_)
        {
            // 初期値
            int field_ = 1;
            // Number of consecutive columns, starting at the field, that a change check compares.
            // Example: UUKETE C7 gives 3 (C7 to C9) and UYATIN C10 gives 7. Everything else is 1,
            // which LoadSettings turns into IsDate 0.
            switch (ID_)
            {
                case @"UUKETE": return (Field_.Equals(@"C7") || Field_.Equals(@"C11")) ? 3 : field_;
                case @"UYUUKA": return (Field_.Equals(@"C11")) ? 3 : field_;
                case @"UKOTEI": return (Field_.Equals(@"C10") || Field_.Equals(@"C16")) ? 3 : field_;
                case @"USITEG": return (Field_.Equals(@"C6") || Field_.Equals(@"C10")) ? 3 : field_;
                case @"UGENSE": return (Field_.Equals(@"C5")) ? 2 : field_;
                case @"UTOTIU": return (Field_.Equals(@"C9") || Field_.Equals(@"C12")) ? 2 : field_;
                case @"UYATIN": return (Field_.Equals(@"C10")) ? 7 : field_;
                case @"UKENRI": return (Field_.Equals(@"C7")) ? 3 : field_;
                case @"USIYOU":
                    if (Field_.Equals(@"C9") || Field_.Equals(@"C13")) { return 3; }
                    if (Field_.Equals(@"C17")) { return 5; }
                    return field_;
                default: return field_;
            }
        }
        /// <summary>
        /// 集計用日付を文字列で返すメソッド
        /// </summary>
        /// <param name="_row">フィールド</param>
        /// <param name="Field_">集計フィールドフィールド名</param>
        /// <param name="Length_">集計フィールドフィールド長</param>
        /// <returns>指定桁数の文字列</returns>
        private string[] GetFields(DataRow _row, string Field_, int Length_)
        {
            // Column names are built by adding s to the field's number, so Field_ must be "C"
            // followed by an integer or int.Parse throws. Example: "C7" with length 3 reads C7, C8
            // and C9.
            string[] fields = new string[Length_];
            for (int s = 0; s < Length_; s++)
            {
                string field = "C" + (int.Parse(Field_.Substring(1)) + s).ToString();
                if (_row[field].GetType().Equals(typeof(int)))
                {
                    int i = 0;
                    // Integer columns become a two-wide right-aligned string, e.g. 5 gives " 5".
                    // Zero or negative values become an empty string.
                    i = int.TryParse(_row[field].ToString(), out i) ? i : 0;
                    fields[s] = i > 0 ? string.Format("{0,2}", i) : string.Empty;
                }
                else
                {
                    // Other columns are compared as text with trailing spaces removed.
                    fields[s] = _row[field].ToString().TrimEnd();
                }
            }
            return fields;
        }
        /// <summary>
        /// 設定：小計印刷条件を帳票別に設定する
        /// </summary>
        /// <returns>小計印刷条件</returns>
        private bool GetSokei(string ID_, bool IsSokei_)
        {
            // Reads the IsPageChange field, which LoadSettings assigns before calling this.
            // LoadSettings also ANDs the result with !IsPageChange, so subtotal printing is never
            // on together with a subject page break.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳　確認用e-文書 ①ＰＤＦに外枠罫線なし
                case @"UUKETE": return !IsPageChange;//売掛金帳　確認用e-文書 ②ＰＤＦに科目計は印刷されない
                case @"UURIKA": return false; //売掛金明細　計固定
                case @"UKARIB": return false; //借入明細　小計印刷
                case @"UKASIT": return false; //貸付金･仮払金帳　確認用e-文書 ③ＰＤＦに計の斜線の付き方が違う
                case @"UTANAO": return !IsPageChange;//短期貸付金金額内訳書	小計印刷
                case @"UYUUKA": return false; //有価証券帳　計固定
                case @"UKOTEI": return IsSokei_;
                case @"USITEG": return IsSokei_; //支払手形･買掛金帳
                case @"UKAIKA": return false; //買掛金明細	計固定
                case @"UKARIU": return IsSokei_; //借入金明細	
                case @"UGENSE": return IsSokei_; //源泉徴収帳	
                case @"UKARII": return false;
                case @"UTOTIU": return IsSokei_; //特定新株予約権明細
                case @"UURIAG": return IsSokei_; //売上明細	
                case @"UHOUSY": return IsSokei_; //報酬料金支払調	
                case @"UYATIN": return IsSokei_; //役員給与帳	
                case @"UKENRI": return IsSokei_; //減価償却費（相手勘定）帳	
                case @"USIYOU": return IsSokei_; //交際費等の明細書	
                case @"UZAEKI": return IsSokei_; //租税公課帳	
                case @"UZASON": return IsSokei_; //損金経理をした納税充当金の計算	
                case @"UHOKA1": return IsSokei_; //その他内訳書1	
                case @"UHOKA2": return IsSokei_; //その他内訳書2	
                case @"UHOKA3": return IsSokei_; //その他内訳書3	
                case @"UHOKA4": return IsSokei_; //その他内訳書4	
                case @"UHOKA5": return IsSokei_; //その他内訳書5	
                default: return false;
            }
        }
        /// <summary>
        /// 設定：科目ブレイク条件　科目計印刷を科目条件に組み込む
        /// </summary>
        /// <param name="IsPageChange_">科目計印刷パラメータ</param>
        /// <returns>科目条件</returns>
        private bool GetPageChange(string ID_, bool IsPageChange_)
        {
            // Only the listed reports pass the IsPageChange setting through; every other report is
            // forced to false whatever the setting says.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳		
                case @"UUKETE": return IsPageChange_; //売掛金帳	
                case @"UURIKA": return IsPageChange_; //売掛金明細	
                case @"UKARIB": return IsPageChange_; //借入明細	
                case @"UKASIT": return false; //貸付金･仮払金帳
                case @"UTANAO": return IsPageChange_; //短期貸付金金額内訳書	
                case @"UYUUKA": return IsPageChange_; //有価証券帳	
                case @"UKOTEI": return false; //固定資産台帳	
                case @"USITEG": return false; //支払手形･買掛金帳
                case @"UKAIKA": return IsPageChange_; //買掛金明細	
                case @"UKARIU": return IsPageChange_; //借入金明細	
                case @"UGENSE": return false; //源泉徴収帳	
                case @"UKARII": return IsPageChange_; //借入金帳	
                case @"UTOTIU": return false; //特定新株予約権明細
                case @"UURIAG": return false; //売上明細	
                case @"UHOUSY": return false; //報酬料金支払調	
                case @"UYATIN": return false; //役員給与帳
                case @"UKENRI": return false; //減価償却費（相手勘定）帳
                case @"USIYOU": return false; //交際費等の明細書	
                case @"UZAEKI": return IsPageChange_; //租税公課帳	値参照
                case @"UZASON": return IsPageChange_; //損金経理をした納税充当金の計算	値参照
                case @"UHOKA1": return false; //その他内訳書1	値参照
                case @"UHOKA2": return false; //その他内訳書2	値参照
                case @"UHOKA3": return false; //その他内訳書3	値参照
                case @"UHOKA4": return false; //その他内訳書4	値参照
                case @"UHOKA5": return false; //その他内訳書5	値参照
                default: return false;
            }
        }
        /// <summary>
        /// 設定：計塗りつぶし計算フィールドを設定する
        /// </summary>
        /// <returns>false:塗りつぶし計印刷なし true:計塗りつぶしのみ </returns>
        private bool GetFixedKei(string ID_, bool IsPageChange_)
        {
            // A fixed page-end total applies to the listed reports only while no subject page
            // break is active; the rest return false.
            switch (ID_)
            {
                case @"UYOKIN": return false; //預金出納帳		
                case @"UUKETE": return !IsPageChange_;//売掛金帳	
                case @"UURIKA": return !IsPageChange_;//売掛金明細	計塗りつぶし印刷条件
                case @"UKARIB": return false; //借入明細	
                case @"UKASIT": return false; //貸付金･仮払金帳
                case @"UTANAO": return !IsPageChange_;//短期貸付金金額内訳書	
                case @"UYUUKA": return !IsPageChange_; //有価証券帳	計塗りつぶし印刷条件
                case @"UKOTEI": return false; //固定資産台帳	
                case @"USITEG": return false; //支払手形･買掛金帳
                case @"UKAIKA": return !IsPageChange_; //買掛金明細	計塗りつぶし印刷条件	
                case @"UKARIU": return false; //借入金明細	
                case @"UGENSE": return false; //源泉徴収帳	
                case @"UKARII": return !IsPageChange_; //借入金帳	
                case @"UTOTIU": return false; //特定新株予約権明細
                case @"UURIAG": return false; //売上明細	
                case @"UHOUSY": return false; //報酬料金支払調	
                case @"UYATIN": return false; //役員給与帳	
                case @"UKENRI": return false; //減価償却費（相手勘定）帳	
                case @"USIYOU": return false; //交際費等の明細書	
                case @"UZAEKI": return false; //租税公課帳	値参照
                case @"UZASON": return false; //損金経理をした納税充当金の計算	値参照
                case @"UHOKA1": return false; //その他内訳書1	値参照
                case @"UHOKA2": return false; //その他内訳書2	値参照
                case @"UHOKA3": return false; //その他内訳書3	値参照
                case @"UHOKA4": return false; //その他内訳書4	値参照
                case @"UHOKA5": return false; //その他内訳書5	値参照
                default: return false;
            }
        }
        /// <summary>
        /// 設定：１ページの明細行数
        /// </summary>
        /// <returns>明細行数</returns>
        private int GetLineCount(string ID_)
        {
            // Detail lines per page. The fallback of 1 keeps every modulo and division by
            // LineCount in Create and PageCount valid for unlisted IDs.
            switch (ID_)
            {
                case @"UYOKIN": return 23; //預金出納帳		
                case @"UUKETE": return 24; //売掛金帳	
                case @"UURIKA": return 27; //売掛金明細	
                case @"UKARIB": return 11; //借入明細	
                case @"UKASIT": return 7; //貸付金･仮払金帳
                case @"UTANAO": return 25; //短期貸付金金額内訳書	
                case @"UYUUKA": return 16; //有価証券帳	
                case @"UKOTEI": return 10; //固定資産台帳	
                case @"USITEG": return 23; //支払手形･買掛金帳
                case @"UKAIKA": return 24; //買掛金明細	
                case @"UKARIU": return 12; //借入金明細	
                case @"UGENSE": return 12; //源泉徴収帳	
                case @"UKARII": return 15; //借入金帳	
                case @"UTOTIU": return 10; //特定新株予約権明細
                case @"UURIAG": return 14; //売上明細	
                case @"UHOUSY": return 10; //報酬料金支払調	
                case @"UYATIN": return 8; //役員給与帳
                case @"UKENRI": return 3; //減価償却費（相手勘定）帳
                case @"USIYOU": return 3; //交際費等の明細書	
                case @"UZAEKI": return 10; //租税公課帳	値参照
                case @"UZASON": return 10; //損金経理をした納税充当金の計算	値参照
                case @"UHOKA1": return 26; //その他内訳書1	値参照
                case @"UHOKA2": return 26; //その他内訳書2	値参照
                case @"UHOKA3": return 26; //その他内訳書3	値参照
                case @"UHOKA4": return 26; //その他内訳書4	値参照
                case @"UHOKA5": return 26; //その他内訳書5	値参照
                default: return 1;
            }
        }
        /// <summary>
        /// 設定：フィルタ設定　ゼロ行印刷ONのときは空行データも残す。
        /// </summary>
        /// <returns>フィルタ</returns>
        private string GetFilterString(string ID_, bool IsZero_)
        {
            // Each string is a DataTable.Select filter expression. When zero-row printing is on,
            // or the ID is unknown, an empty filter keeps every row.
            switch (ID_)
            {
                case @"UYOKIN":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UUKETE":
                    return IsZero_ ? string.Empty : "(C16 <> 0.0)";
                case @"UURIKA":
                    return IsZero_ ? string.Empty : "(C7 <> 0.0)";
                case @"UKARIB":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UKASIT":
                    // C9 is compared as text, so blank and zero-like spellings such as "0.00" or
                    // "-0.0" are excluded unless C7 or C8 is non-zero.
                    return IsZero_ ? string.Empty : "(C7 <> 0.0) OR (C8 <> 0.0) OR C9 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case @"UTANAO":
                    return IsZero_ ? string.Empty : "(C9 <> 0.0)";
                case @"UYUUKA":
                    return IsZero_ ? string.Empty : "(C9 <> 0.0) OR (C17 <> 0.0)";
                case @"UKOTEI":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0) OR (C15 <> 0.0)";
                case @"USITEG":
                    return IsZero_ ? string.Empty : "(C15 <> 0.0)";
                case @"UKAIKA":
                    return IsZero_ ? string.Empty : "(C7 <> 0.0)";
                case @"UKARIU":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UGENSE":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UKARII":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0) OR (C9 <> 0.0) OR C10 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case @"UTOTIU":
                    return IsZero_ ? string.Empty : "(C17 <> 0.0) OR (C18 <> 0.0)";
                case @"UURIAG":
                    return IsZero_ ? string.Empty : "(C10 <> 0.0) OR (C11 <> 0.0) OR (C12 <> 0.0) OR (C13 <> 0.0)";
                case @"UHOUSY":
                    return IsZero_ ? string.Empty : "(C10 <> 0.0) OR (C16 <> 0.0)";
                case @"UYATIN":
                    return IsZero_ ? string.Empty : "(C17 <> 0.0)";
                case @"UKENRI":
                    return IsZero_ ? string.Empty : "(C10 <> 0.0)";
                case @"USIYOU":
                    return IsZero_ ? string.Empty : "(C22 <> 0.0)";
                case @"UZAEKI":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UZASON":
                    return IsZero_ ? string.Empty : "(C8 <> 0.0)";
                case @"UHOKA1":
                case @"UHOKA2":
                case @"UHOKA3":
                case @"UHOKA4":
                case @"UHOKA5":
                    return IsZero_ ? string.Empty : "(C6 <> 0.0)";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// 設定F5リプレイス印刷を集計クラスの無視フィールドの判断に用いる。
        /// </summary>
        /// <returns>アイテムが有効な場合をtrueにする</returns>
        private bool IsReplaceSameData(string ID_, string Column_)
        {
            // With replacement off, every level gets SameData 0. With it on, only the listed
            // report/column pairs are excluded, and unlisted reports accept every column.
            if (IsReplace)
            {
                switch (ID_)
                {
                    case @"UYOKIN": return true; //預金出納帳		
                    case @"UUKETE": return true; //売掛金帳	
                    case @"UURIKA": return true; //売掛金明細	
                    case @"UKARIB": return true;
                    case @"UKASIT": return !Column_.Equals(@"C9"); //貸付金･仮払金帳
                    case @"UTANAO":
                        return !(Column_.Equals(@"C6") || Column_.Equals(@"C8"));
                    case @"UYUUKA":
                        return !(Column_.Equals(@"C6") || Column_.Equals(@"C15")); //有価証券帳
                    case @"UKOTEI": return true; //固定資産台帳	
                    case @"USITEG": return true; //支払手形･買掛金帳
                    case @"UKAIKA": return true; //買掛金明細	
                    case @"UKARIU": return true; //借入金明細	
                    case @"UGENSE": return true; //源泉徴収帳	
                    case @"UKARII":
                        return !Column_.Equals(@"C10");
                    default: return true;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// その他一括処理用クラス
        /// </summary>
        private class SonotaIkkatsu
        {
            /// <summary>
            /// 連想に使うユニークな文字列　ネームスペース・絶対パスを用いるのがベターだと思います。
            /// </summary>
            private string id;
            /// <summary>
            /// 連想に使うキー項目フィールド
            /// </summary>
            private string keyField = string.Empty;
            /// <summary>
            /// 小計印刷プロパティ
            /// </summary>
            private bool isActived;
            /// <summary>
            /// 科目条件プロパティ
            /// </summary>
            private bool isKamoku;
            /// <summary>
            /// 合計金額の閾値
            /// </summary>
            private decimal kingaku;
            /// <summary>
            /// 計印刷に用いるフィールドを保持する
            /// </summary>
            private string[] valueField;
            /// <summary>
            /// 集計元一時データテーブル参照プロパティ
            /// </summary>
            private DataTable souTable = new DataTable();
            /// <summary>
            /// 集計件数プロパティ
            /// </summary>
            private int count;
            /// <summary>
            /// 合計
            /// </summary>
            private decimal[] totalValue;
            /// <summary>
            /// 科目名プロパティ
            /// </summary>
            private string kamokuName = string.Empty;

            #region プロパティ
            /// <summary>
            /// 連想に使うユニークな文字列　ネームスペース・絶対パスを用いるのがベターだと思います。
            /// </summary>
            public string ID { get { return id; } set { SetID(value); } }
            /// <summary>
            /// 集計・処理有効プロパティ
            /// </summary>
            public bool IsActived { get { return isActived; } set { isActived = value; } }
            /// <summary>
            /// 科目条件プロパティ
            /// </summary>
            public bool IsKamoku { get { return isKamoku; } set { isKamoku = IsActived ? value : false; } }
            /// <summary>
            /// 連想に使うキー項目フィールド
            /// </summary>
            public string KeyField { get { return keyField; } set { keyField = value; } }
            /// <summary>
            /// 計印刷に用いるフィールドを保持する
            /// </summary>
            public string[] ValueField { get { return valueField; } set { valueField = value; } }
            /// <summary>
            /// 合計金額の閾値
            /// </summary>
            public decimal KINGAKU { get { return kingaku; } set { kingaku = value; } }
            /// <summary>
            /// 集計元一時データテーブル参照プロパティ
            /// </summary>
            public DataTable SouTable { get { return souTable; } set { souTable = value; } }
            /// <summary>
            /// 集計件数プロパティ
            /// </summary>
            public int Count { get { return count; } set { count = value; } }
            /// <summary>
            /// 合計プロパティ
            /// </summary>
            public decimal[] TotalValue { get { return totalValue; } set { totalValue = value; } }
            /// <summary>
            /// 科目名プロパティ
            /// </summary>
            public string KamokuName { get { return kamokuName; } set { kamokuName = value; } }
            #endregion

            #region メソッド
            /// <summary>
            /// その他一括で科目ブレイク条件がある場合に科目名が変わると保留している一括処理を先に終わらせましょう
            /// </summary>
            /// <param name="KamokuName_">次行の科目名</param>
            public bool IsKamokuNameChange(string KamokuName_)
            {
                // An inactive grouper never forces an early flush.
                if (!IsActived) { return false; }
                switch (ID)
                {
                    case @"UURIKA":
                    case @"UKARIB":
                    case @"UKAIKA":
                    case @"UKARIU":
                        // Only these four reports flush on a subject change. That happens when a
                        // subject name is stored, it differs from the next row's C4, and at least
                        // one row is pending.
                        return !KamokuName.Equals(string.Empty) && !KamokuName.Equals(KamokuName_) && Count > 0;
                    default:
                        return false;
                }
            }
            /// <summary>
            /// 集計対象かを判断する
            /// </summary>
            /// <param name="Rows_">明細行</param>
            /// <param name="Index_">明細行インデックス</param>
            /// <returns>集計対象：true 対象外：false</returns>
            public bool IsModified(DataRow[] Rows_, int Index_)
            {
                // When inactive, no row is absorbed and KamokuName is left unchanged.
                if (!IsActived) { return false; }
                // The current row's C4 is stored before the check. IsKamokuNameChange and the
                // label of the その他 row in Create later use it.
                KamokuName = Rows_[Index_]["C4"].ToString();
                decimal total = 0;
                switch (ID)
                {
                    case @"UURIKA":
                    case @"UKARIB":
                    case @"UKAIKA":
                    case @"UKARIU":
                        // These four reports compare the row's own amount, not a per-key sum. The
                        // cast unboxes the value, so the column must hold a decimal.
                        total = (decimal)Rows_[Index_][ValueField[0]];
                        break;
                    default:
                        // The remaining reports add up every row sharing this row's KeyField value
                        // and compare that sum with the threshold.
                        string key = Rows_[Index_][KeyField].ToString();
                        //１）キー項目が同じで＆＆合計金額の閾値以下
                        //科目ブレイク条件の場合は科目単位で合算値を見る
                        if (IsKamoku)
                        {
                            //小さくなってるとき
                            for (int s = Index_; s >= 0; s--)
                            {
                                // Scanning backward from the current row stops at the first row
                                // with a different C4. Because rows are in VIEWIDX order, only the
                                // contiguous block of this subject is summed.
                                if (!KamokuName.Equals(Rows_[s]["C4"].ToString())) { break; }
                                if (key.Equals(Rows_[s][KeyField].ToString()))
                                {
                                    // The current row is counted here once; the forward scan
                                    // starts at Index_ + 1, so it is not added twice.
                                    total += (decimal)Rows_[s][ValueField[0]];
                                }
                            }
                            //大きくなってるとき
                            for (int s = Index_ + 1; s < Rows_.Length; s++)
                            {
                                // The forward scan stops at the first row of a different subject,
                                // just like the backward scan.
                                if (!KamokuName.Equals(Rows_[s]["C4"].ToString())) { break; }
                                if (key.Equals(Rows_[s][KeyField].ToString()))
                                {
                                    total += (decimal)Rows_[s][ValueField[0]];
                                }
                            }
                        }
                        //科目ブレイク条件をしないときは全体の合算値を見る
                        else
                        {
                            //key"その他"なので、keyに何かひっかる
                            for (int s = 0; s < Rows_.Length; s++)
                            {
                                // Without a subject break, rows with the same key anywhere in the
                                // filtered set are summed.
                                if (key.Equals(Rows_[s][KeyField].ToString()))//!=ではなく=
                                {
                                    total += (decimal)Rows_[s][ValueField[0]];
                                }
                            }
                        }
                        break;
                }
                // Example for UUKETE, where KINGAKU is 1,000,000: key "A" rows of 300,000 and
                // 400,000 total 700,000, so the current row is absorbed. Because the sum covers
                // the whole key group, every row of that key is absorbed in turn.
                if (total < KINGAKU)
                {
                    // Count drives the "その他 N 件" label and whether a flush writes a row at all.
                    Count++;
                    for (int s = 0; s < ValueField.Length; s++)
                    {
                        // Only the current row's own values are added, one per ValueField entry.
                        // For UKASIT, for example, C7 and C8 go into TotalValue[0] and [1].
                        TotalValue[s] += (decimal)Rows_[Index_][ValueField[s]];
                    }
                }
                // Create treats true as "do not print this row".
                return total < KINGAKU;
            }
            /// <summary>
            /// 処理対象の帳票IDをセットする
            /// </summary>
            /// <param name="value_"></param>
            private void SetID(string value_)
            {
                // Runs through the ID property setter, which LoadSettings calls first, so
                // KeyField, ValueField and KINGAKU are ready before IsModified runs.
                id = value_;
                switch (value_)
                {
                    case @"UUKETE":
                        KeyField = "C5";
                        ValueField = new string[1] { "C16" };
                        KINGAKU = 1000000;
                        break;
                    case @"UURIKA":
                        KeyField = "C5";
                        ValueField = new string[1] { "C7" };
                        KINGAKU = 500000;
                        break;
                    case @"UKARIB":
                        KeyField = "C5";
                        ValueField = new string[1] { "C8" };
                        KINGAKU = 500000;
                        break;
                    case @"UKASIT":
                        KeyField = "C4";
                        ValueField = new string[2] { "C7", "C8" };
                        KINGAKU = 500000;
                        break;
                    case @"USITEG":
                        KeyField = "C4";
                        ValueField = new string[1] { "C15" };
                        KINGAKU = 1000000;
                        break;
                    case @"UKAIKA":
                        KeyField = "C5";
                        ValueField = new string[1] { "C7" };
                        KINGAKU = 500000;
                        break;
                    case @"UKARIU":
                        KeyField = "C5";
                        ValueField = new string[1] { "C8" };
                        KINGAKU = 500000;
                        break;
                    case @"UKARII":
                        KeyField = "C5";
                        ValueField = new string[2] { "C8", "C9" };
                        KINGAKU = 500000;
                        break;
                    default:
                        // Unlisted reports get an empty key and a single unset value slot, and
                        // KINGAKU is not assigned.
                        KeyField = string.Empty;
                        ValueField = new string[1];
                        break;
                }
                // TotalValue is sized to ValueField so the two can be indexed together in
                // IsModified and Create.
                TotalValue = new decimal[ValueField.Length];
            }
            /// <summary>
            /// 集計値を初期化する
            /// </summary>
            public void Reset()
            {
                // Count and sums are cleared but KamokuName is kept.
                Count = 0;
                // A new array is allocated sized to ValueField, so sums from the finished group
                // never carry over.
                TotalValue = new decimal[ValueField.Length];
            }
            /// <summary>
            /// 集計バッファからデータテーブルに集計値を追加する
            /// </summary>
            /// <param name="Table_">ターゲットのデータテーブル</param>
            /// <param name="FieldName_">計印刷のフィールド名</param>
            public void AddRecord(DataTable Table_, string FieldName_)
            {
                // Writes a C1 = -1 "その他 N 件" row into the given column with the summed values,
                // then resets. When Count is 0, nothing is written and nothing is reset.
                if (Count > 0)
                {
                    DataRow item = FendevioShared.GetRowEmpty(Table_);
                    item["C1"] = -1;
                    item[FieldName_] = string.Format("その他 {0} 件", Count);
                    for (int s = 0; s < ValueField.Length; s++)
                    {
                        item[ValueField[s]] = TotalValue[s];
                    }
                    Table_.Rows.Add(item);
                    Reset();
                }
            }
            #endregion
        }
    }
}
