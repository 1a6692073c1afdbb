/*
 * Shows a dialog that either writes the names and personal numbers from a MynumberGrid to a CSV
 * file with a fixed name in a chosen folder, or reads such a file back into the grid. The
 * constructor picks the mode, the text encoding and the folder from its arguments and the shared
 * configuration, and the OK button routes to ProcessOutput or ProcessInput. Both run their work
 * inside a DialogProgress1 worker and report through MessageManKobetu, turning its detail display
 * on around each message and restoring it afterward. Reading first parses the file into a
 * DataTable, tags each row with an error code, lets the user confirm any problems, and only then
 * hands the table to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using JalvaTia.Lambda.MyNumberInput;
using Microsoft.VisualBasic.FileIO;

namespace JalvaTia.Shotoku27
{
    public class DialogMynumberIO2 : FormDialogBaseShotoku
    {
        /// <summary>
        /// Fixed file name joined to the chosen folder on every OK press, so export and import
        /// always target the same file name.
        /// </summary>
        private const string csvFileName = "所得税マイナンバー.csv";
        /// <summary>
        /// Grid that supplies the rows on export and receives the parsed table on import; its rows
        /// are also the reference list for the import name checks.
        /// </summary>
        private MynumberGrid mynumberGrid;
        /// <summary>
        /// Passed unchanged to MynumberGrid.OutPutExecute; the import path never reads it.
        /// </summary>
        private bool isFilterInput;
        private bool isOutput = true;
        private System.Text.Encoding encoding;

        public DialogMynumberIO2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// isOutput_ selects export (true) or import (false); the grid and data manager are kept
        /// for the whole life of the dialog.
        /// </summary>
        public DialogMynumberIO2(bool isOutput_, MynumberGrid mynumberGrid_, DataManager dataManager_, bool isFilterInput_)
        {
            this.isOutput = true;
            this.InitializeComponent();

            this.isOutput = isOutput_;
            this.mynumberGrid = mynumberGrid_;
            this.dataManager = dataManager_;
            this.isFilterInput = isFilterInput_;
            // A TextEncoding setting of exactly 1 selects UTF-8, and any other value selects
            // Shift_JIS; the same encoding is used both to write and to parse the CSV.
            this.encoding = ((ConfigManager.GetInstance().Setting.TextEncoding != 1) ? System.Text.Encoding.GetEncoding("Shift_JIS") : System.Text.Encoding.UTF8);

            if (this.isOutput)
            {
                this.Text = string.Format(this.Text, "出力");
                this.titleLabel.Text = string.Format(this.titleLabel.Text, "出力");
                this.groupBoxTarget.Text = string.Format(this.groupBoxTarget.Text, "出力");
                // Fills the placeholders of the designer text: export passes 氏名, 氏名 and an empty
                // string, giving lines such as 扶養親族氏名（年少含む）, while import passes 個人番号, an empty
                // string and 個人番号, giving 扶養親族（年少含む）個人番号.
                this.labelTarget.Text = string.Format(this.labelTarget.Text, "氏名", "氏名", "");
                this.groupBoxDirectory.Text = string.Format(this.groupBoxDirectory.Text, "出力先");
            }
            else
            {
                this.Text = string.Format(this.Text, "読込");
                this.titleLabel.Text = string.Format(this.titleLabel.Text, "読込");
                this.groupBoxTarget.Text = string.Format(this.groupBoxTarget.Text, "読込");
                this.labelTarget.Text = string.Format(this.labelTarget.Text, "個人番号", "", "個人番号");
                this.groupBoxDirectory.Text = string.Format(this.groupBoxDirectory.Text, "読込元");
            }
            // Starts from the folder stored in the shared settings; buttonDirectory_Click writes a
            // newly chosen folder back to the same setting, so later dialogs reading that
            // configuration instance start there too.
            this.labelDirectory.Text = ConfigManager.GetInstance().Setting.ShotokuSetting.MynumberIODirectoryPath;

            SetTooltip(this.buttonDirectory, string.Format("{0}のフォルダを変更します", (this.isOutput ? "出力先" : "読込元")), "フォルダ変更");
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>ヘルプ</summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(isOutput ? 147 : 148);
        }
        /// <summary>ヘルプ</summary>
        private void DialogMynumberIO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // F1 reuses the Help button handler, which does not read its EventArgs, so passing
                // null is harmless.
                this.buttonHelp_Click(sender, null);
            }
        }

        /// <summary>フォルダ変更</summary>
        private void buttonDirectory_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The browser opens at the current folder; cancelling leaves both the label and
                // the stored setting unchanged.
                dialog.SelectedPath = this.labelDirectory.Text;
                dialog.Description = "フォルダの選択";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.labelDirectory.Text = dialog.SelectedPath;
                    //出力先フォルダ設定
                    ConfigManager.GetInstance().Setting.ShotokuSetting.MynumberIODirectoryPath = this.labelDirectory.Text;
                }
            }
        }
        /// <summary>OK</summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // For folder C:\work the file becomes C:\work\所得税マイナンバー.csv; the label text is the
            // only source of the folder in both modes.
            string filePath = Path.Combine(this.labelDirectory.Text, csvFileName);
            if (this.isOutput)
            {
                this.ProcessOutput(filePath);
            }
            else
            {
                this.ProcessInput(filePath);
            }
        }

        /// <summary>出力処理</summary>
        private void ProcessOutput(string filePath_)
        {
            // Exceptions that escape the worker's own handler land in the empty outer catch and
            // are not reported to the user.
            try
            {
                // Name and folder are split out once for the overwrite prompt and the completion
                // message.
                string fileName = Path.GetFileName(filePath_);
                string dirPath = Path.GetDirectoryName(filePath_);
                // Set inside the worker only after the file is written; it decides whether the
                // completion message appears once the progress dialog has closed.
                bool isFinish = false;
                using (DialogProgress1 dialog = new DialogProgress1())
                {
                    dialog.Text = "CSVファイルへ出力中";
                    dialog.SetCopySize("");
                    // The export cannot be cancelled from the progress dialog.
                    dialog.SetCancelButtonVisible(false);
                    dialog.Worker = (param0) =>
                    {
                        try
                        {
                            dialog.SetFileName(filePath_);
                            bool output = true;
                            //上書き
                            if (File.Exists(filePath_))
                            {
                                // Detail display is turned on for this prompt and restored right
                                // after, so the value other callers see is unchanged.
                                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                                this.MessageManKobetu.IsDetailMessageDisp = true;
                                // An existing file is overwritten only when the answer code is
                                // SHOTOKU020Yes; any other answer skips writing but still closes
                                // the progress dialog with OK.
                                output = (dialog.MessageShow(this.MessageManKobetu, "SHOTOKU020", new[] { fileName, dirPath }) == "SHOTOKU020Yes");
                                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                            }

                            if (output)
                            {
                                //出力データの作成
                                System.Text.StringBuilder csvBuf = new System.Text.StringBuilder();
                                // The header row goes in first; OutPutExecute appends the data
                                // rows to the same buffer through the ref argument.
                                csvBuf.AppendLine("氏名,個人番号");
                                string[] outputColumns = new[] { "shimei", "Number" };
                                // The file is created only when OutPutExecute returns true, so a
                                // false return leaves any existing file untouched and suppresses
                                // the completion message.
                                if (this.mynumberGrid.OutPutExecute(outputColumns, ref csvBuf, dialog, this.isFilterInput))
                                {
                                    // With append set to false the file is truncated and replaced
                                    // by the whole buffer in the configured encoding.
                                    using (StreamWriter sw = new StreamWriter(filePath_, false, this.encoding))
                                    {
                                        sw.Write(csvBuf);
                                    }
                                    isFinish = true;
                                }
                                // Progress jumps to 100 whether or not the file was written.
                                dialog.SetPosition(100);
                            }

                            dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            // Default code for exceptions that JudgmentException does not classify
                            // as M17 to M20; those four map one to one onto SHOTOKU022 through
                            // SHOTOKU025.
                            string msgCode = "SHOTOKU026";
                            LambdaException lex = new LambdaException("", ex);
                            switch (lex.JudgmentException(ExceptionSituation.CSV))
                            {
                                case "M17":
                                    msgCode = "SHOTOKU022";
                                    break;
                                case "M18":
                                    msgCode = "SHOTOKU023";
                                    break;
                                case "M19":
                                    msgCode = "SHOTOKU024";
                                    break;
                                case "M20":
                                    msgCode = "SHOTOKU025";
                                    break;
                            }
                            bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                            this.MessageManKobetu.IsDetailMessageDisp = true;
                            dialog.MessageShow(this.MessageManKobetu, msgCode, new[] { "CSV", ex.Message, lex.GetExceptionDetailString() });
                            this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                            // Cancel closes the progress dialog; isFinish stays false, so no
                            // completion message follows.
                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                    };
                    dialog.ShowDialog();
                }

                if (isFinish)
                {
                    bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                    this.MessageManKobetu.IsDetailMessageDisp = true;
                    this.MessageManKobetu.MessageShow("SHOTOKU021", new[] { fileName, dirPath });
                    this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                }
            }
            catch
            {
                //DISPOSE等は出力しない
            }
        }
        /// <summary>入力処理</summary>
        private void ProcessInput(string filePath_)
        {
            // Becomes true only when the reading worker gets through InPutExecute without
            // throwing; it gates marking the data as modified and the success message.
            bool isFinish = false;

            FileSystemError check;
            // The folder is checked before the file: a nonzero result after masking the
            // FileSystemError flags with 15 stops here with SHOTOKU027, using the text from
            // FSManager.GetFileSystemErrorString.
            if ((((int)(check = FSManager.FolderCheck(Path.GetDirectoryName(filePath_)))) & 15) != 0)
            {
                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU027", new[] { "CSV", filePath_, FSManager.GetFileSystemErrorString(check) });
                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                // This return and the other early returns below skip the grid refresh at the end
                // of the method.
                return;
            }
            if (!File.Exists(filePath_))
            {
                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU027", new[] { "CSV", filePath_, "ファイルが存在しません" });
                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                return;
            }

            // errMsg records the stage reached, and the outer catch shows it: Err3 until the
            // stream is opened and the table is built, Err2 afterward.
            string errMsg = "Err3：";
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(filePath_);
                // A zero-length file is rejected before it is opened; a file that holds only the
                // header still passes and yields an empty table.
                if (fi.Length <= 0L)
                {
                    bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                    this.MessageManKobetu.IsDetailMessageDisp = true;
                    this.MessageManKobetu.MessageShow("SHOTOKU028", new[] { "CSV", filePath_, "ファイルが空（から）です。ファイルの内容を確認してください。" });
                    this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                    return;
                }

                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing; the stream stays open through both progress dialogs.
                using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Working table: viewIndex is the CSV data record number, adjust_shimei is the
                    // name without half-width and full-width spaces, and errType is the check
                    // result (0 none, 1 not in grid, 2 duplicated in CSV, 3 duplicated in grid, 4
                    // wrong length, 5 not numeric).
                    System.Data.DataTable csvTable = new System.Data.DataTable();
                    csvTable.Columns.Add("viewIndex", typeof(int));
                    csvTable.Columns.Add("shimei", typeof(string));
                    csvTable.Columns.Add("myNumber", typeof(string));
                    csvTable.Columns.Add("adjust_shimei", typeof(string));
                    csvTable.Columns.Add("errType", typeof(int));

                    errMsg = "Err2：";

                    //===CSVファイルのチェック
                    using (DialogProgress1 dialog = new DialogProgress1())
                    {
                        dialog.Text = "CSVファイルの検査中";
                        dialog.SetFileName(Path.GetFileName(filePath_));
                        dialog.SetCopySize("");
                        // This stage can be cancelled; anything other than OK returns without
                        // touching the grid.
                        dialog.SetCancelButtonVisible(true);
                        dialog.Worker = (param0) =>
                        {
                            try
                            {
                                this.SetCSVTable(csvTable, fs, dialog);
                                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            catch (Exception ex)
                            {
                                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                                this.MessageManKobetu.IsDetailMessageDisp = true;
                                this.MessageManKobetu.MessageShow("SHOTOKU029", new[] { "CSV", "Err1: ", ex.Message });
                                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                        };
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //正しくないデータがあるかチェック
                            string erorrStrCsv = this.GetErrorMessage(csvTable);
                            // Any flagged row produces a non-empty report; the user must answer
                            // SHOTOKU030Yes to read anyway, otherwise the method returns before
                            // the grid changes.
                            if (erorrStrCsv != "")
                            {
                                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                                this.MessageManKobetu.IsDetailMessageDisp = true;
                                string ret = this.MessageManKobetu.MessageShow("SHOTOKU030", new[] { erorrStrCsv });
                                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                                if (ret != "SHOTOKU030Yes")
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    //===CSVファイルの読込
                    using (DialogProgress1 dialog = new DialogProgress1())
                    {
                        dialog.Text = "CSVファイルの読込中";
                        dialog.SetFileName(Path.GetFileName(filePath_));
                        dialog.SetCopySize("");
                        dialog.SetCancelButtonVisible(true);
                        dialog.Worker = (param0) =>
                        {
                            try
                            {
                                // The whole table is passed, flagged rows included, together with
                                // its row count and the file path.
                                if (this.mynumberGrid.InPutExecute(csvTable, dialog, csvTable.Rows.Count, "", filePath_))
                                {
                                    dialog.SetPosition(100);
                                }
                                // isFinish is set even when InPutExecute returns false; only the
                                // jump to full progress depends on that return value.
                                isFinish = true;
                                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            catch (System.Threading.ThreadAbortException)
                            {
                                // An aborted worker closes the dialog with Cancel and no message,
                                // leaving isFinish false.
                                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                            catch (Exception ex)
                            {
                                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                                this.MessageManKobetu.IsDetailMessageDisp = true;
                                this.MessageManKobetu.MessageShow("SHOTOKU029", new[] { "CSV", "Err1: ", ex.Message });
                                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
                                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                        };
                        dialog.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures from opening the file or from outside the workers are reported with the
                // stage prefix held in errMsg.
                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU029", new[] { "CSV", errMsg, ex.Message });
                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
            }

            // The grid is refreshed after success, failure or cancellation of the read stage, but
            // not after the early returns above.
            this.mynumberGrid.RefreshKubunBikou();
            this.mynumberGrid.Refresh();

            if (isFinish)
            {
                // CipherD is marked modified only after a finished read.
                this.dataManager.CipherD.Modified = true;

                bool isDetailMessageDispBackup = this.MessageManKobetu.IsDetailMessageDisp;
                this.MessageManKobetu.IsDetailMessageDisp = true;
                this.MessageManKobetu.MessageShow("SHOTOKU031", new[] { "CSV", System.IO.Path.GetFileName(filePath_), System.IO.Path.GetDirectoryName(filePath_) });
                this.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
            }
        }
        /// <summary>ファイルを読込データテーブル生成</summary>
        private void SetCSVTable(System.Data.DataTable table_, FileStream fs_, DialogProgress1 progress_)
        {
            // Parses the open stream into table_ and then classifies every row in three passes,
            // moving the progress bar to 25, 50, 75 and 100. The passes run in a fixed order (name
            // lookup in the grid, duplicates inside the CSV, number format), and each later pass
            // respects the codes set by the earlier ones.
            try
            {
                //CSVファイルの取り込み
                //===TextFieldParserの作成
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fs_, this.encoding);
                //区切り文字はコンマ
                parser.TextFieldType = FieldType.Delimited;
                //空白スペースは削除しない
                parser.TrimWhiteSpace = false;
                //区切り文字はコンマとする
                parser.SetDelimiters(",");
                // Starts at -1 so the first record read becomes 0, the header, which is skipped;
                // data records are then numbered from 1 and stored as viewIndex.
                int line = -1;

                while (parser.EndOfData == false)
                {
                    try
                    {
                        //行を読み込む
                        string[] split = parser.ReadFields();
                        line++;
                        //#0:ヘッダーを除く
                        if (line == 0)
                        {
                            continue;
                        }

                        // Tabs and line breaks, which can sit inside quoted fields, are stripped
                        // from both values.
                        string shimei = split[0].ToString().Replace('\t'.ToString(), "").Replace('\r'.ToString(), "").Replace('\n'.ToString(), "");
                        string myNumber;
                        try
                        {
                            // A record with only one field leaves the number empty; its length of
                            // 0 later gives errType 4 unless a name error was already set.
                            myNumber = split[1].ToString().Replace('\t'.ToString(), "").Replace('\r'.ToString(), "").Replace('\n'.ToString(), "");
                        }
                        catch
                        {
                            //IndexOutOfRange
                            myNumber = "";
                        }

                        System.Data.DataRow row = table_.NewRow();
                        row.BeginEdit();
                        row["viewIndex"] = line;
                        row["shimei"] = shimei;
                        row["myNumber"] = myNumber;
                        row["adjust_shimei"] = shimei.Replace(" ", "").Replace("　", "");
                        row["errType"] = 0;

                        row.EndEdit();
                        table_.Rows.Add(row);
                    }
                    catch
                    {
                        // A record that ReadFields cannot parse throws and ends the whole parse;
                        // the exception reaches the check worker, which shows SHOTOKU029 and
                        // cancels.
                        throw;
                    }
                }

                progress_.SetPosition(25);
                //===チェックの実施
                //--氏名の存在チェック
                for (int i = 0; i < table_.Rows.Count; i++)
                {
                    bool isExist = false;
                    string csvShimei = table_.Rows[i]["adjust_shimei"].ToString();
                    for (int j = 0; j < this.mynumberGrid.Uds.Rows.Count; j++)
                    {
                        // Each grid name is normalized the same way before the comparison; a
                        // second match sets errType 3 and stops the scan, a single match leaves 0,
                        // and no match sets 1.
                        if (csvShimei == this.mynumberGrid.Rows[j].GetCellValue("shimei").ToString().Replace(" ", "").Replace("　", ""))
                        {
                            if (isExist)
                            {
                                //同一者が複数いる
                                table_.Rows[i]["errType"] = 3;
                                break;
                            }
                            isExist = true;
                        }
                    }
                    if (!isExist)
                    {
                        //対象者がいない
                        table_.Rows[i]["errType"] = 1;
                    }
                }
                progress_.SetPosition(50);
                //--CSV上の重複者の検出
                {
                    // An empty filter returns every row sorted by adjust_shimei, so equal names
                    // sit next to each other; these are the table's own rows, so setting errType
                    // here changes table_.
                    System.Data.DataRow[] selRows = table_.Select("", "adjust_shimei");
                    for (int i = 0; i < selRows.Length; i++)
                    {
                        int iPre = i - 1;
                        int iNext = i + 1;
                        // Rows absent from the grid keep errType 1; any other row, including one
                        // already marked 3, becomes 2 when either neighbor has the same normalized
                        // name. For sorted names A, B, B, C, both B rows get 2.
                        if ((int)selRows[i]["errType"] != 1)
                        {
                            if (iPre >= 0)
                            {
                                if (selRows[i]["adjust_shimei"].ToString() == selRows[iPre]["adjust_shimei"].ToString())
                                {
                                    selRows[i]["errType"] = 2;
                                }
                            }
                            // Skips the comparison with the next row once the previous row already
                            // matched.
                            if ((int)selRows[i]["errType"] != 2)
                            {
                                if (iNext < selRows.Length)
                                {
                                    if (selRows[i]["adjust_shimei"].ToString() == selRows[iNext]["adjust_shimei"].ToString())
                                    {
                                        selRows[i]["errType"] = 2;
                                    }
                                }
                            }
                        }
                    }
                }
                progress_.SetPosition(75);
                //--マイナンバー入力のチェック
                for (int i = 0; i < table_.Rows.Count; i++)
                {
                    //(白色は再チェック)
                    if ((int)table_.Rows[i]["errType"] == 0)
                    {
                        string myNumber = table_.Rows[i]["myNumber"].ToString();
                        // Exactly 12 characters are required: an 11-character or empty value gives
                        // 4, and a 12-character value that MynumberGrid.IsNumeric rejects gives 5.
                        if (myNumber.Length != 12)
                        {
                            //桁数の異常
                            table_.Rows[i]["errType"] = 4;
                        }
                        else if (!MynumberGrid.IsNumeric(myNumber))
                        {
                            //入力の異常（サーバー側で補正されるはずの要素）
                            table_.Rows[i]["errType"] = 5;
                        }
                    }
                }

                progress_.SetPosition(100);

            }
            catch
            {
                throw;
            }
        }
        /// <summary>正しくないデータのメッセージを取得</summary>
        private string GetErrorMessage(System.Data.DataTable table_)
        {
            // Returns an empty string when no row has errType 1 to 5; otherwise it builds one
            // headed section per error type in code order, each listing the affected names in CSV
            // record order.
            string result = "";
            //対象者不在
            System.Data.DataRow[] rowsTSN = table_.Select("errType = 1", "viewIndex");
            if (rowsTSN.Length > 0)
            {
                result += "【読込対象者の不在】" + Environment.NewLine
                            + "　　魔法陣に登録されていない者のマイナンバーデータが入力されています。" + Environment.NewLine
                            + AdjustErrorMessage(rowsTSN) + Environment.NewLine;
            }
            //CSVファイル内のレコード重複
            rowsTSN = table_.Select("errType = 2", "viewIndex");
            if (rowsTSN.Length > 0)
            {
                result += "【CSVファイル内のレコード重複】" + Environment.NewLine
                            + "　　CSVファイルにおいて、同一の者（氏名が同じ者）に対し複数の番号が登録されています。" + Environment.NewLine
                            + AdjustErrorMessage(rowsTSN) + Environment.NewLine;
            }
            //魔法陣内のレコード重複
            rowsTSN = table_.Select("errType = 3", "viewIndex");
            if (rowsTSN.Length > 0)
            {
                result += "【魔法陣内のレコード重複】" + Environment.NewLine
                            + "　　魔法陣データに、同一の者（氏名が同じ者）が複数登録されています。" + Environment.NewLine
                            + AdjustErrorMessage(rowsTSN) + Environment.NewLine;
            }
            //番号エラー（未入力や桁数不正）
            rowsTSN = table_.Select("errType = 4", "viewIndex");
            if (rowsTSN.Length > 0)
            {
                result += "【番号エラー（未入力や桁数不正）】" + Environment.NewLine
                            + "　　個人番号欄が未入力か、12桁以外の数値が入力されています。" + Environment.NewLine
                            + AdjustErrorMessage(rowsTSN) + Environment.NewLine;
            }
            //データ型変換エラー
            rowsTSN = table_.Select("errType = 5", "viewIndex");
            if (rowsTSN.Length > 0)
            {
                result += "【データ型変換エラー】" + Environment.NewLine
                            + "　　個人番号に、文字が入力されています。" + Environment.NewLine
                            + AdjustErrorMessage(rowsTSN) + Environment.NewLine;
            }
            return result;
        }

        private string AdjustErrorMessage(System.Data.DataRow[] rows_)
        {
            string result = "";
            try
            {
                List<string> outputed = new List<string>();
                for (int i = 0; i < rows_.Length; i++)
                {
                    string shimei = rows_[i]["shimei"].ToString();
                    if (!outputed.Contains(shimei))
                    {
                        result += string.Format("　　　　氏名：{0}{1}", shimei, Environment.NewLine);
                        outputed.Add(shimei);
                    }
                }
            }
            catch
            {
            }
            return result;
        }


        #region INITAIALIZE

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released before the base form's own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo_helps = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);

            this.groupBoxTarget = new System.Windows.Forms.GroupBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.groupBoxDirectory = new System.Windows.Forms.GroupBox();
            this.labelDirectory = new System.Windows.Forms.Label();
            this.buttonDirectory = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBoxTarget.SuspendLayout();
            this.groupBoxDirectory.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.groupBoxDirectory);
            this.ultraGroupBox1.Controls.Add(this.groupBoxTarget);
            this.ultraGroupBox1.Size = new System.Drawing.Size(571, 368);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(507, 12);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(396, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo_helps.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo_helps.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo_helps);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(571, 38);
            this.titleLabel.Text = "CSVファイルの{0}";
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTarget.Controls.Add(this.labelTarget);
            this.groupBoxTarget.Location = new System.Drawing.Point(25, 22);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(520, 140);
            this.groupBoxTarget.TabIndex = 0;
            this.groupBoxTarget.TabStop = false;
            this.groupBoxTarget.Text = "{0}対象項目";
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(40, 36);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(252, 80);
            this.labelTarget.TabIndex = 0;
            this.labelTarget.Text = "・納税者{0}\r\n・配偶者{0}\r\n・扶養親族{1}（年少含む）{2}\r\n・事業専従者{0}";
            // 
            // groupBoxDirectory
            // 
            this.groupBoxDirectory.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDirectory.Controls.Add(this.labelDirectory);
            this.groupBoxDirectory.Controls.Add(this.buttonDirectory);
            this.groupBoxDirectory.Location = new System.Drawing.Point(25, 187);
            this.groupBoxDirectory.Name = "groupBoxDirectory";
            this.groupBoxDirectory.Size = new System.Drawing.Size(520, 160);
            this.groupBoxDirectory.TabIndex = 1;
            this.groupBoxDirectory.TabStop = false;
            this.groupBoxDirectory.Text = "{0}フォルダ";
            // 
            // labelDirectory
            // 
            this.labelDirectory.AutoEllipsis = true;
            this.labelDirectory.Location = new System.Drawing.Point(182, 23);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(325, 125);
            this.labelDirectory.TabIndex = 1;
            this.labelDirectory.Text = "Y:\\Current\\資料\\その他\\動作テスト\\データ\\180文字\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefgh最後";
            this.labelDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDirectory
            // 
            this.buttonDirectory.Location = new System.Drawing.Point(22, 70);
            this.buttonDirectory.Name = "buttonDirectory";
            this.buttonDirectory.Size = new System.Drawing.Size(132, 30);
            this.buttonDirectory.TabIndex = 0;
            this.buttonDirectory.Text = "フォルダ変更(&F)";
            this.buttonDirectory.UseVisualStyleBackColor = true;
            this.buttonDirectory.Click += new System.EventHandler(this.buttonDirectory_Click);
            // 
            // DialogMynumberIO2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(571, 456);
            this.MaximumSize = new System.Drawing.Size(587, 494);
            this.MinimumSize = new System.Drawing.Size(587, 494);
            this.Name = "DialogMynumberIO2";
            this.Text = "CSVファイルの{0}";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogMynumberIO2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.groupBoxDirectory.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        //コンポーネント デザイナ変数
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBoxDirectory;
        private System.Windows.Forms.Button buttonDirectory;
        private System.Windows.Forms.GroupBox groupBoxTarget;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.Label labelDirectory;
    }
}
