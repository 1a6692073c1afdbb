/*
 * A wizard step that lists tax accountant records in a single-select grid and hands the chosen
 * record's id to the parent form. On load, rows from ZeirishiManager are copied into the local
 * typed dataset bound to the grid, the first row is selected, and the saved column layout is
 * applied. The layout (sort keys, sort direction, widths) is kept in an XML file in the
 * application's startup folder: SaveColumnSetting writes it, LoadColumnSetting reads it, and
 * SettingReset empties it. SetNextControl reads the first selected row without checking, so it
 * relies on CheckInputData having confirmed a selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using Infragistics.Win.UltraWinGrid;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 税理士選択ユーザーコントロール
    /// </summary>
    public partial class UserControlZeirishi1 : UserControlWizardBase
    {
        //税理士表示列情報ファイル
        public const string ZEIRISHI_GRID_SETTINGFILE = "GridSettingZeirishi.xml";

        /// <summary>
        /// Set only by the parameterized constructor; with the parameterless one it stays null and
        /// SetNextControl cannot store the id.
        /// </summary>
        FormZeirishiIkkatu zeirishiIkkatuForm;
        /// <summary>
        /// Created only in the parameterized constructor; the header tooltip handler fills its
        /// title and text before showing it.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlZeirishi1()
        {
            InitializeComponent();
        }

        public UserControlZeirishi1(FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            InitializeComponent();
            zeirishiIkkatuForm = zeirishiIkkatuForm_;
            toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
            // Binding this info object to the grid makes ShowToolTip on the grid display whatever
            // title and text the mouse handler last wrote into it.
            ultraToolTipManager1.SetUltraToolTip(ultraGridZeirishi, toolTipInfo);        
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlZeirishi1_Load(object sender, EventArgs e)
        {
            try
            {
                // Data is loaded before selecting row 0 so a row exists to select, and column
                // settings come last so they apply to the populated band. Any exception silently
                // ends the rest of this sequence.
                ZeirishiDataLoad();

                if (ultraGridZeirishi.Rows.Count > 0)
                {
                    ultraGridZeirishi.Rows[0].Selected = true;
                    ultraGridZeirishi.Rows[0].Activate();
                }

                LoadColumnSetting();
            }
            catch (Exception)
            {
            }
        }

        public void ZeirishiDataLoad()
        {
            try
            {
                zeirishiDB1.ZeirishiTable.Rows.Clear(); 
                
                zeirishiDB1.Clear();

                ZeirishiManager.Load();
                // An empty filter expression makes Select return every row of the source table.
                DataRow[] dtrs = ZeirishiManager.IsZeirishiTableDataTable.Select(string.Empty);
                foreach (DataRow dr in dtrs)
                {
                    ZeirishiDB.ZeirishiTableRow targetRow = zeirishiDB1.ZeirishiTable.NewZeirishiTableRow();
                    // Values are copied by matching column name. Source columns missing from the
                    // target are ignored, and target columns missing from the source keep their
                    // defaults.
                    foreach (DataColumn col in targetRow.Table.Columns)
                    {
                        if (dr.Table.Columns.Contains(col.ColumnName))
                        {
                            targetRow[col.ColumnName] = dr[col.ColumnName];
                        }
                    }
                    zeirishiDB1.ZeirishiTable.Rows.Add(targetRow);
                }
            }
            catch (Exception)
            {
            }
        }

        public int SelectID
        {
            get
            {
                if (ultraGridZeirishi.Selected.Rows != null && ultraGridZeirishi.Selected.Rows.Count > 0)
                {
                    // SelectTypeRow is Single, so at most one row is selected and index 0 is that
                    // row.
                    return Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);
                }
                else
                {
                    // -1 means no row is selected.
                    return -1;
                }
            }

            set
            {
                // Selects and activates the first row whose id equals the value. If no row
                // matches, the current selection is left unchanged.
                foreach (UltraGridRow row in ultraGridZeirishi.Rows)
                {
                    if (Convert.ToInt32(row.Cells["id"].Value) == value)
                    {
                        row.Selected = true;
                        row.Activate();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 戻るボタンの設定
        /// </summary>
        /// <param name="button_"></param>
        /// <param name="toolTipInfo_"></param>
        public override void ButtonBackSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            // Each button override passes the same arguments except for the caption, and ignores
            // the tooltip argument.
            ButtonSetting(button_, null, false, "戻る(&B)", "", "");
        }

        /// <summary>
        /// フィルタボタンの設定
        /// </summary>
        /// <param name="button_"></param>
        /// <param name="toolTipInfo_"></param>
        public override void ButtonFilterSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "フィルタ(&I)", "", "");
        }

        /// <summary>
        /// 表示列設定ボタンの設定
        /// </summary>
        /// <param name="button_"></param>
        /// <param name="toolTipInfo_"></param>
        public override void ButtonColSettingSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "表示設定(&V)", "", "");
        }

        /// <summary>
        /// ログ表示ボタンの設定
        /// </summary>
        /// <param name="button_"></param>
        /// <param name="toolTipInfo_"></param>
        public override void ButtonLogSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "ログ表示(&L)", "", "");
        }

        /// <summary>
        /// 次の処理へコントロール値を設定
        /// </summary>
        public override void SetNextControl(bool forward_)
        {            
            // Throws if no row is selected; CheckInputData guards against this by throwing M104
            // first.
            zeirishiIkkatuForm.ZeirishiID = Convert.ToInt32(this.ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);      
        }

        /// <summary>
        /// 入力内容のチェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckInputData()
        {
            // An empty selection is reported by throwing, not by returning false, so this method
            // only ever returns true.
            if (ultraGridZeirishi.Selected.Rows.Count <= 0)
            {
                LambdaException ex = new LambdaException();
                ex.MessageIDAdd("M104");
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// 列の設定を保存する
        /// </summary>
        public override void SaveColumnSetting()
        {
            // The file lives beside the executable and is shared by every instance of this
            // control.
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE);

            try
            {
                ColumnSettingForSave save = new ColumnSettingForSave();
                save.FileName = path;

                foreach (UltraGridColumn col in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    ColumnSettingForSaveItem item = new ColumnSettingForSaveItem();
                    item.Key = col.Key;
                    item.SortType = col.SortIndicator;
                    // The column's position in the band's sort list, or -1 if it is not sorted.
                    // For example, after sorting by Name and then Address, Name gets 0, Address
                    // gets 1, and every other column gets -1.
                    item.SortOrder = ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.IndexOf(col.Key);
                    item.Width = col.Width;
                    save.Items.Add(item);
                }

                //ファイル保存
                save.Save<ColumnSettingForSave>();
            }
            catch (Exception)
            {
                // Any failure while building or writing the settings deletes the file at this path
                // if it exists.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }

        }

        /// <summary>
        /// 列の設定を読込む
        /// </summary>
        public void LoadColumnSetting()
        {
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE);

            try
            {
                ColumnSettingForSave setting = new ColumnSettingForSave();
                setting.FileName = path;
                // Load fills the settings object through the ref parameter, replacing the empty
                // instance created above.
                setting.Load<ColumnSettingForSave>(ref setting);

                UltraGridColumn col;
                int ind = -1;
                // A non-empty list restores the saved layout. An empty list falls back to scaling
                // the designer widths to the screen DPI.
                if (setting.Items.Count > 0)
                {
                    // 並び替え
                    Dictionary<int, ColumnSettingForSaveItem> sortedDic = new Dictionary<int, ColumnSettingForSaveItem>();
                    foreach (ColumnSettingForSaveItem temp in setting.Items)
                    {
                        // Saved keys that no longer match a band column are skipped.
                        ind = ultraGridZeirishi.DisplayLayout.Bands[0].Columns.IndexOf(temp.Key);
                        if (ind >= 0)
                        {
                            col = ultraGridZeirishi.DisplayLayout.Bands[0].Columns[ind];
                            col.SortIndicator = temp.SortType;
                            if (temp.SortOrder != -1)
                            {
                                // Two items with the same SortOrder make Add throw, and the catch
                                // then ends loading silently.
                                sortedDic.Add(temp.SortOrder, temp);
                            }

                            // A stored width of zero or less keeps the column's current width.
                            if (temp.Width > 0)
                            {
                                col.Width = temp.Width;
                            }
                        }
                    }
                    
                    if (sortedDic.Count > 0)
                    {
                        // 一旦クリアしてから設定を反映しなおす
                        ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.Clear();
                        // 添字順で並び替えしてから適用する
                        List<int> orders = new List<int>(sortedDic.Keys);
                        // Ascending order adds the highest-priority sort column first. For
                        // example, keys {2: Tel, 0: Name} are applied as Name, then Tel.
                        orders.Sort();
                        foreach (int i in orders)
                        {
                            // Applies the saved sort keys in ascending order of their saved
                            // position. Gaps left by removed columns are skipped.
                            ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.Add(sortedDic[i].Key, sortedDic[i].SortType == SortIndicator.Descending);
                        }
                    }
                }
                else
                {
                    float xDpi = Utility.GetDpiX(this.Handle);
                    foreach (UltraGridColumn col1 in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                    {
                        // Designer widths are taken as 96-DPI values. For example, at 144 DPI a
                        // width of 111 becomes (int)(111 × 144 / 96) = 166.
                        col1.Width = (int)(col1.Width * xDpi / 96);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opening with append set to false creates the file or truncates it to zero length. The
        /// empty write only makes the intent explicit.
        /// </summary>
        public static void SettingReset()
        {
            //設定ファイルを書換えて切り捨てる
            StreamWriter writer = new StreamWriter(Path.Combine(System.Windows.Forms.Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE), false);
            try
            {
                writer.Write("");
            }
            finally
            {
                writer.Close();
            }
        }

        private void ultraGridZeirishi_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ultraGridZeirishi.Selected.Rows != null && ultraGridZeirishi.Selected.Rows.Count > 0)
            {
                // Activating the selected row keeps the active row and the selection in step, so
                // keyboard navigation starts from the chosen row.
                ultraGridZeirishi.Selected.Rows[0].Activate();
            }
        }

        private void ultraGridZeirishi_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // With tooltips turned off in configuration, the handler neither shows nor clears
            // anything.
            if (!ConfigManager.GetInstance().Setting.IsTooltipShow)
            {
                return;
            }

            try
            {
                foreach (UltraGridColumn col in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    // Only column header elements get the explanatory tooltip; the loop returns as
                    // soon as one matches.
                    if (e.Element == col.Header.GetUIElement())
                    {
                        toolTipInfo.ToolTipTitle = "「" + col.Header.Caption + "」列 ヘッダー";
                        toolTipInfo.ToolTipText = "クリックすると「" + col.Header.Caption + "」の" + System.Environment.NewLine
                            + "昇順/降順を切替えます(文字コード順)" + System.Environment.NewLine
                            + "複数列で並び替えをする場合は" + System.Environment.NewLine
                            + "[Shift]キーを押しながらヘッダーをクリックします" + System.Environment.NewLine
                            + "またヘッダーをドラッグすると位置を変更できます";

                        // The left edge is clamped to 0 so a header scrolled partly out of view
                        // still places the tooltip inside the grid.
                        Point pt = new Point(e.Element.Rect.Left < 0 ? 0 : e.Element.Rect.Left, e.Element.Rect.Top);
                        pt = PointToScreen(pt);
                        // The element rectangle is in grid coordinates, so the grid's location
                        // within this control is added after converting to screen coordinates.
                        pt.Offset(ultraGridZeirishi.Location);
                        ultraToolTipManager1.ShowToolTip(e.Element.Control, pt);
                        return;
                    }
                }

                if (e.Element is RowUIElement)
                {
                    // 行上
                    ultraToolTipManager1.HideToolTip();
                }

                // Every non-header element clears the tooltip binding on the grid. Only row
                // elements also hide a tooltip that is currently shown.
                ultraToolTipManager1.ResetUltraToolTip(ultraGridZeirishi);
            }
            catch (Exception)
            {
            }
        }

    }
}
