/*
 * Applies saved per-column settings to the first band of an Infragistics grid and supplies a
 * custom sort comparer for chosen columns of one particular grid. GridSetProc stores the grid and
 * calls GridSet. GridSet hides every column and clears its sort, then sets caption, visibility,
 * alignment, width, position and sort from the matching entries in Items. Columns flagged
 * IsParticularSort get a ParticularSortComparer holding the grid, the column and the DataManager
 * given through SetDataManager, so SetDataManager must run before GridSet for list-based orderings
 * to use the right data. Exceptions from GridSet are swallowed by GridSetProc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Infragistics.Shared;

namespace JalvaTia.Lambda
{
    public class GridSettingComponent : DataListColumnSettings
    {
        /// <summary>
        /// Passed to every ParticularSortComparer that GridSet creates. Each comparer keeps the
        /// value it was given, so a later SetDataManager call does not reach comparers already
        /// attached to columns.
        /// </summary>
        private DataManager dM;

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;

        public GridSettingComponent()
        {
            InitializeComponent();
            InitializeItem();
        }

        /// <summary>
        /// Container を指定する Constructor
        /// </summary>
        public GridSettingComponent(System.ComponentModel.IContainer container)
        {
            // Registering with the container first means disposing the container also disposes
            // this component.
            container.Add(this);
            InitializeComponent();
            InitializeItem();
        }

        public void SetDataManager(DataManager dataManager_) {
            dM = dataManager_;
        }
  

        #region Grid Setting
        protected override void GridSet()
        {
            // A grid with no bands has no band 0 to configure, so it is left unchanged.
            if (grid.DisplayLayout.Bands.Count < 1)
            {
                return;
            }

            // Painting and layout stay suspended through all the column changes below. The finally
            // block resumes them even when a step throws.
            grid.BeginUpdate();
            grid.SuspendLayout();

            try
            {
                // settings maps every band-0 column key to its ColumnSetting, or to null when no
                // usable setting exists. vPositions keeps configured positions in ascending order,
                // so they are applied from left to right.
                Dictionary<string, ColumnSetting> settings = new Dictionary<string, ColumnSetting>();
                SortedDictionary<int, string> vPositions = new SortedDictionary<int, string>();

                settings.Clear();
                vPositions.Clear();

                // 最初に存在するカラムを Dictionary のキーに登録
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    // Seeding every key here means the lookup settings[col.Key] below never
                    // throws. A null value marks a column that stays hidden.
                    settings.Add(col.Key, null);
                }

                // 設定ファイルから Dictionary に設定を割り当て
                foreach (ColumnSetting item in Items)
                {
                    // Each item is handled on its own. vPositions.Add throws on a second item with
                    // the same VisiblePosition; that item keeps its setting from the line above
                    // but loses its position. For example, with two items at position 3, only the
                    // first one's column is placed there.
                    try
                    {
                        // An item with neither a position nor a sort keeps the null entry, so its
                        // column stays hidden. The indexer assignment also adds keys that are not
                        // grid columns, and the column loop below never looks those up.
                        if (item.VisiblePosition >= 0 || item.DefaultSort != SortIndicator.None)
                        {
                            // 表示位置が指定されているか、ソートがかかるカラムは設定を割り当てる
                            settings[item.Key] = item;

                        }

                        if (item.VisiblePosition >= 0)
                        {
                            vPositions.Add(item.VisiblePosition, item.Key);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }

                // 不明なカラムを非表示にする
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    // Starting from an all-hidden, unsorted state means only columns with a
                    // setting become visible, and no earlier sort survives.
                    if (!col.Hidden)
                    {
                        col.Hidden = true;
                    }
                    if (col.SortIndicator != SortIndicator.None)
                    {
                        col.SortIndicator = SortIndicator.None;
                    }
                }

                // The Graphics object from the grid measures text in the grid's font and is
                // disposed after the loop.
                using (Graphics g = grid.CreateGraphics())
                {
                    Font font = grid.Font;

                    // カラムを設定
                    foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                    {
                        ColumnSetting setting = settings[col.Key];

                        if (setting != null)
                        {
                            if (col.Header.Caption != setting.Caption)
                            {
                                col.Header.Caption = setting.Caption;
                            }

                            // 表示しないならば、非表示。
                            if (!setting.IsUse)
                            {
                                // A column with IsUse false stays hidden from the loop above and
                                // gets position -1, but its DefaultSort is still applied.
                                col.Header.VisiblePosition = -1;

                                if (col.SortIndicator != setting.DefaultSort)
                                {
                                    col.SortIndicator = setting.DefaultSort;
                                }
                            }
                            else
                            {
                                // Hidden is the opposite of IsDefaultVisible, and a hidden column
                                // gets position -1 like an unused one.
                                if (col.Hidden != (!setting.IsDefaultVisible))
                                {
                                    col.Hidden = !setting.IsDefaultVisible;
                                }

                                if (col.Hidden)
                                {
                                    col.Header.VisiblePosition = -1;
                                }

                                if (col.SortIndicator != setting.DefaultSort)
                                {
                                    col.SortIndicator = setting.DefaultSort;
                                }

                                if (! col.Hidden)
                                {                                    
                                    if (col.CellAppearance.TextHAlign != setting.TextHAlign)
                                    {
                                        col.CellAppearance.TextHAlign = setting.TextHAlign;
                                    }

                                    if (setting.IsParticularSort)
                                    {
                                        // A new comparer is attached on every GridSet pass for a
                                        // visible column with IsParticularSort. Hidden columns
                                        // keep whatever comparer they already had.
                                        col.SortComparer = new ParticularSortComparer(grid, col, dM);
                                    }
                                    
                                    // Width becomes the larger of two values: the text width of
                                    // StrCount full-width characters, and the auto-resize width of
                                    // visible rows plus 5 pixels. For StrCount 4, four 'あ'
                                    // characters are measured; if they take 60 pixels while the
                                    // content needs 70, the width ends at 75. A negative StrCount
                                    // makes the string constructor throw, which ends GridSet with
                                    // layout resumed and the error swallowed by GridSetProc.
                                    col.Width = 1;
                                    col.Width = (int) g.MeasureString(new string('あ', setting.StrCount), font).Width;
                                    int w = col.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 5;
                                    if (col.Width < w)
                                    {
                                        col.Width = w;
                                    }
                                }
                            }
                        }
                    }

                    // カラムの位置を設定
                    foreach (KeyValuePair<int, string> kvp in vPositions)
                    {
                        // A saved key that is not a grid column is skipped, so the remaining
                        // positions and sorts are still applied.
                        if (!grid.DisplayLayout.Bands[0].Columns.Exists(kvp.Value))
                        {
                            continue;
                        }
                        // Positions are assigned in ascending key order. This includes columns
                        // that are hidden or unused, since vPositions ignores those flags.
                        grid.DisplayLayout.Bands[0].Columns[kvp.Value].Header.VisiblePosition = kvp.Key;
                    }

                    // ソートをかけます
                    foreach (ColumnSetting setting in Items)
                    {
                        // Sorts are set again from Items after positions are in place, in the
                        // order Items lists them. This includes hidden and unused columns.
                        if (setting.DefaultSort != SortIndicator.None && grid.DisplayLayout.Bands[0].Columns.Exists(setting.Key))
                        {
                            grid.DisplayLayout.Bands[0].Columns[setting.Key].SortIndicator = setting.DefaultSort;
                        }
                    }
                }
            }
            finally
            {
                grid.ResumeLayout();
                grid.EndUpdate();
            }
        }

        /// <summary>
        /// カスタム比較クラス
        /// </summary>
        protected class ParticularSortComparer : IComparer
        {
            /// <summary>
            /// ソート対象のグリッド
            /// </summary>
            private UltraGrid grid;

            /// <summary>
            /// ソート対象の列
            /// </summary>
            private UltraGridColumn sortColumn;

            /// <summary>
            /// Used only by GetListNo to fetch lists. It is null when SetDataManager was never
            /// called before GridSet.
            /// </summary>
            private DataManager dM;

            /// <summary>
            /// 新しいインスタンスを生成します。
            /// </summary>
            /// <param name="grid_">ソート対象のグリッド</param>
            /// <param name="column_">ソート対象の列</param>
            internal ParticularSortComparer(UltraGrid grid_, UltraGridColumn column_, DataManager dM_)
            {
                this.grid = grid_;
                this.sortColumn = column_;
                this.dM = dM_;
            }

            /// <summary>
            /// 2つのオブジェクトを比較して、並び順によって、負の数か0か正の数を返します。
            /// </summary>
            /// <param name="x_">比較大小の左項</param>
            /// <param name="y_">比較大小の右項</param>
            /// <returns>並び順によって、負の数か0か正の数</returns>
            public int Compare(object x_, object y_)
            {
                // rc stays 0 for any grid other than ultraGridSisan and for any column key not
                // handled below, so those pairs compare as equal.
                int rc = 0;
                string xs = "";
                string ys = "";
                int xi = -1;
                int yi = -1;
                // Both arguments must be UltraGridCell. Anything else makes the as-cast null, and
                // the Text access throws NullReferenceException.
                string xStr = (x_ as UltraGridCell).Text;
                string yStr = (y_ as UltraGridCell).Text;

                if (grid.Name == "ultraGridSisan")
                {
                    switch (this.sortColumn.Key)
                    {
                        case "C4":  //取引年月日対応
                            // The date columns C4, C5, C8, C309, C233 and C236 are ordered by the
                            // integer value of a companion cell in the same row, not by their
                            // displayed text. Companion text that is not a valid integer makes
                            // Convert.ToInt32 throw.
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C1004"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C1004"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C5":  //取引年月日対応
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C1005"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C1005"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C8":  //取引年月日対応
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C1008"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C1008"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C309":    //取引年月日対応
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C310"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C310"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C233":    //取引年月日対応
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C234"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C234"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C236":    //取引年月日対応
                            xi = Convert.ToInt32((x_ as UltraGridCell).Row.Cells["C237"].Text);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Row.Cells["C237"].Text);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C9":  //科目順
                            xs = Convert.ToString(xStr);
                            // Left-padding to five characters makes shorter codes order
                            // numerically: "12" becomes "00012" and sorts before "00123". Text
                            // longer than five characters gives a negative count, and the string
                            // constructor throws.
                            xs = new string('0', 5 - xs.Length) + xs;
                            ys = Convert.ToString(yStr);
                            ys = new string('0', 5 - ys.Length) + ys;

                            rc = xs.CompareTo(ys);
                            break;

                        case "C27":     // ドロップダウンリスト
                        case "C29":     //
                            // Dropdown columns are ordered by the row index of their text in the
                            // named list, so the list order decides the sort. Texts not in the
                            // list get 0, the same as the first entry.
                            xi = GetListNo("TANI_LIST", xStr);
                            yi = GetListNo("TANI_LIST", yStr);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C244":     // ドロップダウンリスト
                            xi= GetListNo("SKOTEI_D_1_C244", xStr);
                            yi = GetListNo("SKOTEI_D_1_C244", yStr);
                            rc = xi.CompareTo(yi);
                            break;

                        case "C21":     // 章節 
                        case "C30":     // 種目
                        case "C85":     // 明細番号
                        case "C91":     // 重複取引金額
                        case "C106":    // 明細番号
                        case "C307":    // 重複取引金額
                            // These columns compare the cell Value converted to int, so a null
                            // Value counts as 0.
                            xi = Convert.ToInt32((x_ as UltraGridCell).Value);
                            yi = Convert.ToInt32((y_ as UltraGridCell).Value);
                            rc = xi.CompareTo(yi);
                            break;
                    }

                    // Any column whose key contains "B_" anywhere is compared as a wareki date,
                    // overriding whatever the switch produced.
                    if (this.sortColumn.Key.IndexOf("B_") >= 0)
                    {
                        DateTime dtX = GetDateTime(xStr);
                        DateTime dtY = GetDateTime(yStr);
                        rc = dtX.CompareTo(dtY);
                    }
                }

                return rc;
            }

            /// <summary>
            /// 和暦形式の日付文字列から日付型の値を取得します。
            /// </summary>
            /// <param name="warekiString_">和暦形式の日付文字列</param>
            /// <returns>和暦形式の日付文字列から取得した日付型の値</returns>
            private DateTime GetDateTime(string warekiString_)
            {
                try
                {
                    // Null or shorter strings become DateTime.MinValue (null through the catch
                    // below), so they sort before every real date in ascending order.
                    if (warekiString_.Length < 9)
                    {
                        return DateTime.MinValue;
                    }

                    // Text is read at fixed positions: character 0 is the era, 1-2 the year, 4-5
                    // the month and 7-8 the day. So "R05/04/01" gives era "R", year 5, month 4 and
                    // day 1. Characters 3 and 6 are never checked.
                    string sGengou = warekiString_.Substring(0, 1);
                    int iY = Convert.ToInt32(warekiString_.Substring(1, 2));
                    int iM = Convert.ToInt32(warekiString_.Substring(4, 2));
                    int iD = Convert.ToInt32(warekiString_.Substring(7, 2));

                    return Utility.WarekiToDateTime(sGengou, iY, iM, iD);
                }
                catch (System.Exception)
                {
                    // Any parse or conversion failure also yields MinValue, so malformed dates
                    // group with the short ones.
                    return DateTime.MinValue;
                }
            }


            // リスト数を返す関数
            private int GetListNo(string fieldNo_, string text_)
            {
                // 単位リストを取得
                string[,] list = ListManager.GetList(dM, fieldNo_, "");

                // Only the first column of each row is compared; list.Length / 2 equals the row
                // count when the array has two columns. The first exact match wins, so duplicate
                // texts use the lower index, and no match returns 0.
                for (int x = 0; x < (list.Length) / 2; x++)
                {
                    if (list[x, 0] == text_)
                    {
                        return (x);
                    }
                }
                return (0);
            }
        }

        #endregion

        protected override void GridSetProc(UltraGrid grid_)
        {
            try
            {
                grid = null;

                grid = grid_;

                // A null grid leaves the stored grid null and changes nothing.
                if (grid == null)
                {
                    return;
                }

                // Every exception from GridSet is swallowed here, so a failed pass leaves the grid
                // in whatever partial state it had reached.
                GridSet();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
