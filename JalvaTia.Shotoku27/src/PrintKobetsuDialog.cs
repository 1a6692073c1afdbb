/*
 * Shows print options for a HandDocument made of DrawClass blocks, then prints it. The caller sets
 * Document, ID and CurrentPageNo before the form loads. Load reads the first DrawClass to decide
 * which copy check boxes are offered and which tabs show. OnPrintOut turns the check boxes into a
 * bit mask, writes it into every DrawClass, sets the page range and then narrows that range to the
 * blocks that hold a chosen copy. The page editors are clamped against each other and against the
 * page count when they lose focus, and again just before printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using Infragistics.Win;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// PrintKobetsuDialog の概要の説明です。
    /// </summary>
    public class PrintKobetsuDialog : JalvaTia.Lambda.Print.HandPrintDialogBase
    {

        #region - Field -

        /// <summary>
        /// 現在ページ番号
        /// </summary>
        int currentPageNo = 0;

        /// <summary>
        /// 印刷ドキュメント格納用
        /// </summary>
        HandDocument printDocument = null;

        /// <summary>
        /// メニューID
        /// </summary>
        string id;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
        private Infragistics.Win.Misc.UltraLabel labelStart;
        private Infragistics.Win.Misc.UltraLabel labelEnd;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        /// <summary>
        /// The three copy check boxes feed Target as bits 1 (checkBoxTeishutsu), 2
        /// (checkBoxNyuryoku, captioned 住民税用) and 4 (checkBoxHikae).
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxHikae;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxTeishutsu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxNyuryoku;
        /// <summary>
        /// Range editors; the designer limits both to 1–9999 with a four-digit mask, and the Leave
        /// handlers clamp them further.
        /// </summary>
        private JalvaTia.Lambda.Print.HandNumericEditor editorMaxNo;
        private JalvaTia.Lambda.Print.HandNumericEditor editorMinNo;
        private System.Windows.Forms.RadioButton radioButtonPage;

        #endregion

        #region - Constructor -

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintKobetsuDialog()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            //印刷モードを選択モードへ
            this.PrintMode = PrintMode.OX;

        }

        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first; the minimum size of 780×433 is then applied before the
            // form size is adjusted.
            base.BeforeLoadFormSetting();

            //フォームの最小サイズ設定
            Lambda.Utility.FormMinimumSizeChange(this, new Size(780, 433));

            //フォームサイズ変更
            Lambda.Utility.FormSizeChange(this);
        }

        #endregion

        #region - Propertys -
        /// <summary>
        /// プロパティ：CurrentPageNo
        /// </summary>
        public int CurrentPageNo
        {
            // Used only when the current-page option is chosen, as both ends of the range; left at
            // 0, the narrowing finds no block and nothing prints.
            get
            {
                return currentPageNo;
            }

            set
            {
                currentPageNo = value;
            }

        }

        /// <summary>
        /// プロパティ：対象になっているドキュメントをセットします。
        /// </summary>
        public HandDocument Document
        {
            get
            {
                return printDocument;
            }

            set
            {
                // The DrawClass references are added to a fresh list, so OnPrintOut's TargetFlags
                // writes reach the caller's objects, while printer settings set here stay on this
                // new document.
                printDocument = new HandDocument();
                //DrawClassは共通のオブジェクトを参照するので、Printdocumentをコピーしてはならない！

                foreach (Lambda.Print.DrawClass drawClass in value.DrawClassList)
                {
                    printDocument.DrawClassList.Add(drawClass);
                }
                printDocument.DocumentName = value.DocumentName;
            }
        }

        /// <summary>
        /// プロパティ：IDをセットします。
        /// </summary>
        public string ID
        {
            // Load compares this with "DATLST" and "LOGLST"; any other value, null included, takes
            // the default branch.
            get
            {
                return id;
            }
            set
            {
                id = value;
            }

        }

        /// <summary>
        /// 印刷対象
        /// </summary>
        /// <remarks>
        /// 提出用:1
        /// 入力用:2
        /// 控用　:4
        /// </remarks>
        private int Target
        {
            get
            {
                // Combines the checked copies into a mask, e.g. 提出用 and 控用 checked gives 1 | 4 =
                // 5; nothing checked gives 0, which OnPrintOut rejects.
                int retval = (checkBoxTeishutsu.Checked ? 1 : 0);
                retval |= (checkBoxNyuryoku.Checked ? 2 : 0);
                retval |= (checkBoxHikae.Checked ? 4 : 0);
                return retval;
            }
        }
        #endregion

        #region - Method -
        private void PrintKobetsuDialog_Load(object sender, System.EventArgs e)
        {
            this.Text = string.Format("印刷《{0}》", this.Document.DocumentName);
            // 印刷対象
            Lambda.Print.DrawClass dc = (Lambda.Print.DrawClass)this.Document.DrawClassList[0];
            checkBoxTeishutsu.Enabled = checkBoxTeishutsu.Checked = dc.Target.提出用;
            checkBoxNyuryoku.Enabled = checkBoxNyuryoku.Checked = dc.Target.入力用;
            checkBoxNyuryoku.Visible = dc.Target.入力用;
            checkBoxHikae.Enabled = checkBoxHikae.Checked = dc.Target.控用;
            // The range end defaults to the last page, and the range group is disabled when the
            // document has a single page.
            editorMaxNo.Value = this.Document.MaxPageNo;
            groupBoxRange.Enabled = Document.MaxPageNo > 1;
            switch (ID)
            {
                case "DATLST":
                case "LOGLST":
                    // OCRシートタブを非表示
                    tabPrint.Tabs[2].Visible = false;
                    // These two IDs hide tabs 2 and 3; every other ID hides only tab 3, and only
                    // when the first block has no OCR.
                    tabPrint.Tabs[3].Visible = false;
                    break;
                default:
                    // OCRシートタブの設定
                    tabPrint.Tabs[3].Visible = dc.Target.OCR;
                    break;
            }
            // 現在のページのラジアルボタンの位置設定
            radioButtonPage.Location = new Point(
                radioButtonPage.Location.X,
                radioButtonAll.Location.Y +
                (radioButtonRange.Location.Y - radioButtonAll.Location.Y) / 2);
        }
        private void radioButtonRange_CheckedChanged(object sender, System.EventArgs e)
        {
            // Fires on both check and uncheck, so choosing another option disables the labels and
            // editors again.
            labelStart.Enabled = labelEnd.Enabled = editorMinNo.Enabled = editorMaxNo.Enabled
                = ((RadioButton)sender).Checked;
        }

        protected override int OnPrintOut()
        {
            // A zero mask skips printing entirely and returns -2; otherwise the result is -1 if
            // the document reports an abort, else 0.
            if (Target != 0)
            {
                foreach (Lambda.Print.DrawClass drawClass in this.Document.DrawClassList)
                {
                    // Keeps only the copies this block actually has, e.g. a dialog mask of 5 and a
                    // block Target of 3 leave TargetFlags 1; 0 means the block has nothing to
                    // print.
                    drawClass.TargetFlags = (Target & drawClass.Target.Target);
                }
                // The printer and printable area chosen in the base dialog are copied onto the
                // document before any range is set on it. Its page settings are the printer's, as
                // .NET's setter makes them and Mono's does not.
                this.Document.PrinterSettings = this.Printer.PrinterSettings;
                this.Document.DefaultPageSettings = this.Document.PrinterSettings.DefaultPageSettings;
                this.Document.PrintableRect = this.Printer.PrintableRect;
                if (radioButtonPage.Checked)
                {
                    this.Document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                    this.Document.PrinterSettings.FromPage = this.CurrentPageNo;
                    this.Document.PrinterSettings.ToPage = this.CurrentPageNo;
                }
                else if (radioButtonRange.Checked)
                {
                    // The Leave handlers are called directly so the clamping also applies when the
                    // editors never lost focus; min is clamped before max.
                    editorMinNo_Leave(this.editorMinNo, null);
                    editorMaxNo_Leave(this.editorMaxNo, null);
                    //Convert.ToInt32(this.editorMinNo.Value) == 0 か　this.editorMaxNo.Text = "0"のとき
                    int pageNo;
                    if (Int32.TryParse(this.editorMinNo.Text, out pageNo))
                    {
                        // A page number of 0 is raised: start 0 becomes 1, and end 0 becomes the
                        // start value.
                        if (pageNo == 0)
                        {
                            this.editorMinNo.Value = 1;
                        }
                    }
                    if (Int32.TryParse(this.editorMaxNo.Text, out pageNo))
                    {
                        if (pageNo == 0)
                        {
                            this.editorMaxNo.Value = this.editorMinNo.Value;
                        }
                    }
                    this.Document.PrinterSettings.FromPage = Convert.ToInt32(this.editorMinNo.Value);
                    this.Document.PrinterSettings.ToPage = Convert.ToInt32(this.editorMaxNo.Value);
                    this.Document.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                }
                else
                {
                    // All pages skips the narrowing below and prints 1 through MaxPageNo.
                    Document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                    Document.PrinterSettings.FromPage = 1;
                    Document.PrinterSettings.ToPage = Document.MaxPageNo;
                }

                //入力区分対象確認
                if (Document.DefaultPageSettings.PrinterSettings.PrintRange != System.Drawing.Printing.PrintRange.AllPages)
                {
                    // The narrowing walks the blocks in order, with tmpPageNo as each block's
                    // first page. Pages 1–2, 3–4 and 5–6 with range 2..5, where only the last two
                    // hold a chosen copy, yield from 3 and to 6, so the range becomes 3..5.
                    int fromPageNo = 0;
                    int toPageNo = 0;
                    int tmpPageNo = 1;
                    foreach (DrawClass dc in Document.DrawClassList)
                    {
                        // Blocks that start after the range end cannot overlap it, so the walk
                        // stops there.
                        if (tmpPageNo > Document.PrinterSettings.ToPage)
                            break;
                        //DrawClassの最終ページNoが印刷範囲のFromより大きい場合
                        if (tmpPageNo + dc.MaxPageNo > Document.PrinterSettings.FromPage)
                        {
                            // A block counts only if it overlaps the range and one of its copies
                            // was chosen.
                            if ((dc.TargetFlags & dc.Target.Target) != 0)
                            {
                                //先に見つけたら保存
                                if (fromPageNo == 0)
                                    fromPageNo = (tmpPageNo > Document.PrinterSettings.FromPage ? tmpPageNo : Document.PrinterSettings.FromPage);
                                //毎回最大値を保存（順序関係なし）
                                if (toPageNo < Document.PrinterSettings.ToPage)
                                    toPageNo = tmpPageNo + dc.MaxPageNo - 1;
                            }
                        }
                        tmpPageNo += dc.MaxPageNo;
                    }
                    // If no block qualified, FromPage becomes 0, and the check below then skips
                    // printing; ToPage is only ever lowered, never raised.
                    Document.PrinterSettings.FromPage = fromPageNo;
                    if (toPageNo < Document.PrinterSettings.ToPage)
                        Document.PrinterSettings.ToPage = toPageNo;
                }
                // The result still reflects IsAbort even when printing was skipped here.
                if(this.Document.PrinterSettings.FromPage != 0 && this.Document.PrinterSettings.ToPage != 0)
                {
                    this.Document.Print();
                }
                return (Document.IsAbort ? -1 : 0);
            }
            return -2; // 印刷対象なし
        }

        /// <summary>
        /// ヘルプボタン押下
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void buttonHelp_Click_1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 選択番号KeyDown
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void PrintKobetsuDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // F1 goes through the same handler as the help button's click.
                    buttonHelp_Click_1(sender, null);
                    break;
            }
        }

        private void editorMinNo_Leave(object sender, System.EventArgs e)
        {
            // If the start passes the end it is pulled down to the end, e.g. start 7 and end 3
            // become 3 and 3.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }
        }

        private void editorMaxNo_Leave(object sender, System.EventArgs e)
        {
            // The end is first raised to the start, then capped at the document's MaxPageNo, e.g.
            // end 20 in a 10-page document becomes 10; a start past the capped end is pulled down.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMaxNo.Value = this.editorMinNo.Value;
            }
            if (Convert.ToInt32(this.editorMaxNo.Value) > Document.MaxPageNo)
            {
                this.editorMaxNo.Value = Document.MaxPageNo;
            }
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }

        }

        /// <summary>
        /// コントロールのKeyDown
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントオブジェクト</param>
        /// <remarks>
        /// Enter押下時に次の内入力コントロールへフォーカスを飛ばす
        /// </remarks>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves forward through tab stops, wrapping at the end; only Shift alone
                    // reverses, so Ctrl+Shift+Enter still moves forward.
                    bool foward = (e.Modifiers != Keys.Shift);
                    SelectNextControl(ActiveControl, foward, true, true, true);
                    // Marking the key handled keeps Enter from reaching the control itself.
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region 設計者で生成したおれ
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base release the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コードの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNyuryoku = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxHikae = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxTeishutsu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.editorMaxNo = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();

            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNyuryoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(764, 384);
            this.tabPrint.TabIndex = 0;
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 382);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(618, 175);
            this.panel3.TabIndex = 2;
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNyuryoku);
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.groupBoxTarget.HeaderAppearance = appearance1;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 175);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNyuryoku
            // 
            this.checkBoxNyuryoku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxNyuryoku.Location = new System.Drawing.Point(17, 86);
            this.checkBoxNyuryoku.Name = "checkBoxNyuryoku";
            this.checkBoxNyuryoku.Size = new System.Drawing.Size(90, 17);
            this.checkBoxNyuryoku.TabIndex = 1;
            this.checkBoxNyuryoku.Text = "住民税用";
            this.checkBoxNyuryoku.UseAppStyling = false;
            this.checkBoxNyuryoku.Visible = false;
            this.checkBoxNyuryoku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxHikae.Enabled = false;
            this.checkBoxHikae.Location = new System.Drawing.Point(17, 129);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(90, 20);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控　用";
            this.checkBoxHikae.UseAppStyling = false;
            this.checkBoxHikae.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(17, 40);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(90, 20);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.UseAppStyling = false;
            this.checkBoxTeishutsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.groupBoxRange.HeaderAppearance = appearance2;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 175);
            this.groupBoxRange.TabIndex = 0;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(10, 85);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(344, 125);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 29);
            this.editorMaxNo.TabIndex = 6;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editorMinNo.Enabled = false;
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(224, 126);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 29);
            this.editorMinNo.TabIndex = 4;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(174, 131);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            // 
            // labelEnd
            // 
            this.labelEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(272, 131);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(10, 129);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 38);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintKobetsuDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 434);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(680, 470);
            this.Name = "PrintKobetsuDialog";
            this.Text = "個別印刷";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNyuryoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
