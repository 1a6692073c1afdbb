/*
 * Declares the main form's shared members: fields for the docking, toolbar, tabbed-MDI, tree-menu
 * and context-menu controls, the message settings and buttons, and the state flags and managers
 * that other parts of the partial class read and write. It also holds small helpers that those
 * parts call. To save the encrypted file, a thread runs SaveWorkerContext.Run, which calls
 * TryFileSave; TryFileSave reports into a progress dialog and writes its result flags back into
 * the context through ref parameters, so they can be read once the dialog closes.
 * GetMyNumberUserFile lazily loads the static MyncCommon.mynccDbLocation from a per-user file, and
 * MyncRelease writes the current data directory into that file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// メイン画面の基底フォーム（宣言部）
    /// デザイナが InitializeComponent で生成するコントロール、画面の状態、定数と
    /// 各部品から呼ばれる小さな共通処理をここにまとめる。
    /// </summary>
    public partial class FormMainBase : Form
    {
        #region デザイナ生成コントロール

        /// <summary>
        /// Control fields are protected so derived product forms can reach the designer-created
        /// controls directly; renaming one means renaming every use in the partial class and its
        /// subclasses.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected JalvaTia.Lambda.Controls.FendevioTree ultraTreeTyohyoMenu;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton ultraButtonMenuSet;
        protected System.Windows.Forms.ImageList imageList1;
        protected System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The dock manager, the unpinned tab areas, the auto-hide control and the window docking
        /// areas below work as one set; the docking layout is persisted under DOCKSETTING_MAIN.
        /// </summary>
        protected Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom;
        protected Infragistics.Win.UltraWinDock.AutoHideControl _FormMainBaseAutoHideControl;
        protected Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        /// <summary>
        /// Tabbed MDI manager for the child forms; GetMdiChildInstance searches the same
        /// MdiChildren collection it shows as tabs.
        /// </summary>
        protected Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        protected Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The context menu items below are named by their menu captions; rows and columns each get
        /// edit, insert, delete, copy, paste and move entries, plus overwrite and item edit.
        /// </summary>
        protected System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        protected System.Windows.Forms.ToolStripMenuItem 行の編集ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 行の挿入IToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 行の削除DToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 行のコピーCToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 行の貼付けVToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 上へ移動UToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 下へ移動BToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 列の編集toolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 列の挿入IToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 列の削除DToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 列のコピーCToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 列の貼付けVToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 左へ移動UToolStripMenuItem1;
        protected System.Windows.Forms.ToolStripMenuItem 右へ移動RToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        protected System.Windows.Forms.ToolStripMenuItem 上書きToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripMenuItem 項目の編集toolStripMenuItem;
        protected System.Windows.Forms.ImageList imageList2;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// The four toolbar dock areas belong to ultraToolbarsManager1; the toolbar layout is
        /// persisted under TOOLBARSETTING.
        /// </summary>
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Left;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Right;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Top;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea4;
        protected JalvaTia.Lambda.UserControlDataList UCDataListRecentOpen;
        /// <summary>
        /// Two separate message managers are declared, so a message looked up in one is not found
        /// through the other unless both hold it.
        /// </summary>
        protected JalvaTia.VelsaLia.MessageManager messageManagerLambda;
        protected JalvaTia.VelsaLia.MessageManager messageManagerKobetu;
        /// <summary>
        /// Message settings are numbered fields, ten to a line, from messageSetting1 to
        /// messageSetting216; a new setting needs a new field declared here.
        /// </summary>
        protected JalvaTia.VelsaLia.MessageSetting messageSetting1, messageSetting2, messageSetting3, messageSetting4, messageSetting5, messageSetting6, messageSetting7, messageSetting8, messageSetting9, messageSetting10;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting11, messageSetting12, messageSetting13, messageSetting14, messageSetting15, messageSetting16, messageSetting17, messageSetting18, messageSetting19, messageSetting20;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting21, messageSetting22, messageSetting23, messageSetting24, messageSetting25, messageSetting26, messageSetting27, messageSetting28, messageSetting29, messageSetting30;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting31, messageSetting32, messageSetting33, messageSetting34, messageSetting35, messageSetting36, messageSetting37, messageSetting38, messageSetting39, messageSetting40;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting41, messageSetting42, messageSetting43, messageSetting44, messageSetting45, messageSetting46, messageSetting47, messageSetting48, messageSetting49, messageSetting50;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting51, messageSetting52, messageSetting53, messageSetting54, messageSetting55, messageSetting56, messageSetting57, messageSetting58, messageSetting59, messageSetting60;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting61, messageSetting62, messageSetting63, messageSetting64, messageSetting65, messageSetting66, messageSetting67, messageSetting68, messageSetting69, messageSetting70;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting71, messageSetting72, messageSetting73, messageSetting74, messageSetting75, messageSetting76, messageSetting77, messageSetting78, messageSetting79, messageSetting80;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting81, messageSetting82, messageSetting83, messageSetting84, messageSetting85, messageSetting86, messageSetting87, messageSetting88, messageSetting89, messageSetting90;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting91, messageSetting92, messageSetting93, messageSetting94, messageSetting95, messageSetting96, messageSetting97, messageSetting98, messageSetting99, messageSetting100;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting101, messageSetting102, messageSetting103, messageSetting104, messageSetting105, messageSetting106, messageSetting107, messageSetting108, messageSetting109, messageSetting110;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting111, messageSetting112, messageSetting113, messageSetting114, messageSetting115, messageSetting116, messageSetting117, messageSetting118, messageSetting119, messageSetting120;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting121, messageSetting122, messageSetting123, messageSetting124, messageSetting125, messageSetting126, messageSetting127, messageSetting128, messageSetting129, messageSetting130;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting131, messageSetting132, messageSetting133, messageSetting134, messageSetting135, messageSetting136, messageSetting137, messageSetting138, messageSetting139, messageSetting140;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting141, messageSetting142, messageSetting143, messageSetting144, messageSetting145, messageSetting146, messageSetting147, messageSetting148, messageSetting149, messageSetting150;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting151, messageSetting152, messageSetting153, messageSetting154, messageSetting155, messageSetting156, messageSetting157, messageSetting158, messageSetting159, messageSetting160;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting161, messageSetting162, messageSetting163, messageSetting164, messageSetting165, messageSetting166, messageSetting167, messageSetting168, messageSetting169, messageSetting170;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting171, messageSetting172, messageSetting173, messageSetting174, messageSetting175, messageSetting176, messageSetting177, messageSetting178, messageSetting179, messageSetting180;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting181, messageSetting182, messageSetting183, messageSetting184, messageSetting185, messageSetting186, messageSetting187, messageSetting188, messageSetting189, messageSetting190;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting191, messageSetting192, messageSetting193, messageSetting194, messageSetting195, messageSetting196, messageSetting197, messageSetting198, messageSetting199, messageSetting200;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting201, messageSetting202, messageSetting203, messageSetting204, messageSetting205, messageSetting206, messageSetting207, messageSetting208, messageSetting209, messageSetting210;
        protected JalvaTia.VelsaLia.MessageSetting messageSetting211, messageSetting212, messageSetting213, messageSetting214, messageSetting215, messageSetting216;
        /// <summary>
        /// Message buttons follow the same scheme, seventy numbered fields from messageButton1 to
        /// messageButton70.
        /// </summary>
        protected JalvaTia.VelsaLia.MessageButton messageButton1, messageButton2, messageButton3, messageButton4, messageButton5, messageButton6, messageButton7, messageButton8, messageButton9, messageButton10;
        protected JalvaTia.VelsaLia.MessageButton messageButton11, messageButton12, messageButton13, messageButton14, messageButton15, messageButton16, messageButton17, messageButton18, messageButton19, messageButton20;
        protected JalvaTia.VelsaLia.MessageButton messageButton21, messageButton22, messageButton23, messageButton24, messageButton25, messageButton26, messageButton27, messageButton28, messageButton29, messageButton30;
        protected JalvaTia.VelsaLia.MessageButton messageButton31, messageButton32, messageButton33, messageButton34, messageButton35, messageButton36, messageButton37, messageButton38, messageButton39, messageButton40;
        protected JalvaTia.VelsaLia.MessageButton messageButton41, messageButton42, messageButton43, messageButton44, messageButton45, messageButton46, messageButton47, messageButton48, messageButton49, messageButton50;
        protected JalvaTia.VelsaLia.MessageButton messageButton51, messageButton52, messageButton53, messageButton54, messageButton55, messageButton56, messageButton57, messageButton58, messageButton59, messageButton60;
        protected JalvaTia.VelsaLia.MessageButton messageButton61, messageButton62, messageButton63, messageButton64, messageButton65, messageButton66, messageButton67, messageButton68, messageButton69, messageButton70;

        #endregion

        #region 定数

        /// <summary> 「データを閉じる」の表示元サブID (閉じる専用のメッセージ M120/M121 を選ぶ) </summary>
        protected const string DATACLOSE_SUBID = "03";
        /// <summary> メイン画面のドッキング位置を保存するファイル </summary>
        protected const string DOCKSETTING_MAIN = "DockSetting_Main.xml";
        /// <summary> ツールバーの位置を保存するファイル </summary>
        protected const string TOOLBARSETTING = "ToolbarSetting.xml";

        #endregion

        #region 状態

        /// <summary> 編集中のデータ </summary>
        protected DataManager _dataManager;
        /// <summary> 環境設定 </summary>
        protected ConfigManager configManager;
        /// <summary> データの読み書き (製品側で生成する) </summary>
        protected LambdaStorage lambdaStorage;
        /// <summary> 計算処理 </summary>
        protected CalcManager _calcManager;
        /// <summary> ツールバー (ultraToolbarsManager1) </summary>
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbars;
        /// <summary> 帳票メニュー (ultraTreeTyohyoMenu) </summary>
        protected FendevioTree treeTyohyo;
        /// <summary> 帳票メニューのツールチップ </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipInfo treeToolTipInfo;
        /// <summary> マイナンバー処理のメニュー種別 </summary>
        protected menuType _menuType;
        /// <summary> 特定個人情報中継APとの通信 </summary>
        protected JalvaTia.MyNumberAPI.MyNumberLink myNumberL;

        /// <summary> 起動処理中 (Load の間) </summary>
        protected bool isStarting;
        /// <summary> アップデート直後の起動なので更新確認をしない </summary>
        protected bool isNoUpdate;
        /// <summary> 直前のアップデートが成功した </summary>
        protected bool isUpdateSuccess;
        /// <summary> アップデートの動作確認モード (引数 UpdateTestMode) </summary>
        protected bool updateTestMode;
        /// <summary> メイリオが使える (AppStyle の選択) </summary>
        protected bool containMeiryo;

        /// <summary> 起動時に並行して動く初期化スレッド (ThreadProc) </summary>
        protected Thread initializeThread;
        /// <summary> 旧iniファイル移行用の対応表 (製品側が設定する) </summary>
        protected Stream iniMappingsStream;
        /// <summary> 旧リスト移行用の対応表 (製品側が設定する) </summary>
        protected Stream listMappingsStream;

        /// <summary>
        /// 強制的にアクティブにしている子フォーム。設定中は他の子フォームがアクティブ化でカーソルを取らない。
        /// </summary>
        public FormMDIBase ForceActiveForm { get; set; }

        /// <summary> マイナンバー管理アプリ連携で認証がキャンセルされた </summary>
        protected bool CertificationCancel { get; set; }

        #endregion

        #region Win32

        /// <summary>
        /// CharSet.Auto binds to the Unicode entry point of ShellExecute on current Windows; the
        /// return value is an instance handle whose value above 32 signals success.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// Sends a window message synchronously to hWnd and returns the target window's result; the
        /// call blocks until that window's thread handles the message.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        #endregion

        #region マイナンバー作業フォルダ

        /// <summary>
        /// 設定済みのマイナンバー作業フォルダを検査する（変更は設定画面から行う旨を表示する）
        /// </summary>
        public static bool CheckMynumberWorkDirectory(string checkDirectory_, WorkDirectoryType wdType_, MessageManager messageMan_)
        {
            // Forwards to the four-argument overload with the last argument fixed to false;
            // callers that need the other behaviour call that overload directly.
            return CheckMynumberWorkDirectory(checkDirectory_, wdType_, messageMan_, false);
        }

        #endregion

        #region 子フォーム

        /// <summary>
        /// 開いている子フォームを帳票IDで探す (子フォームの名前は "帳票ID_区分")。開いていなければ null。
        /// </summary>
        protected FormMDIBase GetMdiChildInstance(string id_)
        {
            // Scans the open MDI children in collection order and returns the first match, so if
            // two children share an ID, the earlier one wins.
            foreach (Form frm in this.MdiChildren)
            {
                // A name matches either exactly or with "_" right after the ID; for example, ID
                // "A01" matches "A01" and "A01_2" but not "A010". Children that are not
                // FormMDIBase are skipped even when the name matches.
                if (frm is FormMDIBase && (frm.Name == id_ || frm.Name.StartsWith(id_ + "_")))
                {
                    return (FormMDIBase)frm;
                }
            }
            return null;
        }

        #endregion

        #region マイナンバー暗号化ファイルの保存

        /// <summary> 保存スレッドへ渡す進捗ダイアログ </summary>
        public class ProgressDialogHolder
        {
            /// <summary>
            /// Run dereferences this field when the thread starts, so the dialog must be assigned
            /// before the thread begins.
            /// </summary>
            public DialogProgressMynumber _dialog;
        }

        /// <summary> 暗号化ファイルを保存するスレッドの状態。結果はダイアログが閉じた後に読む。 </summary>
        public class SaveWorkerContext
        {
            /// <summary>
            /// Shared between the starting thread and the save thread; the owner reads _result and
            /// _saveFinish only after the dialog has closed, which keeps the two threads from
            /// touching them at the same time.
            /// </summary>
            public ProgressDialogHolder dialogHolder;
            public FormMainBase owner;
            /// <summary>
            /// Holds the return value of CipherD.Save; when Save throws, it keeps whatever value it
            /// had before, which is false for a new context.
            /// </summary>
            public bool _result;
            /// <summary>
            /// Becomes true only when Save returned true; on error or cancellation it is not
            /// assigned.
            /// </summary>
            public bool _saveFinish;

            /// <summary>
            /// The signature matches ParameterizedThreadStart, so Run can be passed straight to a
            /// Thread constructor; param_ is ignored.
            /// </summary>
            public void Run(object param_)
            {
                // Passing the fields by ref lets TryFileSave write its results directly into this
                // context instead of returning them.
                owner.TryFileSave(dialogHolder._dialog, ref _result, ref _saveFinish);
            }
        }

        /// <summary>
        /// 進捗ダイアログのスレッドで暗号化ファイルを保存する。成功で isSaveFinish_、
        /// 失敗は Threadexception、中断は Cancel でダイアログを閉じる。
        /// </summary>
        protected void TryFileSave(DialogProgressMynumber dialog_, ref bool isResult_, ref bool isSaveFinish_)
        {
            // The dialog is closed through DialogResult in every path: OK for success or error,
            // Cancel for an abort. The caller tells an error from a success by checking
            // Threadexception, not the result.
            try
            {
                // Only the file name is shown, because Path.GetFileName strips the directory; the
                // ideographic space (U+3000) indents the second line.
                dialog_.SetFileName("データ登録中・・・" + Environment.NewLine +
                                    "\u3000ファイル名：" + Path.GetFileName(_dataManager.CipherD.FilePath));
                // Save returns a bool, so a save that completes without an exception can still
                // report false.
                isResult_ = _dataManager.CipherD.Save();
                // The progress bar is set to 100 whether Save returned true or false.
                dialog_.SetPosition(100);
                // isSaveFinish_ mirrors the Save result, so it stays false when Save returns
                // false.
                isSaveFinish_ = isResult_;
                dialog_.DialogResult = DialogResult.OK;
            }
            catch (LambdaException le)
            {
                // A thread abort wrapped inside a LambdaException counts as a cancellation, not an
                // error, just like a bare ThreadAbortException below.
                if (Utility.IsExistThreadAbortException(le))
                {
                    dialog_.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // Other LambdaExceptions are handed to the dialog unchanged, and the dialog
                    // still closes with OK; the result flags stay untouched.
                    dialog_.Threadexception = le;
                    dialog_.DialogResult = DialogResult.OK;
                }
            }
            catch (ThreadAbortException)
            {
                // When the thread is aborted, it ends as a cancellation and no exception is
                // recorded.
                dialog_.DialogResult = DialogResult.Cancel;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped in a LambdaException with an empty message, so
                // the caller only has to handle one exception type from Threadexception.
                dialog_.Threadexception = new LambdaException("", e);
                dialog_.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region 年末調整データ移行 (サーバ転送・同期)

        /// <summary> 処理ごとの制御データを初期化する </summary>
        protected void ClearControlData()
        {
            // Call this at the start of each operation; otherwise a cancellation from an earlier
            // operation would still be set.
            this.CertificationCancel = false;
        }

        /// <summary> サーバ転送の変換処理。基底では設定がないので変換しない。 </summary>
        protected virtual DataManager.ConvertProc FormKurikoshiShowProc_GetSettingsValueMethod()
        {
            // The base form has no setting to read, so it returns NoConvert; derived forms
            // override this to supply their conversion.
            return DataManager.ConvertProc.NoConvert;
        }

        /// <summary> サーバ同期の変換処理。基底では設定がないので変換しない。 </summary>
        protected virtual DataManager.ConvertProc FormKurikoshiSyncShowProc_GetSettingsValueMethod()
        {
            // Same default as the transfer hook; an override here changes only the sync path.
            return DataManager.ConvertProc.NoConvert;
        }

        /// <summary> 同期時に合わせて行うデータ変換の処理。基底では設定がないので変換しない。 </summary>
        protected virtual DataManager.ConvertProc FormHenkanShowProc_GetSettingsValueMethod()
        {
            // Returns NoConvert unless overridden, so a sync in the base form does not convert any
            // data.
            return DataManager.ConvertProc.NoConvert;
        }

        /// <summary> 現在のマイナンバーデータの保存先 </summary>
        protected string GetNewMyncDbLocationValue()
        {
            // Reads the directory from the MynumberConfigManager singleton each time, so it
            // follows later changes to that setting.
            return MynumberConfigManager.GetInstance().Setting.DataDirectory;
        }

        /// <summary>
        /// マイナンバー管理アプリとの連携を解除したことを示す利用者ファイル。
        /// 中身は解除した時のデータの保存先。
        /// </summary>
        protected string GetMyNumberUserFile()
        {
            // The file sits in the work directory and is named after the Windows user; for
            // example, a user named "user1" gets "user1.mync". The path is returned whether or not
            // the file exists.
            string file = Path.Combine(configManager.Setting.WorkDirectory, Environment.UserName + ".mync");
            // 起動後はじめて参照する時に、前回解除した保存先を読み込む
            if (MyncCommon.mynccDbLocation == null && File.Exists(file))
            {
                // Loaded only while the static location is still null; once it is set, later calls
                // do not reread the file, even if the file has changed.
                MyncCommon.mynccDbLocation = File.ReadAllText(file);
            }
            return file;
        }

        /// <summary> 暗号化ファイルのロックを外す </summary>
        protected void MyncDatabaseUnLock(DialogProgressMynumber dialog_)
        {
            // Progress moves to 30 before unlocking and to 60 after; if UnLock throws, the dialog
            // stays at 30 and the exception reaches the caller.
            dialog_.SetPosition(30);
            _dataManager.CipherD.UnLock();
            dialog_.SetPosition(60);
        }

        /// <summary> マイナンバー管理アプリとの連携を解除し、利用者ファイルに保存先を記録する </summary>
        protected void MyncRelease()
        {
            // Clears the encrypted data first, then records where the data lives, so the file
            // holds the location in effect at release time.
            _dataManager.CipherD.Clear();
            // Set before GetMyNumberUserFile runs; because the static value is then non-null, that
            // method's lazy load is skipped and does not overwrite the new value.
            MyncCommon.mynccDbLocation = GetNewMyncDbLocationValue();
            // Arguments are evaluated left to right, so GetMyNumberUserFile runs before the
            // location is read. WriteAllText replaces any earlier content of the file.
            File.WriteAllText(GetMyNumberUserFile(), MyncCommon.mynccDbLocation);
        }

        #endregion
    }
}
