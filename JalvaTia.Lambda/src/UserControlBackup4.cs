/*
 * Shows the log of one backup or restore run in a read-only grid, under a title chosen from
 * BackupManager.IsBackup when the control is built. ReFreshListView binds the grid to the log
 * list, hides columns whose key starts with EXT and sets captions on the known columns. It then
 * raises HeaderSet so the caller can override those captions, and only after that sizes every
 * column to its visible rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// バックアップ・リストアの完了画面（ステップ４）
    /// 今回の処理結果のログを一覧にする。
    /// </summary>
    public class UserControlBackup4 : UserControl
    {
        /// <summary> 一覧の列見出しを製品側で設定する </summary>
        public delegate void InvokeHederSet(UltraGrid grid_);
        public event InvokeHederSet HeaderSet;

        private BackupManager backupManager;
        private Label labelTitle;
        private UltraGrid ultraGridLog;

        public UserControlBackup4(BackupManager backupManager_)
        {
            InitializeComponent();
            backupManager = backupManager_;
            // The title is set only here, so it keeps the mode that was current when the control
            // was created.
            labelTitle.Text = (backupManager.IsBackup ? "バックアップ" : "リストア") + "の結果";
        }

        /// <summary>
        /// ログの一覧を表示し直す
        /// </summary>
        public void ReFreshListView(BackupDB logDB_)
        {
            ultraGridLog.DataSource = null;
            ultraGridLog.DataSource = logDB_.LOGLST;
            ultraGridLog.DataBind();
            // If binding produced no band there are no columns to caption or size, so the method
            // returns early and HeaderSet is not raised.
            if (ultraGridLog.DisplayLayout.Bands.Count < 1) return;

            ColumnsCollection columns = ultraGridLog.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn column in columns)
            {
                // 拡張列は製品側で使う時だけ表示する
                column.Hidden = column.Key.StartsWith("EXT");
            }
            SetCaption(columns, "NO", LambdaMainProperty.NumberCaption);
            SetCaption(columns, "NAME", LambdaMainProperty.NameCaption);
            SetCaption(columns, "KUBUN", LambdaMainProperty.SinkokuKubunCaption);
            SetCaption(columns, "NENDO", LambdaMainProperty.JigyoNendoCaption);
            SetCaption(columns, "VERSION", "バージョン");
            SetCaption(columns, "FILENAME", "ファイル名");
            // SOURCE and DESTINATION captions are built from BackupOrRestore with 元 or 先 appended,
            // so they follow the current mode.
            SetCaption(columns, "SOURCE", backupManager.BackupOrRestore + "元");
            SetCaption(columns, "DESTINATION", backupManager.BackupOrRestore + "先");
            SetCaption(columns, "DATETIME", "日時");
            SetCaption(columns, "SHUBETSU", "種別");
            SetCaption(columns, "RESULT", "結果");

            // The handler runs after the default captions, so its captions win. It also runs
            // before sizing, and the true argument below includes the header, so widths fit the
            // final header text.
            if (HeaderSet != null) HeaderSet(ultraGridLog);

            foreach (UltraGridColumn column in columns)
            {
                column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
            }
        }

        private static void SetCaption(ColumnsCollection columns_, string key_, string caption_)
        {
            // Keys absent from the bound list are skipped, so a log list with fewer columns does
            // not fail here.
            if (columns_.Exists(key_)) columns_[key_].Header.Caption = caption_;
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.ultraGridLog = new UltraGrid();
            this.SuspendLayout();
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Height = 28;
            this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.ultraGridLog.Dock = DockStyle.Fill;
            this.ultraGridLog.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridLog.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultraGridLog.Name = "ultraGridLog";
            this.Controls.Add(this.ultraGridLog);
            this.Controls.Add(this.labelTitle);
            this.Name = "UserControlBackup4";
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
