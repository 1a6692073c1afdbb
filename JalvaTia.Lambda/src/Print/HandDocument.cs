/*
 * Prints a list of drawing objects as one job and records which printed sheets must be written to
 * a log. OnBeginPrint fixes the page range, sizes each DrawClass to the paper, finds the class
 * that holds the first page and loads the static target flags. OnPrintPage then draws one target
 * flag per call and clears its bit. When no bits remain, its finally block moves the shared page
 * counter and class index on to the next page that has targets. Each drawn sheet is recorded under
 * a running counter, and OnEndPrint groups consecutive sheets by ID, logs each ID at most once per
 * job, and closes the progress dialog shown at the start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using Ns = JalvaTia.FendevioLog;

namespace JalvaTia.Lambda.Print
    {
    /// <summary>
    /// 印刷クラス
    /// </summary>
    [System.Drawing.ToolboxBitmap("HandDocument.bmp")]
    public class HandDocument : PrintDocument
        {
        #region ... define Events ...
        /// <summary>
        /// 別ページ有無
        /// </summary>
        public event EventHandler MorePage;
        #endregion

        #region ... declare variable ...

        //マイナンバーログ記載済みID
        private List<string> LogWrittenIDs = new List<string>();
        
        /// <summary>
        /// Created anew in OnBeginPrint and keyed by PageCount, so its keys run 0, 1, 2… with no
        /// gaps; WriteMyNumberLog relies on that and stops at the first missing key.
        /// </summary>
        private Dictionary<Int32, DrawMyNumberCls> DrawMyNumberDictionary;

        /// <summary>
        /// 現在のページ番号
        /// </summary>
        private Int32 currentPageNo = 0;

        /// <summary>
        /// 印刷可能領域矩形座標情報
        /// </summary>
        private Rectangle printableRect = new Rectangle();
        /// <summary>
        /// 用紙外形矩形座標情報
        /// </summary>
        private Rectangle paperRect = new Rectangle();

        /// <summary>DrawClassListのインデックス</summary>
        private Int32 drawClassIndex = 0;
        /// <summary>印刷クラスリスト</summary>
        private ArrayList _drawClasslist = new ArrayList();
        /// <summary>見本か合同様式か</summary>
        private bool isMihon = false;
        /// <summary>最終ページ番号</summary>
        private Int32 endPageNo = 0;
        /// <summary>印刷処理を中止するか</summary>
        private bool isAbort = false;
        /// <summary>印刷したページ数</summary>
        private Int32 PageCount;
        

        /// <summary>印刷モード</summary>
        private PrintMode pmPrintMode = PrintMode.白紙;
        /// <summary>印刷状況表示ダイアログ</summary>
        public HandPrintingDialog PrintingDlg = new HandPrintingDialog();
        /// <summary>印刷対象帳票フラグ</summary>
        private static Int32 targetflags;
        #endregion

        #region ... property ...

        /// <summary>印刷の連続実行数（様式フォーム印刷用）</summary>
        public Int32 RepeatCount { get; set; }

        /// <summary>現在ページ番号</summary>
        public Int32 CurrentPageNo
            {
            get { return this.currentPageNo; }
            set { this.currentPageNo = value; }
            }

        /// <summary>用紙外形矩形座標情報</summary>
        public Rectangle PaperRect
            {
            get { return this.paperRect; }
            set { this.paperRect = value; }
            }
        /// <summary>印刷可能領域矩形座標情報</summary>
        public Rectangle PrintableRect
            {
            get { return this.printableRect; }
            set { this.printableRect = value; }
            }
        
        /// <summary>印刷クラスプロパティ</summary>
        public ArrayList DrawClassList { get { return this._drawClasslist; } }

        /// <summary>現在の出力クラスをひとつ返す</summary>
        private DrawClass CurrentDrawClass { get { return (DrawClass)this._drawClasslist[this.drawClassIndex]; } }

        /// <summary>見本か合同様式かプロパティ</summary>
        public bool IsMihon
            {
            get { return this.isMihon; }
            set { this.isMihon = value; }
            }

        /// <summary>印刷モード</summary>
        public PrintMode PrintMode
            {
            get { return this.pmPrintMode; }
            set { this.pmPrintMode = value; }
            }

        /// <summary>最終ページ</summary>
        public Int32 MaxPageNo
            {
            get
                {
                // A test class in the first slot makes the whole document count as one page
                // whatever the other classes hold; an empty list makes the [0] index throw
                // ArgumentOutOfRangeException.
                if (((DrawClass)this.DrawClassList[0]).IsTest)
                    {
                    return 1;
                    }
                // Otherwise global page numbers run across all classes in list order, e.g. classes
                // of 3 and 2 pages give pages 1..5, the second class owning 4 and 5.
                Int32 n = 0;
                foreach (DrawClass dc in this.DrawClassList)
                    {
                    n += dc.MaxPageNo;
                    }
                return n;
                }
            }//MaxPageNo

        /// <summary>既定以外の印刷終了ページ</summary>
        public Int32 EndPageNo
            {
            get { return this.endPageNo; }
            set { this.endPageNo = value; }
            }//EndPageNo

        /// <summary>印刷処理を中止するかどうか</summary>
        public bool IsAbort
            {
            get { return this.isAbort; }
            set { this.isAbort = value; }
            }//IsAbort

        #endregion

        #region ... Constructor ...

        /// <summary>HandDocumentのインスタンスを生成する</summary>
        public HandDocument()
            {
            // StandardPrintController shows no built-in status window; progress and cancel go
            // through PrintingDlg instead.
            this.PrintController = new StandardPrintController(); // 標準のプリントコントローラ
            this._drawClasslist = new ArrayList();  // 印刷クラスを管理するリスト
            this.drawClassIndex = 0;                // 印刷クラスのカレントインデックス番号を初期化する
            //ログ書き込み前処理
            if (Ns.FendevioLogControl.IsFendevioLogControl.IsLogWrite)
                {
                Ns.FendevioLogControl.IsFendevioLogControl.BeforeWriteLog(false);
                }
            }//HandDocument

        #endregion

        #region ... Methods ...

        /// <summary>オブジェクトのローカルリソースを解放する</summary>
        public void Dispose()
            {
            PrintingDlg.Close();
            }//Dispose

        /// <summary>印刷開始処理</summary>
        protected override void OnBeginPrint(PrintEventArgs e)
            {
            //基底クラスのイベントを呼び出す
            base.OnBeginPrint(e);
            // 印刷動作: told by the controller (Mono leaves e.PrintAction at PrintToFile)
            PrintAction printAction = this.PrintController.IsPreview ? PrintAction.PrintToPreview : PrintAction.PrintToPrinter;

            //マイナンバーログ用集計の初期化
            DrawMyNumberDictionary = new Dictionary<int, DrawMyNumberCls>();
            // Cleared per job, so the "each ID logged once" rule in LogWrite holds within one
            // print run, not across runs of the same document.
            LogWrittenIDs.Clear();

            this.IsAbort = false;
            this.CurrentPageNo = 1;					// 開始ページを初期化する
            // By default the job covers every page, 1..MaxPageNo; only a real printer run narrows
            // it below.
            this.EndPageNo = this.MaxPageNo;
			// 印刷先がプリンターの場合(印刷のみ)
			if (printAction == PrintAction.PrintToPrinter)
			    {
				// Preview always renders all pages. SomePages with 3 to 4 prints pages 3 and 4;
				// CurrentPage prints only FromPage.
				switch(this.PrinterSettings.PrintRange) 
					{
                    // 印刷範囲が範囲ページの場合
					case PrintRange.SomePages:
						this.CurrentPageNo = this.PrinterSettings.FromPage;
						this.EndPageNo     = this.PrinterSettings.ToPage;
						break;
                    // 印刷範囲が指定ページの場合
					case PrintRange.CurrentPage:
						this.CurrentPageNo = this.PrinterSettings.FromPage;
						this.EndPageNo     = this.PrinterSettings.FromPage;
						break;
					}//switch
				}
            // 印刷ダイアログにページ数を設定
            this.PrintingDlg = new HandPrintingDialog();
            this.PrintingDlg.PrintAction = printAction;
            this.PrintingDlg.StartValue = 0;
            // Number of pages in the range, e.g. pages 3..4 gives 2; Value is stepped once per
            // page in OnPrintPage's finally block.
            this.PrintingDlg.EndValue = this.EndPageNo - this.CurrentPageNo + 1;
            this.PrintingDlg.Caption = this.DocumentName;
            this.PrintingDlg.Show();

            this.PageCount = 0;
            // Reset before the loop, which moves it to the class that holds the starting page.
            this.drawClassIndex = 0;//印刷クラスのインデックス番号をリセットする
			// 印刷するクラスの数だけ回す
            Int32 max = 0, cul = 0, i = 0;
            // Each class gets the action, a config for the print mode and the paper rectangles,
            // and the running page total locates the class holding CurrentPageNo.
            foreach (DrawClass dc in this.DrawClassList)
				{
                // 印刷動作（プリンタ、プレビュー、ファイル）を設定する
                dc.PrintAction = printAction;
                // 印刷モードに対応する設定を格納
                dc.Config = new PrinterConfig(this.pmPrintMode);
                // 横の印刷になっている
                if (dc.IsLandscape)
                    {
                    // For a landscape class, width and height are swapped while X and Y stay the
                    // same, so the class draws on a sideways page.
                    dc.PaperRect = new Rectangle(this.PaperRect.X, this.PaperRect.Y, 
                                                 this.PaperRect.Height, this.PaperRect.Width);
                    dc.PrintableRect = new Rectangle(this.PrintableRect.X, this.PrintableRect.Y, 
                                                   this.PrintableRect.Height, this.PrintableRect.Width);
                    }
                else
                    {
                    dc.PaperRect = this.PaperRect;
                    dc.PrintableRect = this.PrintableRect;
                    }
                // 印刷開始ページ取得
				max = cul;
				// max and cul bound this class's global pages as (max, cul]. With classes of 3 and
				// 2 pages and CurrentPageNo 4, the second class gives max 3, cul 5, so its
				// CurPageNo is 4 - 3 = 1 and drawClassIndex becomes 1.
				cul += dc.MaxPageNo;
				if (max < this.CurrentPageNo && this.CurrentPageNo <= cul)
					{
					dc.CurPageNo = this.CurrentPageNo - max;
					this.drawClassIndex = i; //CurrentDrawClassプロパティで参照されるインデックス
					}
				else
					{
					// Classes outside the start range begin at their own first page.
					dc.CurPageNo = 1;
					}
                i++;
				}
            // Targets to print for the first page are the class's flags masked by its Target; the
            // field is static, so every HandDocument instance shares it.
            HandDocument.targetflags = this.CurrentDrawClass.TargetFlags & this.CurrentDrawClass.Target.Target;
            }//OnBeginPrint

        /// <summary>1ページ印刷</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
            {
            try
                {
                //処理中メッセージ表示
                if (this.PrintingDlg != null)
                    {
                    // The dialog caption follows the class being drawn, so it changes when
                    // printing moves to the next class.
                    this.PrintingDlg.Caption = this.CurrentDrawClass.DocumentName;
                    }
                // Drawing coordinates passed to Draw are in millimetres from here on.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter; // 単位をミリに変更
                // 印刷対象帳票ごとにループ
                foreach (Int32 flag in Enum.GetValues(typeof(Targets)))
                    {
                    // Enum.GetValues returns the values in ascending order, so the lowest pending
                    // bit is handled first; the break below limits each call to one target, that
                    // is, one sheet.
                    if ((HandDocument.targetflags & flag) != 0)
                        {
                        // 印刷対象の場合
                        if ((this.CurrentDrawClass.Target.Target & flag) != 0)
                            {
                            //カラーフォームの設定
                            this.CurrentDrawClass.IsColor = this.CurrentDrawClass.IsColorForm && flag.Equals((Int32)Targets.ORG_COLOR);
                            // Reset before Draw so the flag recorded afterwards reflects only this
                            // sheet.
                            this.CurrentDrawClass.IsMyNumberWrite = false;
                            //様式フォーム（レイアウト）の場合は連続実行数を設定する
                            if (this.CurrentDrawClass.DataManager != null &&
                                this.CurrentDrawClass.DataManager.Product == VelsaLia.ProductType.LAMBDA_LAYOUT)
                                {
                                this.CurrentDrawClass.RepeatCount = this.RepeatCount;
                                }
                            // The flag tells the class which target form to render for this sheet;
                            // the colour setting above applies only to the ORG_COLOR target.
                            this.CurrentDrawClass.Draw(e.Graphics, flag);//出力クラスで描画

                            //マイナンバーログ用にページ情報を集計
                            DrawMyNumberDictionary.Add(PageCount, new DrawMyNumberCls(
                                CurrentDrawClass.ID, CurrentDrawClass.DocumentNameForLog, CurrentDrawClass.PrintAction, CurrentDrawClass.IsMyNumberWrite
                                ));
                            // The counter rises once per drawn sheet, which keeps the dictionary
                            // keys unique and without gaps for the next Add.
                            PageCount++;

                            // DoEvents lets the dialog handle a click on its cancel button.
                            // IsAbort then makes OnQueryPageSettings cancel before the next page.
                            System.Windows.Forms.Application.DoEvents();//メッセージループを回す
                            if (this.PrintingDlg.IsCancel)
                                {//中止ボタン押下の場合
                                this.IsAbort = true;
                                }
                            }
                        // A pending bit is cleared even when the class target lacks it and nothing
                        // was drawn. For example, pending 0b101 with flag 0b001 leaves 0b100.
                        Int32 flags = ~flag;//処理済みのフラグを落とす
                        HandDocument.targetflags &= flags;
                        break;
                        }
                    }
                //合同様式で残りの帳票印刷対象があるかどうか
                if (!HandDocument.targetflags.Equals(0))
                    {
                    // Bits still set mean the same page data is printed again for the next target
                    // on a further sheet, without moving the page counter.
                    e.HasMorePages = true;
                    }
                // 出力クラスに追加ページがある
                else if (this.CurrentDrawClass.OnMorePage())
                    {
                    // The class reports another page of its own, so the class index stays the
                    // same.
                    e.HasMorePages = true;
                    }
                // 残りページがある
                else if (++this.drawClassIndex < this.DrawClassList.Count)
                    {
                    // The increment sits inside the condition, so drawClassIndex moves on even
                    // when the test fails and the job ends.
                    e.HasMorePages = true;
                    }
                else
                    {
                    e.HasMorePages = false;
                    }
                }
            catch
                {
                throw;
                }
            finally
                {
                // Runs only after all targets for a page are done, so the progress bar and
                // CurrentPageNo move once per logical page, not once per sheet.
                if (HandDocument.targetflags.Equals(0))
                    {
                    //印刷ダイアログのプログレスバーを更新する
                    if (this.PrintingDlg != null)
                        {
                        // Value counts finished pages toward EndValue set in OnBeginPrint.
                        this.PrintingDlg.Value++;
                        }
                    // 次ページあり
                    if (e.HasMorePages)
                        {
                        do
                            {
                            // CurrentPageNo is the global page number checked against EndPageNo,
                            // and it rises on every pass, including a pass that only moves to the
                            // next class.
                            this.CurrentPageNo++; // グローバル変数として使用するので注意
                            // 指定のページを超えたら大元ループを抜ける
                            if (this.CurrentPageNo > this.EndPageNo)
                                {
                                // Past the chosen range, e.g. EndPageNo 4 with CurrentPageNo now
                                // 5, the job stops even if classes remain.
                                e.HasMorePages = false;
                                }
                            // ページがある場合
                            else if ((this.CurrentDrawClass.TargetFlags & this.CurrentDrawClass.Target.Target) != 0)
                                {
                                // Reloads the targets for the new page; a non-zero value ends the
                                // do-while so the next OnPrintPage call draws them.
                                HandDocument.targetflags = this.CurrentDrawClass.TargetFlags & this.CurrentDrawClass.Target.Target;
                                }
                            // 残りクラスがある
                            else if (++this.drawClassIndex < this.DrawClassList.Count)
                                {
                                }
                            // 残りクラスがない
                            else
                                {
                                // 大元ループを抜ける
                                e.HasMorePages = false;
                                }
                            }
                        while (e.HasMorePages && HandDocument.targetflags == 0);
                        }
                    }
                }
            }//OnPrintPage


        //--------------------------------------------
        // マイナンバーログ書き出し処理
        //--------------------------------------------
        /// <summary>マイナンバーログを記載する（同じIDの連続したページをまとめて記載する）</summary>
        public virtual void WriteMyNumberLog()
        {
            // Start_ and End_ bound the run of consecutive dictionary keys that share one ID.
            Int32 Start_ = 0;
            Int32 End_ = 0;
            Int32 i = 0;

            // An empty strID means no ID has been seen yet, so the first entry only takes its ID
            // and leaves the range at 0..0.
            String strID = String.Empty;
            try
            {
                DrawMyNumberCls DrawMyNumberRs = null;

                // Walks keys 0, 1, 2… until one is missing. For IDs A, A, B, key 1 extends the
                // range to 0..1, and key 2 flushes LogWrite(0, 1) and starts 2..2 for B.
                while (DrawMyNumberDictionary.TryGetValue(i, out DrawMyNumberRs))
                {
                    if (strID == String.Empty)
                    {
                        strID = DrawMyNumberRs.ID;
                    }
                    else if (strID != DrawMyNumberRs.ID)
                    {
                        // The ID changed, so the finished run is logged before a new run starts at
                        // i.
                        LogWrite(Start_, End_);

                        Start_ = i;
                        End_ = i;
                        strID = DrawMyNumberRs.ID;
                    }
                    else if (strID == DrawMyNumberRs.ID)
                    {
                        // Same ID as the previous sheet, so the current run grows by one.
                        End_ = i;
                    }

                    i += 1;
                }
            }
            catch
            {
                //未記載
            }
            finally
            {
                // Logs the last open run, here 2..2 for B. With no entries it calls LogWrite(0,
                // 0), which finds no key and writes nothing. An exception in the loop is
                // swallowed, and this still runs.
                LogWrite(Start_, End_);
            }

        }//WriteMyNumberLog

        /// <summary>マイナンバーログ記載</summary>
        /// <param name="Start_">帳票印刷ページ開始</param>
        /// <param name="End_">帳票印刷ページ終了</param>
        private void LogWrite(Int32 Start_, Int32 End_)
        {
            try
            {
                DrawMyNumberCls DrawMyNumberRs = null;
                // Within a range, at most one log entry is written: the loop breaks at the first
                // sheet whose MyNumberWrite is true. An ID is never logged twice in the same
                // print job, because LogWrittenIDs is checked before writing and appended to after
                // writing.
                for (Int32 i = Start_; i <= End_; i++)
                {
                    // Only sheets whose draw left MyNumberWrite true can produce a log entry.
                    if (DrawMyNumberDictionary.TryGetValue(i, out DrawMyNumberRs))
                    {
                        if (DrawMyNumberRs.MyNumberWrite)
                        {
                            DrawClass DrawClassRs = null;
                            // Linear search for the DrawClass with the sheet's ID; when none
                            // matches, the loop ends with the last list element in DrawClassRs.
                            for (Int32 j = 0; j < DrawClassList.Count; j++)
                            {
                                DrawClassRs = DrawClassList[j] as DrawClass;
                                if (DrawClassRs.ID == DrawMyNumberRs.ID)
                                {
                                    break;
                                }
                            }

                            // Skips the whole range when the ID is already logged in this job or
                            // when the class's own check over the logged IDs returns false.
                            if ((LogWrittenIDs.Contains(DrawMyNumberRs.ID)==true) ||
                                 (DrawClassRs.CheckWriteMynumberLog(DrawMyNumberRs.ID,LogWrittenIDs)==false))
                            {
                                break;//もう記載済み
                            }

                            // The log details are built from the class's data manager and the
                            // document name recorded for the sheet.
                            String[] LogData = Utility.MyNumberLogDetailCommon(DrawClassRs.DataManager, DrawMyNumberRs.DocumentName);

                            //マイナンバーログ記載（印刷またはプレビュー）
                            Ns.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog_Print(DrawMyNumberRs.Action == PrintAction.PrintToPreview ?
                                Ns.FendevioMyNumberLogType.印刷権限付与プレビュー : Ns.FendevioMyNumberLogType.印刷権限付与,
                                DrawClassRs.DataManager["X_DataID"].S, LogData);

                            // Recording the ID here is what later ranges check at 444.
                            LogWrittenIDs.Add(DrawMyNumberRs.ID);
                            break;
                        }
                    }
                }
            }
            catch
            {
                //未記載
            }


        }//LogWrite



        /// <summary>印刷終了処理</summary>
        protected override void OnEndPrint(PrintEventArgs e)
            {
            //マイナンバーログ記載
            WriteMyNumberLog();

            //印刷ダイアログ閉じる
            this.PrintingDlg.Close();

            //基底クラスのイベントを呼び出す
            base.OnEndPrint(e);
            }//OnEndPrint

        /// <summary>次ページへ</summary>
        private Boolean OnMorePage(object sender, EventArgs e)
            {
            // Raises MorePage, then reports whether the current class has pages left, e.g.
            // CurPageNo 2 of MaxPageNo 3 gives true.
            MorePage.Invoke(sender, e);
            return this.CurrentDrawClass.CurPageNo < this.CurrentDrawClass.MaxPageNo;
            }//OnMorePage

        /// <summary>印刷対象帳票が切り替わったら用紙の向きを変更する</summary>
        /// <param name="e">(in)印刷イベント発行値セット</param>
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
            {
            // Setting Cancel here ends the job before another page is drawn; IsAbort is set in
            // OnPrintPage when the dialog's cancel was pressed.
            if (this.IsAbort)
                {
                e.Cancel = true;
                return;
                }
            // Each page takes its orientation from the class being printed, so a job can mix
            // portrait and landscape pages.
            base.OnQueryPageSettings(e);
            //用紙の向き切り替え
            if (!e.PageSettings.Landscape.Equals(this.CurrentDrawClass.IsLandscape))
                {
                //縦横を切り替える
                e.PageSettings.Landscape = this.CurrentDrawClass.IsLandscape;
                }
            }//OnQueryPageSettings

        /// <summary>印刷範囲サイズを求める</summary>
        /// <param name="isLandscape_">横向きか</param>
        private Rectangle GetPaperRect(bool isLandscape_)
            {
            // 印刷する用紙の用紙設定が変更された場合
            if (this.DefaultPageSettings.Landscape != isLandscape_)
                {
                // 印刷する用紙の用紙設定を変更する
                this.DefaultPageSettings.Landscape = isLandscape_;
                }

            // 現在の出力クラスで指定される印刷する用紙と、
            // 用紙設定で設定されている印刷する用紙が等しくない場合
            if (this.DefaultPageSettings.PaperSize.Kind != this.CurrentDrawClass.PaperKind)
                {
                // 印刷する用紙で繰り返し
                foreach (PaperSize ps in this.PrinterSettings.PaperSizes)
                    {
                    // 出力クラスで指定される印刷する用紙が等しい場合
                    if (ps.Kind == this.CurrentDrawClass.PaperKind)
                        {
                        // 用紙設定で設定されている印刷する用紙に、
                        // 出力クラスで指定される印刷する用紙を設定する
                        this.DefaultPageSettings.PaperSize = ps;
                        // The first printer paper size of the wanted kind is used; when the
                        // printer lists none, the current paper size stays in place.
                        break;
                        }
                    }
                }

            // 印刷向きが、設定に従う場合
            if (!isLandscape_)                        // 縦向きの場合
                {                                     // (設定されている印刷する用紙の)印刷範囲の左上端を「0,0」として、
                // PaperSize reports hundredths of an inch, so portrait A4 gives about 827 x 1169.
                return new Rectangle(0, 0,            // （設定されている印刷する用紙の）用紙外形の幅と高さを返す
                    this.DefaultPageSettings.PaperSize.Width,
                    this.DefaultPageSettings.PaperSize.Height);
                }
            else                                        // 横向きの場合
                {                                       // (設定されている印刷する用紙の）印刷範囲の左上端を「0,0」として、
                // Landscape swaps the two sides, so the same A4 gives about 1169 x 827.
                return new Rectangle(0, 0,              // （設定されている印刷する用紙の）用紙の高さと幅を返す、幅と高さが反対である
                    this.DefaultPageSettings.PaperSize.Height,
                    this.DefaultPageSettings.PaperSize.Width); 
                }
            }//GetPaperRect

        /// <summary>印刷可能範囲の左上からの位置から印刷開始位置を求める</summary>
        /// <param name="paperRect_">用紙外形矩形</param>
        /// <param name="isLandscape_">横向きか</param>
        private Rectangle GetPrintableRect(Rectangle paperRect_, bool isLandscape_)
            {
            // 印刷する用紙の印刷可能範囲を取得
            RectangleF myPrintableArea = this.DefaultPageSettings.PrintableArea;
            // 印刷可能範囲（印刷する用紙の印刷可能範囲の外形）を左上端からの距離と幅と高さで返す
            return new Rectangle((int)(myPrintableArea.X),    // X座標位置（印刷する用紙の左上点からの印刷可能範囲の左上X座標）
                                 (int)(myPrintableArea.Y),    // Y座標位置（印刷する用紙の左上点からの印刷可能範囲の左上Y座標）
                                 (int)(myPrintableArea.Width),// 幅
                                 (int)(myPrintableArea.Height));// 高さ
            }//GetPrintableRect

        /// <summary>印刷範囲を求める</summary>
        /// <param name="ps_">印刷先設定</param>
        /// <param name="pagebounds_">ページ外形矩形</param>
        /// <param name="isLandscape">横向きか</param>
        /// <returns>印刷可能範囲</returns>
        private static Rectangle MarginBounds(PrinterSettings ps_, Rectangle pagebounds_, Boolean isLandscape)
            {
            
            
            // プリンタ名が無い場合
            if (ps_.PrinterName == null || ps_.PrinterName == "")
                {
                // 例外を発生させる
                throw new ArgumentNullException("PrinterName");
                }
           
            // デバイスコンテキストを取得するクラスのインスタンスを作成する
            using (GetDeviceCapsWrapper gcW = new GetDeviceCapsWrapper())
            {

            // Default margins of 100 (one inch in hundredths) apply when Init fails to open the
            // printer.
            Int32 x = 100;
            Int32 y = 100;
            Int32 r = 100;
            Int32 b = 100;
            // インスタンスの初期化が成功した場合
            if (gcW.Init(ps_.PrinterName))
                {
                // 印刷デバイスの水平解像度を取得する
                Int32 hori = gcW.GetData(GetDeviceCapsWrapper.CommandIndex.LOGPIXELSX);
                // 印刷デバイスの垂直解像度を取得する
                Int32 vert = gcW.GetData(GetDeviceCapsWrapper.CommandIndex.LOGPIXELSY);
                // 非印刷可能領域の左端余白を取得する
                x = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETX) / (float)hori * 100.0);
                // 非印刷可能領域の上端余白を取得する
                y = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETY) / (float)vert * 100.0);
                // 印刷デバイスの物理的な幅を取得する
                Int32 pw = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALWIDTH) / (float)hori * 100.0);
                // 印刷デバイスの物理的な高さを取得する
                Int32 ph = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALHEIGHT) / (float)vert * 100.0);
                // 印刷デバイスの印刷可能領域の幅を取得する
                Int32 pr = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.HORZRES) / (float)hori * 100.0);
                // 印刷デバイスの印刷可能領域の高さを取得する
                Int32 pb = (Int32)((float)gcW.GetData(GetDeviceCapsWrapper.CommandIndex.VERTRES) / (float)vert * 100.0);
                // 非印刷可能領域の右端と下端余白を計算する
                r = pw - pr - x;
                // Device pixels are divided by dpi and multiplied by 100 to give hundredths of an
                // inch. With a physical width of 850, a printable width of 800 and a left offset
                // of 25, the right margin is 25.
                b = ph - pb - y;
                }

            // 余白位置
            if (isLandscape == true)
            {
                // In landscape the device's top and bottom margins lie along the page width, so y
                // becomes the left edge and x the top edge.
                return new Rectangle(
                y,//上端余白を左端とする
                x,//左端余白を上端とする
                pagebounds_.Width - y - b,//用紙幅-上端余白-下端余白
                pagebounds_.Height - x - r);//用紙高さ-左端余白-右端余白
            }
            else
            {
                // In portrait each margin stays on its own side, and the size is the page minus
                // both opposite margins.
                return new Rectangle(
                x,//左端余白を取得
                y,//上端余白を取得
                pagebounds_.Width - x - r,//用紙幅-左端余白-右端余白
                pagebounds_.Height - y - b);//用紙高さ-上端余白-下端余白
            }
            }
        }//MarginBounds

        //マイナンバーログ用集計
        public class DrawMyNumberCls
        {
            /// <summary>
            /// One record per drawn sheet. It holds the class ID, the name used in the log, the
            /// print action at that time, and whether Draw flagged the sheet for logging.
            /// </summary>
            public String ID;
            public String DocumentName;
            public PrintAction Action;
            public bool MyNumberWrite;


            public DrawMyNumberCls(String ID_, String DocumentName_, PrintAction PrintAction_, bool MyNumberWrite_)
            {
                ID = ID_;
                DocumentName = DocumentName_;
                Action = PrintAction_;
                MyNumberWrite = MyNumberWrite_;
            
            }
        
        
        }//DrawMyNumberCls

        #endregion
        }//HandDocument
    }
