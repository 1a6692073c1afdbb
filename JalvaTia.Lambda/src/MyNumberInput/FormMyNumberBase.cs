/*
 * Base window for entering My Number records. It holds a DataManager whose CipherD part carries
 * the encrypted data set, keeps a copy of that set, and offers virtual hooks that subclasses fill
 * for table saving, input checks and the confirmation list preview. The constructor copies
 * CipherD.T and links the save-button state to CipherD. Closing asks whether to save unsaved
 * changes, and after closing the copy is put back so anything not saved is dropped. Save assigns a
 * fresh data ID and password for a new record, runs the writing inside a progress dialog, removes
 * temporary files, reports errors and writes My Number logs keyed by X_DataID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberInput
{
    using JalvaTia;
    using JalvaTia.VelsaLia;
    using JalvaTia.ZendaTro;
    using JalvaTia.FendevioLog;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.Misc;
    using System.Globalization;
    using System.IO;
    using System.Threading;

    /// <summary>
    /// マイナンバー入力基本画面
    /// </summary>
    public class FormMyNumberBase : FormBase
    {
        #region インスタンス変数

        /// <summary>データマネージャ</summary>
        protected DataManager dataManager;

        /// <summary>呼出し元のメイン画面</summary>
        protected FormMainBase formMainBase;

        /// <summary>Clone</summary>
        DataSet dataSetClone = new DataSet();

        /// <summary>MynumberGrid</summary>
        protected MynumberGrid activeGrid;

        #endregion

        #region プロパティ定義
        /// <summary>データマネージャ</summary>
        public DataManager D
        {
            // Plain accessor over dataManager; Load, FormClosing and Save read it without a null
            // check, so it must be set through the data-manager constructor.
            set { dataManager = value; }
            get { return dataManager; }
        }
        /// <summary>呼出し元のメイン画面</summary>
        public FormMainBase FormMainBase
        {
            // Stores the caller's main window; Save hooks the password help to this.Owner, not to
            // this field.
            set { formMainBase = value; }
            get { return formMainBase; }
        }
        #endregion

        #region デリゲート定義

        /// <summary>
        /// マイナンバー削除日があった場合にキーフラグをON
        /// </summary>
        /// <param name="isClear_">マイナンバークリア情報</param>
        /// <param name="isAllClear_">一括でのクリア情報</param>
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);
        /// <summary>
        /// Set by the owner. FormClosed invokes it with (true, false) after restoring the copy and
        /// then saves D; when it is null, both that call and that save are skipped.
        /// </summary>
        public InvokeClearMynumberKey ClearMynumberKey;

        #endregion

        #region プロパティ
        protected bool IsNUMBER1Table
        {
            get
            {
                // True when the current CipherD data set contains a table named NUMBER1.
                return (D.CipherD.T.Tables.IndexOf("NUMBER1") != -1);
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FormMyNumberBase() : base()
        {
            // Leaves D unset, so handlers that read D need the other constructor unless the form
            // is in design mode.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public FormMyNumberBase(DataManager dataManager_) : base()
        {
            this.InitializeComponent();
            // D must be assigned before the copy and the subscription below, which both go through
            // D.CipherD.
            this.D = dataManager_;

            //Cloneの作成
            this.dataSetClone = this.D.CipherD.T.Copy();

            //データマネージャ側で保存Buttonの状態を変える機会があるのでdelegate設定
            this.D.CipherD.ChangeSaveState += new CipherDataManager.InvokeChangeSaveState(this.ChangeSaveState);

            //読み取り専用モードの時には読み取り専用ラベルを表示する。
            this.labelReadOnly.Visible = this.D.CipherD.IsReadOnly;

        }

        /// <summary>
        /// マスタ画面系「保存」ボタンの制御メソッド
        /// </summary>
        protected virtual void ChangeSaveState()
        {
            // In read-only mode the button is left as it is (disabled by the designer and by
            // Shown); otherwise it tracks CipherD.Modified each time CipherD raises
            // ChangeSaveState.
            if (!this.D.CipherD.IsReadOnly)
            {
                this.buttonSave.Enabled = this.D.CipherD.Modified;
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// このFormがLoadされる前のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMyNumberBase_Load(object sender, EventArgs e)
        {
            // Visualmodeの時は、ここで処理をやめる
            if (this.DesignMode) return;

            //画面表示のログ出力
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, D["X_DataID"].S, Utility.MyNumberLogDetailCommon(D));
        }

        /// <summary>
        /// マイナンバー入力チェック
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckMynumberInput()
        {
            // The base check accepts. An override returning false lets the form close without the
            // save prompt, and FormClosed then restores the snapshot, dropping the edits.
            return true;
        }

        /// <summary>
        /// このFormを閉じる前のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FormMyNumberBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // セルの編集中に状態が変わり登録ボタン押した時に削除したセルが入力mustにはねた場合のチェック
            if (this.activeGrid != null && this.activeGrid.Rows.Count > 0 && this.activeGrid.CheckInputData() == false)
            {
                // Cancelling keeps the form open so the grid's input error can be corrected; the
                // save prompt is not reached.
                e.Cancel = true;
                return;
            }

            if (this.D.CipherD.Modified && this.CheckMynumberInput())
            {
                string cmd;
                // The message ID depends on the product; a null answer cancels the close.
                if ((cmd = MessageMan.MessageShow(this.D.Product == ProductType.PROD_SAGYO ? "M177" : "M121")) != null)
                {
                    // Only the three M121 answers are matched: No closes without saving, Cancel
                    // keeps the form, and Yes closes only if Save succeeds; any other value keeps
                    // the form open.
                    switch (cmd)
                    {
                        case "M121No":
                            break;

                        case "M121Cancel":
                            e.Cancel = true;
                            break;

                        case "M121Yes":
                            if (!this.Save())
                            {
                                e.Cancel = true;
                            }
                            break;

                        default:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// このFormを閉じた後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMyNumberBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            //読み取り専用でない時
            if (!this.dataManager.IsReadOnly)
            {
                //CloseするときはCloneに戻しOriginalを閉じる
                this.D.CipherD.T = this.dataSetClone.Copy();

                // マイナンバー削除日の再計算
                if (this.ClearMynumberKey != null)
                {
                    // ImageManagerを通さないTempファイルのイベント発行を個別に検知させる為、一時的にfalseにする
                    this.D.InvokeEvent = false;
                    this.ClearMynumberKey(true, false);
                    this.D.InvokeEvent = true;
                    // Events are switched back on before D.Save(null) runs; unlike Save, no
                    // progress dialog is passed here.
                    this.D.Save(null);
                }
            }

            // 保存中、処理の戻り方によってはModifiedをtrueにできないので、
            // 一連の処理が終わりFormを閉じる際にここでFalseにして閉じている
            this.D.CipherD.Modified = false;
        }

        /// <summary>
        /// Hook run inside the save worker after CipherD has been written and the snapshot
        /// refreshed, just before D.Save; the base does nothing.
        /// </summary>
        protected virtual void CalculatePreSave()
        {
        }

        /// <summary>
        /// データを保存します
        /// </summary>
        /// <returns></returns>
        protected virtual bool Save()
        {
            // isNew is decided by X_DataID being empty. It later selects the log type on success
            // and whether a failed first save resets the ID.
            bool isNew = false;

            // 新規作成の場合パスワード設定
            if (this.D["X_DataID"].S == "")
            {
                isNew = true;
                // パスワードが指定されるまで、指定したり止めたりできるようにここに持ってくる方針
                if (this.D.Product == ProductType.PROD_SAGYO)
                {
                    // Both branches show the password dialog on CipherD; this product's branch
                    // passes an extra true flag. Owner must be a FormMainBase because its
                    // HelpPassword is hooked to the dialog. A non-OK result returns false before
                    // any ID is created.
                    using (DialogPasswordSetting dialog = new DialogPasswordSetting(this.D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow, true))
                    {
                        dialog.ShowHelpPDF += ((FormMainBase)this.Owner).HelpPassword;
                        dialog.Icon = this.Icon;
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return false;
                    }
                }
                else
                {
                    //[暗号対応]：FormDialogPasswordBaseがDialogResultで終了したときのみ、
                    //            PasswordplainAtPreInput及びX_DataID = ""になっている事なのでtryで抜けお任せする
                    DialogPasswordSetting dialog = null;
                    try
                    {
                        dialog = new DialogPasswordSetting(this.D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow);
                        dialog.ShowHelpPDF += ((FormMainBase)this.Owner).HelpPassword;
                        dialog.Icon = this.Icon;
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return false;
                    }
                    finally
                    {
                        // Disposed on every exit path, including the early return when the dialog
                        // is not OK.
                        dialog?.Dispose();
                    }
                }

                //[暗号対応]マイナンバー作業ディレクトリのチェックを行う
                 var mcm = MynumberConfigManager.GetInstance();
                // Settings are read again here, so the data directory that is checked and searched
                // below comes from the freshly loaded configuration.
                mcm.Load();
                if (!FormMainBase.CheckMynumberWorkDirectory(mcm.Setting.DataDirectory, WorkDirectoryType.Mynumber, MessageMan, true))
                {
                    //失敗ログ
                    WriteLogCall(FendevioMyNumberLogType.FAILURE_SUCCESS, "失敗");
                    // A failed directory check is logged as a failure and aborts the save while
                    // X_DataID is still empty.
                    return false;
                }

                string dataid;
                string pattern;

                // DataDirectory内のFileを参照し同じIDが存在しなければDataIDを決定する
                // だが、さすがにないか・・・・
                do
                {
                    // A new UUID is drawn until no file named "<id>.<anything>" exists in the data
                    // directory. The ID is then stored in D, and CipherD.New starts a new data set
                    // for it.
                    dataid = CipherUtility.UuidCreate();
                    pattern = string.Format(@"{0}.*", dataid);
                } while (Directory.GetFiles(mcm.Setting.DataDirectory, pattern).Length > 0);

                this.D["X_DataID"].SS = dataid;
                this.D.CipherD.New(this.D.Product, this.D["X_DataID"].S);
            }

            using (DialogProgressMynumber dialog = new DialogProgressMynumber())
            {
                bool result = true;
                bool saveFinish = false;

                dialog.Text = "データを保存しています";
                dialog.AutoProgress = 100;
                dialog.SetNextStopPosition(80);

                // The progress dialog runs this worker, which reports back through DialogResult
                // and Threadexception. A thread abort, whether direct or wrapped in a
                // LambdaException, means Cancel. Any other exception is stored with OK so the
                // caller reports it after the dialog closes.
                dialog.Worker = (param =>
                {
                    try
                    {
                        // The identifier and the name are copied from D into CipherD first. The
                        // name is copied only when it is not empty, so an empty name keeps the
                        // stored one.
                        this.D.CipherD["X_Number"].S = this.D["X_Number"].S;

                        // 漢字氏名を変更に対応する場合は変更時にこの行を実行
                        if (this.D[LambdaMainProperty.NameField].S != "")
                            this.D.CipherD["X_NOZEISHANM"].S = this.D[LambdaMainProperty.NameField].S;

                        // This subclass hook writes its grid data into CipherD, including the
                        // NUMBER1 table that is read right after.
                        this.MynumberTableSave();

                        // マイナンバーの削除予定日を小さい中で比較
                        DateTime deleteDay = DateTime.MaxValue;
                        CultureInfo ja = new CultureInfo("ja-JP", false);
                        ja.DateTimeFormat.Calendar = new GregorianCalendar();

                        // Keeps the earliest delete_date among NUMBER1 rows, parsed with ja-JP and
                        // the Gregorian calendar; rows that do not parse are skipped.
                        foreach (DataRow row in this.D.CipherD.T.Tables["NUMBER1"].Rows)
                        {
                            if (DateTime.TryParse(row["delete_date"].ToString(), ja, DateTimeStyles.None, out DateTime day)
                                && deleteDay.CompareTo(day) > 0)
                            {
                                deleteDay = day;
                            }
                        }
                        // If no row parsed, deleteDay stays MaxValue and X_DeleteYotei becomes
                        // empty; otherwise it is written zero-padded as yyyy年MM月dd日. The NUMBER1
                        // row count then goes to X_RegistSum with thousands separators, so 1234
                        // rows gives "1,234".
                        this.D.CipherD["X_DeleteYotei"].S = deleteDay != DateTime.MaxValue ? string.Format("{0:D4}年{1:D2}月{2:D2}日", deleteDay.Year, deleteDay.Month, deleteDay.Day) : "";
                        // 保存件数を会社情報の登録件数に格納
                        this.D.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", this.D.CipherD.T.Tables["NUMBER1"].Rows.Count);

                        string fileName = "データ保存中・・・" + Environment.NewLine
                                        + "　" + LambdaMainProperty.NumberCaption + "：" + this.dataManager["X_Number"].S + Environment.NewLine
                                        + "　" + LambdaMainProperty.NameCaption + "：" + this.dataManager[LambdaMainProperty.NameField].S;
                        dialog.SetFileName(fileName);
                        // Order matters. CipherD is written first, then the snapshot is refreshed
                        // from it so a later close keeps this save, then CalculatePreSave runs,
                        // and only then D.Save with the dialog.
                        this.D.CipherD.Save();


                        this.dataSetClone = this.D.CipherD.T.Copy();
                        this.CalculatePreSave();

                        result = this.D.Save(dialog);
                        // saveFinish is true only when D.Save succeeded. That lets the caller
                        // treat the save as done even if the dialog result ends up as Cancel.
                        saveFinish = result;

                        dialog.SetPosition(100);
                        dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException pe)
                    {
                        if (Utility.IsExistThreadAbortException(pe))
                        {
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            dialog.Threadexception = pe;
                            dialog.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception exception)
                    {
                        LambdaException e = new LambdaException(string.Empty, exception);
                        dialog.Threadexception = e;
                        dialog.DialogResult = DialogResult.OK;
                    }
                });

                // result starts as the worker's D.Save result and is cleared when the dialog ends
                // with Cancel.
                result &= dialog.ShowDialog() != DialogResult.Cancel;

                // TempFileは削除する
                this.dataManager.TemporaryFileDelete();
                // Temporary files of both managers are removed on every outcome, before any error
                // is reported.
                this.dataManager.CipherD.TemporaryFileDelete();

                // 保存中に例外が発生した場合に処理
                if (dialog.Threadexception != null)
                {
                    // A stored exception is reported and counts as a failure, unless saveFinish
                    // below sets result back to true.
                    this.ExceptionProcAtSave(dialog.Threadexception);
                    result = false;
                }
                // マイナンバーの保存まで行ければログに書き込む
                if (saveFinish)
                {
                    result = true;

                    if (isNew)
                    {
                        // 新規登録の場合
                        // 成功ログ
                        WriteLogCall(FendevioMyNumberLogType.FAILURE_SUCCESS, "成功");
                        // 事業所登録ログ
                        WriteLogCall(FendevioMyNumberLogType.NEW_BUSINESSLOG, string.Empty);
                    }
                    else
                    {
                        //訂正保存ログ
                        WriteLogCall(FendevioMyNumberLogType.OVERWRITE_SAVE, string.Empty);
                    }
                }
                // 保存に失敗した場合
                if (!result)
                {
                    // A new record whose encrypted file was never created gets a failure log and
                    // has its X_DataID cleared. The next Save then treats it as new again and
                    // draws a fresh ID.
                    if (isNew && !File.Exists(this.D.CipherD.FilePath))
                    {
                        //失敗ログ
                        WriteLogCall(FendevioMyNumberLogType.FAILURE_SUCCESS, "失敗");
                        this.D["X_DataID"].SS = "";
                    }
                    return false;
                }

                // 保存成功メッセージ
                MessageMan.MessageShow("M169", Path.GetFileName(this.dataManager.CipherD.FilePath), Path.GetDirectoryName(this.dataManager.CipherD.FilePath), LambdaMainProperty.NameCaption + "：" + this.dataManager.CipherD["X_NOZEISHANM"].S);
                // Modified is cleared after the success message; FormClosed clears it again in
                // every case.
                this.D.CipherD.Modified = false;
                return result;
            }
        }

        /// <summary>マイナンバーテーブル保存イベント</summary>
        protected virtual void MynumberTableSave()
        {
        }

        /// <summary>マイナンバーテーブル保存イベント後</summary>
        /// <param name="BeforeSave_">セーブ時のデータテーブル</param>
        protected virtual void After_MynumberTableSave(DataTable BeforeSave_)
        {
        }

        /// <summary>
        /// データを保存時の例外が発生した場合の処理
        /// </summary>
        private void ExceptionProcAtSave(LambdaException ex_)
        {
            string tmpMessageId;
            // JudgmentException maps the exception to a message ID for the save situation, and an
            // empty ID shows nothing. M17 is shown with an extra empty argument and then ends the
            // application; any other ID is shown with the exception detail.
            tmpMessageId = ex_.JudgmentException(ExceptionSituation.SAVE);
            if (tmpMessageId != "")
            {
                if (tmpMessageId == "M17")
                {
                    MessageMan.MessageShow(tmpMessageId, "", ex_.GetExceptionDetailString());
                    Application.Exit();
                }
                else
                {
                    MessageMan.MessageShow(tmpMessageId, ex_.GetExceptionDetailString());
                }
            }
        }

        /// <summary>
        /// マイナンバー専用ログを書き込むメソッド（メインの操作等）
        /// </summary>
        /// <param name="InLogType_">ログ種別</param>
        /// <param name="Complete_">処理の状態</param>
        protected void WriteLogCall(FendevioMyNumberLogType InLogType_, string Complete_)
        {
            // The common detail fields built from D go to the My Number log under the current
            // X_DataID. A non-empty status is first copied into a longer array and placed in its
            // last element.
            string[] ArrayData = Utility.MyNumberLogDetailCommon(this.D);

            if (Complete_ != string.Empty)
            {
                /* サイズ変更 */ ArrayData.CopyTo(ArrayData = new string[ArrayData.Length + 2], 0);
                ArrayData[ArrayData.Length - 1] = Complete_;
            }

            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(InLogType_, D["X_DataID"].S, ArrayData);
        }

        /// <summary>
        /// マイナンバー専用ログを書き込むメソッド（マイナンバー入力時用）
        /// </summary>
        /// <param name="MyNumberTable_">% 識別子で囲んだ要素を含むフィールド値を含むDataTable</param>
        /// <param name="uds_">UltraDataSourceのインスタンス</param>
        /// <param name="TableName_">ログに記載するテーブルの名称</param>
        protected void WriteLogCall(DataTable MyNumberTable_, UltraDataSource uds_, string TableName_)
        {
            // Input logging hands the table, its UltraDataSource and the table name to the log
            // control, together with the common detail built for that table name.
            string[] ArrayData = Utility.MyNumberLogDetailCommon(this.D, TableName_);

            FendevioLogControl.IsFendevioLogControl.ExecWriteMyNumberInputLog(MyNumberTable_, uds_, TableName_, D["X_DataID"].S, ArrayData);
        }
        #endregion

        /// <summary>
        /// キーが押されたか検知するメソッド
        /// </summary>
        private void FormMyNumberBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Close goes through FormClosing, so Escape still prompts for unsaved changes.
                this.Close();
            }
        }

        /// <summary>
        /// 画面がオープンされた後
        /// </summary>
        private void FormMyNumberBase_Shown(object sender, EventArgs e)
        {
            // Save starts disabled each time the form is shown; ChangeSaveState enables it once
            // CipherD reports a modification.
            this.buttonSave.Enabled = false;
        }

        #region Preview系
        /// <summary>
        /// 一覧表プレビュー機能を実装
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh data set is filled by the MakeDataSet hook and passed to the preview
                // hook. Both base versions do nothing, and the designer hides the print button.
                DataSet dataSet = new DataSet();

                this.MakeDataSet(dataSet);

                this.MynumberCfmListPreview(dataSet);
            }
            catch (Exception pe)
            {
                LambdaException le = new LambdaException("プレビューエラー" + Environment.NewLine + "マイナンバー登録確認一覧表のプレビューでエラーが発生しました", pe);
                // Any failure while building or previewing is wrapped and shown as a critical
                // message, and the form stays open.
                MessageManager.SimpleMessageShow("プレビューエラー", le.Message, le.GetExceptionDetailString(), "MynumberCfmList-Preview", MessageIconType.Critical);
            }
        }

        /// <summary>
        /// 確認表をプレビューする為のデータテーブルを作る
        /// </summary>
        /// <param name="dataSet_">テーブルたちをもつデータセット</param>
        protected virtual void MakeDataSet(DataSet dataSet_)
        {
        }

        /// <summary>
        /// 特定個人情報の削除予定を、データテーブルに指定する書式に置き換え、指定されたDataRowにセットする
        /// </summary>
        /// <param name="deleteDate_">特定個人情報の削除予定</param>
        /// <param name="row_">セットしたいDataRow</param>
        protected void SetDeleteDate(string deleteDate_, ref DataRow row_)
        {
            // An empty value leaves the row untouched. Otherwise characters 0–3 go to Year, 5–6 to
            // Month and 8–9 to Day, matching the yyyy年MM月dd日 shape that Save writes to
            // X_DeleteYotei. A string shorter than ten characters makes Substring throw.
            if (deleteDate_ == "")
            {
                return;
            }
            // 削除予定をＤＢの決められた書式に分けてセットする
            row_["Year"] = deleteDate_.Substring(0, 4);
            row_["Month"] = deleteDate_.Substring(5, 2);
            row_["Day"] = deleteDate_.Substring(8, 2);
        }

        /// <summary>
        /// マイナンバー登録確認一覧表のプレビュー
        /// </summary>
        /// <param name="dataSet_">プレビューを行う帳票に渡す、帳票用のデータセット</param>
        protected virtual void MynumberCfmListPreview(DataSet dataSet_)
        {
        }
        #endregion

        #region Designer用InitializeComponent

        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>ヘルプボタン</summary>
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        /// <summary>閉じるボタン</summary>
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        /// <summary>保存ボタン</summary>
        protected Infragistics.Win.Misc.UltraButton buttonSave;
        /// <summary>下部ボタン領域</summary>
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>DateTimePicker</summary>
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        /// <summary>読み取り専用モード表示ラベル</summary>
        protected Infragistics.Win.Misc.UltraLabel labelReadOnly;
        /// <summary>確認表の印刷ボタン</summary>
        protected Infragistics.Win.Misc.UltraButton buttonPrint;

        /// <summary>Designer用のメソッド</summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他 (アンマネージ リソース) を解放する場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base form's
            // cleanup.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Designer用のメソッド</summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.labelReadOnly = new Infragistics.Win.Misc.UltraLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance2.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 14;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(597, 12);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "閉じる(&C)";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(486, 12);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "保存(&S)";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.labelReadOnly);
            this.ultraGroupBox1.Controls.Add(this.buttonClose);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonSave);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 393);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(714, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(72, 12);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(138, 30);
            this.buttonPrint.TabIndex = 16;
            this.buttonPrint.Text = "確認表の印刷(&P)";
            this.buttonPrint.Visible = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.DarkSalmon;
            appearance3.BackColor2 = System.Drawing.Color.MistyRose;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassLeft50;
            appearance3.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.labelReadOnly.Appearance = appearance3;
            this.labelReadOnly.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReadOnly.Location = new System.Drawing.Point(300, 14);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(152, 25);
            this.labelReadOnly.TabIndex = 15;
            this.labelReadOnly.Text = "読み取り専用モード";
            this.labelReadOnly.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Font = new System.Drawing.Font("メイリオ", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Location = new System.Drawing.Point(631, 413);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(55, 9);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.TabStop = false;
            // 
            // FormMyNumberBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(714, 443);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.MinimumSize = new System.Drawing.Size(730, 469);
            this.Name = "FormMyNumberBase";
            this.Text = "マイナンバー入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMyNumberBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMyNumberBase_FormClosed);
            this.Load += new System.EventHandler(this.FormMyNumberBase_Load);
            this.Shown += new System.EventHandler(this.FormMyNumberBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMyNumberBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
