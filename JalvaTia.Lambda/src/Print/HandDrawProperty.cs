/*
 * Edits one drawing record, held as a CSV line, through a PropertyGrid, choosing the grid's
 * property class from the drawing kind picked in the combo box. SetProperty parses the CSV into an
 * OutRecClass, sets the combo to the record's code and puts the matching Property object into the
 * grid through GetSelectedObject. GetProperty reads that object back into a record parsed from the
 * caller's CSV and returns it as CSV again. Changing the kind in the combo first reads the current
 * grid object into an empty record, so entered values carry over to the new kind's object. The
 * selection count set through SelCount decides whether these paths work on one record or only on
 * common items; SelectGridItem and SetPointData move the grid selection to a named row or write
 * clicked coordinates into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    #region HandDrawProperty
    /// <summary>
    /// 図形プロパティ用コントロール
    /// </summary>
    public partial class HandDrawProperty : UserControl
    {
        /// <summary>
        /// 展開状態のフラグ
        /// </summary>
        bool IsExpanded = false;
        /// <summary>
        /// 選択数
        /// </summary>
        int selCount = 1;
        /// <summary>
        /// 描画種別
        /// </summary>
        public string 描画コード
        {
            // Index 0 holds an empty string, so this returns "" when no specific kind is chosen;
            // any other index gives the enum value's name.
            get { return comboBoxDrawCode.SelectedItem.ToString(); }
        }
        /// <summary>
        /// 選択数
        /// </summary>
        public int SelCount
        {
            // Write-only; the field starts at 1, so the control behaves as a single selection
            // until a caller sets a larger count.
            set { selCount = value; }
        }
        /// <summary>
        /// 複数オブジェクト選択判定
        /// </summary>
        public bool IsMultiSelect
        {
            // Only counts of 2 or more are multi-select; 0 and 1 both take the single-record
            // paths.
            get { return selCount > 1; }
        }
        /// <summary>
        /// プロパティクラス
        /// </summary>
        private Property property = new Property();
        /// <summary>
        /// イニシャライズ
        /// </summary>
        public HandDrawProperty()
        {
            InitializeComponent();
            // Removes the placeholder item the designer put in the list before the real items are
            // built.
            comboBoxDrawCode.Items.Clear();
            // The blank entry at index 0 stands for "no specific kind"; GetSelectedObject,
            // SetProperty, GetProperty and SetPointData all test SelectedIndex against 0 to pick
            // the common-only path.
            comboBoxDrawCode.Items.Add("".ToString());
            //コンボボックスへ列挙型の値を追加
            foreach (DrawCode i in Enum.GetValues(typeof(DrawCode)))
            {
                // The enum values are stored as items themselves, so for any index above 0
                // SelectedItem can be cast straight back to DrawCode.
                comboBoxDrawCode.Items.Add(i);
            }
            comboBoxDrawCode.SelectedIndex = 0;
            // Makes the drop-down tall enough to show every entry. The handler called next
            // replaces the designer's SelectedObject, which is the combo box itself; its type name
            // "ComboBox" matches no case there, so an empty record becomes a Common object.
            comboBoxDrawCode.MaxDropDownItems = comboBoxDrawCode.Items.Count;
            //選択コードに合わせてプロパティグリッドの内容を変更
            comboBoxDrawCode_SelectionChangeCommitted(comboBoxDrawCode, null);


        }
        /// <summary>
        /// 選択した項目に合わせてImeModeを切り替え
        /// （日・英切替の都合の為）
        /// </summary>
        private void DrawProperty_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            // Japanese input is turned on only on the 出力文字列 row or a row directly under it; every
            // other row, and a cleared selection, turns it off.
            try
            {
                //出力文字列のときのみ日本語入力
                if (e.NewSelection != null
                    && (e.NewSelection.Label == "出力文字列" || e.NewSelection.Parent.Label == "出力文字列"))
                {
                    DrawProperty.ImeMode = ImeMode.On;
                }
                else
                {
                    DrawProperty.ImeMode = ImeMode.Off;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 展開ボタン押下時
        /// </summary>
        private void buttonExpand_Click(object sender, EventArgs e)
        {
            // The flag only tracks this button, not rows the user opens or closes by hand. The
            // text starts as the designer's "展開" and then alternates between "折りたたみ" and "全展開".
            IsExpanded = !IsExpanded;
            if (IsExpanded)
            {
                DrawProperty.ExpandAllGridItems();
                buttonExpand.Text = "折りたたみ";
            }
            else
            {
                DrawProperty.CollapseAllGridItems();
                buttonExpand.Text = "全展開";
            }
        }
        /// <summary>
        /// コントロール描画時に各コントロールをリサイズ
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            // The combo fills the space between the label and the right-anchored button, less 20
            // pixels. With the designer sizes: 344 - 56 - 75 - 20 = 193, though the auto-sized
            // label's real width may differ.
            comboBoxDrawCode.Width = panel1.Size.Width - label1.Width - buttonExpand.Width - 20;
        }
        /// <summary>
        /// プロパティグリッド　ImeMode変更
        /// </summary>
        private void DrawProperty_ImeModeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 描画種別に合わせたプロパティオブジェクトを生成
        /// </summary>
        /// <param name="outrec_">出力レコード</param>
        /// <returns>プロパティオブジェクト</returns>
        private object GetSelectedObject(OutRecClass outrec_)
        {
            // The blank entry, and any kind not listed below, gets the Common object, which shows
            // only the shared items.
            if (comboBoxDrawCode.SelectedIndex > 0)
            {
                switch ((DrawCode)comboBoxDrawCode.SelectedItem)
                {
                    case DrawCode.文字列:
                    case DrawCode.金額:
                    case DrawCode.数値:
                    case DrawCode.マイナンバー:
                        // All four text-like kinds share one property class, so switching among
                        // them keeps the same grid layout.
                        return new Property.String(outrec_);
                    case DrawCode.直線:
                        return new Property.Line(outrec_);
                    case DrawCode.矩形:
                        return new Property.Rect(outrec_);
                    case DrawCode.円:
                        return new Property.Circle(outrec_);
                    case DrawCode.弧:
                        return new Property.Arc(outrec_);
                    case DrawCode.三角形:
                        return new Property.Triangle(outrec_);
                    case DrawCode.LOOP開始:
                        return new Property.LoopStart(outrec_);
                    case DrawCode.LOOP終了:
                        return new Property.LoopEnd(outrec_);
                    case DrawCode.コメント:
                        return new Property.Comment(outrec_);
                    default:
                        return new Property.Common(outrec_);
                }
            }
            return new Property.Common(outrec_);
        }
        /// <summary>
        /// 描画種別変更時
        /// 現在の入力内容を引き継いでプロパティグリッドの内容を変更
        /// </summary>
        private void comboBoxDrawCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Starts from an empty record, so only values the current grid object writes are
            // carried to the new kind.
            OutRecClass outRec = new OutRecClass();
            // The current object is found by its runtime class name, not by the combo, because the
            // combo already shows the new kind when this runs.
            string typeName = DrawProperty.SelectedObject.GetType().Name;
            switch (typeName)
            {
                case "String":
                    // default(PointF) is (0, 0), so no offset is passed while carrying values
                    // over; the loop and comment classes take no offset at all.
                    outRec = ((Property.String)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "Line":
                    outRec = ((Property.Line)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "Rect":
                    outRec = ((Property.Rect)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "Circle":
                    outRec = ((Property.Circle)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "Arc":
                    outRec = ((Property.Arc)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "Triangle":
                    outRec = ((Property.Triangle)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
                case "LoopStart":
                    outRec = ((Property.LoopStart)DrawProperty.SelectedObject).GetProperty(outRec, IsMultiSelect);
                    break;
                case "LoopEnd":
                    outRec = ((Property.LoopEnd)DrawProperty.SelectedObject).GetProperty(outRec, IsMultiSelect);
                    break;
                case "Comment":
                    outRec = ((Property.Comment)DrawProperty.SelectedObject).GetProperty(outRec, IsMultiSelect);
                    break;
                case "Common":
                    outRec = ((Property.Common)DrawProperty.SelectedObject).GetProperty(outRec, default(PointF), IsMultiSelect);
                    break;
            }
            // The new object is built from the carried-over record; the row selected in the fresh
            // grid is then opened.
            DrawProperty.SelectedObject = GetSelectedObject(outRec);
            DrawProperty.SelectedGridItem.Expanded = true;
        }
        /// <summary>
        /// プロパティ設定
        /// </summary>
        /// <param name="csv_">CSV形式のレコード</param>
        public void SetProperty(string csv_)
        {
            // The record's code is parsed from the CSV and compared with the combo below.
            OutRecClass nowOutRec = new OutRecClass(csv_);
            if (IsMultiSelect)
            {
                //複数選択で描画種別が異なる場合は共通項目のみ
                if (comboBoxDrawCode.SelectedIndex == 0 || (DrawCode)comboBoxDrawCode.SelectedItem != nowOutRec.Code)
                {
                    // A multi-selection whose kinds differ, or one already on the blank entry,
                    // drops to the blank entry and an empty record, so the grid shows common items
                    // without this record's values.
                    comboBoxDrawCode.SelectedIndex = 0;
                    nowOutRec = new OutRecClass();
                }
            }
            else
            {
                // For a single selection the combo follows the record's code, which in turn picks
                // the property class below.
                comboBoxDrawCode.SelectedItem = nowOutRec.Code;
            }
            DrawProperty.SelectedObject = GetSelectedObject(nowOutRec);
            DrawProperty.SelectedGridItem.Expanded = true;
        }
        /// <summary>
        /// プロパティ取得
        /// </summary>
        public string GetProperty(string csv_, PointF add_)
        {
            // Starting from the caller's CSV keeps every field the grid object does not write.
            OutRecClass nowOutRec = new OutRecClass(csv_);
            if (comboBoxDrawCode.SelectedIndex > 0)
            {
                // The combo's kind overrides the code parsed from the CSV, so a kind change in the
                // combo is saved into the record.
                nowOutRec.Code = (DrawCode)comboBoxDrawCode.SelectedItem;
                switch ((DrawCode)comboBoxDrawCode.SelectedItem)
                {
                    case DrawCode.文字列:
                    case DrawCode.金額:
                    case DrawCode.数値:
                    case DrawCode.マイナンバー:
                        // add_ is handed to each shape class along with the multi-select flag; the
                        // loop and comment classes get no offset.
                        nowOutRec = ((Property.String)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.直線:
                        nowOutRec = ((Property.Line)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.矩形:
                        nowOutRec = ((Property.Rect)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.円:
                        nowOutRec = ((Property.Circle)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.弧:
                        nowOutRec = ((Property.Arc)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.三角形:
                        nowOutRec = ((Property.Triangle)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                    case DrawCode.LOOP開始:
                        nowOutRec = ((Property.LoopStart)DrawProperty.SelectedObject).GetProperty(nowOutRec,IsMultiSelect);
                        break;
                    case DrawCode.LOOP終了:
                        nowOutRec = ((Property.LoopEnd)DrawProperty.SelectedObject).GetProperty(nowOutRec, IsMultiSelect);
                        break;
                    case DrawCode.コメント:
                        nowOutRec = ((Property.Comment)DrawProperty.SelectedObject).GetProperty(nowOutRec, IsMultiSelect);
                        break;
                    default:
                        nowOutRec = ((Property.Common)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                }
            }
            else
            {
                // With the blank entry the record keeps its own code. Loop and comment records are
                // returned unchanged, and every other code gets only the common items from the
                // grid's Common object.
                switch (nowOutRec.Code)
                {
                    case DrawCode.LOOP開始:
                    case DrawCode.LOOP終了:
                    case DrawCode.コメント:
                        break;
                    default:
                        nowOutRec = ((Property.Common)DrawProperty.SelectedObject).GetProperty(nowOutRec, add_, IsMultiSelect);
                        break;
                }
            }
            // The edited record goes back to the caller in CSV form.
            return nowOutRec.ToString();
        }
        #region 再描画発生箇所
        /// <summary>
        /// 値変更時発火
        /// 姑息的にクラス毎に発火箇所を指定
        /// フィールド時・移動量・描画領域
        /// </summary>
        private void DrawProperty_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                // Only changes under these labels refresh the grid; matching on the parent label
                // also catches edits to any sub-item of FieldName, 移動量, 描画領域, ペン, サイズ or 出力形式.
                if (e.ChangedItem.Parent.Label == "FieldName"
                    || e.ChangedItem.Parent.Label == "移動量"
                    || e.ChangedItem.Label == "透明度"
                    || e.ChangedItem.Label == "個別判定要素"
                    || e.ChangedItem.Parent.Label == "描画領域"
                    || e.ChangedItem.Parent.Label == "ペン"
                    || e.ChangedItem.Parent.Label == "サイズ"
                    || e.ChangedItem.Parent.Label == "出力形式")
                {//再描画条件は上記のラベル
                    DrawProperty.Refresh();
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// フォーカス処理
        /// プロパティグリッドのフォーカスを当てる。
        /// </summary>
        public void GridFocus()
        {
            // Lets a caller hand keyboard input to the grid.
            DrawProperty.Focus();
        }
        /// <summary>
        /// 選択アイテムからラベル一致アイテムの親アイテムを再帰し取得する。
        /// </summary>
        private GridItem SearchGridItem(string label_, GridItem gridItem_, bool isSearch_)
        {
            // Returns the first item labelled label_ in a depth-first walk, or null when none
            // matches.
            GridItem ret = null;

            // On the first call isSearch_ is false, so the method climbs through Parent to the
            // root; from there it sets isSearch_ so the recursion into children never climbs
            // again. An item three levels deep climbs three times, then the whole tree is
            // searched.
            if (gridItem_.Parent == null || isSearch_)
            {
                isSearch_ = true;
                foreach (GridItem i in gridItem_.GridItems)
                {
                    if (i.Label == label_)
                    {
                        ret = i;
                        return ret;
                    }
                    else
                    {
                        // Descends into each child before moving to the next sibling, so a match
                        // deep in an early branch wins over a later shallow one.
                        ret = SearchGridItem(label_, i, isSearch_);
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
            }
            else
            {
                ret = SearchGridItem(label_, gridItem_.Parent, isSearch_);
            }

            return ret;
        }
        /// <summary>
        /// プロパティウィンドウから対象の項目を探し
        /// 見つけた場合は選択状態にする。
        /// </summary>
        /// <param name="selectLabel_">選択ラベル文字列</param>
        public void SelectGridItem(string selectLabel_)
        {
            // プロパティウィンドウの選択アイテムからルートアイテムまで再帰し、
            // ルートアイテムから検索していく。
            try
            {
                // Everything is opened first so that the row chosen below is visible when it is
                // selected.
                DrawProperty.Focus();
                DrawProperty.ExpandAllGridItems();

                // The search starts from the current selection and climbs to the root. If no row
                // has the label, null comes back, the next line throws, and the empty catch leaves
                // the selection as it was.
                GridItem gridItem = SearchGridItem(selectLabel_, DrawProperty.SelectedGridItem, false);
                //子階層が存在するときは先頭から入力可能
                if (gridItem.GridItems.Count > 0)
                {
                    // A row with children selects its first child, so typing starts on the first
                    // value rather than the group header.
                    DrawProperty.SelectedGridItem = gridItem.GridItems[0];
                }
                //存在しないとき、自分を対象に
                else
                {
                    DrawProperty.SelectedGridItem = gridItem;
                }
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// 座標を特定のラベルにセットする。
        /// </summary>
        public void SetPointData(PointF point_)
        {
            //座標種別
            string type = "";
            // The selected row's label decides how the point is used; any other row returns at
            // once without a refresh.
            switch (DrawProperty.SelectedGridItem.Label)
            {
                case "X座標":
                case "Y座標":
                    type = "XY";
                    break;
                case "横幅":
                case "縦幅":
                    type = "WH";
                    break;
                case "横":
                case "縦":
                    type = "Size";
                    break;
                default:
                    //作業用ラベルに一致しない場合
                    return;//処理終了
            }

            //描画内容に対する座標の設定
            if (comboBoxDrawCode.SelectedIndex > 0)
            {
                // Only the text-like kinds and the line use the point; other kinds and the blank
                // entry just refresh the grid.
                switch ((DrawCode)comboBoxDrawCode.SelectedItem)
                {
                    case DrawCode.文字列:
                    case DrawCode.金額:
                    case DrawCode.数値:
                    case DrawCode.マイナンバー:
                        // XY rows set the drawing area's origin. WH rows store the point's
                        // distance from that origin as width and height after Utility.Round with
                        // -1 digits; e.g. a point X of 250 with origin X 120 passes 130 to the
                        // rounding.
                        if (type == "XY")
                        {
                            (DrawProperty.SelectedObject as Property.String).共通.描画領域.X = point_.X;
                            (DrawProperty.SelectedObject as Property.String).共通.描画領域.Y = point_.Y;
                        }
                        else if (type == "WH")
                        {
                            //座標位置調整時に10以下は切捨て
                            point_.X = (float)Utility.Round(Convert.ToDecimal(point_.X - (DrawProperty.SelectedObject as Property.String).共通.描画領域.X), -1);
                            point_.Y = (float)Utility.Round(Convert.ToDecimal(point_.Y - (DrawProperty.SelectedObject as Property.String).共通.描画領域.Y), -1);
                            (DrawProperty.SelectedObject as Property.String).共通.描画領域.Width = point_.X;
                            (DrawProperty.SelectedObject as Property.String).共通.描画領域.Height = point_.Y;
                        }
                        break;
                    case DrawCode.直線:
                        // A line takes XY the same way, but its extent is written to サイズ on the 横
                        // and 縦 rows; WH rows change nothing for a line, and Size rows change
                        // nothing for text kinds.
                        if (type == "XY")
                        {
                            (DrawProperty.SelectedObject as Property.Line).共通.描画領域.X = point_.X;
                            (DrawProperty.SelectedObject as Property.Line).共通.描画領域.Y = point_.Y;
                        }
                        else if (type == "Size")
                        {
                            //座標位置調整時に10以下は切捨て
                            point_.X = (float)Utility.Round(Convert.ToDecimal(point_.X - (DrawProperty.SelectedObject as Property.Line).共通.描画領域.X), -1);
                            point_.Y = (float)Utility.Round(Convert.ToDecimal(point_.Y - (DrawProperty.SelectedObject as Property.Line).共通.描画領域.Y), -1);
                            (DrawProperty.SelectedObject as Property.Line).サイズ.横 = point_.X;
                            (DrawProperty.SelectedObject as Property.Line).サイズ.縦 = point_.Y;
                        }
                        break;
                    default:
                        break;
                }
            }
            // The values were set on the object directly, so the grid is redrawn to show them.
            DrawProperty.Refresh();
        }
    }
    #endregion
}
