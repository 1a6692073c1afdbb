/*
 * Adapts the open-data screen into a screen for creating amended-return data. The constructor
 * turns on the check boxes in the data list and wires two handlers. A folder change and any cell
 * edit in the grid both run the same handler, which enables the Open tool only while
 * userControlDataList1.SelectDatas holds at least one entry. The Load handler turns on
 * multi-select and the property panel, then relabels the Open tool.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 修正申告データ作成画面。チェックしたデータから修正申告のデータを作る（変換は
    /// ConvertMain.Syusei）。準備データは対象にしない。
    /// </summary>
    public class FormSyusei : FormOpen
    {
        public FormSyusei()
        {
            this.Name = "FormSyusei";
            this.Text = "修正申告データ作成";
            this.userControlDataList1.Check.IsUse = true;
            // Any cell edit re-runs the folder-change test, so the Open tool's state follows edits
            // in the list and not only folder changes.
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
            this.Load += new System.EventHandler(this.FormSyusei_Load);
        }

        /// <summary> 開始ボタンは 1 件以上チェックされている時だけ使える </summary>
        void userControlFolderTree_AfterFolderSelected(object sender)
        {
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = userControlDataList1.SelectDatas.Count > 0;
        }

        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The sender is passed on, but the handler does not read it.
            userControlFolderTree_AfterFolderSelected(sender);
        }

        /// <summary> 準備データを除く絞り込みと一覧表印刷は FormOpen のまま </summary>
        private void FormSyusei_Load(object sender, EventArgs e)
        {
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.PropertyPanelVisible = true;
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";
        }
    }
}
