/*
 * Dialog that lists the Zeirishi master records held by ZeirishiManager in a grid bound to
 * zeirishiDB1, and shows the selected record's fields through the designer's data bindings. The
 * user can add, edit, copy, delete, reorder, import and export records from here. Each change goes
 * to ZeirishiManager first; ZeirishiDBLoad then copies the master table into zeirishiDB1 again and
 * the chosen id is reselected, while ultraGrid1_AfterSelectChange keeps selectID and the button
 * states in step with the grid. With editMode false the form works as a picker for
 * MasterToDataManager. The static methods also copy values between DataManager fields and the
 * master in both directions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.Lambda
{
    public partial class FormZeirishiMaster : FormBase
    {
        #region フィールド

        /// <summary>
        /// Passed on to FormZeirishiEdit; it stays null when the parameterless constructor is used.
        /// </summary>
        DataManager dM;
        /// <summary>
        /// Created once in the constructor and rewritten by ultraGridZeirishi_MouseEnterElement for
        /// whichever column header the mouse enters.
        /// </summary>
        UltraToolTipInfo toolTipInfo;

        /// <summary>
        /// 編集モードかどうか
        /// </summary>
        bool editMode = true;
        /// <summary>
        /// The id of the selected row, or -1 when nothing is selected; SelectID exposes it to
        /// MasterToDataManager after the dialog closes.
        /// </summary>
        int selectID = -1;
        #endregion

        /// <summary>
        /// 生成のピア
        /// </summary>
        public FormZeirishiMaster()
        {
            // Parameterless constructor that only builds the controls; it sets no DataManager,
            // tooltips or edit mode.
            InitializeComponent();
        }
        /// <summary>
        /// 生成
        /// </summary>
        public FormZeirishiMaster(DataManager dM_, bool editMode_)
        {
            InitializeComponent();

            // editMode true shows the edit buttons and the up/down panel; false turns the form
            // into a pick list with an OK button (see FormZeirishiMaster_Load).
            dM = dM_;
            editMode = editMode_;

            // ツールチップ設定
            SetTooltip(buttonDown, "選択されている項目を１つ下へ移動します", "");
            SetTooltip(buttonUP, "選択されている項目を１つ上へ移動します", "");
            SetTooltip(buttonNew, "税理士情報を新規作成します", "");
            SetTooltip(buttonEdit, "選択されている項目を編集します", "");
            SetTooltip(buttonCopy, "税理士情報を新規に作成し、選択されている項目の内容をコピーします", "");
            SetTooltip(buttonDelete, "選択されている項目を削除します", "");
            SetTooltip(buttonImport, "税理士情報マスターファイルをインポートします", "");
            SetTooltip(buttonExport, "税理士情報マスターファイルをエクスポートします", "");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // The tooltips are registered first and then switched on or off together according to
            // the user's IsTooltipShow setting.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

            // One shared UltraToolTipInfo is attached to the grid, and its title and text change
            // as the mouse moves over headers.
            toolTipInfo = new UltraToolTipInfo();

            // ToolTipを紐付けます
            ultraToolTipManagerBase.SetUltraToolTip(ultraGridZeirishi, toolTipInfo);
        }

        //--------------------------------------------------------------

        #region フォームイベント

        private void FormZeirishiMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // An exception from loading is caught below; it reports the file and closes the
                // form before it is used.
                ZeirishiDBLoad();

                // Selecting and activating the first row triggers the selection handler, which
                // fills selectID and enables the buttons.
                if (ultraGridZeirishi.Rows.Count > 0)
                {
                    ultraGridZeirishi.Rows[0].Selected = true;
                    ultraGridZeirishi.Rows[0].Activate();
                }
                else
                {
                    // An empty grid raises no selection event, so the handler is called directly
                    // with null arguments to disable the row buttons; it reads neither argument.
                    ultraGrid1_AfterSelectChange(null, null);
                }

                // 普通処理 編集：表示　リスト登録用：非表示
                groupBoxEditButton.Visible = editMode;
                // OK is only needed in picker mode, where its DialogResult.OK tells
                // MasterToDataManager that a record was chosen.
                buttonOK.Visible = !editMode;

                buttonCancel.Text = editMode ? "閉じる(&C)" : "キャンセル";

                // 編集：表示　リスト登録用 or IO：非表示
                panelUpDown.Visible = editMode;

                // In picker mode the title gains the suffix "から転記", and the window caption copies
                // the title.
                titleLabel.Text = "税理士情報マスター" + (editMode ? "" : "から転記");

                this.Text = titleLabel.Text;

            }
            catch (Exception ex_)
            {
                // The file name comes from ex_.Data["FileName"] when the thrower set it; otherwise
                // IsConvertOldFile decides between ZeirishiFileName and NewZeirishiFileName.
                MessageMan.MessageShow("M123", "読込", "読み込む", ((ex_.Data["FileName"] == null) ? (ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName) : ex_.Data["FileName"].ToString()), ex_.Message);
                Close();
            }
        }

        private void FormZeirishiMaster_Shown(object sender, EventArgs e)
        {
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Applies the same 790×580 minimum size as the designer, through Utility, before the
            // saved form settings are restored.
            Utility.FormMinimumSizeChange(this, new Size(790, 580));
            Utility.FormSizeChange(this);
        }
        private void ZeirishiDBLoad()
        {
            try
            {
                // Both the table rows and the whole data set are cleared, so nothing from the
                // previous load remains before the master is read again.
                zeirishiDB1.ZeirishiTable.Rows.Clear();
                zeirishiDB1.Clear();

                ZeirishiManager.Load();

                // Select with an empty filter returns every row of the master table.
                var rows = ZeirishiManager.IsZeirishiTableDataTable.Select(string.Empty);
                foreach (var row in rows)
                {
                    var tr = zeirishiDB1.ZeirishiTable.NewZeirishiTableRow();
                    // Values are copied column by column, matched by name. A grid column that the
                    // master table lacks keeps its default value, and extra master columns are
                    // ignored.
                    foreach (DataColumn col in tr.Table.Columns)
                    {
                        if (row.Table.Columns.Contains(col.ColumnName))
                        {
                            tr[col.ColumnName] = row[col.ColumnName];
                        }
                    }
                    zeirishiDB1.ZeirishiTable.Rows.Add(tr);
                }
            }
            catch (Exception ex_)
            {
                throw ex_;
            }
        }
        /// <summary>
        /// Read by MasterToDataManager after ShowDialog returns OK; -1 means nothing was selected.
        /// </summary>
        public int SelectID
        {
            get { return selectID; }
            set { selectID = value; }
        }
        /// <summary>
        /// Also called directly with null arguments, after a reload or delete leaves no selection.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            try
            {
                // Without a selected row every row-dependent button is disabled and selectID is
                // reset to -1, so a stale id cannot be edited, copied or deleted.
                if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1)
                {
                    selectID = -1;
                    buttonUP.Enabled = false;
                    buttonDown.Enabled = false;
                    buttonDelete.Enabled = false;
                    buttonEdit.Enabled = false;
                    buttonCopy.Enabled = false;
                    labelDefault.Visible = false;
                    return;
                }

                buttonDelete.Enabled = true;
                buttonEdit.Enabled = true;
                buttonCopy.Enabled = true;

                // Up is disabled on the first visible row and Down on the last. For example, with
                // 3 rows and the row at VisibleIndex 2 selected, Down is off and Up is on.
                buttonUP.Enabled = !(ultraGridZeirishi.Selected.Rows[0].VisibleIndex == 0);
                buttonDown.Enabled = !(ultraGridZeirishi.Selected.Rows[0].VisibleIndex == ultraGridZeirishi.Rows.Count - 1);

                selectID = Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);

                // The empty-text check keeps Convert.ToInt32 from running on a blank Kubun cell.
                // Kubun 1 gives the caption "税理士法人名：", and any other value gives "事務所名：".
                var corp =
                    ultraGridZeirishi.Selected.Rows[0].Cells["Kubun"].Text != "" &&
                    Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["Kubun"].Value) == 1;

                labelTitleCorpName.Text = corp ? "税理士法人名：" : "事務所名：";
                // A "※" in IsDefault marks the default record, and only then is the note about
                // copying on new data shown.
                labelDefault.Visible = ultraGridZeirishi.Selected.Rows[0].Cells["IsDefault"].Text == "※";

                ultraGridZeirishi.Selected.Rows[0].Activate();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        //--------------------------------------------------------------

        #region ボタンイベント

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // An id of -1 opens the edit form for a new record.
            ZeirishiEditFormShowProc(-1);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1)
            {
                return;
            }
            ZeirishiEditFormShowProc(selectID);
        }
        private void ZeirishiEditFormShowProc(int id_)
        {
            // -1 as the copy source means that nothing is copied.
            ZeirishiEditFormShowProc(id_, -1);
        }
        private void ZeirishiEditFormShowProc(int id_, int copyID_)
        {
            using (var f = new FormZeirishiEdit(dM))
            {
                f.ZeirishiID = id_;
                f.MessageMan = MessageMan;

                // For Copy, the ZeirishiID is -1 and copyID_ is the selected id. CopyRow runs
                // before the dialog opens, so the edit form starts with the copied values.
                if (copyID_ >= 0)
                {
                    ZeirishiManager.CopyRow(f.ZeirishiID, copyID_);
                    // Assigning the same value again runs the property setter once more, now that
                    // CopyRow has changed the master data.
                    f.ZeirishiID = f.ZeirishiID; // ロードされていなかった
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ZeirishiDBLoad();
                        // After OK the list is reloaded from the master, and the row whose id the
                        // edit form reports is selected.
                        ZeirishiRowSelect(f.ZeirishiID);
                    }
                    catch (Exception ex_)
                    {
                        MessageMan.MessageShow("M123", "読込", "読み込む", ((ex_.Data["FileName"] == null) ? (ZeirishiManager.IsConvertOldFile ? ZeirishiManager.ZeirishiFileName : ZeirishiManager.NewZeirishiFileName) : ex_.Data["FileName"].ToString()), ex_.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 税理士をグリッド上で選択
        /// </summary>
        private void ZeirishiRowSelect(int id_)
        {
            // The old selection is cleared first, so when the id is not found the grid is left
            // with nothing selected.
            ultraGridZeirishi.Selected.Rows.Clear();
            foreach (var row in ultraGridZeirishi.Rows)
            {
                if (Convert.ToInt32(row.Cells["id"].Value) == id_)
                {
                    row.Selected = true;
                    row.Activate();
                    return;
                }
            }
            // No row matched, so the handler is run by hand to reset selectID to -1 and disable
            // the buttons.
            ultraGrid1_AfterSelectChange(null, null);
        }

        /// <summary>
        /// Handles both buttonUP and buttonDown, which the designer wires to this method; the
        /// sender decides the direction.
        /// </summary>
        private void ultraButtonUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving works on the stored ViewIndex order. While the grid is sorted another
                // way, the user is only asked, through M119, whether to restore the default order;
                // no move is made on this click.
                if (IsSorted())
                {
                    if (MessageMan.MessageShow("M119") == "M119OK")
                        SortOFF();
                }
                else
                {
                    int direction = (sender == buttonUP) ? -1 : 1; // 位置移動
                    // The ViewIndex value of the selected row, not its visible position, is passed
                    // to MoveRow with -1 for up or 1 for down.
                    int no = Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["ViewIndex"].Value);

                    ZeirishiManager.MoveRow(no, direction);
                    ZeirishiDBLoad();
                    // selectID still holds the moved record's id, so after the reload the same
                    // record is selected at its new position.
                    ZeirishiRowSelect(selectID);
                }
            }
            catch (Exception ex_)
            {
                MessageMan.MessageShow("M123", "保存", "保存する", Convert.ToString(ex_.Data["FileName"]), ex_.Message);
            }
        }

        /// <summary>
        /// The grid counts as sorted when ViewIndex is not ascending or when any other column has
        /// an ascending or descending sort indicator. The designer starts ViewIndex ascending, and
        /// header clicks can add sorts on other columns.
        /// </summary>
        public bool IsSorted()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "ViewIndex")
                {
                    if (column.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Ascending)
                    {
                        return true;
                    }
                }
                else
                {
                    if (column.SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.Ascending ||
                        column.SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.Descending)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void SortOFF()
        {
            // The id is saved before the sort changes, and the same record is selected again at
            // the end.
            int id = selectID;

            // BeginUpdate stops repainting while the indicators change, and finally makes sure
            // EndUpdate runs even if one of them throws.
            ultraGridZeirishi.BeginUpdate();
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    if (column.Key == "ViewIndex")
                    {
                        if (column.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Ascending)
                        {
                            column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                        }
                    }
                    else
                    {
                        if (column.SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.None)
                        {
                            column.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
                        }
                    }
                }
            }
            finally
            {
                ultraGridZeirishi.EndUpdate();
            }

            ZeirishiRowSelect(id);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1)
            {
                return;
            }

            // The record is only deleted when message M103 returns "M103Yes".
            if (MessageMan.MessageShow("M103") != "M103Yes")
            {
                return;
            }

            try
            {
                // The position is kept so that, after the reload, the row now at that place is
                // selected.
                int visibleIndex = ultraGridZeirishi.Selected.Rows[0].VisibleIndex;

                ZeirishiManager.RemoveRow(selectID);

                ZeirishiDBLoad();

                // Deleting the last row moves the selection up by one. For example, with 5 rows
                // and the row at index 4 removed, 4 rows remain and the index becomes 3; if no
                // rows remain, it becomes -1 and matches nothing.
                if (visibleIndex >= ultraGridZeirishi.Rows.Count)
                {
                    visibleIndex = ultraGridZeirishi.Rows.Count - 1;
                }

                ultraGridZeirishi.Selected.Rows.Clear();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGridZeirishi.Rows)
                {
                    if (row.VisibleIndex == visibleIndex)
                    {
                        row.Selected = true;
                        row.Activate();
                        return;
                    }
                }
                // Reached when the grid is empty after the delete, so the handler is run by hand
                // to disable the row buttons.
                ultraGrid1_AfterSelectChange(null, null);
            }
            catch (Exception ex_)
            {
                MessageMan.MessageShow("M123", "保存", "保存する", Convert.ToString(ex_.Data["FileName"]), ex_.Message);
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count < 1)
            {
                return;
            }
            // A new record (-1) is created with the selected record as the copy source.
            ZeirishiEditFormShowProc(-1, selectID);
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The designer wires both Import and Export to this handler. ioMode is true only when
            // the Import button raised the click.
            bool ioMode = sender == buttonImport;

            using (var f = new FormZeirishiIO(MessageMan, ioMode))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only an import changes the master, so only then is the grid reloaded and the
                    // previous selection restored.
                    if (ioMode)
                    {
                        ZeirishiDBLoad();
                        ZeirishiRowSelect(selectID);
                    }
                }
            }
        }
        #endregion

        //--------------------------------------------------------------

        #region 税理士マスター→データ管理

        /// <summary>
        /// 税理士情報マスター税理士情報をデータ管理へ登録
        /// </summary>
        static public DialogResult MasterToDataManager(DataManager dM_, MessageManager messageManLambda_)
        {
            // Any exception not handled inside, including one from the copying below, makes the
            // method return DialogResult.None.
            try
            {
                try
                {
                    ZeirishiManager.Load();
                }
                catch (Exception ex_)
                {
                    // Unlike the form's own load handler, this reads ex_.Data["FileName"] with no
                    // fallback name.
                    messageManLambda_.MessageShow("M123", "読込", "読み込む", ex_.Data["FileName"].ToString(), ex_.Message);
                    return DialogResult.None;
                }

                // With no records there is nothing to choose from, so message M114 is shown and
                // the picker is not opened.
                if (ZeirishiManager.ZeirishiCount < 1)
                {
                    messageManLambda_.MessageShow("M114");
                    return DialogResult.None;
                }

                // editMode false hides the edit buttons and shows OK, so the dialog only picks a
                // record.
                using (var f = new FormZeirishiMaster(dM_, false))
                {
                    f.MessageMan = messageManLambda_;

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The record is looked up again in ZeirishiManager by the id selected when
                        // the dialog closed.
                        var zrRow = ZeirishiManager.GetRow(f.SelectID);

                        dM_["X_ZEIRISHIKBN"].SC = zrRow["Kubun"].ToString();
                        // For KentouShien the address is divided by Sozok_Addr. Trailing spaces
                        // are trimmed from its first two parts, which go to ADR1 and ADR2, and ADR
                        // is their concatenation; other products store the address whole.
                        if (dM_.Product == ProductType.KentouShien)
                        {
                            dM_["X_ZEIRISHIADR1"].SC = AddressTrim(Sozok_Addr(zrRow["Address"].ToString())[0]);
                            dM_["X_ZEIRISHIADR2"].SC = AddressTrim(Sozok_Addr(zrRow["Address"].ToString())[1]);
                            dM_["X_ZEIRISHIADR"].SC = dM_["X_ZEIRISHIADR1"].S + dM_["X_ZEIRISHIADR2"].S;
                        }
                        else
                        {
                            dM_["X_ZEIRISHIADR"].SC = zrRow["Address"].ToString();
                        }

                        dM_["X_ZEIRISHIJIMUSYONM"].SC = zrRow["CorpName"].ToString();

                        dM_["X_ZEIRISHIKATAGAKI"].SC = zrRow["Katagaki"].ToString();

                        dM_["X_ZEIRISHINM"].SC = zrRow["Name"].ToString();

                        dM_["X_ZEIRISHITELtel1"].SC = zrRow["Tel1"].ToString();
                        dM_["X_ZEIRISHITELtel2"].SC = zrRow["Tel2"].ToString();
                        dM_["X_ZEIRISHITELtel3"].SC = zrRow["Tel3"].ToString();

                        dM_["X_ZEIRISHISYOZOKU"].SC = zrRow["Syozoku"].ToString();

                        dM_["X_ZEIRISHISHIBU"].SC = zrRow["Shibu"].ToString();

                        dM_["X_ZEIRISHINumber"].SC = zrRow["ZeirishiNo"].ToString();
                        dM_["X_ZEIRISHIHOJINNumber"].SC = zrRow["HojinNo"].ToString();

                        // For products other than KentouShien, ListAdd also adds the address,
                        // title and name to each field's list.
                        if (dM_.Product != ProductType.KentouShien)
                        {
                            // 前回登録内容追加
                            dM_["X_ZEIRISHIADR"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIADR"].L[null], zrRow["Address"].ToString());
                            dM_["X_ZEIRISHIKATAGAKI"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIKATAGAKI"].L[null], zrRow["Katagaki"].ToString());
                            dM_["X_ZEIRISHINM"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHINM"].L[null], zrRow["Name"].ToString());
                        }

                        dM_["X_ZEIRISHITYOKUSETUZYUNIN"].SC = zrRow["Fuki"].ToString();
                        return DialogResult.OK;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on cancel, or when an exception was swallowed above.
            return DialogResult.None;
        }

        private static int MojiByteCount_ShiftJIS(string Str_)
        {
            int rtCount = 2;
            Encoding sjisEnc = Encoding.GetEncoding("Shift-JIS");
            try
            {
                rtCount = sjisEnc.GetByteCount(Str_);
            }
            catch
            {
                rtCount = MojiByteCount_Unicode(Str_);
            }
            return rtCount;
        }

        private static int MojiByteCount_Unicode(string Str_)
        {
            int zenkaku = 3;
            int rtCount = 2;
            Encoding sjisEnc = Encoding.GetEncoding("utf-8");
            try
            {
                rtCount = sjisEnc.GetByteCount(Str_) == zenkaku ? 2 : sjisEnc.GetByteCount(Str_);
            }
            catch
            {
            }
            return rtCount;
        }

        /// <summary>
        /// 住所最後のスペースを編集
        /// </summary>
        /// <param name="InStr_">全国住民の住所</param>
        /// <returns>加工住所</returns>
        private static string AddressTrim(string InStr_)
        {
            string wkStr;
            string wrkStr = InStr_;
            bool f;
            int Adj = 0;
            // Yous counts the trailing spaces; Adj stays 0, so nothing is removed from the front.
            int Yous = 0;

            try
            {
                f = false;

                // An empty input makes Substring throw, and the catch below skips the counting.
                wkStr = InStr_.Substring(InStr_.Length - 1, 1);
                if (wkStr == " " || wkStr == "　")
                {
                    // Scans backwards from the end, counting half-width and full-width spaces
                    // until the first other character. For example, "ab" followed by a half-width
                    // and then a full-width space gives Yous 2.
                    for (int i = InStr_.Length - 1; i >= 0; i--)
                    {
                        wkStr = InStr_.Substring(i, 1);
                        if (wkStr == " " || wkStr == "　")
                        {
                            Yous += 1;
                        }
                        else
                        {
                            f = true;
                        }
                        if (f)
                        {
                            break;
                        }
                    }
                }
            }
            catch { }

            // The trailing spaces are cut off and the rest passes through Utility.SpaceConvert; an
            // empty input is returned as it is.
            if (wrkStr != string.Empty)
            {
                return Utility.SpaceConvert(wrkStr.Substring(Adj, (wrkStr.Length - Adj - Yous)));
            }
            else
            {
                return wrkStr;
            }
        }
        #endregion

        #region データ管理→税理士マスター

        /// <summary>
        /// データ管理税理士情報を税理士情報マスターへ登録
        /// </summary>
        static public void DataManagerToMaster(DataManager dM_, MessageManager messageManagerLambda_, Row row_)
        {
            // The row's leave-cell handling runs before any DataManager value is read.
            row_.ExecuteLeaveCell();
            // The record is only saved when M115 returns "M01OK".
            if (messageManagerLambda_.MessageShow("M115") != "M01OK")
            {
                return;
            }

            try
            {
                // A Yes to M116 makes the new record the default. DefaultClear runs first, after
                // the load, so the old marks are removed before the new one is set.
                var yn = messageManagerLambda_.MessageShow("M116") == "M116Yes";

                ZeirishiManager.Load();
                if (yn)
                {
                    ZeirishiManager.DefaultClear();
                }

                // The DataManager values are always appended as a new master record; no existing
                // record is updated.
                var row = ZeirishiManager.AddRow();

                row.BeginEdit();

                row["Kubun"] = dM_["X_ZEIRISHIKBN"].I;
                // KubunString is derived from the row after Kubun is written, and Tel is derived
                // the same way after Tel1–Tel3, so these assignments must stay in this order.
                row["KubunString"] = ZeirishiManager.GetZeirishiKubunString(row);
                row["Address"] = dM_["X_ZEIRISHIADR"].S;
                row["CorpName"] = dM_["X_ZEIRISHIJIMUSYONM"].S;
                row["Katagaki"] = dM_["X_ZEIRISHIKATAGAKI"].S;
                row["Name"] = dM_["X_ZEIRISHINM"].S;
                row["Tel1"] = dM_["X_ZEIRISHITELtel1"].S;
                row["Tel2"] = dM_["X_ZEIRISHITELtel2"].S;
                row["Tel3"] = dM_["X_ZEIRISHITELtel3"].S;
                row["Tel"] = ZeirishiManager.GetTelNoString(row);
                row["Syozoku"] = dM_["X_ZEIRISHISYOZOKU"].S;
                row["Shibu"] = dM_["X_ZEIRISHISHIBU"].S;
                row["ZeirishiNo"] = dM_["X_ZEIRISHINumber"].S;
                row["HojinNo"] = dM_["X_ZEIRISHIHOJINNumber"].S;
                row["Fuki"] = dM_["X_ZEIRISHITYOKUSETUZYUNIN"].S;

                // "※" is the same marker the selection handler and the grid's IsDefault column
                // test for.
                row["IsDefault"] = yn ? "※" : "";

                row.EndEdit();

                // Only Save writes the change; an exception from loading, adding or saving shows
                // M123 with the file name from the exception.
                ZeirishiManager.Save();

                messageManagerLambda_.MessageShow("M122");
            }
            catch (Exception ex_)
            {
                messageManagerLambda_.MessageShow("M123", "保存", "保存する", Convert.ToString(ex_.Data["FileName"]), ex_.Message);
            }
        }
        #endregion

        #region スタート前　データ管理←税理士情報マスター

        /// <summary>
        /// アプリケーション初回起動前に確損ツールマスター税理士情報データ管理を設定する
        /// </summary>
        /// <param name="dM_"></param>
        static public void DefaultZeirishiSet(DataManager dM_)
        {
            // There is no try block here, so a failed load or an empty Kubun reaches the caller.
            ZeirishiManager.Load();

            var row = ZeirishiManager.GetDefaultRow;

            // When no record is marked as default, the DataManager is left unchanged.
            if (row != null)
            {
                // Kubun goes through .I as an integer here, while MasterToDataManager writes it as
                // text through .SC.
                dM_["X_ZEIRISHIKBN"].I = Convert.ToInt32(row["Kubun"].ToString());
                if (dM_.Product == ProductType.KentouShien)
                {
                    dM_["X_ZEIRISHIADR1"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[0]);
                    dM_["X_ZEIRISHIADR2"].SC = AddressTrim(Sozok_Addr(row["Address"].ToString())[1]);
                    dM_["X_ZEIRISHIADR"].SC = dM_["X_ZEIRISHIADR1"].S + dM_["X_ZEIRISHIADR2"].S;
                }
                else
                {
                    dM_["X_ZEIRISHIADR"].SC = row["Address"].ToString();
                }

                dM_["X_ZEIRISHIJIMUSYONM"].SC = row["CorpName"].ToString();

                dM_["X_ZEIRISHIKATAGAKI"].SC = row["Katagaki"].ToString();

                dM_["X_ZEIRISHINM"].SC = row["Name"].ToString();

                dM_["X_ZEIRISHITELtel1"].SC = row["Tel1"].ToString();
                dM_["X_ZEIRISHITELtel2"].SC = row["Tel2"].ToString();
                dM_["X_ZEIRISHITELtel3"].SC = row["Tel3"].ToString();

                dM_["X_ZEIRISHISYOZOKU"].SC = row["Syozoku"].ToString();

                dM_["X_ZEIRISHISHIBU"].SC = row["Shibu"].ToString();

                dM_["X_ZEIRISHINumber"].SC = row["ZeirishiNo"].ToString();

                dM_["X_ZEIRISHIHOJINNumber"].SC = row["HojinNo"].ToString();

                if (dM_.Product != ProductType.KentouShien)
                {
                    // 前回登録内容追加
                    dM_["X_ZEIRISHIADR"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIADR"].L[null], row["Address"].ToString());
                    dM_["X_ZEIRISHIKATAGAKI"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHIKATAGAKI"].L[null], row["Katagaki"].ToString());
                    dM_["X_ZEIRISHINM"].L[null] = ZeirishiManager.ListAdd(dM_["X_ZEIRISHINM"].L[null], row["Name"].ToString());
                }
                dM_["X_ZEIRISHITYOKUSETUZYUNIN"].SC = row["Fuki"].ToString();
            }
        }
        #endregion

        #region ユーザインターフェース

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(LambdaHelp.ZeirishiDialogHelpNo(LambdaMainProperty.ProductType, LambdaHelp.ZeirishiDialogType.税理士情報マスター));
        }
        private void FormZeirishiMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same PDF help as the help button.
            if (e.KeyCode == Keys.F1)
            {
                buttonHelp_Click(null, null);
            }
        }

        private void ultraGridZeirishi_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            //------------------------
            // ツールチップ表示
            // http://forums.infragistics.com/forums/t/54045.aspx

            if (!ConfigManager.GetInstance().Setting.IsTooltipShow)
            {
                return;
            }

            try
            {
                // Each column header except IsDefault, whose caption is a blank, gets a tooltip
                // explaining that a click toggles ascending and descending order.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    if (column.Key != "IsDefault" && e.Element == column.Header.GetUIElement())
                    {
                        toolTipInfo.ToolTipTitle = "「" + column.Header.Caption + "」列 ヘッダー";
                        toolTipInfo.ToolTipText = "クリックすると「" + column.Header.Caption + "」の" + Environment.NewLine + "昇順/降順を切替えます(文字コード順)";

                        // A header scrolled partly out of view can have a negative left edge,
                        // which is clamped to 0.
                        Point p = new Point(e.Element.Rect.Left >= 0 ? e.Element.Rect.Left : 0, e.Element.Rect.Top);
                        p = this.PointToScreen(p);
                        // The point is shifted by splitContainer1's location, which holds the
                        // grid, before the tooltip is shown.
                        p.Offset(splitContainer1.Location);
                        ultraToolTipManagerBase.ShowToolTip(e.Element.Control, p);
                        return;
                    }
                }

                // Entering a row element hides a header tooltip that is still showing.
                if (e.Element is Infragistics.Win.UltraWinGrid.RowUIElement)
                {
                    ultraToolTipManagerBase.HideToolTip();
                }

                // For any element that is not a header, the grid's tooltip is reset.
                ultraToolTipManagerBase.ResetUltraToolTip(ultraGridZeirishi);

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
