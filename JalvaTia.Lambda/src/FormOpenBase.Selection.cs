/*
 * Reads the data list's selection for code outside the open form: one file with its data for
 * single-item work, the checked file names for batch work, and where the listed folder sits among
 * the favourite backup folders in the settings. With the check column in use these differ, so
 * CurrentRow follows the grid's active row while FileNameList returns SelectDatas; without it
 * CurrentRow takes the first selected file and FileNameList is empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Lambda
{
    public partial class FormOpenBase
    {
        /// <summary>
        /// 一覧で選択中のデータ。Text はファイル名、Tag はそのデータ（FendevioData）。選択がなければ null。
        /// </summary>
        public ListViewItem CurrentRow
        {
            get
            {
                List<string> files = this.userControlDataList1.SelectDatas;
                // With the check column on, SelectDatas holds the checked files, so the row under
                // the cursor is read from the grid instead.
                if (this.userControlDataList1.Check.IsUse)
                {
                    // チェック列を使う時は、カーソルのある行
                    UltraGridRow row = this.userControlDataList1.ultraGridDataList.ActiveRow;
                    files = new List<string>();
                    if (row != null && row.Cells.Exists("FullPathName") && row.Cells["FullPathName"].Value != null)
                    {
                        files.Add(row.Cells["FullPathName"].Value.ToString());
                    }
                }
                if (files.Count < 1) return null;
                ListViewItem item = new ListViewItem(files[0]);
                item.Tag = this.userControlDataList1.GetFendevioData(files[0]);
                // A file the list has no data for gives null rather than an item with an empty
                // Tag.
                return item.Tag == null ? null : item;
            }
        }

        /// <summary>
        /// まとめて処理するデータ（チェックを付けたデータ）のファイル名。チェック列を使わない時は空。
        /// </summary>
        public string[] FileNameList
        {
            get
            {
                return this.userControlDataList1.Check.IsUse ? this.userControlDataList1.SelectDatas.ToArray() : new string[0];
            }
        }

        /// <summary>
        /// 一覧のフォルダが「よく使うバックアップ先」の何番目か。バックアップ先でなければ -1。
        /// </summary>
        public int GetBackUpNumber()
        {
            string dir = this.userControlDataList1.CurrentDirectory;
            if (string.IsNullOrEmpty(dir)) return -1;
            List<string> backups = ConfigManager.GetInstance().Setting.BackupFavoriteDirectory;
            for (int i = 0; i < backups.Count; i++)
            {
                // Full paths with trailing separators trimmed are compared ignoring case, so
                // C:\Bk\ and c:\bk match, and the first matching entry's index is returned.
                if (string.Equals(Path.GetFullPath(backups[i]).TrimEnd('\\', '/'), Path.GetFullPath(dir).TrimEnd('\\', '/'), System.StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
