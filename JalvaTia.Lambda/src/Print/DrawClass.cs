/*
 * Renders a form onto a Graphics from layout lines, each a CSV record parsed into an OutRecClass.
 * Layouts come from FORM and FORMINFO resources in a print DLL, from a text file, or from a list
 * box. Draw walks the lines, repeats LOOP blocks, fills each item from DataManager, a DataSet or
 * its own XML text, applies target, page, tax-office and callback rules, and hands it to DrawProc.
 * DrawProc scales and shifts millimetre coordinates by the printer calibration in Config and draws
 * text or shapes. Header, footer, printable frame and an image callback follow the items. Config
 * must be set unless IsAdjust is true, and DataRows must be filled for row-based items.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Principal;
using SWF = System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda.Print {
    /// <summary>
    /// printフォルダ内のdll（プリントドキュメント情報）を読み込んで印刷するクラス
    /// </summary>
    public partial class DrawClass {

        #region 印字ログ
        /// <summary>PrintDocument.EndPrintEventHandlerに対する操作</summary>
        public onWriteMyNumberLog ExecWriteMyNumberLog;
        /// <summary>印字ログ保存デリゲート</summary>
        public delegate void onWriteMyNumberLog();
        #endregion

        /// <summary>
        /// Form ID; it names the layout resources in the print DLL and is compared with "CFMLST"
        /// when handling ID numbers.
        /// </summary>
        private string id = string.Empty;
        public string ID { get { return id; } set { id = value; } }

        /// <summary>印刷する帳票のCSVデータ</summary>
        private StringCollection drawItems;

        /// <summary>
        /// DataManagerで使用するXMLデータベースの名前
        /// </summary>
        private string tableName = string.Empty;
        /// <summary>
        /// 印刷するドキュメント名
        /// </summary>
        private string documentName = string.Empty;
        /// <summary>
        /// LoadFormInfo copies DocumentName here, so the log name can be changed apart from the
        /// displayed name.
        /// </summary>
        private string documentNameforLog = string.Empty;
        /// <summary>
        /// Print-log title, set only through the Bunrui property.
        /// </summary>
        private string bunrui = string.Empty;
        /// <summary>
        /// 印刷する帳票のCSVデータ
        /// </summary>
        private OutRecClass drawItem = new OutRecClass();
        /// <summary>
        /// データベース情報
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// OnDataManager returns early when both this and DataSetManager are null, except for XML
        /// items.
        /// </summary>
        public DataManager DataManager { get { return dataManager; } set { dataManager = value; } }
        /// <summary>DataSetのデータベース情報</summary>
        private DataSet datasetManager;
        /// <summary>
        /// Source for DataKind.DataSet items; isDataSetManager reads Tables[0], which throws when
        /// the set has no tables.
        /// </summary>
        public DataSet DataSetManager { get { return datasetManager; } set { datasetManager = value; } }
        /// <summary>テーブルごとの行データ</summary>
        private DataRow[][] dataRows;
        /// <summary>
        /// Database items index it by table number minus 1 and DataSet items by 0, each inner array
        /// holding that table's rows. It must be filled before such items are drawn.
        /// </summary>
        public DataRow[][] DataRows { get { return dataRows; } set { dataRows = value; } }
        /// <summary>デリゲート定義</summary>
        public delegate string InvokeGetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_);
        /// <summary>デリゲート定義</summary>
        public delegate void InjiColor(ref OutRecClass drowitem_);
        /// <summary>デリゲート定義</summary>
        public delegate void ProcessData(ref OutRecClass outrec_);
        /// <summary>デリゲート定義</summary>
        public delegate int DataRowNo();
        /// <summary>デリゲート定義</summary>
        public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_,int recno_);
        /// <summary>デリゲート定義</summary>
        public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);

        /// <summary> WriteImageイベント </summary>
		public delegate void onWriteImage(Graphics canvas_,int target_,float offsetX_,float offsetY_);
		/// <summary> WriteImageイベント </summary>
		public onWriteImage ExecWriteImage;
        /// <summary> 画像フォルダ使用時に印刷色を変更するイベント </summary>
		public InjiColor onInjiColor;
        /// <summary> 取込データ加工するイベント </summary>
		public ProcessData onProcessData;
        /// <summary> ＤＳの行をカウントイベント</summary>
        public DataRowNo onDataRowNo;
        /// <summary> ゼロ印刷の条件</summary>
        public JyokenZero onJyokenZero;
        /// <summary> 印刷条件判定（XMLなど条件による印刷処理）</summary>
        public judgeJyoken onJudgeJyoken;
        /// <summary> マイナンバーを暗号化されたDBから取得するデリゲート</summary>
        public InvokeGetMynumber onGetMynumber;
        /// <summary>
        /// マイナンバーを印刷するかどうか
        /// </summary>
        private bool _myNumberWrite = false;

		static MatchEvaluator cm;

        /// <summary>
        /// 横向きかどうか
        /// </summary>
        private bool isLandscape = false;

        /// <summary>
        /// 印刷用の色で印刷する帳票かどうか
        /// </summary>
        private bool isColorForm = false;

        /// <summary>
        /// カラーで印刷するかどうか
        /// </summary>
        private bool isColor = true;

        /// <summary>
        /// 印刷結果を見る前に行っていたシミュレーションで使用していた。
        /// </summary>
        private int curPageNo = 1;
        /// <summary>
        /// 印刷結果を見る前に行っていたシミュレーションで使用していた。
        /// </summary>
        private int maxPageNo = 1;

        /// <summary>
        /// 用紙サイズ固定の余白
        /// </summary>
        private System.Drawing.Printing.PaperKind paperKind = PaperKind.A4;

        /// <summary>
        /// 特殊環境で使用するプリンタの設定値
        /// </summary>
        private PrinterConfig config = null;
        private System.Drawing.Rectangle paperRect; //印刷用紙サイズ
        /// <summary>
        /// Printable area in hundredths of an inch. On real printing its Left and Top are
        /// subtracted from the offsets, and the header, footer and preview frame are placed inside
        /// it after multiplying by 0.254 to get millimetres.
        /// </summary>
        private System.Drawing.Rectangle printableRect;

        //GS5（Export.dllのcsコード）
        private TargetClass target = new TargetClass(1);

        //GS5
        private System.Drawing.PointF pMargin = new PointF();

        /// <summary>
        /// 印刷アクション
        /// </summary>
		protected  PrintAction printAction;

        /// <summary>印刷対象フラグ</summary>
        private int targetFlags;
        /// <summary>印刷対象番号</summary>
        private int targetNo;

        //GS5
        private bool isAdjust = false;

		//印刷出力税務署用フラグ
		private bool isZeimu = false;

        //帳票情報ファイル印字フラグ（デバッグ用）
        private bool debugFormOnly = false;
        //項目番号印字フラグ（デバッグ用）
        private bool debugFieldNumber = false;
        //禁則事項印字フラグ（デバッグ用）
        private bool debugJyoken = false;
		//ゼロ埋め印字フラグ（デバッグ用）
		private bool debugZero = false;
		//税務署印字可能項目印字フラグ（デバッグ用）
		private bool debugZeimu = false;

        private bool isTest = false;

        #region アクセサメソッド

        /// <summary>掃き出し⇒掃き出のみの帳票かどうか</summary>
        public bool IsLandscape { get { return isLandscape; } set { isLandscape = value; } }
        /// <summary>印刷色に変更するかどうか</summary>
        public bool IsColorForm { get { return isColorForm; } set { isColorForm = value; } }
        /// <summary>特殊環境で使用するプリンタの設定値</summary>
        public PrinterConfig Config { get { return config; } set { config = value; } }
        /// <summary>印刷用紙サイズ</summary>
        public Rectangle PaperRect { get { return paperRect; } set { paperRect = value; } }
        /// <summary>印刷用紙印字可能領域サイズ</summary>
        public Rectangle PrintableRect { get { return printableRect; } set { printableRect = value; } }
        /// <summary>掃き出し用紙サイズ固定の余白</summary>
        public RectangleF ADJUSTREGVALUE {
            get {
                // A3 and A4 give the same rectangle, a 7 mm margin around a 188×274 mm area that
                // becomes 274×188 in landscape. B4 and B5 fall into default and get the A4 values.
                switch (this.PaperKind) {
                case System.Drawing.Printing.PaperKind.A3:
                    if (!this.IsLandscape) return new RectangleF(7, 7, 188, 274);
                    else return new RectangleF(7, 7, 274, 188);
                case System.Drawing.Printing.PaperKind.A4:
                default:
                    if (!this.IsLandscape) return new RectangleF(7, 7, 188, 274);
                    else return new RectangleF(7, 7, 274, 188);
                }
            }
        }
        /// <summary>
        /// 印刷余白値  //GS5（Export.dllのcsコードより移動）
        /// </summary>
        public System.Drawing.PointF Margin {
            get {
                // A target flag of 8 suppresses the user margin. Draw also skips the header and
                // footer when target is 8.
                if ((this.TargetFlags & 8) != 0) return new PointF(0,0);
                return pMargin;
            }
            set { pMargin = value; }
        }
        /// <summary>印刷対象（提出用、控用等）</summary>
        public int TargetFlags { get { return targetFlags; } set { targetFlags = value; } }
        /// <summary>印刷対象（TargetKind）</summary>
        public int TargetNo { get { return targetNo; } set { targetNo = value; } }
        /// <summary>
        /// Setting parses one CSV line into the current item, replacing it; getting serialises the
        /// current item back.
        /// </summary>
        public string CSV { get { return this.drawItem.ToString(); } set { this.drawItem = new OutRecClass(value); } }
        /// <summary>現在の実行ページ番号</summary>
        public int CurPageNo { get { return curPageNo; } set { curPageNo = value; } }
        /// <summary>現在の最大印刷ページ番号</summary>
        public int MaxPageNo { get { return maxPageNo; } set { maxPageNo = value; } }
        /// <summary>印刷アクション</summary>
        public virtual PrintAction PrintAction { get { return printAction; } set { printAction = value; } }
        /// <summary>印刷アイテム（印刷する帳票のCSVデータ）</summary>
        public StringCollection DrawItems { get { return drawItems; } set { drawItems = value; } }
        /// <summary>ドキュメント名</summary>
        public string DocumentName { get { return documentName; } set { documentName = value; } }
        /// <summary>印字ログ用ドキュメント名</summary>
        public string DocumentNameForLog { get{ return documentNameforLog; } set { documentNameforLog = value; } }
        /// <summary>印字ログ用文書タイトル</summary>
        public string Bunrui { get { return bunrui; } set { bunrui = value; } }
        /// <summary>用紙サイズ</summary>
        public System.Drawing.Printing.PaperKind PaperKind { get { return paperKind; } set { paperKind = value; } }
        /// <summary>呼出し帳票パラメータ</summary>
        public TargetClass Target { get { return target; } set { target = value; } }
        /// <summary>税務署印字項目以外を削除する処理</summary>
        public bool IsZeimu { get { return isZeimu; } set { isZeimu = value; } }
        /// <summary>調整用の印刷かどうか</summary>
        public bool IsAdjust { get { return isAdjust; } set { isAdjust = value; } }
        /// <summary>帳票情報ファイル印字フラグ（デバッグ用）</summary>
        public bool DebugFormOnly { get { return debugFormOnly; } set { debugFormOnly = value; } }
        /// <summary>項目番号印字フラグ（デバッグ用）</summary>
        public bool DebugFieldNumber { get { return debugFieldNumber; } set { debugFieldNumber = value; } }
    	/// <summary>禁則事項印字フラグ（デバッグ用）</summary>
	    public bool DebugJyoken { get { return debugJyoken; } set { debugJyoken = value; } }
        /// <summary>ゼロ埋め印字フラグ（デバッグ用）</summary>
        public bool DebugZero { get { return debugZero; } set { debugZero = value; } }
		/// <summary>税務署印字可能項目印字フラグ（デバッグ用）</summary>
        public bool DebugZeimu { get { return debugZeimu; } set { debugZeimu = value; } }
        /// <summary>掃き出しのテスト対象に塗りつぶす</summary>
        public bool IsTest { get { return isTest; } set { isTest = value; } }
        /// <summary>カラーフォーマットかどうかの標準値</summary>
        public bool IsColor { get { return isColor; } set { isColor = value; } }
        
        #region GS5Export.dll対応
        /// <summary>マイナンバーの印字が必要かどうか</summary>
        public bool IsMyNumberWrite { get { return _myNumberWrite; } set { _myNumberWrite = value; } }
        #endregion

		#endregion

		#region 初期値
		/// <summary>
		/// Every other constructor chains here, so DrawItems always exists after construction.
		/// </summary>
		public DrawClass() {
            DrawItems = new StringCollection();
        }
        /// <summary>
        /// Reads the FORM resource named by id_ as the layout lines, then the FORMINFO XML resource
        /// for paper, orientation and targets. A missing DLL or resource throws from LoadLibrary
        /// and the object is not built.
        /// </summary>
        public DrawClass(string id_, string printdll_)
            : this() {
            ID = id_;
            DrawItems.AddRange(LoadDrawItems(id_,printdll_,"FORM"));
            LoadFormInfo(id_,printdll_,"XML");
        }
        /// <summary>
        /// The DataManager is assigned only after both resources have loaded.
        /// </summary>
        public DrawClass(string id_, string printdll_,DataManager dm_)
            : this(id_,printdll_) {
            this.DataManager = dm_;
        }
		public DrawClass(string id_, string printdll_, DataSet ds_)
			: this(id_, printdll_) {
			this.datasetManager = ds_;
		}
		/// <summary>
		/// A missing file leaves DrawItems empty. No form info is read, so paper, orientation and
		/// targets keep their defaults (A4, portrait).
		/// </summary>
		public DrawClass(string filename_)
            : this() {
            DrawItems.AddRange(LoadDrawItems(filename_));
        }
        /// <summary>
        /// Each list entry's ToString becomes one layout line.
        /// </summary>
        public DrawClass(SWF.ListBox.ObjectCollection items_)
            : this() {
            for (int ii = 0; ii < items_.Count; ii++)
                DrawItems.Add(items_[ii].ToString());
        }
        #endregion

        #region 印刷位置プロパティ

        /// <summary>
        /// 印刷用の現在の帳票の個数
        /// </summary>
        public int RepeatCount { get; set; }

        /// <summary>DataManagerにデータがあるかどうか</summary>
        private bool isDataManager {
            // A manager with no items counts as having no data.
            get { return this.DataManager != null && this.DataManager.ItemCount > 0; }
        }
        /// <summary>DataSetにデータがあるかどうか</summary>
        private bool isDataSetManager {
            get { return datasetManager != null && datasetManager.Tables[0].Rows.Count > 0; }
        }

        /// <summary> 掃き出し時の印字ずれ補正値</summary>
        private float offsetX
        {
            get {
                // Example: PageLocation.X 2, ConfigX -1, Margin.X 0 and PrintableRect.Left 25 (a
                // quarter inch) on a printer give 2 - 1 + 0 - 6.35 = -4.35 mm.
                float ret;
                if (!IsAdjust)
                {
                    // This path dereferences Config, so Config must be set before any non-adjust
                    // drawing.
                    ret = Config.PageLocation.X + ConfigX + Margin.X;
                }
                else
                {
                    ret = 0f;
                }

                // PrintableRect is in hundredths of an inch. Multiplying by 0.254 converts it to
                // mm. The printer's hard margin is subtracted only when printing to paper, because
                // preview draws from the physical page edge.
                if (printAction ==  PrintAction.PrintToPrinter)
                    ret += -(PrintableRect.Left * 0.254f);

                return ret;
            }
        }
        /// <summary> 掃き出し時の印字ずれ </summary>
        private float offsetY
        {
            get {
                // Same sum as offsetX with the Y parts and PrintableRect.Top.
                float ret;
                if (!IsAdjust)
                {
                    ret = Config.PageLocation.Y + ConfigY + Margin.Y;
                }
                else
                {
                    ret = 0f;
                }

                if (printAction == PrintAction.PrintToPrinter)
                    ret += -(PrintableRect.Top * 0.254f);

                return ret;
            }
        }

        private float scaleW
        {
            get {
                if (!IsAdjust)
                {
                	// This stretches the layout so that the measured width (nominal minus
                	// ConfigWidth) maps back onto the nominal width, then applies PageScale.
                	// Example: 188/(188-2)×100/100 ≈ 1.0108. If ConfigWidth equals the nominal
                	// width, the divisor is zero.
                	return (ADJUSTREGVALUE.Width / (ADJUSTREGVALUE.Width - ConfigWidth)) * ((float)Config.PageScale / 100);
                }
                else
                {
                    return 1f;
                }
            }
        }

        private float scaleH
        {
            get {
                if (!IsAdjust)
                {
					// This uses the same formula as scaleW, applied to height:
					// 274/(274-ConfigHeight)×PageScale/100.
					return (ADJUSTREGVALUE.Height / (ADJUSTREGVALUE.Height - ConfigHeight)) * ((float)Config.PageScale / 100);
                }
                else
                {
                    return 1f;
                }
            }
        }
		private float ConfigX {
			get {
				float ret;
				// When the document is landscape, the X and Y of the printer adjustment swap,
				// because the calibration sheet is measured in portrait.
				if (!this.IsLandscape) {//ドキュメントは縦⇒横
					ret = Config.PrinterAdjust.X;
				} else {//ドキュメントは横⇒縦
					ret = Config.PrinterAdjust.Y;
				}
				return ret;
			}
		}
		private float ConfigY {
			get {
				float ret;
				if (!this.IsLandscape) {//ドキュメントは縦⇒横
					ret = Config.PrinterAdjust.Y;
				} else {//ドキュメントは横⇒縦
					ret = Config.PrinterAdjust.X;
				}
				return ret;
			}
		}

		/// <summary>
		/// Feeds scaleW; like ConfigX it takes the other axis when the document is landscape.
		/// </summary>
		private float ConfigWidth {
			get {
				float ret;
				if (!this.IsLandscape) {//ドキュメントは縦⇒横
					ret = Config.PrinterAdjust.Width;
				} else {//ドキュメントは横⇒縦
					ret = Config.PrinterAdjust.Height;
				}
				return ret;
			}
		}
		private float ConfigHeight {
			get {
				float ret;
				if (!this.IsLandscape) {//ドキュメントは縦⇒横
					ret = Config.PrinterAdjust.Height;
				} else {//ドキュメントは横⇒縦
					ret = Config.PrinterAdjust.Width;
				}
				return ret;
			}
		}

		/// <summary>
		/// Draw sets it from the tag name of each LOOP開始 item, so it holds the table of the most
		/// recent loop.
		/// </summary>
		public string TableName { get { return tableName; } set { tableName = value; } }
		#endregion

		#region DLL操作
		/// <summary>
		/// Win32 calls used by LoadLibrary(id, dll, type) below to read form layouts stored as
		/// custom resources in a print DLL.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryEx")]
        static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
        static extern bool FreeLibrary(IntPtr hModule);
        //カスタムリソース取得用
        [DllImport("kernel32.dll", EntryPoint = "LoadResource", SetLastError = true)]
        static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);
        [DllImport("kernel32.dll", EntryPoint = "FindResource", SetLastError = true)]
        static extern IntPtr FindResource(IntPtr hModule, string lpName, string lpType);
        [DllImport("kernel32.dll", EntryPoint = "LockResource")]
        static extern IntPtr LockResource(IntPtr hResData);
        [DllImport("kernel32.dll", EntryPoint = "SizeofResource", SetLastError = true)]
        static extern uint SizeofResource(IntPtr hModule, IntPtr hResInfo);
        #endregion

        #region 印字ログ追加メソッド
        /// <summary>
        /// Returns true here; being virtual, a subclass can decide per ID using the list of IDs
        /// already logged.
        /// </summary>
        public virtual bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_) {
            return true;
        }
        #endregion
        
        /// <summary>
        /// 印刷対象かどうか
        /// </summary>
        public virtual bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_) {
            // The checks read the drawItem field rather than outrec_; when Draw calls this it
            // passes ref drawItem, so both name the same item.
            bool isPrint = false;
            try {
                //印字する可能性のある場合判定
                switch (this.DataManager.Product) {
                case ProductType.ConsumptionTax:
                    // Consumption tax logs a print only when the number is non-empty, unmasked
                    // (contains no * or ＊), and K01000_T_1_1_28 is 1.
                    if (this.drawItem.IsPrint && this.drawItem.Text[0].Trim() != string.Empty && (this.drawItem.Text[0].Trim().IndexOf("*") < 0 && this.drawItem.Text[0].Trim().IndexOf("＊") < 0)
                        && this.DataManager["K01000_T_1_1_28"].I == 1) {
                        isPrint = true;
                    }
                    break;
                default:
                    // Other products need only a printable, non-empty first line with no * or ＊.
                    // Example: "1234 5678 9012" sets the flag; "****5678" does not.
                    if (this.drawItem.IsPrint && this.drawItem.Text[0].Trim() != string.Empty && (this.drawItem.Text[0].Trim().IndexOf("*") < 0 && this.drawItem.Text[0].Trim().IndexOf("＊") < 0)) {
                        isPrint = true;
                    }
                    break;
                }
            } catch {
                // If the check throws, the item's own print flag decides.
                return this.drawItem.IsPrint;
            }
            return isPrint;
        }

        #region データ取得
        /// <summary>
        /// 項目のデータを取得して印字内容を設定する
        /// </summary>
        /// <param name="outrec_">印刷項目</param>
        /// <param name="recno_">行番号</param>
        public virtual void OnDataManager(ref OutRecClass outrec_, int recno_) {
            // The XML source needs no DataManager, because its text is already in the item.
            if (outrec_.FieldName._データ種類 != DataKind.XML && this.DataManager == null && this.DataSetManager == null) return;
            try {
                string val = string.Empty;
                // Each data kind supplies the raw text: 基本情報 and 非データベース read DataManager by field
                // name, データベース and DataSet read row recno_, and XML takes the item's own text.
                switch (outrec_.FieldName._データ種類) {
                    case DataKind.基本情報:
                        val = this.DataManager[outrec_.FieldName].S;
                        break;
                    case DataKind.データベース:
                        val = GetDataManager(outrec_, recno_);
                        break;
                    case DataKind.非データベース:
                        switch (outrec_.Code) {
                            case DrawCode.金額:
                            case DrawCode.数値:
                                // Amounts and numbers read the decimal value, which "{0}" formats
                                // without grouping, so the parse below sees plain digits.
                                val = string.Format("{0}", this.DataManager[outrec_.FieldName].C);
                                break;
                            default:
                                val = this.DataManager[outrec_.FieldName].S;
                                break;
                        }
                        break;
                    case DataKind.DataSet:
                        val = GetDataSet(outrec_, recno_);
                        break;
                    case DataKind.XML:
                        val = GetXMLData(outrec_, recno_);
                        break;
                }
                // Lines are normalised to \n so the splits below see one separator.
                val = val.Replace("\r\n", "\n");

                //マイナンバーは暗号化されたDBから取得
                if (outrec_.Code == DrawCode.マイナンバー) {
                    switch (this.DataManager.Product) {
                        case ProductType.Income:
                        case ProductType.Property:
                            // For Income and Property, a missing decryption source blanks the ID
                            // number, except on CFMLST, where the stored value is kept.
                            if (onGetMynumber != null && this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null) {
                                // The callback receives the stored value and the cipher data and
                                // returns the text to print; it gets outrec_ by ref, so it may
                                // change the item too.
                                val = onGetMynumber.Invoke(ref outrec_, val, this.DataManager.CipherD);
                            } else if (this.ID != "CFMLST") {
                                val = "";
                            }
                            break;
                        case ProductType.ConsumptionTax:
                            // Consumption tax calls the callback even when CipherD is null or has
                            // no NUMBER1 table.
                            if (onGetMynumber != null) {
                                val = onGetMynumber.Invoke(ref outrec_, val, this.DataManager.CipherD);
                            } else {
                                val = "";
                            }
                            break;
                        default:
                            if (onGetMynumber != null && this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null) {
                                val = onGetMynumber.Invoke(ref outrec_, val, this.DataManager.CipherD);
                            } else {
                                val = "";
                            }
                            break;
                    }
                }

                decimal num;
                switch (outrec_.Code) {
                    case DrawCode.金額:
                    case DrawCode.数値:
                        // Text that cannot be parsed counts as zero, so the zero-print rules below
                        // apply to it.
                        if (!decimal.TryParse(val, out num)) num = 0;
                        // IsMinus is taken from the value before any rounding.
                        outrec_.IsMinus = num < 0;
                        // A value of 99 or more in 小数以下桁数 means "keep the source decimals". That
                        // branch reformats only the integer part and reattaches the text after the
                        // '.'.
                        if (outrec_.OutFormat.小数以下桁数 < 99) {
                            num = Utility.RoundDown(num, -outrec_.OutFormat.小数以下桁数);
                            // Unless the field is justified, the sign is stripped here. IsMinus
                            // carries it instead, so a △ or OCR minus can be drawn separately.
                            val = string.Format(outrec_.OutFormat.FormatString, outrec_.IsJustify[0] ? num : Math.Abs(num));
                            if (outrec_.OutFormat.切捨単位 > 1) {
                                // This drops the rounding unit's trailing zeros from the formatted
                                // text. Money is instead reformatted from the amount divided by the
                                // unit, so its commas stay grouped. Example: unit 1000 turns
                                // "1,234,000" into "1,234".
                                int digits = outrec_.OutFormat.切捨単位.ToString().Length - 1;
                                if (outrec_.Code == DrawCode.金額) {
                                    // An amount below one unit truncates to 0 and prints nothing.
                                    // Example: 999 with unit 1000 gives cut 0 and an empty text.
                                    decimal cut = Math.Truncate(num / outrec_.OutFormat.切捨単位);
                                    val = (cut == 0) ? string.Empty : string.Format(outrec_.OutFormat.FormatString, outrec_.IsJustify[0] ? cut : Math.Abs(cut));
                                } else {
                                    // Numbers drop digits characters from the end of the formatted
                                    // text, and text no longer than that becomes empty. Example:
                                    // unit 100 gives digits 2, so "12345" becomes "123".
                                    val = (val.Length <= digits) ? string.Empty : val.Substring(0, val.Length - digits);
                                }
                            }
                        } else {
                            // The integer part is rebuilt from the absolute value with grouping,
                            // and the source text from '.' on is appended, so decimals appear as
                            // they were written and no sign is printed.
                            int point = val.IndexOf('.');
                            if (point > -1) {
                                val = Utility.Integer(Math.Abs(num)).ToString("#,##0") + val.Substring(point);
                            } else {
                                val = Utility.Integer(Math.Abs(num)).ToString("#,##0");
                            }
                        }
                        // Example: width 5 with "123" gives "00123" when ゼロ補完 is set and "  123"
                        // otherwise; text already longer is left as it is.
                        if (outrec_.OutFormat.固定桁数 > 0) {
                            val = outrec_.OutFormat.ゼロ補完
                                ? val.Trim().PadLeft(outrec_.OutFormat.固定桁数, '0')
                                : val.Trim().PadLeft(outrec_.OutFormat.固定桁数);
                        }
                        // The zero test uses num after rounding where rounding applied, so a value
                        // that rounds down to zero is treated as zero; unparsable text is also
                        // zero.
                        if (num == 0) {
                            switch (outrec_.FieldName._データ種類) {
                                case DataKind.データベース:
                                case DataKind.DataSet:
                                    // For row-based data, a zero is printed only where zero
                                    // printing is on and the row exists. A condition callback that
                                    // returns false blanks it.
                                    int zeroTable = outrec_.FieldName._データ種類 == DataKind.DataSet ? 0 : int.Parse(outrec_.FieldName.要素１) - 1;
                                    // A recno_ past the end of the table's rows counts as a
                                    // missing row, so its zero is blanked even with zero printing
                                    // on.
                                    if (outrec_.Jyoken.ゼロ印刷 && recno_ < DataRows[zeroTable].Length) {
                                        if (outrec_.Jyoken.条件あり && onJyokenZero != null
                                            && DataRows[zeroTable].Length > recno_
                                            && !onJyokenZero.Invoke(outrec_.FieldName, this.DataManager, recno_)) {
                                            val = string.Empty;
                                        }
                                    } else {
                                        val = string.Empty;
                                    }
                                    break;
                                default:
                                    if (outrec_.Jyoken.ゼロ印刷) {
                                        // For other data, a zero hides the whole item rather than
                                        // blanking the text, unless zero printing is allowed and
                                        // any condition passes.
                                        outrec_.IsPrint = !outrec_.Jyoken.条件あり || onJyokenZero == null || onJyokenZero.Invoke(outrec_.FieldName, this.DataManager, recno_);
                                    } else {
                                        outrec_.IsPrint = false;
                                    }
                                    break;
                            }
                        }
                        break;
                    case DrawCode.マイナンバー:
                        // ID numbers get the same conversions as text except カタカナ濁点別, and pad on
                        // the left so digits stay right-aligned.
                        switch (outrec_.OutFormat.文字列変換) {
                            case FormatClass.ConvertString.ひらがな:
                                val = Strings.StrConv(val, VbStrConv.Hiragana, 0);
                                break;
                            case FormatClass.ConvertString.カタカナ:
                                val = Strings.StrConv(val, VbStrConv.Katakana, 0);
                                break;
                            case FormatClass.ConvertString.全角:
                                // Ideographic spaces are doubled to two narrow spaces before
                                // widening. Each therefore becomes two wide spaces and the column
                                // width stays aligned.
                                val = Strings.StrConv(val.Replace("\u3000", "  "), VbStrConv.Wide, 0).PadLeft(outrec_.OutFormat.固定桁数);
                                break;
                            case FormatClass.ConvertString.半角:
                                val = Strings.StrConv(val.Replace("\u3000", "  "), VbStrConv.Narrow, 0);
                                break;
                        }
                        if (outrec_.OutFormat.固定桁数 > 0) {
                            // Plain left padding with spaces, applied after any conversion.
                            val = val.Trim().PadLeft(outrec_.OutFormat.固定桁数, ' ');
                        }
                        break;
                    default:
                        switch (outrec_.OutFormat.文字列変換) {
                            case FormatClass.ConvertString.ひらがな:
                                val = Strings.StrConv(val, VbStrConv.Hiragana, 0);
                                break;
                            case FormatClass.ConvertString.カタカナ:
                                val = Strings.StrConv(val, VbStrConv.Katakana, 0);
                                break;
                            case FormatClass.ConvertString.全角:
                                // Text pads full-width results on the right; a width of 0 leaves
                                // the text unchanged.
                                val = Strings.StrConv(val.Replace("\u3000", "  "), VbStrConv.Wide, 0).PadRight(outrec_.OutFormat.固定桁数);
                                break;
                            case FormatClass.ConvertString.半角:
                                val = Strings.StrConv(val.Replace("\u3000", "  "), VbStrConv.Narrow, 0);
                                break;
                            case FormatClass.ConvertString.カタカナ濁点別:
                                // Converted to half-width katakana with separate voiced marks and
                                // padded right to the fixed width here, which is why the block
                                // below skips this conversion.
                                val = KatakanaDakutenChange(val).PadRight(outrec_.OutFormat.固定桁数, ' ');
                                break;
                        }
                        if (outrec_.OutFormat.固定桁数 > 0 && outrec_.OutFormat.文字列変換 != FormatClass.ConvertString.カタカナ濁点別) {
                            // Justified text not in OCRB is padded to the width and then widened,
                            // so every column holds one full-width character. Example: width 5
                            // with "AB" becomes "ＡＢ" followed by three ideographic spaces.
                            if (outrec_.IsJustify[0] && !outrec_.Font.Name.Equals("OCRB")) {
                                val = Strings.StrConv(val.Replace("\u3000", "  ").PadRight(outrec_.OutFormat.固定桁数), VbStrConv.Wide, 0);
                            } else {
                                string[] rows = val.Split(new char[] { '\n' });
                                val = string.Empty;
                                for (int ii = 0; ii < rows.Length; ii++) {
                                    // Padding counts Shift_JIS bytes, so full-width characters
                                    // take two columns. Example: width 10 with "山田A" (5 bytes)
                                    // adds 5 spaces. Note that rows are concatenated without the
                                    // \n.
                                    int pad = outrec_.OutFormat.固定桁数 - System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(rows[ii]);
                                    val += (pad <= 0) ? rows[ii] : rows[ii] + new string(' ', pad);
                                }
                            }
                        }
                        break;
                }

                // A choice item prints or hides as a whole, and its text is left as the layout had
                // it.
                if (outrec_.Jyoken.選択項目) {
                    if ((outrec_.Code == DrawCode.文字列 || outrec_.Code == DrawCode.マイナンバー) && string.IsNullOrEmpty(val)) {
                        // For a choice item, empty text is compared as "0". The item prints only
                        // when the value equals 個別判定要素.
                        val = "0";
                    }
                    outrec_.IsPrint = val == outrec_.Jyoken.個別判定要素;
                } else {
                    string[] lines = val.Split(new char[] { '\n' });
                    // Split always returns at least one element. Example: "A\nB" gives two lines;
                    // with vertical justification and a four-line layout the array has four slots,
                    // the last two null.
                    int count = (lines.Length > 0) ? lines.Length : 1;
                    // A vertically justified item keeps at least its layout's line count, so empty
                    // trailing slots remain.
                    if (outrec_.IsJustify[1] && count < outrec_.Text.Length) count = outrec_.Text.Length;
                    outrec_.Text = new string[count];
                    for (int ii = 0; ii < lines.Length; ii++) {
                        outrec_.Text[ii] = lines[ii];
                    }
                }
                // Masking runs last, after the text is final, and only when the item is still
                // printable.
                if (outrec_.Code == DrawCode.マイナンバー && outrec_.IsPrint) {
                    // val here is the text before it was split into lines.
                    onMyNumberPrintIsPrintSetting(ref outrec_, val, recno_);
                }
            } catch (Exception ex) {
                // The error is shown and swallowed, so the item keeps whatever text and IsPrint it
                // had reached.
                LambdaException exeption = new LambdaException("描画《OnDataManager》エラー", ex);
                MessageManager.SimpleMessageShow(exeption.Message, exeption.Message + Environment.NewLine + outrec_.FieldName, exeption.GetExceptionDetailString(), "DrawClass-OnDataManager", MessageIconType.Error);
            }
        }

        /// <summary>カタカナ濁点別（半角カタカナ）に変換</summary>
        public string KatakanaDakutenChange(string Instr_) {
            // Katakana first, then narrow, so voiced syllables split into a base character and a
            // separate mark, e.g. ガ becomes two half-width characters. On failure the input comes
            // back unchanged.
            string ret = string.Empty;
            try {
                ret = Strings.StrConv(Instr_, VbStrConv.Katakana, 0);
                ret = Strings.StrConv(ret, VbStrConv.Narrow, 0);
            } catch {
                return Instr_;
            }
            return ret;
        }

        /// <summary>マイナンバーのマスク設定</summary>
        protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) {
            // Reads the dataManager field, and any exception leaves the item as it is.
            try {
                switch (dataManager.Product) {
                    case ProductType.LocalTax:
                        // Local tax: setting 1 hides the number, 2 prints twelve full-width
                        // asterisks in the first line, and any other value prints it.
                        switch (this.DataManager["PRINT_T_0_MYNUMBERMASK"].I) {
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                                break;
                        }
                        break;
                    case ProductType.Inheritance:
                    case ProductType.Property:
                        break;
                    default:
                        // A default-product mask applies only when the number has 12 or 13
                        // characters after spaces are removed, and the mask setting is 1.
                        int len = str_.Replace(" ", "").Replace("\u3000", "").Length;
                        // Example: "1234 5678 9012" has 12 characters once spaces are removed, so
                        // setting 1 hides it.
                        if ((len == 12 || len == 13) && this.DataManager["PRINT_T_0_MYNUMBERMASK"].I == 1) {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            } catch {
            }
        }

        /// <summary>行データから値を取得</summary>
        private string GetDataManager(OutRecClass outrec_, int recno_) {
            // Returns empty when recno_ is past the table's rows or the column is absent, so
            // missing data prints blank. A bad table number throws and is handled by
            // OnDataManager.
            string ret = string.Empty;
            // 要素１ is a 1-based table number, so DataRows is indexed from 0.
            int table = int.Parse(outrec_.FieldName.要素１) - 1;
            if (recno_ < DataRows[table].Length && DataRows[table][recno_].Table.Columns[outrec_.FieldName.Column] != null) {
                ret = DataRows[table][recno_][outrec_.FieldName.Column].ToString();
            }
            return ret;
        }

        /// <summary>DataSetの行データから値を取得</summary>
        private string GetDataSet(OutRecClass outrec_, int recno_) {
            // Always reads DataRows[0]; 要素１ names either the page counter or the column.
            string ret = string.Empty;
            // A PRINT tag yields the page counters instead of row data.
            if (outrec_.FieldName.タグ名.Equals("PRINT")) {
                switch (outrec_.FieldName.要素１) {
                    case "CurPageNo":
                        ret = CurPageNo.ToString();
                        break;
                    case "MaxPageNo":
                        ret = MaxPageNo.ToString();
                        break;
                }
            } else if (recno_ < DataRows[0].Length && DataRows[0][recno_].Table.Columns[outrec_.FieldName.要素１] != null) {
                ret = DataRows[0][recno_][outrec_.FieldName.要素１].ToString();
            }
            return ret;
        }

        /// <summary>XMLデータの値を取得</summary>
        public virtual string GetXMLData(OutRecClass outrec_, int recno_) {
            // The changes are made on the item itself; Draw builds a fresh item from the CSV on
            // every pass, so they do not outlive this drawing.
            try {
                // XML values are used as they are. Rounding units, choice matching and fixed width
                // for katakana are switched off on the item itself.
                if (outrec_.OutFormat.切捨単位 > 0) outrec_.OutFormat.切捨単位 = 0;
                if (outrec_.Jyoken.選択項目) outrec_.Jyoken.選択項目 = false;
                if ((outrec_.OutFormat.文字列変換 == FormatClass.ConvertString.カタカナ || outrec_.OutFormat.文字列変換 == FormatClass.ConvertString.カタカナ濁点別)
                    && outrec_.OutFormat.固定桁数 > 0) {
                    outrec_.OutFormat.固定桁数 = 0;
                }
                // The value is the layout's own first line; a null or empty one gives an empty
                // string.
                return string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : outrec_.Text[0];
            } catch {
                return string.Empty;
            }
        }

        /// <summary>テスト印刷用の文字列に置き換え</summary>
        private void ReplaceTestString(ref OutRecClass outrec_) {
            // Example: "山田" is 4 Shift_JIS bytes and becomes "□□"; in OCRB, "123" becomes "999".
            // Lines equal to "ν" are kept.
            if (string.IsNullOrEmpty(outrec_.FieldName.ToString())) return;
            switch (outrec_.Code) {
                case DrawCode.文字列:
                case DrawCode.マイナンバー:
                    for (int ii = 0; ii < outrec_.Text.Length; ii++) {
                        if (!outrec_.Text[ii].Equals("ν")) {
                            bool isOcrb = outrec_.Font.Name.Equals("OCRB");
                            // Test text keeps the field's width. For OCRB, each character becomes
                            // one "9". Otherwise each two Shift_JIS bytes become one □.
                            int len = isOcrb ? outrec_.Text[ii].Length : System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[ii]) / 2;
                            string buf = string.Empty;
                            for (int jj = 0; jj < len; jj++) {
                                buf += isOcrb ? "9" : "□";
                            }
                            outrec_.Text[ii] = buf;
                        }
                    }
                    break;
                case DrawCode.金額:
                    string kingaku = string.Empty;
                    // Test amounts turn digits 0-8 into 9 and leave separators in place.
                    Regex r = new Regex("^[0-8]+$");
                    for (int ii = 0; ii < outrec_.Text[0].Length; ii++) {
                        // Example: "1,234" becomes "9,999"; a 9 stays 9.
                        if (r.IsMatch(string.Format("{0}", outrec_.Text[0][ii]))) kingaku += '9';
                        else kingaku += outrec_.Text[0][ii];
                    }
                    outrec_.Text[0] = kingaku;
                    break;
                case DrawCode.数値:
                    // Numbers become all 9s of the same length, separators included, e.g. "1,234"
                    // becomes "99999".
                    outrec_.Text[0] = "".PadRight(outrec_.Text[0].Length, '9');
                    break;
            }
        }
        #endregion
        
        #region 機能
        #region ファイル処理
		/// <summary>
		/// 帳票情報取得
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dllPath_"></param>
		/// <param name="resType_">帳票情報</param>
		/// <returns></returns>
        public unsafe string LoadLibrary(string id_, string dllPath_, string resType_) {
            // The flag value 2 passes LOAD_LIBRARY_AS_DATAFILE, so the form DLL is mapped only to
            // read resources and no code in it runs.
            IntPtr hd = LoadLibraryEx(dllPath_, IntPtr.Zero, 2);
            try {
                // Each failed step throws with a message naming the DLL, or the ID and resource
                // type.
                if (hd.ToInt32() == 0) throw new Exception(string.Format("{0}が見つかりません！", dllPath_));

                IntPtr ri = FindResource(hd, id_, resType_);
                if (ri.ToInt32() == 0) throw new Exception(string.Format("{0}:{1} リソースが見つかりません！", id_, resType_));

                // An empty resource is refused before it is locked.
                uint size = SizeofResource(hd, ri);
                if (size == 0) throw new Exception(string.Format("{0}:{1} リソースは空です。", id_, resType_));

                IntPtr ptr = LockResource(LoadResource(hd, ri));
                if (ptr.ToInt32() == 0) throw new Exception(string.Format("{0}:{1} リソースデータの読込に失敗しました。", id_, resType_));
                // The resource is read as a null-terminated ANSI string. It must be copied out
                // before FreeLibrary unmaps it in finally.
                return Marshal.PtrToStringAnsi(ptr);
            } catch (Exception ex) {
                // Errors are rethrown as a plain Exception carrying only the message.
                throw new Exception(ex.Message);
            } finally {
                // finally runs after the string has been copied out, and also when loading failed.
                FreeLibrary(hd);
            }
        }

		/// <summary>
		/// 帳票情報ファイル取得
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="printdll_"></param>
		/// <param name="restype_">帳票情報</param>
		/// <returns></returns>
		private string[] LoadDrawItems(string id_, string printdll_, string restype_) {
            // The FORM resource holds one CSV line per layout item.
            string[] items = this.LoadLibrary(id_, printdll_, restype_).Split(new char[] { '\n' });

            ArrayList ret = new ArrayList();
            foreach (string item in items) {
                // Lines are split on \n, so each line keeps its \r. The EOF marker is matched with
                // that trailing \r.
                if (item.Equals("*,----- EOF -----\r")) break;
                else ret.Add(item);
            }
            // Lines keep their trailing \r. When the EOF marker is absent, every line is kept,
            // including the text after the last \n.
            return (string[])ret.ToArray(typeof(string));
        }

		/// <summary>
		/// 帳票情報ファイルの初期値を取得
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="printdll_"></param>
		/// <param name="restype_">帳票情報</param>
        private void LoadFormInfo(string id_, string printdll_, string restype_) {
            //項目情報が入ったXMLファイルを呼込んで決めることに変更  
            string xml = this.LoadLibrary("FORMINFO", printdll_, restype_).Replace("\r\n", string.Empty);
            // The line breaks were removed above, so text nodes hold no CR LF.
            try {
                // Everything after the closing root tag is cut, so trailing resource bytes do not
                // break LoadXml.
                xml = xml.Substring(0, xml.IndexOf("</帳票情報>") + "</帳票情報>".Length);

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, DTDs and external entities are never fetched.
                xmldoc.XmlResolver = null;

                // A missing closing root tag makes IndexOf return -1 and the cut text invalid, so
                // LoadXml throws and the error is reported below.
                xmldoc.LoadXml(xml);

                XmlElement root = xmldoc.DocumentElement;


                // GetElementsByTagName finds FORM elements at any depth.
                XmlNodeList nodes = root.GetElementsByTagName("FORM");

                for (int ii = 0; ii < nodes.Count; ii++) {
                    string tmp = nodes[ii]["ID"].FirstChild.Value;
                    // Only the first FORM with a matching ID is applied. With no match nothing
                    // changes and the defaults (A4, portrait) remain.
                    if (nodes[ii]["ID"].FirstChild.Value.Equals(id_)) {
                        // An empty FormNumber leaves the name as the title alone.
                        if (nodes[ii]["FormNumber"].FirstChild != null) this.DocumentName = nodes[ii]["FormNumber"].FirstChild.Value;
                        else this.DocumentName = string.Empty;
                        this.DocumentName += nodes[ii]["Title"].FirstChild.Value;
                        this.DocumentNameForLog = this.DocumentName;
                        // Any size other than A3, B4 or B5 falls back to A4.
                        switch (nodes[ii]["PaperSize"].FirstChild.Value) {
                            case "A4":
                            default:
                                this.PaperKind = PaperKind.A4;
                                break;
                            case "A3":
                                this.PaperKind = PaperKind.A3;
                                break;
                            case "B4":
                                this.PaperKind = PaperKind.B4;
                                break;
                            case "B5":
                                this.PaperKind = PaperKind.B5;
                                break;
                        }
                        // bool.Parse throws on any value other than True or False. The error is
                        // reported and then rethrown.
                        this.IsLandscape = bool.Parse(nodes[ii]["Landscape"].FirstChild.Value);
                        // Each flag element must be present with text. A missing one throws
                        // NullReferenceException, which is reported and rethrown like a bad value.
                        this.Target.提出用 = bool.Parse(nodes[ii]["Teishutsu"].FirstChild.Value);
                        this.Target.入力用 = bool.Parse(nodes[ii]["Nyuryoku"].FirstChild.Value);
                        this.Target.控用 = bool.Parse(nodes[ii]["Hikae"].FirstChild.Value);
                        this.Target.OCR = bool.Parse(nodes[ii]["OCR"].FirstChild.Value);
                        // OCR input is only on when the form is both OCR and input.
                        this.Target.OCR入力 = this.Target.OCR && this.Target.入力用;
                        // Color decides IsColorForm, separate from IsColor, which controls
                        // monochrome output in DrawProc.
                        this.IsColorForm = bool.Parse(nodes[ii]["Color"].FirstChild.Value);

                        break;
                    }
                }

 
            } catch (Exception ex) {
                LambdaException exeption = new LambdaException("描画《LoadFormInfo》エラー", ex);
                MessageManager.SimpleMessageShow(exeption.Message,exeption.Message+Environment.NewLine+"帳票情報が正しく登録されていません", exeption.GetExceptionDetailString(), "DrawClass-LoadFormInfo", MessageIconType.Error);
                // Rethrowing makes the DLL constructors fail when form info is bad.
                throw;
            }
        }
        /// <summary>
        /// 帳票回収情報XMLから情報取得
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="path_"></param>
        private void LoadPrintXML(string id_, string path_) {

            //_「帳票名」_info。XML
            string xmlpath = Path.ChangeExtension(path_, ".xml");
            // Reads the XML beside path_ (same name, .xml) as a stream. Elements after the
            // matching ID update the settings until Use; a missing file changes nothing.
            if (File.Exists(xmlpath)) {

                XmlTextReader xr = new XmlTextReader(xmlpath);
                xr.XmlResolver = null;
                bool ck = false;
                while (xr.Read()) {

                    if (xr.NodeType == XmlNodeType.Element) {

                        // Every ID element recomputes ck, so elements after a non-matching ID are
                        // skipped.
                        if (xr.LocalName.Equals("ID")) ck = xr.ReadString().Equals(id_);

                        if (xr.LocalName.Equals("FormNumber")) {
                            if (ck) DocumentName = xr.ReadString();
                        }

                        if (xr.LocalName.Equals("Title")) {
                            // FormNumber and Title are joined into the name as they appear, the
                            // title after the number.
                            if (ck) DocumentName += xr.ReadString();
                        }

                        if (xr.LocalName.Equals("Bunrui")) {
                            if (ck) xr.ReadString();
                        }
                        
                        if (xr.LocalName.Equals("PaperSize")) {
                            if (ck) {
                                switch (xr.ReadString()) {
                                    case "A4":
                                    default:
                                        this.PaperKind = PaperKind.A4;
                                        break;
                                    case "A3":
                                        this.PaperKind = PaperKind.A3;
                                        break;
                                    case "B4":
                                        this.PaperKind = PaperKind.B4;
                                        break;
                                    case "B5":
                                        this.PaperKind = PaperKind.B5;
                                        break;
                                }
                            }

                        }
                        //用紙サイズ、用紙の横⇒縦指定
                        if (xr.LocalName.Equals("Landscape")) {
                            if (ck) IsLandscape = bool.Parse(xr.ReadString()); 
                        }

                        if (xr.LocalName.Equals("Teishutsu")) {
                            if (ck) Target.提出用 = bool.Parse(xr.ReadString());
                        }
                        if (xr.LocalName.Equals("Nyuryoku")) {
                            if (ck) Target.入力用 = bool.Parse(xr.ReadString());
                        }
                        if (xr.LocalName.Equals("Hikae")) {
                            if (ck) Target.控用 = bool.Parse(xr.ReadString());
                        }
                        if (xr.LocalName.Equals("OCR")) {
                            if (ck) Target.OCR = bool.Parse(xr.ReadString());
                        }
                        if (xr.LocalName.Equals("Color")) {
                            if (ck) IsColorForm = bool.Parse(xr.ReadString());
                        }
                        if (xr.LocalName.Equals("Use")) {
                            // The element Use marks the end of the matching form's block. Reading
                            // stops there so later forms cannot overwrite the values.
                            if (ck) break;
                        }
                    }
                }
                // Reached after the Use break as well as at end of file.
                xr.Close();
            }
        }

		/// <summary>
		/// 帳票情報ファイルから帳票情報を取得
		/// </summary>
		/// <param name="fielname_">フォルダ名＋帳票情報ファイル名</param>
		/// <returns></returns>
        private string[] LoadDrawItems(string fielname_) {
            ArrayList al = new ArrayList();

            // Unlike the DLL path, ReadLine removes line ends and no EOF marker is looked for.
            if (File.Exists(fielname_)) {
                StreamReader sr = new StreamReader(fielname_, System.Text.Encoding.Default);

                while (sr.Peek() >= 0) {
                    al.Add(sr.ReadLine());
                }
                sr.Close();
            }
            return (string[])al.ToArray(typeof(string));
        }
        #endregion
        /// <summary>ページの上に押すヘッダー設定</summary>
        protected virtual bool DrawHeader(ref OutRecClass outrec_) {
            // Alignment and text come from Config; the return value tells the caller whether to
            // draw the header at all.
            outrec_.Position.Alignment = this.Config.HeaderAlign;
            outrec_.Text[0] = DrawHeaderFooter(this.Config.HeaderText);
            return this.Config.IsHeader;
        }
        /// <summary>ページの下に押すフッター設定</summary>
        protected virtual bool DrawFooter(ref OutRecClass outrec_) {
            outrec_.Position.Alignment = this.Config.FooterAlign;
            outrec_.Text[0] = DrawHeaderFooter(this.Config.FooterText);
            return this.Config.IsFooter;
        }
        //プロダクト別ヘッダー、フッター表示
        private string DrawHeaderFooter(string text_) {
            // Placeholders are filled per product. Without a DataManager only date and time are
            // filled, and product placeholders stay as written.
            if (this.DataManager != null) {
                switch (DataManager.Product) {
                    case ProductType.Income:
                        // Each inserted value is followed by one space.
                        text_ = text_.Replace("＆[氏名]", DataManager[LambdaMainProperty.NameField].S + " ");
                        // The date is rendered in 平成 era years exactly as they are stored in the
                        // field.
                        text_ = text_.Replace("＆[提出日]", string.Format("平成{0,2}年{1,2}月{2,2}日 ", DataManager["X_TEISYUTSUDAYyy"].I, DataManager["X_TEISYUTSUDAYmm"].I, DataManager["X_TEISYUTSUDAYdd"].I));
                        break;
                    case ProductType.ConsumptionTax:
                        text_ = text_.Replace("＆[事業者名]", DataManager[LambdaMainProperty.NameField].S + " ");
                        text_ = text_.Replace("＆[課税期間]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
                        break;
                    case ProductType.Property:
                        text_ = text_.Replace("＆[法人名]", DataManager[LambdaMainProperty.NameField].S + " ");
                        text_ = text_.Replace("＆[年分]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + "年分 ");
                        break;
                    case ProductType.LocalTax:
                        text_ = text_.Replace("＆[事業者名]", DataManager[LambdaMainProperty.NameField].S + " ");
                        text_ = text_.Replace("＆[事業年度]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
                        text_ = text_.Replace("＆[決算区分]", LambdaMainProperty.ShinkokuKubunString(DataManager["X_SHINKOKUKBNkubunCD"].S) + " ");
                        break;
                    case ProductType.Inheritance:
                        text_ = text_.Replace("＆[データ名]", DataManager["X_DATANM"].S + " ");
                        text_ = text_.Replace("＆[相続の年月日]", string.Format("平成{0,2}年{1,2}月{2,2}日 ", DataManager["X_SOZOKUDAYyy"].I, DataManager["X_SOZOKUDAYmm"].I, DataManager["X_SOZOKUDAYdd"].I));
                        break;
                    default:
                        text_ = text_.Replace("＆[法人名]", DataManager[LambdaMainProperty.NameField].S + " ");
                        text_ = text_.Replace("＆[事業年度]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
                        break;
                }
                // These two are replaced for every product; local tax fills 決算区分 from the same
                // code field.
                text_ = text_.Replace("＆[申告区分]", LambdaMainProperty.ShinkokuKubunString(DataManager["X_SHINKOKUKBNkubunCD"].S) + " ");
                text_ = text_.Replace("＆[税理士事務所名]", DataManager["X_ZEIRISHIJIMUSYONM"].S + " ");
            }
            // Month and day are not zero-padded, and the time uses the short time pattern of the
            // current culture.
            text_ = text_.Replace("＆[日付]", string.Format("{0}/{1}/{2} ", DateTime.Now.Year, DateTime.Now.Month,DateTime.Now.Day));
            text_ = text_.Replace("＆[時刻]", DateTime.Now.ToLocalTime().ToShortTimeString() + " ");
            return text_;
        }
        /// <summary>ヘッダー・フッター表示（ドキュメント全体）</summary>
        private void DrawHeaderFooterProc(Graphics canvas_) {
            bool flag=IsAdjust;
            // Header, footer and the printable frame use absolute page coordinates, so offsets and
            // scaling are disabled until finally restores the flag.
            IsAdjust = true;//基準点をリセット
            try {
                // Replaces the current drawItem, so this runs only after the page's own items are
                // drawn.
                drawItem = new OutRecClass();
                // A target of 255 matches every target bit.
                drawItem.Target.Target = 255;
                drawItem.Code = DrawCode.文字列;
                // The item covers the printable area in millimetres. Near puts the header at its
                // top and Far puts the footer at its bottom.
                drawItem.Range = new RectangleF(this.PrintableRect.X * 0.254f, this.PrintableRect.Y * 0.254f, this.PrintableRect.Width * 0.254f, this.PrintableRect.Height * 0.254f);
                if (DrawHeader(ref drawItem)) {
                    drawItem.Position.LineAlignment = StringAlignment.Near;
                    DrawProc(canvas_, drawItem.Color);
                }
                // Header and footer share one item; the footer call overwrites the header's text
                // and alignment.
                if (DrawFooter(ref drawItem)) {
                    drawItem.Position.LineAlignment = StringAlignment.Far;
                    DrawProc(canvas_, drawItem.Color);
                }
            } finally {
                IsAdjust = flag;//基準点をリセットの解除
            }
        }
        /// <summary>印刷可能範囲の枠を表示（プレビュー時のみ）</summary>
        private void DrawPrintableRect(Graphics canvas_) {
            // Draws nothing when printing to paper. On screen a dotted frame marks the printable
            // area, drawn through DrawRect directly, so offsets and scaling are not applied.
            drawItem = new OutRecClass();
            if (printAction != PrintAction.PrintToPrinter) {
                drawItem.Code = DrawCode.矩形;
                drawItem.Target.Target = 255;
                using (Pen pen = new Pen(drawItem.Color, drawItem.Pen.太さ)) {
                    pen.DashStyle = DashStyle.Dot;
                    DrawRect(canvas_, pen, new PointF(this.PrintableRect.X * 0.254f, this.PrintableRect.Y * 0.254f), new SizeF(this.PrintableRect.Width * 0.254f, this.PrintableRect.Height * 0.254f), false);
                }
            }
        }
        /// <summary>帳票タイプごとの設定（デリゲートで実行）（戻り値：なし）</summary>
        public virtual void OnEditData(ref OutRecClass outrec_) { }
        /// <summary>連続掃き出し用制御</summary>
        public virtual bool OnMorePage() {
            // This increments CurPageNo before comparing. Calling it once per page turns pages
            // 1..MaxPageNo into true until the last page is passed.
            if ((++this.CurPageNo) <= this.MaxPageNo) {
                return true;
            } else {
                return false;
            }
        }
        #endregion

        #region 描画及びPrintDocument関係の処理
        #region 描画

        /// <summary>
        /// OutRecClass
        /// m_UdeFlg  ①帳票印刷時の網掛けフグ      
        /// m_Ocrflg     ①OCR印刷　ON/OFFのフラグ
        /// Font         ①使用書体
        /// Position     ①各パーツの文字に対しての相対的な位置です。
        ///              ②LineAlignment:行の印字位置  Alignment:列の印字位置  DrawString関数のStringFormat引数で指定
        /// Stretch      ①文字列の拡大比率
		///             ②行間の拡大比率
        /// Color        ①各パーツの色
        ///               nColor1・・白
        ///               nColor1_1・・淡いピンク（水玉模様）
        ///               nColor2, nColor2_1、・・赤
        ///               nColor3・・黒
        ///               nColor3_1・・灰色
        /// Angle        ①切り取る角度
        ///              ②Pen.C wEndCap 線終端スタイル(太さ=１)
        /// ICrop        ①文字のクリッピングの設定 枠をはみ出て描画される文字を書かないようにする
		/// Range        ①書き込みパス左上座標
		/// Repeat       繰り返し個数
		/// Size         パーツが存在するという条件下で大きさ
		/// Text         文字列
        /// </summary>
		/// <param name="canvas_">書込み先</param>
		/// <param name="target_">提出用@入力用、OCR用の文字</param>
		public bool Draw(Graphics canvas_, int target_) {
			int nIndex = -1;        //戻すCSVデータのインデックスを保持
			int nRepeat = 0;        //LOOP一般化の の繰返し回数を保持
			int sumRotate = 0;      //回転しながら印刷する数値
			SizeF sumSize = Size.Empty;   //繰返し初回から今回までの移動値
            int loopEx = 0;         //LOOP内入力用連番用
            bool IsLoop = false;    //入力連番有の場合 
            // TargetNo keeps this call's target for overrides and callbacks; TargetFlags is a
            // separate setting read by Margin.
            this.TargetNo = target_;

            // Clears the application-wide wait cursor before drawing.
            SWF.Application.UseWaitCursor = false;

            try {
                #region 掃き出し禁則事項
				if (this.onDataRowNo != null) {
					// onDataRowNo supplies a starting row count for LOOP rows; without it loopEx
					// starts at 0.
					loopEx = this.onDataRowNo.Invoke(); 
				}
                #endregion
				// The loop index is advanced manually. LOOP終了 jumps back to nIndex, so the same
				// CSV rows are re-parsed for each repeat.
				for (int ii = 0; ii < drawItems.Count; ) {
                    // Each row is rebuilt from its CSV text on every pass. The per-pass offsets
                    // added below therefore never accumulate in drawItems itself.
                    this.drawItem = new OutRecClass(drawItems[ii]);

                    // Items whose target bits share none with target_ are hidden. Example: item
                    // target 3 with target_ 2 gives 2 and prints; with target_ 4 it gives 0 and is
                    // hidden.
                    if ((drawItem.Target.Target & target_) == 0) this.drawItem.IsPrint = false;

                    switch (this.drawItem.Code) {
					#region LOOP
						case DrawCode.LOOP開始:
                            // Every LOOP開始 pass updates TableName, first pass and repeats alike.
                            this.TableName = this.drawItem.FieldName.タグ名;
                            //★LOOP一般化
                            if (nRepeat.Equals(0)) {
                                nIndex = ii;
                                // First entry: remember where to jump back, take Repeat, and reset
                                // the shifts.
                                nRepeat = this.drawItem.Repeat;
                                sumRotate = 0;
                                sumSize = SizeF.Empty;
                                #region 掃き出し禁則事項
                                int nx = 0;
								int.TryParse(drawItem.FieldName.要素１, out nx);
                                // A loop with an empty tag moves no data row; its items only
                                // change position.
                                IsLoop = !(drawItem.FieldName.タグ名 == string.Empty);
                                if (IsLoop) {
                                    // loopEx becomes a 1-based data row number. Example: 要素１=0,
                                    // Repeat=5, CurPageNo=2 gives loopEx=5. The first pass then
                                    // reads row index 5 via loopEx-1 after the increment on the
                                    // jump back.
                                    loopEx += (nx + (CurPageNo - 1) * this.drawItem.Repeat);
                                }
								#endregion
							} else {
							// On later passes the LOOP開始 row's Rotate and Size are added, so pass
							// n is shifted n-1 times. Example: Size height 8 gives offsets 0, 8
							// and 16 on passes 1 to 3.
							sumRotate += this.drawItem.Rotate;
							sumSize += this.drawItem.Size;
							#region 掃き出し禁則事項
							// Each later pass of a data loop reads the next row.
							if (IsLoop) loopEx++;
							#endregion
                            }

							ii++;
                            break;
                        case DrawCode.LOOP終了:
                            // The counter is pre-decremented. A Repeat of N therefore walks the
                            // body N times, and nRepeat returns to 0 so the next LOOP開始 starts
                            // fresh.
                            if ((--nRepeat) > 0)
								ii = nIndex;
							else {
                                #region 掃き出し禁則事項
                                // Resetting loopEx to 0 makes rows outside a loop read index 0.
                                if (IsLoop) loopEx = 0;
                                #endregion
                                // Past the loop, the row after LOOP終了 is next.
                                ii++;
							}
                            break;
					#endregion
						default:
							#region LOOP一般化
							// Inside a loop, items are moved by the accumulated pitch. A triangle
							// has no Range, so its vertices are moved instead.
							if (nRepeat > 0) {
							if (this.drawItem.Code == DrawCode.三角形) {
									for (int ix = 0; ix < drawItem.Pos.Length; ix++) {
										drawItem.Pos[ix].X += sumSize.Width;
										drawItem.Pos[ix].Y += sumSize.Height;
									}
								} else {
									#region 掃き出し禁則事項
									if (drawItem.FieldName._データ種類 == DataKind.非データベース) {//DLLにフォームデータ
										int nx = 0;
										int.TryParse(drawItem.FieldName.要素３, out nx);
										if (nx > 0) {
											// Numeric 要素３ for non-database fields is shifted by
											// sumRotate, so each repeat reads the next field
											// number.
											drawItem.FieldName.要素３ = string.Format("{0}", nx + sumRotate);
										}
									}
									#endregion
									// Only the position moves; width and height stay.
									drawItem.Range = new RectangleF(drawItem.Range.X + sumSize.Width, drawItem.Range.Y + sumSize.Height, drawItem.Range.Width, drawItem.Range.Height);
								}
							}
							#endregion
							if ((drawItem.Target.Target & target_) == 0) this.drawItem.IsPrint = false;
                            if (this.drawItem.IsPrint) {
                                try {
                                    #region 掃き出し禁則事項
                                    if (this.IsTest) {
                                        //本番でないデバッグ用 本番では無効
                                        ReplaceTestString(ref drawItem);
                                    } else {
                                        // Items without a field name, or marked 実体なし, keep their
                                        // layout text. loopEx is a 1-based row number, so loopEx-1
                                        // is the row index and 0 and 1 both read row 0. Example:
                                        // loopEx 5 reads row 4.
                                        if (drawItem.FieldName.ToString() != string.Empty && !drawItem.Jyoken.実体なし) {
											//データベースから入力された情報を取得
											OnDataManager(ref this.drawItem, loopEx > 0 ? loopEx - 1 : 0);
                                        }
                                        //ゼロ・条件判定・スペースを取る・・・処理修正
                                        if (drawItem.Jyoken.条件あり && drawItem.IsPrint) {
                                            // The condition callback runs only for items still
                                            // printable after data filling.
                                            if (onJudgeJyoken != null) {
                                                onJudgeJyoken.Invoke(ref drawItem,
                                                    this.DataManager,
                                                    loopEx > 0 ? loopEx - 1 : 0);
                                            }
                                        }

                                        // A first-page-only item is dropped on every later page,
                                        // and a last-page-only item on every page but MaxPageNo.
                                        if (drawItem.Jyoken.最初頁のみ && this.CurPageNo != 1) drawItem.IsPrint = false;
                                        if (drawItem.Jyoken.最終頁のみ && this.CurPageNo != this.MaxPageNo) drawItem.IsPrint = false;

                                        // Tax-office items are hidden when IsZeimu is set, and any
                                        // item whose 個別判定要素 contains テスト印刷 is hidden as well,
                                        // though only outside test mode.
                                        if (drawItem.Jyoken.税務署印字項目 && this.IsZeimu) {
                                            drawItem.IsPrint = false;
                                        }
										//テスト印刷の項目は印刷しない
										if (drawItem.Jyoken.個別判定要素.IndexOf("テスト印刷") != -1)	drawItem.IsPrint = false;

									}
                                    #endregion

                                    //ドキュメント全体の挙動
                                    if (this.onProcessData != null) this.onProcessData.Invoke(ref drawItem);//イベントでセットする
                                    // OnEditData runs after onProcessData, so an override sees the
                                    // callback's changes.
                                    OnEditData(ref this.drawItem);
                                    
                                    #region 異例処理に対する印字ログ記録追加
                                    // The log flag is only evaluated until it first becomes true.
                                    // After that, further ID numbers on the page do not re-run the
                                    // check.
                                    if (drawItem.Code == DrawCode.マイナンバー && !IsMyNumberWrite)
                                    {
                                        // Same availability test as OnDataManager. For Income and
                                        // Property, CFMLST is checked even without cipher data.
                                        switch (this.DataManager.Product)
                                        {
                                            case ProductType.Income:
                                            case ProductType.Property:
                                                if (this.ID == "CFMLST"
                                                    || (onGetMynumber != null
                                                        && this.DataManager.CipherD != null
                                                        && this.DataManager.CipherD.T.Tables["NUMBER1"] != null))
                                                    IsMyNumberWrite = onMyNumberPrintLogFlgSet(ref drawItem, (loopEx > 0 ? loopEx - 1 : 0));
                                                break;
                                            default:
                                                if (onGetMynumber != null
                                                    && this.DataManager.CipherD != null
                                                    && this.DataManager.CipherD.T.Tables["NUMBER1"] != null)
                                                    IsMyNumberWrite = onMyNumberPrintLogFlgSet(ref drawItem, (loopEx > 0 ? loopEx - 1 : 0));
                                                break;
                                        }
                                    }
                                    #endregion
                                    // Black here means no colour override in DrawProc.
                                    this.DrawProc(canvas_, System.Drawing.Color.Black);
                                } catch {
                                    // A failing item is suppressed rather than aborting the whole
                                    // page.
                                    this.drawItem.IsPrint = false;
                                }
                            }
                            ii++;
                            break;
                    }
                }

                //提出用用紙情報印刷
                if (target_ != 8) DrawHeaderFooterProc(canvas_);
                //提出用用紙印刷可能線
                DrawPrintableRect(canvas_);
                //掃き出し対象枠
                if (ExecWriteImage != null) ExecWriteImage.Invoke(canvas_, target_, offsetX, offsetY);
            } catch (Exception ex) {
                LambdaException exeption = new LambdaException("描画《Draw》エラー", ex);
                MessageManager.SimpleMessageShow(exeption.Message, exeption.Message, exeption.GetExceptionDetailString(), "DrawClass-Draw", MessageIconType.Error);
                // The error is shown and then rethrown to the caller.
                throw;
            }
            // Returns true whenever the page completes; failures throw instead.
            return true;
        }

		/// <summary>
		/// DrawItemsをCanvas_へ描く処理
		/// </summary>
		/// <param name="canvas_">描く場所</param>
		/// <returns>処理結果1=成功,0=失敗</returns>
		public bool DrawProc(Graphics canvas_, Color color_) {
			//---描画----
			bool ret = true;

			// In DebugFormOnly mode, only items without a field name (static form art) are
			// printed.
			if (DebugFormOnly) drawItem.IsPrint = (drawItem.FieldName.ToString() == string.Empty);

            // Debug views rewrite the item's text, colour and IsPrint before drawing; the
            // field-number view takes precedence over the others.
            if (DebugFieldNumber) DEBUG_FieldName_View(ref drawItem);/*デバッグ時に使用*/
			else if (DebugZero || DebugJyoken || DebugZeimu) DEBUG_Jyoken_View(ref drawItem, DebugZero, DebugJyoken, DebugZeimu);/*デバッグ時に使用*/

            // A hidden item draws nothing and still returns true.
            if (drawItem.IsPrint) {
                try {
                    // These modes are set on the shared Graphics and stay set for everything drawn
                    // after.
                    canvas_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    canvas_.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    int rep = drawItem.Repeat;
                    // move is the step between the rep copies of the item.
                    SizeF move = GetMoveValue(drawItem.Code, drawItem.IsMoveV, drawItem.Range, drawItem.Size, rep);
					#region LOOP LIST 表現--線の定義、位置関係は異なるが（掃き出し場所は一致する）
					// Every form coordinate is in millimetres: it is scaled by scaleW/scaleH and
					// then shifted by offsetX/offsetY. Example: Range.X=100, scaleW=1.02,
					// offsetX=-3 gives 99.
					RectangleF pos = new RectangleF(offsetX + drawItem.Range.X * scaleW, offsetY + drawItem.Range.Y * scaleH, drawItem.Range.Width * scaleW, drawItem.Range.Height * scaleH);

                    // A repeated line draws gaps, not slots. With IsEdge set it draws rep+1 lines
                    // so both outer edges get one. Otherwise it draws rep-1 lines starting one
                    // step in, so only the inner dividers are drawn.
                    if (drawItem.Code == DrawCode.直線 && rep > 1) {
                        if (drawItem.IsEdge) rep++;
                        else {
                            rep--;
                            pos.X += move.Width;
                            pos.Y += move.Height;
                        }
                    }
					#endregion
					// Size and the vertices are rewritten on drawItem itself, so they are only
					// right for one DrawProc call unless scale is 1 and offsets are 0.
					drawItem.Size = new SizeF(drawItem.Size.Width * scaleW, drawItem.Size.Height * scaleH);
                    // Only the first three vertices are adjusted.
                    for (int ii = 0; ii < 3; ii++) {
                        drawItem.Pos[ii].X = offsetX + drawItem.Pos[ii].X * scaleW;
                        drawItem.Pos[ii].Y = offsetY + drawItem.Pos[ii].Y * scaleH;
                    }
                    #region 印刷色にかかわらずページ冒涜色変更Printで使用
                    // A non-black colour passed in overrides the item colour. For monochrome
                    // output any non-grey colour is forced to black, keeping alpha. White and
                    // greys survive so shading still shows.
                    if (color_ != Color.Black) {
                        drawItem.Color = color_;
                    } else if (!IsColor && !DebugJyoken && !DebugZero && !DebugFieldNumber && !DebugZeimu) {
                        /* 白とグレー以外を黒にする。
                        */
                        if (drawItem.Color.ToArgb() != Color.White.ToArgb()) {
							// Equal R, G and B is grey. Example: (128,128,128) stays and (255,0,0)
							// becomes black with its alpha kept.
							if (!(drawItem.Color.R == drawItem.Color.G &&
								drawItem.Color.G == drawItem.Color.B &&
								drawItem.Color.B == drawItem.Color.R)) {
								drawItem.Color = Color.FromArgb(drawItem.Color.A, 0, 0, 0);
							}
                        }
                    }
                    #endregion
					// onInjiColor can still change the colour after the monochrome rule.
					if (onInjiColor != null) onInjiColor.Invoke(ref drawItem);
					// The pen's width comes from the layout, and the pen is disposed after all
					// copies are drawn.
					System.Drawing.Pen pen = new Pen(drawItem.Color, drawItem.Pen.太さ);
					try {
						pen.DashStyle = drawItem.Pen.線種;
						for (int ii = 0; ii < rep; ii++) {
							switch (drawItem.Code) {
								case DrawCode.文字列:
                                case DrawCode.金額:
                                case DrawCode.数値:
                                case DrawCode.マイナンバー:
									// Text items recompute pos on every repeat from Range. Only
									// the shape codes use the accumulated move.
									pos = new RectangleF(offsetX + drawItem.Range.X * scaleW, offsetY + drawItem.Range.Y * scaleH, drawItem.Range.Width * scaleW, drawItem.Range.Height * scaleH);
									// Vertical text goes to the vertical routines; IsJustify[1]
									// there means justified columns.
									if (drawItem.IsVert) {

                                        if (drawItem.Position.LineAlignment != StringAlignment.Far) {
                                            // For vertical text not aligned Far, the start is
                                            // lifted by 20% of the font height, in mm and scaled
                                            // by Stretch.
                                            pos.Y -= drawItem.Font.Height * 0.254f * 0.2f * drawItem.Stretch;
                                        }

										if (drawItem.IsJustify[1]) {
											//金額は右端コンマ、番号は左右端コンマ

                                            DrawTextJustifyVert(canvas_, drawItem.Code, drawItem.Color, pos, drawItem.Font, drawItem.Stretch, drawItem.Rotate, drawItem.Position, drawItem.IsJustify[0], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
										} else {
											//数値（均等割付なし）
                                            DrawTextVert(canvas_, drawItem.Color, pos, drawItem.Font, drawItem.Stretch, drawItem.Rotate, drawItem.Position, drawItem.IsJustify[0], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
										}
                                    } else {

                                        // Horizontal justification wins over wrapping;
                                        // IsJustify[1] then decides whether rows are spread down
                                        // the height.
                                        if (drawItem.IsJustify[0]) {
                                            DrawTextJustify(canvas_, drawItem.Code, drawItem.Color, pos, drawItem.Font, drawItem.Stretch, drawItem.Rotate, drawItem.Position, drawItem.IsJustify[1], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
                                        } else {
                                            //文字列折り返し処理
                                            if (!string.IsNullOrEmpty(drawItem.FieldName.タグ名))
                                            {
                                                // Manual wrapping applies only to single-line,
                                                // left-aligned text with a width. The text is split
                                                // one character before it overflows. After that the
                                                // width is set to 0 so DrawString does not wrap it
                                                // again.
                                                if (drawItem.Range.Width != 0 && drawItem.Position.Alignment.Equals(StringAlignment.Near)) {
														// Only a single line without \n is wrapped, and only
														// items bound to data (a tag name).
														if (drawItem.Text.Length == 1 && drawItem.Text[0].IndexOf("\n") < 0) {
															if (GetTextSize(canvas_, drawItem.Range, drawItem.Text[0], drawItem.Font, drawItem.Position).Width > drawItem.Range.Width) {
																string buf = string.Empty;
																string after = string.Empty;
																// Example: when the first ten characters fit and the
																// eleventh overflows, the ten go to buf followed by
																// CR LF, and the eleventh starts the next line.
																for (int jj = 0; jj < drawItem.Text[0].Length; jj++) {
																	after += drawItem.Text[0].Substring(jj, 1);
																	if (GetTextSize(canvas_, drawItem.Range, after, drawItem.Font, drawItem.Position).Width > drawItem.Range.Width) {
																		buf += after.Substring(0, after.Length - 1);
																		buf += "\r\n";
																		after = after.Substring(after.Length - 1);
																	}
																}
																// Any remaining characters form the last line.
																drawItem.Text[0] = buf + after;
															}
															pos.Width = 0;
														}
													}
                                            }
											// DrawText lays the lines out with the vertical
											// alignment, or spreads them when IsJustify[1] is set,
											// with 丸括弧 adding parentheses.
											DrawText(canvas_, drawItem.Color, pos, drawItem.Font, drawItem.Stretch, drawItem.Rotate, drawItem.Position, drawItem.IsJustify[1], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont, drawItem.Jyoken.丸括弧);
										}
									}
									break;
								case DrawCode.直線:
                                    // Shapes use the accumulated pos, so each copy sits one move
                                    // further.
                                    DrawLine(canvas_, pen, pos.Location, drawItem.Size);
                                    break;
                                case DrawCode.円:
                                    DrawCircle(canvas_, pen, pos.Location, drawItem.Size, drawItem.IsBrush);
                                    break;
                                case DrawCode.弧:
                                    DrawArc(canvas_, pen, pos.Location, drawItem.Size, drawItem.Angle.Location);
                                    break;
                                case DrawCode.矩形:
                                    // A rectangle with all-zero Angle has square corners;
                                    // otherwise the four Angle values are corner radii for
                                    // DrawRoundRect.
                                    if (drawItem.Angle.X == 0 && drawItem.Angle.Y == 0 && drawItem.Angle.Width == 0 && drawItem.Angle.Height == 0)
                                        DrawRect(canvas_, pen, pos.Location, drawItem.Size, drawItem.IsBrush);
                                    else
                                        DrawRoundRect(canvas_, pen, pos.Location, drawItem.Size, drawItem.Angle, drawItem.IsBrush);
                                    break;
                                case DrawCode.三角形:
                                    DrawTriangle(canvas_, pen, drawItem.Pos, drawItem.IsBrush);
                                    break;
                            }
                            // The step is added after every copy, text items included, but text
                            // rebuilds pos from Range anyway.
                            pos.X += move.Width;
                            pos.Y += move.Height;
                        }
                    } finally {
                        if (pen != null) pen.Dispose();
                    }
                } catch (Exception ex) {
                    LambdaException exeption = new LambdaException("描画《DrawProc》エラー", ex);
                    MessageManager.SimpleMessageShow(exeption.Message, exeption.Message, exeption.GetExceptionDetailString(), "DrawClass-DrawProc", MessageIconType.Error);
                    // A failure is shown and reported as false instead of thrown.
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Example for a line: repeat 5 over width 50 with size 0 becomes 6 inside, giving a step
        /// of 50/5 = 10. DrawProc then draws 6 lines at 0..50 with IsEdge, or 4 inner lines at
        /// 10..40 without.
        /// </summary>
        private SizeF GetMoveValue(DrawCode code_, bool isvert_, RectangleF range_, SizeF size_, int repeat_) {
            #region LOOP一般化で対処　2016.09.27
                // The step between copies spreads the free space over repeat-1 gaps. Example:
                // Range.Width=50, Size.Width=10, repeat=5 gives a step of 10. Lines take one extra
                // repeat so their step matches the slot pitch that DrawProc uses.
                if (repeat_ > 1) {
                    //表示のみ変則LOOP　★LOOP値は0.5が１で来る事に回避したが最後を見せないのでOK
                    if (code_ == DrawCode.直線) repeat_++;

                    // When repeat_ is 1 or less the method returns a zero step, so the gap
                    // division never runs with a zero divisor.
                    if (isvert_)
                        return new SizeF(0, (range_.Height - size_.Height) / (repeat_ - 1) * scaleH);
                    else
                        return new SizeF((range_.Width - size_.Width) / (repeat_ - 1) * scaleW, 0);
                } else
                    return new SizeF(0, 0);
            #endregion
        }
		/// <summary>
		/// With justification each line becomes a column, the columns spread across the width, e.g.
		/// width 30, size 5, 3 lines gives a pitch of 5 + (30-15)/2 = 12.5. Otherwise all lines are
		/// joined with \n and drawn as one string.
		/// </summary>
		private void DrawTextVert(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
            string fontname = isocrb_ ? Config.OcrFontName : font_.Name;
            // A millimetre font scaled by scaleW is built here and disposed at the end; the
            // caller's font is untouched.
            font_ = new Font(fontname, font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);
			try {
				//均等割り付け判定　Fontの幅を計算し配置を調整する
				float width = font_.Size;
				if (isjustify_ && range_.Width > 0) {
					//垂直書き均等割り付けは存在しない。４角の均等割り付けしか存在のみとする。例：氏名(郵便番号)の印刷のみ。
					width += (range_.Width - (width * text_.Length)) / (text_.Length - 1);
					format_.Alignment = StringAlignment.Near;
                    range_.Width = 0;
				} else {
					// Joining leaves a single string, so the loop below draws once and width no
					// longer matters.
					string temp = text_[0];
					for (int ii = 1; ii < text_.Length; ii++) {
						temp += "\n" + text_[ii];
					}
					text_ = new string[1];
					text_[0] = temp;
				}

				for (int ii = 0; ii < text_.Length; ii++) {
					DrawString(canvas_, text_[ii], font_, color_, range_, format_, stretch_, rotate_);
					range_.X += width;
				}
			} finally {
				font_.Dispose();
			}
		}


        /// <summary>均等割付垂直</summary>
        private void DrawTextJustifyVert(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
            // Each line of text_ is a vertical column. Characters are drawn one chunk at a time
            // down the column, with the leftover height spread between chunks.
            if (text_.Length == 0) return;
            string fontname = isocrb_ ? Config.OcrFontName : font_.Name;
            font_ = new Font(fontname, font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);

			try {
				//均等割り付け判定　Fontの幅を計算し配置を調整する
				float width = font_.Size;
				// Example: width 20, size 4, 3 columns gives a pitch of 4 + (20-12)/2 = 8.
				if (isjustify_ && range_.Width > 0&&text_.Length>1) {
					//垂直書き均等割り付けは存在しない。４角の均等割り付けしか存在のみとする。例：氏名(郵便番号)の印刷のみ。
					width += (range_.Width - (font_.Size * text_.Length)) / (text_.Length - 1);
				} else {
                    float len = font_.Size * text_.Length;
                    switch (format_.Alignment) {
                        // The block is centred or right-aligned by its total column width. A zero
                        // width anchors on X itself.
                        case StringAlignment.Center: range_.X = range_.Width > 0 ? range_.X + ((range_.Width - len) / 2) : range_.X - (len / 2); 
                            // Centred columns also shift left by 10% of the font size, and Near
                            // columns by 20%.
                            range_.X-=font_.Size*0.1f; 
                            break;
                        case StringAlignment.Far: range_.X = range_.Width > 0 ? range_.X + (range_.Width - len) : range_.X - len; break;
                        case StringAlignment.Near:
                            range_.X -= font_.Size * 0.2f;
                            break;
                    }
                }
                //印字ずれ補正
				format_.Alignment = StringAlignment.Near;
                format_.LineAlignment = StringAlignment.Far;
				// Fonts named 小塚 sit differently, so they are centred rather than bottom-aligned.
				if (font_.Name.IndexOf("小塚") >= 0) format_.LineAlignment = StringAlignment.Center;
                // Runs of digits, '.' and '-' are treated as one chunk.
                Regex r = new Regex("^[0-9.-]+$"); 
				for (int ii = 0; ii < text_.Length; ii++) {
					if (text_[ii].Length > 0) {
						

						// Break points are counted only for text and ID numbers; amounts and
						// numbers keep SpCount 0 and are spaced evenly between characters.
						int SpCount = 0;
						//番号は半角数字かどうか（数字２桁目から２文字出力まで探す　b_2016_09_24_1754）
						if (code_ == DrawCode.文字列 || code_ == DrawCode.マイナンバー) {//
							for (int ix = 1; ix < text_[ii].Length; ix++) {
								if (r.IsMatch(string.Format("{0}", text_[ii][ix]))) {
									// Runs of half-width digits are drawn as one block. SpCount
									// counts the break points that gaps are spread over.
									if (ix + 1 < text_[ii].Length && !r.IsMatch(text_[ii].Substring(ix + 1, 1))) SpCount++;
								} else {
									if (ii < text_[ii].Length - 1) SpCount++;
								}
							}
						}
						//塗りつぶしのアンチエイリアスには垂直印刷の場合、印刷開始ポジションに対し、文字が幅を持つために＊0.2で対処補図
						RectangleF pos = new RectangleF(range_.X - font_.Size * 0.2f, range_.Y, range_.Width, font_.Size * stretch_);
						//位置を補正するのを止めた
						float iSpace = 0;
						// Example with no break points: height 40, last character 4 wide, 10
						// characters gives (40-4)/9 = 4 between characters.
						if (SpCount > 0) {
							iSpace = (range_.Height - canvas_.MeasureString(text_[ii].Substring(text_[ii].Length-1, 1), font_, range_.Location, format_).Width*stretch_) / SpCount;
						} else {
							//金額、数字は間隔は均等割付
							iSpace = (range_.Height - canvas_.MeasureString(text_[ii].Substring(text_[ii].Length-1, 1), font_, range_.Location, format_).Width * stretch_) / (text_[ii].Length - 1);
						}
						string after = string.Empty;

						pos = new RectangleF(range_.X, range_.Y + font_.Size * stretch_ * 1.34f, range_.Width, range_.Height);
						for (int jj = 0; jj < text_[ii].Length; jj++) {
							after += text_[ii].Substring(jj, 1);
							// A chunk is drawn when there are no break points, when the character
							// is not a digit, or when the next one is not. Digits followed by
							// digits therefore accumulate and are drawn together.
							if (SpCount <= 0 || !r.IsMatch(text_[ii].Substring(jj, 1)) || (jj < text_[ii].Length - 1 && (!r.IsMatch(text_[ii].Substring(jj + 1, 1))))) {
								DrawString(canvas_, after, font_, color_, new RectangleF(pos.X, pos.Y, 0, 0), format_, stretch_, rotate_);
								pos.Y += iSpace;
								after = string.Empty;
							}
						}
						// Digits at the very end are still pending and are drawn here.
						if (after.Length > 0) {
							DrawString(canvas_, after, font_, color_, new RectangleF(pos.X, pos.Y, 0, 0), format_, stretch_, rotate_);
						}
					}
					// The next line is the next column to the right.
					range_.X += width;
				}
			} finally {
				font_.Dispose();
			}
		}

		/// <summary>均等割付水平</summary>
		private void DrawTextJustify(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
            // Each line is drawn chunk by chunk across the width, advancing by the measured chunk
            // width plus an even share of the leftover space. Rows go down by the line height or
            // the justified pitch.
            if (text_.Length == 0) return;
            string fontname = isocrb_ ? Config.OcrFontName : font_.Name;
            font_ = new Font(fontname, font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);


            try {
                //均等割り付け判定
                float height = font_.Size * stretch_;
                if (isjustify_) {
                    // Rows are justified down the height. Example: Height 20, line height 4, 3
                    // rows gives a pitch of (20-12)/2+4=8.
                    if (range_.Height > 0) height = ((range_.Height) - (height * text_.Length)) / (text_.Length - 1) + height;
                } else {
                    float len = height * text_.Length;
                    // Unjustified rows are placed as one block of height len. Example: Far with
                    // Height 20 and three rows of 4 moves Y down by 8; with Height 0 the block
                    // ends at Y instead.
                    switch (format_.LineAlignment) {
                        case StringAlignment.Near: break;

                        case StringAlignment.Center: if (range_.Height > 0) {
                                range_.Y += (range_.Height - (len)) / 2; range_.Height = 0;
                            } else {
                                range_.Y -= len / 2;
                            }
                            // OCR-B faces are nudged down by 0.127 of the font size when centred.
                            if (font_.Name.Equals("OCRB") || font_.Name.Equals("OCR-B 申告書【＋,－】")) {
                                range_.Y += (font_.Size * 0.127f);
                            }
                            break;
                        case StringAlignment.Far: range_.Y = range_.Height > 0 ? range_.Y + (range_.Height - (len)) : range_.Y - len; break;
                    }
                }
                //OCRフォントのズレ補正
                if (isocrb_) {
                    // These corrections key on the resolved OCR font name from Config, not on the
                    // item's font.
                    switch (fontname) {
                        case "OCR-B 申告書【＋,－】":
                            range_.X -= font_.Size * 0.26f; range_.Width += font_.Size * 0.36f; range_.Height += font_.Size * 0.26f; break;
                        case "ＭＳ ゴシック":
                            range_.X += font_.Size * (0.09f); range_.Width-= font_.Size * (0.09f); break;
                    }
                }
                //印字ずれ補正
                range_.X -= font_.Size * 0.1f;
                format_.LineAlignment = StringAlignment.Near;
                Regex r = new Regex("^[0-9.-]+$");
                for (int ii = 0; ii < text_.Length; ii++) {
                    int SpCount = 0;
                    // Break points are counted only in text containing full-width characters and
                    // never in OCR fonts; otherwise gaps go between every character.
                    if (Utility.IsExistZenkaku(text_[ii]) && !isocrb_) {
                        //半角数字は一つのブロックとして配分のため、プラス1文字多く配分
                        for (int ij = 1; ij < text_[ii].Length; ij++) {
                            if (r.IsMatch(string.Format("{0}", text_[ii][ij]))) {
                                if (ij + 1 < text_[ii].Length && !r.IsMatch(text_[ii].Substring(ij + 1, 1))) SpCount++;
                            } else {
                                if (ii < text_[ii].Length - 1) SpCount++;
                            }
                        }
                    }

                    //OCRフォントの場合は全角数字を半角数字に変換
                    string str;
                    // Only text and ID numbers in an OCR font have their full-width digits
                    // converted.
                    if (isocrb_ && (code_==DrawCode.文字列 || code_==DrawCode.マイナンバー)) {
                        //全角数字⇒半角数値
                        str = Regex.Replace(text_[ii], "[０-９]", delegate(Match _m) {
                            // This maps full-width digits to ASCII by code point offset: U+FF10 to
                            // '0'.
                            return Convert.ToChar(_m.Value[0] - 0xFF10 + 0x30).ToString();
                        });
                    } else str = text_[ii];

					//塗りつぶしのアンチエイリアスには垂直印刷の場合、印刷開始ポジションに対し、文字が幅を持つために＊0.2で対処補図
					RectangleF pos = new RectangleF(range_.X-font_.Size*0.1f, range_.Y, range_.Width, font_.Size);
                    // iSpace first holds the capped width of the whole line. Example: width 50,
                    // text 30, 5 characters and no break points give (50-30)/4 = 5 between
                    // characters.
                    float iSpace = GetTextSize(canvas_,pos, str, font_, format_).Width;

                    // The leftover width is split over the break points, or over the character
                    // gaps when there are none. A single character gives a zero divisor.
                    iSpace = (SpCount > 0) ? (range_.Width - iSpace) / SpCount : (range_.Width - iSpace) / (str.Length - 1);
                    string after = string.Empty;
                    for (int jj = 0; jj < str.Length; jj++) {
                        after += str.Substring(jj, 1);
                        if (SpCount <= 0 || !r.IsMatch(str.Substring(jj, 1)) || (jj < str.Length - 1 && (!r.IsMatch(str.Substring(jj + 1, 1))))) {
                            // With the minus flag, a lone "-" is drawn as the △ or the OCR minus
                            // sign.
                            if (isminus_ && after == "-") {
                                DrawStringMinus(canvas_, font_, color_, new RectangleF(pos.X,pos.Y,0,0), stretch_, format_,isocrb_);
                            } else {
                                DrawString(canvas_, after, font_, color_, new RectangleF(pos.X, pos.Y, 0, 0) , format_, stretch_,rotate_);
                            }
                            // A blank has no measurable bounds, so a space is measured as ＠ or (
                            // instead, as GetTextSize does.
                            if (after.Equals("\u3000")){ 
                                after = "＠";
                            }else if (after.Equals(" ")){ 
                                after = "(";
                            }
                            CharacterRange[] chrRange = { new CharacterRange(0, after.Length) };
                            format_.SetMeasurableCharacterRanges(chrRange);
                            // The chunk is measured in place so pos advances by its actual drawn
                            // width.
                            Region[] regions = canvas_.MeasureCharacterRanges(after, font_, new RectangleF(pos.X,pos.Y,range_.Width,font_.Size), format_);
                            if (after.Length == 1) {
                                RectangleF RectF = regions[0].GetBounds(canvas_);
                                // Glyphs wider than one em advance a fixed font size, so a wide
                                // glyph cannot push the rest out of alignment.
                                if (RectF.Width > font_.Size) {
                                    pos.X += font_.Size + iSpace;
                                    after = string.Empty;
                                    continue;
                                }
                            } 
                            // Advance is the chunk's measured width plus the spacing.
                            pos.X += regions[0].GetBounds(canvas_).Width + iSpace;
                            after = string.Empty;
                        }
                    }
                    // Each row moves down by the line height or the justified pitch.
                    range_.Y += height;
                }
            } finally {
                font_.Dispose();
            }
        }

		/// <summary>文字列の左上座標から文字列の長さを計測</summary>
		/// <param name="canvas_">Graphicsのインスタンス</param>
		/// <param name="range_">文字列幅、Point.Emptyの場合、文字長を抽出する</param>
		/// <param name="text_">文字列</param>
		/// <param name="font_">フォント</param>
		/// <param name="format_">文書位置情報</param>
		/// <returns></returns>
		private SizeF GetTextSize(Graphics canvas_, RectangleF range_, string text_, Font font_, StringFormat format_) {
			// Sums per-character sizes, each capped at the font size, instead of measuring the
			// string at once. Example: glyphs 3, 6 and 3 wide with size 5 give 3 + 5 + 3 = 11.
			SizeF ret = new SizeF();
			RectangleF pos = new RectangleF(range_.X, range_.Y, range_.Width, font_.Height);
            //空白文字は幅を測れないので代わりの文字で測定する
			for (int ii = 0; ii < text_.Length; ii++) {
				string txt = text_.Substring(ii,1);
                if (txt.Equals("\u3000") ){
                    txt = "＠";
                }else if (txt.Equals(" ")){
                    txt = "(";
                }
				CharacterRange[] chrRange = { new CharacterRange(0, txt.Length) };
				format_.SetMeasurableCharacterRanges(chrRange);
				Region[] regions = canvas_.MeasureCharacterRanges(txt, font_, pos, format_);
                // Each glyph's measured size is capped at the font size. Mono measures in 1/96 inch
                // whatever the page unit, so its width is first turned into the form's millimetres.
                float width = regions[0].GetBounds(canvas_).Width * (isMono ? 25.4f / 96f : 1f);
                ret.Width += (width > font_.Size ? font_.Size : width);
                ret.Height += (regions[0].GetBounds(canvas_).Height > font_.Size ? font_.Size : regions[0].GetBounds(canvas_).Height);
				pos.X += range_.X+ret.Width;

			}
			return ret;
		}

		#region 描画－文書
		/// <summary>
		/// Y is divided by stretch because the vertical scale transform multiplies it back.
		/// Example: Y 30 with stretch 1.5 is passed as 20 and lands at 30.
		/// </summary>
		private void DrawString(Graphics canvas_, string text_, Font font_, Color color_, RectangleF range_, StringFormat format_, float stretch_, float rotate_) {
			//フォントの拡大が無い場合は下の１件目の呼び方を、フォントの拡大が有る場合は下の２件目のような書き方にするとよいと思います。
			//http://www.ipentec.com/document/document.aspx?page=visualBasicNet2010-drawstring
            range_.Y /= stretch_;
            if (range_.Height > 0) range_.Height /= stretch_;
			// The alignment changes are made on a copy, so the caller's StringFormat keeps its
			// settings.
			StringFormat sf = new StringFormat(format_);
			SolidBrush brush = new SolidBrush(color_);
            try {
                // For vertical text GDI+ swaps the axes, so the two alignments are swapped here to
                // keep the form's meaning.
                if (sf.FormatFlags == StringFormatFlags.DirectionVertical) {
                    sf.Alignment = format_.LineAlignment;
                    sf.LineAlignment = format_.Alignment;
                }

                // The transform is saved and restored around each draw, so one string's scaling
                // does not reach the next item.
                if (stretch_ != 1.0f) {
                    Matrix save = canvas_.Transform;
                    //垂直方向に拡大する
                    canvas_.ScaleTransform(1, (float)stretch_, MatrixOrder.Append);

                    // Scale, rotate, then move: the layout rectangle and format are not used on
                    // this path.
                    if (rotate_ != 0) {
                        canvas_.RotateTransform(rotate_, MatrixOrder.Append);
                        // With rotation, the origin is moved to the target point after rotating,
                        // so the text turns about its own start.
                        canvas_.TranslateTransform(range_.X, range_.Y, MatrixOrder.Append);
                        canvas_.DrawString(text_, font_, brush, 0, 0);
                    } else {
                        canvas_.DrawString(text_, font_, brush, range_, sf);
                    }
                    canvas_.Transform = save;
                } else {
                    if (rotate_ != 0) {
                        Matrix save = canvas_.Transform;
                        // Without stretch, the target point is multiplied by the current X and Y
                        // scale elements before rotating and translating.
                        float scaleX = save.Elements[0];
                        float scaleY = save.Elements[3];

                        canvas_.Transform.Reset();
                        canvas_.RotateTransform(rotate_, MatrixOrder.Append);
                        canvas_.TranslateTransform(range_.X * scaleX, range_.Y * scaleY, MatrixOrder.Append);
                        canvas_.DrawString(text_, font_, brush, 0, 0);
                        canvas_.Transform = save;
                    } else {
                        // With no width and no height, the text is drawn from the point with no
                        // layout box.
                        if (range_.Width > 0 || range_.Height > 0)
                            canvas_.DrawString(text_, font_, brush, range_, sf);
                        else
                            canvas_.DrawString(text_, font_, brush, range_.Location, sf);
                    }
                }
            } finally {
                sf.Dispose();
                brush.Dispose();
            }
		}
        
        /// <summary>
        /// Draws the minus sign at range_ in place of a "-" character, under the same vertical
        /// stretch as the text.
        /// </summary>
        private void DrawStringMinus(Graphics canvas_, Font font_, Color color_, RectangleF range_, float stretch_, StringFormat format_,bool isOCRB_) {
            Matrix save = canvas_.Transform;
            canvas_.ScaleTransform(1, stretch_);
            // Dividing by stretch cancels the vertical scale just applied, as in DrawString.
            range_.Y /= stretch_;
            range_.Width = 0;
            string minus;
            // OCR fonts use Config's minus sign, at 90% size and moved down, or at 120% and moved
            // up for the OCR-B 申告書 face; both then move left by a sixth of the new size.
            if (isOCRB_) {
                minus = Config.OcrMinusSign;
                switch (font_.Name) {
                    default:
                        font_ = new Font(font_.Name, font_.Size * 0.9f, font_.Style, GraphicsUnit.Millimeter);
                        range_.Y += (font_.Size / 10);
                        break;
                    case "OCR-B 申告書【＋,－】":
                        font_ = new Font(font_.Name, font_.Size * 1.2f, font_.Style, GraphicsUnit.Millimeter);
                        range_.Y -= font_.Size / 10;
                        break;
                }
                range_.X -= font_.Size / 6;
            } else {
                minus = "△";
                // The △ is drawn at half width. X is doubled first so that the 0.5 horizontal
                // scale leaves it in place.
                range_.X *= 2;
                if (range_.Height > 0) range_.Height /= stretch_;
                canvas_.ScaleTransform(0.5f, 1);
            }
            canvas_.DrawString(minus, font_, new SolidBrush(color_), range_, format_);
            canvas_.Transform = save;
        }
		#endregion
		#region 描画－図形
		/// <summary>
		/// Size is the offset to the end point, so negative values draw leftward or upward;
		/// DrawAdjust uses this for its arrow heads.
		/// </summary>
		private void DrawLine(Graphics canvas_, Pen pen_, PointF location_, SizeF size_) {
			canvas_.DrawLine(pen_, location_.X, location_.Y, location_.X + size_.Width, location_.Y + size_.Height);
		}

		/// <summary>
		/// Fills use the pen's brush, so the fill colour follows the pen colour.
		/// </summary>
		private void DrawRect(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, bool fill_) {
			if (fill_)
				canvas_.FillRectangle(pen_.Brush, location_.X, location_.Y, size_.Width, size_.Height);
			else
				canvas_.DrawRectangle(pen_, location_.X, location_.Y, size_.Width, size_.Height);
		}

		/// <summary>
		/// radius_ holds four corner radii: X top-left, Y bottom-left, Width bottom-right and
		/// Height top-right. The path is traced counter-clockwise from the top-left corner.
		/// </summary>
		private void DrawRoundRect(Graphics canvas_, Pen pen_, PointF rect_, SizeF size_, RectangleF radius_, bool fill_) {
            using (GraphicsPath path = new GraphicsPath()) {

                // Radii are in form millimetres and are scaled here like the rest of the item.
                radius_ = new RectangleF(radius_.X * scaleW, radius_.Y * scaleH, radius_.Width * scaleW, radius_.Height * scaleH);
                RectangleF range = new RectangleF();

                path.StartFigure();
                // When the radii do not fit the height, the shape becomes a capsule with
                // half-circle ends of diameter equal to the height.
                if (size_.Height < (radius_.X + radius_.Y) || size_.Height < (radius_.Width + radius_.Height)) {
                    if (radius_.X != 0) {
                        range.X = rect_.X;
                        range.Y = rect_.Y;
                        range.Width = size_.Height;
                        // Example in capsule mode: height 10 gives half-circles of diameter 10 at
                        // each end, joined top and bottom by straight lines of width minus 10.
                        path.AddArc(range.X, range.Y, range.Width, range.Width, 270, -180);
                    }
                    // A zero X or Height radius skips that end's arc while the straight edges are
                    // still drawn.
                    range.X = rect_.X + (size_.Height / 2);
                    range.Y = rect_.Y + size_.Height;
                    range.Width = size_.Width - size_.Height;
                    range.Height = 0;
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    if (radius_.Height != 0) {
                        range.X = rect_.X + size_.Width - size_.Height;
                        range.Y = rect_.Y;
                        range.Width = size_.Height;
                        path.AddArc(range.X, range.Y, range.Width, range.Width, 90f, -180);
                    }
                    range.Y = rect_.Y;
                    range.X = rect_.X + size_.Width - (size_.Height / 2);
                    range.Width = -(size_.Width - size_.Height);
                    range.Height = 0;
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    path.CloseFigure();
                } else {
                    // Normal mode: each non-zero radius adds a quarter arc in its corner, and the
                    // straight edges run between the arcs. A zero radius leaves a square corner.
                    if (radius_.X != 0) {
                        range.X = rect_.X;
                        range.Y = rect_.Y;
                        range.Width = radius_.X * 2;
                        range.Height = radius_.X * 2;
                        path.AddArc(range.X, range.Y, range.Width, range.Height, 270, -90);
                    }
                    range.X = rect_.X;
                    range.Y = rect_.Y + radius_.X;
                    range.Width = 0;
                    range.Height = size_.Height - (radius_.X + radius_.Y);
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    if (radius_.Y != 0) {
                        range.Y = rect_.Y + size_.Height - (radius_.Y * 2);
                        range.Width = radius_.Y * 2;
                        range.Height = radius_.Y * 2;
                        path.AddArc(range.X, range.Y, range.Width, range.Height, 180, -90);
                    }
                    range.X = rect_.X + radius_.Y;
                    range.Y = rect_.Y + size_.Height;
                    range.Width = size_.Width - (radius_.Y + radius_.Width);
                    range.Height = 0;
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    if (radius_.Width != 0) {
                        range.X = rect_.X + size_.Width - (radius_.Width * 2);
                        range.Y = rect_.Y + size_.Height - (radius_.Width * 2);
                        range.Width = (radius_.Width * 2);
                        range.Height = (radius_.Width * 2);
                        path.AddArc(range.X, range.Y, range.Width, range.Height, 90, -90);
                    }
                    range.X = rect_.X + size_.Width;
                    range.Y = rect_.Y + size_.Height - radius_.Width;
                    range.Width = 0;
                    range.Height = -(size_.Height - (radius_.Width + radius_.Height));
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    if (radius_.Height != 0) {
                        range.X = rect_.X + size_.Width - (radius_.Height * 2);
                        range.Y = rect_.Y;
                        range.Width = radius_.Height * 2;
                        range.Height = radius_.Height * 2;
                        path.AddArc(range.X, range.Y, range.Width, range.Height, 0, -90);
                    }
                    range.Y = rect_.Y;
                    range.X = rect_.X + size_.Width - radius_.Height;
                    range.Width = -(size_.Width - (radius_.Height + radius_.X));
                    range.Height = 0;
                    path.AddLine(range.X, range.Y, range.Right, range.Bottom);
                    path.CloseFigure();
                }

                // MiterClipped clips long miter joins where edges meet at sharp angles.
                pen_.LineJoin = LineJoin.MiterClipped;
                if (fill_) canvas_.FillPath(pen_.Brush, path);
                else canvas_.DrawPath(pen_, path);
            }
        }

		/// <summary>
		/// Same fill rule as DrawRect: the pen's brush fills the ellipse.
		/// </summary>
		private void DrawCircle(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, bool fill_) {
			if (fill_)
				canvas_.FillEllipse(pen_.Brush, location_.X, location_.Y, size_.Width, size_.Height);
			else
				canvas_.DrawEllipse(pen_, location_.X, location_.Y, size_.Width, size_.Height);
		}

		/// <summary>
		/// Angle.X is the start angle and Angle.Y the sweep, in degrees.
		/// </summary>
		private void DrawArc(Graphics canvas_, Pen pen_, PointF location_, SizeF size_, PointF angle_) {
			canvas_.DrawArc(pen_, location_.X, location_.Y, size_.Width, size_.Height, angle_.X, angle_.Y);
		} 

		/// <summary>
		/// The vertices are already offset and scaled by DrawProc.
		/// </summary>
		private void DrawTriangle(Graphics canvas_, Pen pen_, PointF[] vertex_, bool fill_) {
			if (fill_)
				canvas_.FillPolygon(pen_.Brush, vertex_);
			else
				canvas_.DrawPolygon(pen_, vertex_);
		}
		#endregion

		#region 調整ドキュメント(Draw)
		#region 調整ドキュメント
		/// <summary>
		/// Draws the printer calibration sheet with IsAdjust on, so no scaling or user offsets
		/// apply; only the printer's hard margin is taken off when printing to paper. One drawItem
		/// is changed and passed to DrawProc for each mark: three filled squares, the A and B
		/// rulers with labels, dimension lines ③ and ④ with arrow heads, and the measurement
		/// instructions.
		/// </summary>
		public void DrawAdjust(Graphics canvas_, RectangleF adjustvalue_) {
            IsAdjust = true;

			RectangleF ofs;
			//用紙自体はADJUSTREGVALUE
				RectangleF def = ADJUSTREGVALUE;
				// Calibration marks sit at the nominal margin rectangle plus the user's measured
				// correction.
				ofs = new RectangleF(def.X + adjustvalue_.X, def.Y + adjustvalue_.Y, def.Width + adjustvalue_.Width, def.Height + (adjustvalue_.Height));

			// drawItem is replaced, so whatever the page had drawn is gone.
			drawItem = new OutRecClass();
            try {
                drawItem.Target.Target = 255;
                drawItem.Code = DrawCode.矩形;
                drawItem.Pen.太さ = 0.1f;
                // Three 4 mm filled squares mark the top-left, top-right and bottom-left corners.
                // The user measures between them to compute ConfigWidth and ConfigHeight.
                drawItem.Size = new SizeF(4, 4);
                drawItem.IsBrush = true;
                drawItem.Range = new RectangleF(ofs.X, ofs.Y, 0, 0);
                DrawProc(canvas_, drawItem.Color);
                // Top-right square: left edge plus the 4 mm square plus ofs.Width, so ofs.Width is
                // the gap between the squares.
                drawItem.Range = new RectangleF(ofs.X + drawItem.Size.Width + ofs.Width, ofs.Y, 0, 0);
                DrawProc(canvas_, drawItem.Color);
                // Bottom-left square, placed the same way with ofs.Height.
                drawItem.Range = new RectangleF(ofs.X, ofs.Y + drawItem.Size.Height + ofs.Height, 0, 0);
                DrawProc(canvas_, drawItem.Color);

                drawItem.Pen.太さ = 0.1f;
                drawItem.Color = Color.Red;
                drawItem.Code = DrawCode.直線;
                // Line A runs 30 mm down from the bottom of the top-left square, on its left edge.
                drawItem.Range = new RectangleF(ofs.X, ofs.Y + 4, 0, 0);
                drawItem.Size = new SizeF(0, 30);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Code = DrawCode.文字列;
                // The label sits under line A, moved left so the arrow meets the line.
                drawItem.Range = new RectangleF(ofs.X - 1.3f, ofs.Y + 34, 0, 0);
                drawItem.Text[0] = "↑\n Ａ";
                DrawProc(canvas_, drawItem.Color);
                drawItem.Code = DrawCode.直線;
                // Line B runs 30 mm right from the square's right side, along its top edge.
                drawItem.Range = new RectangleF(ofs.X + 4, ofs.Y, 0, 0);
                drawItem.Size = new SizeF(30, 0); DrawProc(canvas_, drawItem.Color);
                drawItem.Code = DrawCode.文字列;
                // The arrow rotated 315 degrees points at the end of line B.
                drawItem.Range = new RectangleF(ofs.X + 33.5f, ofs.Y + 1.3f, 0, 0);
                drawItem.Rotate = 315;
                drawItem.Text[0] = "↑";
                DrawProc(canvas_, drawItem.Color);
                drawItem.Range = new RectangleF(ofs.X + 36.5f, ofs.Y + 0.5f, 0, 0);
                drawItem.Rotate = 0;
                drawItem.Text[0] = "Ｂ";
                DrawProc(canvas_, drawItem.Color);

                drawItem.Pen.太さ = 0.2f;
                drawItem.Code = DrawCode.直線;
                // Dimension ③ runs between the squares' inner corners, with two short strokes at
                // each end forming arrow heads.
                drawItem.Range = new RectangleF(ofs.X + 4, ofs.Y + 4, 0, 0);
                drawItem.Size = new SizeF(ofs.Width, 0);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(3, -1);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(3, 1);
                DrawProc(canvas_, drawItem.Color);
                // Arrow heads at the right end point back with negative sizes.
                drawItem.Range = new RectangleF(ofs.X + 4 + ofs.Width, ofs.Y + 4, 0, 0);
                drawItem.Size = new SizeF(-3, -1);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(-3, 1);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Code = DrawCode.文字列;
                // Label ③ is centred over the nominal width plus the user's correction.
                drawItem.Range = new RectangleF(ofs.X + 4, ofs.Y + 4, ADJUSTREGVALUE.Width + adjustvalue_.Width, 0);
                drawItem.Text[0] = "↑\n③";
                drawItem.Position.Alignment = StringAlignment.Center;
                DrawProc(canvas_, drawItem.Color);

                // Dimension ④ runs down the left side between the top-left and bottom-left
                // squares.
                drawItem.Code = DrawCode.直線;
                drawItem.Range = new RectangleF(ofs.X + 4, ofs.Y + 4, 0, 0);
                drawItem.Size = new SizeF(0, ofs.Height);
                DrawProc(canvas_, drawItem.Color);
                // The same 30 mm stroke as line A, drawn again in the thicker pen.
                drawItem.Size = new SizeF(0, 30);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(-1, 3);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(1, 3);
                DrawProc(canvas_, drawItem.Color);
                // Arrow heads at the lower end point back up with negative heights.
                drawItem.Range = new RectangleF(ofs.X + 4, ofs.Y + 4 + ofs.Height, 0, 0);
                drawItem.Size = new SizeF(-1, -3);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Size = new SizeF(1, -3);
                DrawProc(canvas_, drawItem.Color);
                drawItem.Code = DrawCode.文字列;
                // Label ④ is centred vertically on the height of ofs.
                drawItem.Range = new RectangleF(ofs.X + 4.5f, ofs.Y + 4, 0, ofs.Height);
                drawItem.Position.Alignment = StringAlignment.Near;
                drawItem.Text[0] = "←④";
                drawItem.Position.LineAlignment = StringAlignment.Center;
                DrawProc(canvas_, drawItem.Color);


                // Six instruction lines spread over 60 mm by vertical justification.
                drawItem.Range = new RectangleF(ofs.X + 45, ofs.Y + 35, 0, 60);
                drawItem.Position.Alignment = StringAlignment.Near;
                drawItem.IsJustify[1] = true;
                drawItem.Text = new string[6];
                drawItem.Text[0] = "<<以下のサイズを測ってください［0.1㎜単位］>>";
                drawItem.Text[1] = "\u3000\u3000\u3000①．用紙の左端から Ａ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
                drawItem.Text[2] = "\u3000\u3000\u3000②．用紙の上端から Ｂ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
                drawItem.Text[3] = "\u3000\u3000\u3000③．左上の■から右上の■の長さ   \u3000\u3000= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
                drawItem.Text[4] = "\u3000\u3000\u3000④．左上の■から左下の■の長さ \u3000  \u3000= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
                drawItem.Text[5] = "<<測定結果を入力してください>>";
                DrawProc(canvas_, drawItem.Color);
            } finally {
                // IsAdjust is left false on exit, not restored, because only DrawAdjust sets it
                // true this way.
                IsAdjust = false;
            }
        }
		#endregion

		#endregion

		#region デバッグ機能
		/// <summary>
        /// 印刷する項目番号を見たい時に使用
        /// </summary>
        /// <param name="drawItem_"></param>
        private void DEBUG_FieldName_View(ref OutRecClass drawItem_) {
            // Replaces the text with the field name, or its tail for short fields, in red at 80%
            // size.
            if (!string.IsNullOrEmpty(drawItem_.FieldName.ToString()) && drawItem_.Text[0] != null) {
                string str = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
                drawItem_.Text = new string[1];
                drawItem_.Text[0] = str;
                drawItem_.Font = new Font(drawItem_.Font.Name, drawItem_.Font.Size * 0.8f, FontStyle.Regular, GraphicsUnit.Millimeter);
                drawItem_.Color = Color.Red;
            }
        }
        /// <summary>
        /// Estimates the item's box, aligns it like the text, and fills it magenta or light green
        /// at alpha 180 for zero-printing items.
        /// </summary>
        private void DEBUG_Zero_View(ref OutRecClass drawItem_, Graphics canvas_) {
            RectangleF buf = drawItem_.Range;
            RectangleF pos = new RectangleF(buf.Location, drawItem_.Range.Size);
            // With no width, half the font size per character is assumed; with no height, one
            // stretched line.
            if (pos.Width == 0) pos.Width = drawItem_.Text[0].Length * drawItem_.Font.Size / 2;
            if (pos.Height == 0) pos.Height = drawItem_.Font.Size * drawItem_.Stretch;
            if (drawItem_.Position.Alignment == StringAlignment.Far) pos.X -= pos.Width;
            if (drawItem_.IsJustify[0]) {
                pos.X -= 0.5f;
                pos.Y -= 0.5f;
            }
            if (drawItem_.Position.LineAlignment == StringAlignment.Far) pos.Y -= pos.Height;

            // Scaled and offset the same way as DrawProc positions.
            pos.X = offsetX + pos.X * scaleW;
            pos.Y = offsetY + pos.Y * scaleH;
            pos.Width *= scaleW;
            pos.Height *= scaleH;

            if (drawItem.Jyoken.ゼロ印刷) {
                //条件なし:マゼンタ 　条件あり：緑	
                Color val = drawItem_.Jyoken.条件あり ? Color.LightGreen : Color.Magenta;
                using (Pen pen = new System.Drawing.Pen(Color.FromArgb(180, val))) {
                    if (drawItem_.Jyoken.条件あり) {
                        drawItem_.Text[0] = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
                    } else {
                        drawItem_.Text[0] = string.Empty;

                    }
                    DrawRect(canvas_, pen,  pos.Location, pos.Size, true);
                }
            } else {
                drawItem_.Text[0] = string.Empty;
            }
        }
        /// <summary>
        /// Colours items by each debug mode that applies; when several apply, the later check wins,
        /// so tax-office blue replaces condition red.
        /// </summary>
        private void DEBUG_Jyoken_View(ref OutRecClass drawItem_,bool IsZero_, bool IsJyoken_, bool IsZeimu_) {
            bool flag = false;

            if (drawItem_.Jyoken.ゼロ印刷) {
                if (IsZero_) {
                    //条件なし:緑 　条件あり：赤	
                    drawItem_.Color = drawItem_.Jyoken.条件あり ? Color.Red : Color.Green;
                    flag = true;
                }
            }

            if (drawItem_.Jyoken.条件あり) {
                if (IsJyoken_) {
                    drawItem_.Color = Color.Red;
                    flag = true;
                }
            }
            if (drawItem_.Jyoken.税務署印字項目) {
                if (IsZeimu_) {
                    drawItem_.Color = Color.Blue;
                    flag = true;
                }
            }
            // Items with a field name print only if some mode flagged them, and form art keeps its
            // own IsPrint.
            if (!string.IsNullOrEmpty(drawItem_.FieldName.ToString())) {
                if (flag && (IsZero_ || IsJyoken_)) {
                    string str;
                    switch (drawItem_.Code) {
                        case DrawCode.文字列: case DrawCode.金額: case DrawCode.数値: case DrawCode.マイナンバー:
                            str = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
                            drawItem_.Text = new string[1];
                            drawItem_.Text[0] = str;
                            drawItem_.Font = new Font(drawItem_.Font.Name, drawItem_.Font.Size * 0.8f, FontStyle.Bold, GraphicsUnit.Millimeter);
                            break;
                    }
                }
                drawItem_.IsPrint = flag;
            }
        }

        private string GetFieldNumberString(string FieldName_,int len_) {
            // For short fields only the last len_ characters of the field name are shown, so the
            // label fits the field.
            if (len_ <= 2) {
                // Example: "K01000_T_1_1_28" with length 2 gives "28"; length 0 gives an empty
                // label.
                return FieldName_.Substring(FieldName_.Length - len_);
            } else {
                return FieldName_;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
