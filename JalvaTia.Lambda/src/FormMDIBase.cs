/*
 * Base window for data-entry screens that run either as MDI children or as dialogs tied to a main
 * form. At load, ControlSetting moves loose input controls into the Row whose cell names them.
 * ControlScroll walks the control tree with RowSetting, stores every Row in rowList and hooks each
 * row's cell events to the virtual handlers here. SetDataManager then fills the screen from a
 * DataManager with its events muted, and OnLoad switches them back on after Load has run. The
 * field _row holds the row that last raised EnterCell, and the cursor, paging, editing and
 * overwrite queries all read it. Changes of row, page or activation go out through the Change*
 * events, while DPI sizing and a placeholder label keep the scroll extent covering every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Subclasses build the actual screens on top of this class. It keeps the shared parts: the row
    /// list, the active row, cursor moves by field number, status events for the owner, DPI sizing
    /// and the scroll extent. Its overridable hooks are empty here: DBReDraw, DataItemsChange,
    /// ColorChange, F8KeyDown, AfterComboBoxLoadCell and the FormMDIBase_* row handlers.
    /// </summary>
    public class FormMDIBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returned by GetOSVersion and kept in OS. WndProc acts only when the value is WinXP.
        /// </summary>
        public enum OSVersion
        {
            /// <summary>
            /// Etc is the default value of OS before Load has run. It is also the result for any
            /// platform or version that GetOSVersion does not match.
            /// </summary>
            Etc  = 0,
            Win2000  = 1,
            WinXP = 2,
            WinVista = 3,
            Win7 = 4,
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        private string _defaultFieldNo = string.Empty;
        /// <summary>
        /// When this is non-empty, FormMDIBase_Load moves the cursor to this field number. When it
        /// is empty, Load searches the rows for the first cell that takes an editor.
        /// </summary>
        public string DefaultFieldNo
        {
            get
            {
                return this._defaultFieldNo;
            }
            set
            {
                this._defaultFieldNo = value;
            }

        }

        private DataManager _D;
        /// <summary>
        /// Data manager behind the screen. SetDataManager, OnLoad, the calculation handlers and
        /// most field lookups use it without a null check. Only MDIScrollControl, OnClosing and the
        /// Load handler test it for null.
        /// </summary>
        public DataManager D
        {
            get { return _D; }
            set { _D = value; }
        }

        /// <summary>
        /// Holds every Row found by RowSetting, in control-tree order. Cursor moves, GetCell, the
        /// recolour and the context-menu setup all act on, or stop at, the first matching row in
        /// this order. ControlScroll clears the list and rebuilds it.
        /// </summary>
        private ArrayList rowList = new ArrayList();
        [Browsable(false)]
        public ArrayList RowList
        {
            get { return rowList; }
            set { rowList = value; }
        }

        /// <summary>
        /// The active row. It starts as a new Row that is not placed on the form, so Row is
        /// non-null before any cell has been entered. FormMDIBase_EnterCell replaces it, and so
        /// does ChangePageStateEx when it switches to a Rows.
        /// </summary>
        private JalvaTia.Lambda.Controls.Row _row = new JalvaTia.Lambda.Controls.Row();
        [Browsable(false)]
        public JalvaTia.Lambda.Controls.Row Row
        {
            get { return _row; }
            set { _row = value; }
        }

        protected bool _isScrollEx = true;
        /// <summary>
        /// RowSetting copies this value to every row it wires.
        /// </summary>
        public bool IsScrollEx
        {
            get { return true; }
            set { _isScrollEx = true; }
        }

        private bool _isDebugFieldNo;
        /// <summary>
        /// OnLoad sets this from the owner's toolbar toggle when debug mode is on.
        /// </summary>
        public bool IsDebugFieldNo
        {
            get { return _isDebugFieldNo; }
            // A true value is kept only in debug mode. Otherwise it is forced to false.
            set{ _isDebugFieldNo = (ConfigManager.GetInstance().Setting.IsDebugMode) ? value : false; }
        }

        /// <summary>
        /// Field numbers in which FormMDIBase_KeyPress swallows a '-' key press. Each entry is
        /// compared with GetActiveFldNo as a string.
        /// </summary>
        private ArrayList _MinusCancelFNoList = new ArrayList();
        
        #region プロパティ

        /// <summary>
        /// Shows the confirmation prompts in FormMDIBase_BeforeCalculate. One of those prompts
        /// switches its IsDetailMessageDisp flag around the call.
        /// </summary>
        [Browsable(false)]
        private MessageManager _messageMan = new MessageManager();
        [Browsable(false)]
        public MessageManager MessageMan
        {
            get { return _messageMan; }
            set { _messageMan = value; }
        }

        /// <summary>
        /// Index into Row.LaColor for the background of the form and its rows. The CalcColor setter
        /// compares against it, so an unchanged colour does nothing.
        /// </summary>
        private LaColorIndex _calcColor = LaColorIndex.LightGray;
        public LaColorIndex CalcColor
        {
            // This property is write-only. The setter pushes the colour to each row, to the form
            // and, for a Rows inside a RowList, to the panels around it. Layout stays suspended
            // for the whole pass and is resumed in the finally block even if a row throws.
            set
            {
                this.SuspendLayout();
                try
                {
                    // Work is done only when the colour really changes, so setting the same value
                    // does not repaint.
                    if (_calcColor != value)
                    {
                        this._calcColor = value;
                        foreach (Row r in this.rowList)
                        {
                            r.CalcColor = value;
                            // The form background is set and refreshed inside the loop, once per
                            // row. With an empty rowList the form keeps its old colour, but
                            // ColorChange below still runs.
                            this.BackColor = Row.LaColor[(int)this._calcColor];
                            this.Refresh();
                            if (r is Rows)
                            {
                                // A Rows with no parent throws during the parent walk. The empty
                                // catch keeps that one row from stopping the others.
                                try
                                {
                                    //ミニビュー変更前の色指定はここに入る
                                    //指定色と指定外(システム色)が存在した場合の対策処理
                                    if (r.Parent.Parent is RowList)
                                    {
                                        // Rows placed in a RowList also recolour their container
                                        // and its RowList, so the panels match the rows.
                                        r.Parent.BackColor = Row.LaColor[(int)this._calcColor];
                                        r.Parent.Parent.BackColor = Row.LaColor[(int)this._calcColor];
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        // Subclasses get the final colour once, after every row has been updated.
                        ColorChange(Row.LaColor[(int)this._calcColor]);
                    }
                }
                finally
                {
                    this.ResumeLayout();
                }
            }
        }

        private bool _isDialog;
        [Browsable(false)]
        public FormMainBase DialogFormMainBase
        {
            get { return _dialogFormMainBase; }
            set { _dialogFormMainBase = value; }
        }
        private FormMainBase _dialogFormMainBase;

        
        public bool IsDialog
        {
            // This is a dialog only when a main form is set and there is no MDI parent.
            get { return (DialogFormMainBase != null && this.MdiParent == null); }
        }


        #endregion
        
        #region 変数

        /// <summary>
        /// Set in FormMDIBase_Load from GetOSVersion and read in WndProc.
        /// </summary>
        OSVersion OS;

        #endregion

        #region デリゲート・イベント

        /// <summary>
        /// Each call carries one flag. ChangeOverWriteState reports whether overwrite is allowed
        /// for the active editor. ChangeSelectComboBox reports whether the editor is a combo box.
        /// </summary>
        public delegate void InvokeChangeState(bool overWrite_);
        public event InvokeChangeState ChangeOverWriteState;
		public event InvokeChangeState ChangeSelectComboBox;

        /// <summary>
        /// Carries no data. ExecuteChangeSaveState raises it after load and on every cell entry, so
        /// listeners must query the save state they show.
        /// </summary>
        public delegate void InvokeChangeSaveState();
        public event InvokeChangeSaveState ChangeSaveState;

        /// <summary>
        /// Raised by ExecuteChangeRowEditState with the flags built in ChangeRowEditStateEx.
        /// </summary>
        public delegate void InvokeChangeRowsEditState(RowEditState rowEditState_);
        public event InvokeChangeRowsEditState ChangeRowEditState;

        /// <summary>
        /// Raised by ExecuteChangeCellEditState with the copy, cut and paste flags from
        /// ChangeCellEditStateEx.
        /// </summary>
        public delegate void InvokeChangeCellEditState(CellEditState cellwEditState_);
        public event InvokeChangeCellEditState ChangeCellEditState;
		
        /// <summary>
        /// Raised by ExecuteChangePageState. StateChange, NextPageChange and PrevPageChange all go
        /// through that method.
        /// </summary>
        public delegate void InvokeChangePageState(PageState pageState_);
        public event InvokeChangePageState ChangePageState;

        /// <summary>
        /// Raised before a cell is calculated. For detail fields, whose second underscore part is
        /// "D", the row argument is the active DataRow. For header fields it is null.
        /// </summary>
        public delegate void InvokeBeforeCalcurate(string fieldNo_ , System.Data.DataRow row_);
        public event InvokeBeforeCalcurate BeforeCalcurate;

        /// <summary>
        /// Raised after calculation. ID_ is the form name up to the first underscore, the same
        /// prefix that SetDataManager uses.
        /// </summary>
        public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_ , System.Data.DataRow row_);
        public event InvokeAfterCalcurate AfterCalcurate;

        #endregion
        
        #region コンストラクタ

        /// <summary>
        /// Designer constructor. D stays null until something assigns it, so FormMDIBase_Load skips
        /// data binding and cursor placement.
        /// </summary>
        public FormMDIBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor. dataManager_ must be non-null, because the DataChange subscription
        /// below dereferences it at once.
        /// </summary>
        public FormMDIBase(DataManager dataManager_)
        {
            InitializeComponent();
            // This constructor also sets the font and subscribes to DataChange. The subscription
            // is removed in OnClosing.
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            D = dataManager_;
            // From here on, DataItemsChange runs for each DataChange the manager raises, until
            // OnClosing removes the handler.
            D.DataChange += new EventHandler<EventArgs>(DataItemsChange);
        }

        #endregion

        #region メソッド

        //============================================================
        //                          メソッド
        //============================================================
        /// <summary>
        /// フィールド番号を返します
        /// </summary>
        /// <returns>フィールド番号</returns>
        public string GetActiveFldNo()
        {
            // Returns an empty string when there is no editor or the editor is not an IInputCompo.
            string result = string.Empty;
            try
            {
                result = (Row.Editor as IInputCompo).GetFldNo();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 編集中の行エントリを返します
        /// </summary>
        /// <returns></returns>
        public virtual DataRow GetActiveRow()
        {
            // Indexes DataRows with the same CurrentRowNum that GetActiveRowIndex returns. The
            // result is null when the active row is not a Rows or the index falls outside
            // DataRows, because the exception is swallowed.
            object result = null;
            try
            {
                if (Row is Rows)
                {
                    int cnt = (Row as Rows).CurrentRowNum;
                    result = (Row as Rows).DataRows[cnt];
                }
            }
            catch
            {
            }
            return (DataRow)result;
        }

        /// <summary>
        /// 編集中の行番号を返します
        /// </summary>
        /// <returns>１オリジンの行番号</returns>
        public int GetActiveRowIndex()
        {
            // Returns 0 both for the first row and when the active row is not a Rows, so this
            // value alone cannot tell the two cases apart.
            int result = 0;
            try
            {
                if (Row is Rows)
                {
                    // This is the row number within the current page. See GetAllActiveRowIndex for
                    // the number across pages.
                    result = (Row as Rows).CurrentRowNum;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 全エントリを通した行番号を返します
        /// </summary>
        /// <returns>１オリジンの行番号</returns>
        public int GetAllActiveRowIndex()
        {
            int result = 0;
            try
            {
                if (Row is Rows)
                {
                    Rows wRows = Row as Rows;
                    // With paging on, the rows of all earlier pages are added. Page 2 (0-based)
                    // with 10 rows per page and local row 3 gives 2*10+3 = 23. Without paging, the
                    // local index is already the global one.
                    if (wRows.IsPageChange)
                        result = wRows.CurrentPage * wRows.MaxMeisaiCount + GetActiveRowIndex();
                    else
                        result = GetActiveRowIndex();
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 最初のエントリかどうか知らせます
        /// </summary>
        /// <returns></returns>
        public bool GetIsFirstRow()
        {
            // Reports false when the active row is not a Rows or when any exception occurs.
            bool result = false;
            try
            {
                if (Row is Rows)
                {
                    int cnt = 0;
                    Rows wRows = Row as Rows;
                    if (wRows.IsPageChange)
                        cnt = wRows.CurrentPage * wRows.MaxMeisaiCount + GetActiveRowIndex();
                    else
                        cnt = GetActiveRowIndex();

					// The first row is global index 0.
					result = (cnt <= 0);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 最後のエントリかどうか知らせます
        /// </summary>
        /// <returns></returns>
        public bool GetIsFinalRow()
        {
            // Reports false for a non-Rows active row. For example, with AllRowsCount 10, global
            // index 9 or anything larger counts as final.
            bool result = false;
            try
            {
                if (Row is Rows)
                {
                    int cnt = 0;
                    Rows wRows = Row as Rows;
                    if (wRows.IsPageChange)
                        cnt = wRows.CurrentPage * wRows.MaxMeisaiCount + GetActiveRowIndex();
                    else
                        cnt = GetActiveRowIndex();

                    // The final row is the last of AllRowsCount, which counts the trailing blank
                    // row.
                    result = (cnt >= wRows.AllRowsCount - 1);
                }
            }
            catch
            {
            }
            return result;
        }

        #region 行連携

        /// <summary>
        /// 指定コントロールが属する行へ保持させます
        /// </summary>
        /// <param name="c_">指定コントーグ</param>
        protected void SetParentRow(Control c_)
        {
            try
            {
                // 行リストをイテレートする
                foreach (Row row in this.rowList)
                {
                    // Null rows and null cells are skipped rather than ending the search.
                    if (row != null)
                    {
                        foreach (Cell cell in row.Cells)
                        {
                            if (cell != null)
                            {
                                // A control belongs to a row when its Name equals the Control
                                // value of one of the row's cells. The first match wins and the
                                // control is moved into that row.
                                if (c_.Name == cell.Control)
                                {
                                    /// 保持すべき行を見つけた
                                    c_.Parent = row;

                                    /// 捜査終りフラグを立てる
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 入力コントロールリストの作成
        /// </summary>
        /// <param name="cc_">イテレートの基になるコントロール</param>
        /// <param name="list_">作成される素の入力コントロールリスト</param>
        protected void SetInputControlList(
                                           Control.ControlCollection cc_
                                         , ArrayList list_)
        {
            // Walks the controls depth-first and appends to list_, which the caller creates.
            // Controls are added in collection order.
            try
            {
                // 処理対象のコントロールコレクションを順次イテレートする
                foreach (Control c in cc_)
                {
                    // These input types are collected as leaves, and their children are not
                    // searched.
                    if (c is laTextBox || 
                        c is laComboBox ||
                        c is laCheckBox ||
                        c is laRadioGroup ||
                        c is laButton)
                    {
                        list_.Add(c);
                    }
                    else if (c.HasChildren)
                    {
                        // Other containers recurse with the same list, so nested panels and tab
                        // pages all end up in one flat list.
                        SetInputControlList(c.Controls, list_);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 行連携に必要なコントロールとの接続を準備させます
        /// </summary>
        /// <param name="cc_"></param>
        protected void ControlSetting(Control.ControlCollection cc_)
        {
            // Called from OnLoad with the form's Controls. The whole list is built before any
            // control moves, because SetParentRow changes Parent and so removes the control from
            // the collection being walked.
            try
            {
                // 素の入力コントロールのリストを作成する
                ArrayList inputControlList = new ArrayList();
                SetInputControlList(cc_, inputControlList);

                // 素の入力コントロールリストをイテレートする
                foreach (Control c in inputControlList)
                {
                    // Controls whose Name matches no cell stay where they are.
                    SetParentRow(c);
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// 行連携に必要なコントロールとの接続を準備させます
        /// </summary>
        /// <param name="cc_"></param>
        public void RowSetting(Control.ControlCollection cc_)
        {
            // Each call subscribes the handlers and adds a rowList entry for every row it finds.
            // Nothing here removes earlier subscriptions or entries.
            try
            {
                // 処理対象のコントロールコレクションを順次イテレートする
                foreach (Control c in cc_)
                {
                    // Rows found at any depth are wired to this form's handlers. Their children
                    // are not searched further.
                    if (c is Row)
                    {
                        (c as Row).MovingCell += new Rows.InvokeMoveCell(FormMDIBase_MovingCell);
                        (c as Row).EnterCell += new Rows.InvokeEnterCell(FormMDIBase_EnterCell);
                        (c as Row).BeforeCalculate += new Rows.InvokeBeforeCalculate(FormMDIBase_BeforeCalculate);
                        (c as Row).CalculatedCell += new Rows.InvokeCalculatedCell(FormMDIBase_CalculatedCell);
                        (c as Row).InputAreaSizeChange += new Rows.InvokeInputAreaSizeChange(FormMDIBase_InputAreaSizeChange);
                        (c as Row).MakeList += new Rows.InvokeMakeList(FormMDIBase_MakeList);
                        (c as Row).MDI = this;
                        (c as Row).MouseDown += new MouseEventHandler(FormMDIBase_MouseDown);
                        (c as Row).IsScrollEx = this.IsScrollEx;
                        // Only a Rows raises ChangeFixedCell. It is routed to the overridable
                        // FormMDIBase_ChangeFixedCell.
                        if (c is Rows)
                        {
                            (c as Rows).ChangeFixedCell += new Rows.InvokeChangeFixedCell(FormMDIBase_ChangeFixedCell);
                        }
                        
                        // The order of rowList follows the control tree order, which is the order
                        // other methods search in.
                        rowList.Add(c);
                    }
                    else if (c.HasChildren)
                    {
                        // This recursion reaches rows nested inside panels, tab pages or other
                        // containers.
                        RowSetting(c.Controls);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Empty hook, run when a Rows raises ChangeFixedCell. It receives the grid, the fixed cell
        /// and its row number.
        /// </summary>
        protected virtual void FormMDIBase_ChangeFixedCell(
                                                           Rows _row
                                                         , Controls.FixedCell _fixedCell
                                                         , int rowNum_)
        {
            
        }

        /// <summary>
        /// Layout stays suspended across base.OnResize and is resumed in the finally block even if
        /// the focus call throws.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                // Focus is moved to the row only while painting is allowed, that is, while the
                // form is active.
                if(!this.isStopPaint)
                    this.Row.Focus();
                
                base.OnResize(e);
            }
            finally
            {
                this.ResumeLayout();
            }
            
            
        }
        /// <summary>
        /// Runs once when the user finishes a resize. The editor is focused, and the form is
        /// repainted and scrolled so the active row shows. A null editor throws inside the inner
        /// try and skips all of these steps.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                base.OnResizeEnd(e);
                try
                {
                    if (!this.isStopPaint)
                    {
                        (this.Row.Editor as Control).Focus();
                        this.Invalidate();
                        this.ScrollControlIntoView(this.Row);
                        this.Refresh();
                    }
                }
                catch
                {
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        
        /// <summary>
        /// フォームのロード処理Ｒｏｗ使用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ ロード開始 FormMDIBase.onLoad( " + this.GetType().Name + " ) ＋＋＋＋");
            #endregion
            try
            {
                #region コントロールの各種コンフィグレーション
                // コントロールの各種コンフィグレーション
                ControlSetting(this.Controls);
                // ControlSetting runs before base.OnLoad, and base.OnLoad raises Load. So the
                // input controls already sit inside their rows when FormMDIBase_Load binds the
                // data and places the cursor.
                base.OnLoad(e);
                #endregion

                //自テーブルの変更時のみ保存の要変更
                this.D.InvokeEvent = true;
                this.D.Modified = this.isSave;
                ExecuteChangeSaveState();

                #region フィールド番号のデバッグ表示
                try
                {
                    if (ConfigManager.GetInstance().Setting.IsDebugMode)
                    {
                        IsDebugFieldNo = false;
                        // In debug mode the initial value comes from the toolbar toggle of the
                        // owner: the dialog's main form, or the MDI parent. Failures leave it
                        // false.
                        if (this.IsDialog)
                            IsDebugFieldNo = (((this.DialogFormMainBase).Toolbars.Tools["フィールド番号表示"]) as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked;
                        else
                            IsDebugFieldNo = (((this.MdiParent as FormMainBase).Toolbars.Tools["フィールド番号表示"]) as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked;
                    }
                    else
                        IsDebugFieldNo = false;
                }
                catch
                {
                }
                #endregion

            }
            catch (Exception)
            {
                // If loading fails, events and the save state are still restored. Otherwise the
                // data manager would stay muted after a failed load.
                try
                {
                    // D may itself be null at this point. That failure is swallowed too, so OnLoad
                    // does not throw.
                    this.D.InvokeEvent = true;
                    this.D.Modified = this.isSave;
                    ExecuteChangeSaveState();
                }
                catch
                {
                }
            }
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ ロード終り FormMDIBase.onLoad( " + this.GetType().Name + " ) ＋＋＋＋");
            #endregion
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Unsubscribing stops the data manager from keeping a closed form alive and from
            // calling into it.
            if (this.D != null)
                this.D.DataChange -= new EventHandler<EventArgs>(DataItemsChange);

            base.OnClosing(e);
        }

        /// <summary>
        /// 計算リドロー
        /// </summary>
        public virtual void DBReDraw()
        {
        }

        /// <summary>
        /// データ変更（他子画面、親画面からの子流）
        /// </summary>
        public virtual void DataItemsChange(object sender_, EventArgs eventArgs_)
        {
        }

        /// <summary>
        /// Modified value saved by SetDataManager before its redraw. OnLoad writes it back after
        /// Load has run.
        /// </summary>
        bool isSave;

        /// <summary>
        /// データマネージャーセット
        /// </summary>
        public void SetDataManager(DataManager dataManager_)
        {
            // A null dataManager_ throws on the next line, before layout is suspended.
            this.D = dataManager_;
            // Data events are switched off while the screen is filled from the data. OnLoad
            // switches them back on after the Load handlers have run, so the redraw below does not
            // raise DataChange.
            this.D.InvokeEvent = false;
            // This stays true only for the redraw and is always reset in the finally block, even
            // when the redraw throws.
            this.D.ExcludeReCalcChange = true;
            // Modified is captured before the redraw so that OnLoad can put it back. The redraw
            // therefore does not leave the data marked as needing a save.
            this.isSave = this.D.Modified;
            this.SuspendLayout();
            try
            {
                try
                {
                    // DBReDraw runs once before the rows receive the manager below. ReDraw at the
                    // end calls it again once the rows are bound.
                    DBReDraw();

                    //行
                    foreach (Row r in rowList)
                    {
                        // Each row in rowList gets the new manager. Rows that are not in rowList
                        // keep whatever they had.
                        r.DataManager = dataManager_;
                    }

                    // The data ID is the part of the form name before the first underscore. A form
                    // named "ABC_01" gives "ABC", so this sets SC on field "ABC_T_0_0_CALC". If
                    // the name has no underscore, the whole name is used.
                    string wID = this.Name.Split(new string[] { "_" }, StringSplitOptions.None)[0];
                    this.D[wID + "_T_0_0_CALC"].SC = "1";

                    // ReDraw repaints the form and every row with the data now bound, and
                    // refreshes the active editor's cell.
                    ReDraw();
                    
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                this.D.ExcludeReCalcChange = false;
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// コンテキストメニュー設定
        /// </summary>
        /// <param name="contextMenuStrip_"></param>
        public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip_)
        {
            // Sets the menu on the form and then on each row. Errors are swallowed, so if one row
            // throws, the rows after it get no menu.
            try
            {
                this.ContextMenuStrip = contextMenuStrip_;

                foreach (Row r in rowList)
                {
                    r.SetContextMenu(contextMenuStrip_);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面の再描画を指示します
        /// </summary>
        public void ReDraw()
        {
            // Called by SetDataManager, by Activated and after a calculation. Layout is suspended
            // across DBReDraw and the refreshes and resumed in finally. Exceptions from DBReDraw
            // or Refresh still reach the caller.
            this.SuspendLayout();
            try
            {
                try
                {
                    DBReDraw();
                    this.Refresh();
                    foreach (Row r in rowList) r.Refresh();   // Mono's Refresh repaints the form's own children only, not the rows in tabs and lists

                    #region (追加分)ラベルの下位に表示していたテキストボックスが再表示されるバグ解消
                    // After a redraw the active editor refreshes its cell. Errors there are
                    // ignored.
                    if (this.Row.Editor != null && this.Row.Editor is IInputCompo)
                    {
                        try
                        {
                            (this.Row.Editor as IInputCompo).RefreshCell();
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                this.ResumeLayout();
            }

        }

        /// <summary>
        /// 指定フィールド番号の位置へカーソルを移動させます
        /// </summary>
        /// <param name="fno_"></param>
        public virtual void MoveFieldNo(string fno_)
        {
            // Searches rowList in order and hands the move to the first row that has a cell with
            // this FieldName. An unknown field does nothing, and errors from the row's own move
            // are swallowed.
            try
            {
                //対象フィールド番号の行を探す
                foreach (Row r in this.rowList)
                {
                    foreach (Cell c in r.Cells)
                    {
                        // Only the first row with a cell of this field name is used.
                        if (c.FieldName == fno_)
                        {
                            //上から順に入力オブジェクトがあるか判定し、入力モードでなければ無くなるまでカーソルを下に進める
                            r.MoveFieldNo(fno_);
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 指定フィールド番号の位置へカーソルを移動させます
        /// </summary>
        /// <param name="fno_"></param>
        /// <param name="cellMove_"></param>
        public virtual void MoveFieldNo(string fno_, CellMove cellMove_)
        {
            // Uses the same search as the single-argument overload. cellMove_ is passed on to the
            // row and selects how the cursor moves.
            try
            {
                //対象フィールド番号の行を探す
                foreach (Row r in this.rowList)
                {
                    foreach (Cell c in r.Cells)
                    {
                        if (c.FieldName == fno_)
                        {
                            //上から順に入力オブジェクトがあるか判定し、入力モードでなければ無くなるまでカーソルを下に進める
                            r.MoveFieldNo(fno_, cellMove_);
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 指定フィールド番号の行位置へカーソルを移動させます
        /// </summary>
        /// <param name="fno_"></param>
        public virtual void MoveFieldNo(string fno_ , int rowNum_)
        {
            // In this class callers pass a value from GetActiveRowIndex or a row number read from
            // the data manager. Only the first Rows with a matching cell is used.
            try
            {
                //対象フィールド番号の行を探す
                foreach (Row r in this.rowList)
                {
                    // Only Rows take a row number, so plain rows are skipped here.
                    if (r is Rows)
                    {
                        foreach (Cell c in r.Cells)
                        {
                            if (c.FieldName == fno_)
                            {
                                (r as Rows).MoveFieldNo(fno_, rowNum_);
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フィールド番号へ移動（RowList版、ミニビューでの処理を吸収）
        /// </summary>
        /// <param name="rowList_"></param>
        /// <param name="fno_"></param>
        /// <param name="isFirstRow_"></param>
        public void MoveFieldNo(RowList rowList_ , string fno_, bool isFirstRow_)
        {
            // Works directly on the meisai grid of the given RowList, without searching rowList.
            try
            {
                if (isFirstRow_)
                {
                    // The first row means page 0, row 0. Otherwise the cursor goes to the last row
                    // of the last page, so the trailing row is on screen.
                    if (rowList_.meisai.IsPageChange)
                    {
                        // Page 0 is selected, and DataRows is reloaded and refreshed, before
                        // moving to row 0, so the cursor lands on the first row of all pages.
                        rowList_.meisai.CurrentPage = 0;
                        rowList_.meisai.DataRows = rowList_.meisai.AllRows;
                        rowList_.meisai.Refresh();
                    }
                    rowList_.meisai.MoveFieldNo(fno_, 0);
                }
                else //末尾のプレ行
                {
                    if (rowList_.meisai.IsPageChange)
                    {
                        //最終行が必ず表示されるように把握
                        rowList_.meisai.CurrentPage = rowList_.meisai.MaxPage - 1;
                        // DataRows is reassigned and refreshed after the page changes, so the
                        // length read below is taken after the switch.
                        rowList_.meisai.DataRows = rowList_.meisai.AllRows;
                        rowList_.meisai.Refresh();
                    }
                    // The last index of DataRows is the trailing blank row. An empty DataRows
                    // gives -1.
                    rowList_.meisai.MoveFieldNo(fno_, rowList_.meisai.DataRows.Length - 1);
                }
            }
            catch
            {
            }



        }

        /// <summary>
        /// フィールド番号へ移動（RowList版、末尾のプレ行へ）
        /// </summary>
        public void MoveFieldNo(RowList rowList_, string fno_)
        {
            // Shortcut for the trailing-row case, with isFirstRow_ false.
            this.MoveFieldNo(rowList_, fno_, false);
        }

        /// <summary>
        /// 指定セルの位置へカーソルを移動させます
        /// </summary>
        /// <param name="cell_"></param>
        public void MoveFieldNo(Cell cell_)
        {
            // Only plain Row objects are searched, not Rows. The cell must be the same object as
            // cell_, and its row must allow moving to that field. Otherwise nothing happens.
            try
            {
                //対象フィールド番号の行を探す
                foreach (Row wRow in this.rowList)
                {
                    if (!(wRow is Rows))
                    {
                        foreach (Cell wCell in wRow.Cells)
                        {
                            //指定セルが表示対象かチェック
                            if (wCell == cell_ && wRow.IsMoveCell(cell_.FieldName))
                            {
                                wRow.MoveControl(cell_);
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 状態表示（行追加・削除・挿入・コピー・貼付け）更新状態表示
        /// </summary>
        protected virtual RowEditState ChangeRowEditStateEx()
        {
            // Starts from the RowEditState defaults and fills the flags in only when the active
            // row is a Rows.
            RowEditState rowEditState = new RowEditState();
            try
            {
                if (this._row is Rows)
                {
                    Rows wRows = this._row as Rows;
                    //(編集中の行番号－１)が実データ数、他行のプレ行を削除させないための把握
                    int rowNum = wRows.CurrentRowNum;
                    // The layout flags follow the grid type: a vertical detail grid sets IsLength,
                    // and every other type sets IsSide.
                    rowEditState.IsLength = (wRows.GridType == MeisaiType.縦明細);
                    rowEditState.IsSide = !rowEditState.IsLength;
                    // Moving a row up is offered only for rows that are neither first nor the
                    // trailing blank row.
                    rowEditState.IsTop = !GetIsFirstRow() && !GetIsFinalRow();
                    // Moving down needs a data row below. With AllRowsCount 10, indexes 0 to 7
                    // allow it.
                    rowEditState.IsBottom = GetAllActiveRowIndex() < wRows.AllRowsCount - 2;
                    // The trailing blank row cannot be deleted. Every other row can.
                    rowEditState.IsDelete = !GetIsFinalRow();
                    // Insert, copy and paste are always offered on a Rows.
                    rowEditState.IsInsert = true;
                    rowEditState.IsCopy = true;
                    rowEditState.IsPaste = true;
                }
            }
            catch
            {
            }
            // When the current row is not a Rows, every flag keeps its default.
            return rowEditState;
        }
        /// <summary>
        /// ChangeRowEditState is invoked without a null check, so a handler must be attached before
        /// this runs. The same holds for the other Execute* methods that raise an event directly.
        /// </summary>
        protected void ExecuteChangeRowEditState()
        {

            RowEditState rowEditState = ChangeRowEditStateEx();
            this.ChangeRowEditState(rowEditState);
        }

        /// <summary>
        /// 状態表示（コピー・切取り・貼付け）更新状態表示
        /// </summary>
        protected virtual CellEditState ChangeCellEditStateEx()
        {
            // The flags keep their defaults when there is no editor, or when the editor is a check
            // box, radio group, button or list-only combo box.
            CellEditState cellEditState = new CellEditState();
            try
            {
                if (this.Row != null && this.Row.Editor != null)
                {
                    // Copy, cut and paste are offered only for text boxes and editable drop-down
                    // combos.
                    if (((this.Row).Editor is laTextBox) || ((this.Row).Editor is laComboBox && ((this.Row).Editor as laComboBox).DropDownStyle == ComboBoxStyle.DropDown))
                    {
                        cellEditState.IsCopy = true;
                        cellEditState.IsCut = true;
                        cellEditState.IsPaste = true;
                    }
                }
            }
            catch
            {
            }
            return cellEditState;
        }
        protected void ExecuteChangeCellEditState()
        {

            CellEditState cellEditState = ChangeCellEditStateEx();
            this.ChangeCellEditState(cellEditState);
        }

        /// <summary>
        /// 状態表示（ページ変更）更新状態表示
        /// </summary>
        protected virtual PageState ChangePageStateEx()
        {
            // Reads paging from the active Rows. When the active row is a plain Row with no
            // editor, it reads paging from the first Rows in rowList instead.
            PageState pageState = new PageState();
            try
            {
                if (this._row is Rows)
                {
                    pageState.IsPageChange = (this._row as Rows).IsPageChange;
                    // Pages are 0-based in Rows but shown 1-based.
                    pageState.CurrentPage = (this._row as Rows).CurrentPage + 1;
                    pageState.MaxPage = (this._row as Rows).MaxPage;
                    pageState.MaxMeisaiCount = (this._row as Rows).MaxMeisaiCount;
                }
                else if (this._row.Editor == null) //ページング使用画面のタブ単位で切り替わるので
                {
                    // This branch also makes that Rows the active row, so the later steps of
                    // StateChange read it. If rowList holds no Rows, the state keeps its defaults.
                    for (int i = 0; i <= this.RowList.Count - 1; i++)
                    {
                        if (this.RowList[i] is Rows)
                        {
                            pageState.IsPageChange = (this.RowList[i] as Rows).IsPageChange;
                            pageState.CurrentPage = (this.RowList[i] as Rows).CurrentPage + 1;
                            pageState.MaxPage = (this.RowList[i] as Rows).MaxPage;
                            pageState.MaxMeisaiCount = (this.RowList[i] as Rows).MaxMeisaiCount;

                            //rowではなく異常終了対策でどちらかがrowsの場合はそちらを使うことに
                            this.Row = (Rows)this.RowList[i];
                            // Only the first Rows in rowList is used.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return pageState;
        }
        /// <summary>
        /// Public so that the owner can refresh the page display. It raises ChangePageState
        /// directly.
        /// </summary>
        public void ExecuteChangePageState()
        {
            PageState pageState = ChangePageStateEx();
            this.ChangePageState(pageState);
        }

        /// <summary>
        /// 状態表示（ドロップダウンオープン可否）更新状態表示
        /// </summary>
        protected void ExecuteChangeSelectComboBox()
        {
            try
            {
                // The flag is true exactly when the active editor is a laComboBox, whatever its
                // drop-down style.
                if (this._row.Editor is laComboBox)
                {
                    this.ChangeSelectComboBox(true);
                }
                else
                {
                    this.ChangeSelectComboBox(false);
                }
            }
            catch
            {
                // Any failure reports the drop-down as unavailable.
                this.ChangeSelectComboBox(false);
            }
        }

        /// <summary>
        /// 状態表示（上書計算可否）更新状態表示
        /// </summary>
        protected void ExecuteChangeOverWriteState()
        {
            try
            {
                // Only text boxes and combo boxes can be overwrite targets. Any other editor, or
                // no editor, reports false.
                if (this._row.Editor is laTextBox ||
                    this._row.Editor is laComboBox)
                {
                    FieldAttribute attr = FieldAttribute.未指定;
                    // For detail rows the attribute is looked up per row. Header fields use the
                    // data manager attribute.
                    if (this._row is Rows)
                    {
                        //.A未指定対策
                        attr = (this._row as Rows).GetAttribute(this.GetActiveFldNo(), this.GetActiveRowIndex());
                    }
                    else
                    {
                        // Header fields read attribute A from the data manager, keyed by the
                        // active field number.
                        attr = this.D[this.GetActiveFldNo()].A;
                    }

                    // Overwrite is allowed for both overwrite-calculate and overwrite-input
                    // fields.
                    if (attr == FieldAttribute.上書計算 || attr == FieldAttribute.上書入力)
                    {
                        //上書き可
                        this.ChangeOverWriteState(true);
                    }
                    else
                    {
                        //上書き不可
                        this.ChangeOverWriteState(false);
                    }
                }
                else
                {
                    //上書き不可
                    this.ChangeOverWriteState(false);
                }
            }
            catch
            {
                // Any failure reports overwrite as unavailable.
                this.ChangeOverWriteState(false);
            }
        }

        /// <summary>
        /// 上書計算対象かどうかを返します
        /// </summary>
        /// <returns>True as 対象</returns>
        public bool GetIsOverWriteCalculate()
        {
            // Uses the same attribute lookup as ExecuteChangeOverWriteState but returns the answer
            // instead of raising an event. Any error gives false.
            bool result = false;
            try
            {
                if (this._row.Editor is laTextBox ||
                    this._row.Editor is laComboBox)
                {
                    FieldAttribute attr = FieldAttribute.未指定;
                    if (this._row is Rows)
                    {
                        attr = (this._row as Rows).GetAttribute(this.GetActiveFldNo(), this.GetActiveRowIndex());
                    }
                    else
                    {
                        attr = this.D[this.GetActiveFldNo()].A;
                    }

                    // Unlike the state display, only overwrite-calculate counts here.
                    if (attr == FieldAttribute.上書計算)
                    {
                        result = true;
                    }

                }
            }
            catch
            {
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 状態表示（保存）更新状態表示
        /// </summary>
        protected void ExecuteChangeSaveState()
        {
            // No state is passed, and ChangeSaveState is raised without a null check.
            this.ChangeSaveState();
        }

        #endregion
        
        #region Rowイベント

        /// <summary>
        /// Empty hook for the MovingCell event of the rows.
        /// </summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {

        }

        private bool _isAdjustMoveCell;
        /// <summary>
        /// When true, FormMDIBase_EnterCell sends a Tab-style move to the next cell if the cell
        /// just entered cannot take the cursor.
        /// </summary>
        public bool IsAdjustMoveCell
        {
            get { return _isAdjustMoveCell; }
            set { _isAdjustMoveCell = value; }
        }

        /// <summary>
        /// Wired by RowSetting to the EnterCell event of every row. It detaches the previous row's
        /// editor and makes the sender the active row. It then updates every status display,
        /// focuses the editor, may skip a cell that cannot take the cursor, and finally replays a
        /// stored schema-error position.
        /// </summary>
        public virtual void FormMDIBase_EnterCell(Object sender)
        {
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ EnterCell開始 FormMDIBase.EnterCell( " + this.GetType().Name + " ) ");
            #endregion
            // A sender that is not a Row does nothing apart from the debug prints.
            if (sender is Row)
            {
                this.SuspendLayout();
                try
                {
                    try
                    {
                        // When the cursor moves to another row, the editor of the previous row is
                        // left, hidden and detached. Otherwise two editors could stay visible at
                        // once.
                        if (this._row != null && this._row.Editor != null && this._row != (Row)sender)
                        {
                            // Only text and combo editors are left and hidden. Other editor types
                            // on the old row are left as they are.
                            if (this._row.Editor is laTextBox ||
                                this._row.Editor is laComboBox)
                            {
                                (this._row.Editor as IInputCompo).LeaveCell();
                                (this._row.Editor as Control).Visible = false;
                                // Editor is cleared, so the old row no longer reports an active
                                // editor.
                                this._row.Editor = null;
                            }
                        }

                        // From here on Row points to the row that raised EnterCell, so the state
                        // methods below read the new row.
                        this._row = (Row)sender;

                        //状態表示（行編集、上書計算、保存）更新状態表示
                        StateChange();

                        //状態表示（保存）更新状態表示
                        ExecuteChangeSaveState();

                        #region データフォーカス予約
                        if (this.Row.Editor != null)
                        {
                            // Radio groups take focus on their checked button. If none is checked,
                            // nothing gets focus.
                            if (this.Row.Editor is laRadioGroup)
                            {
                                //チェックされているラジオにカーソルセット
                                foreach (laRadioButton rb in ((this.Row.Editor as laRadioGroup).RadioButton))
                                {
                                    if (rb.Checked == true)
                                    {
                                        // Only the first checked button gets focus.
                                        rb.Focus();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                (this.Row.Editor as Control).Focus();
                            }
                        }
                        #endregion

                    }
                    catch
                    {
                        throw;
                    }
                }
                finally
                {
                    this.ResumeLayout();
                }


                //指定セルが非対象のセルならば対象範囲までずれる
                if (IsAdjustMoveCell)
                {
                    try
                    {
                        if (this.Row is Rows)
                        {
                            // A Rows needs the row index as well as the field to decide whether
                            // the cell can take the cursor.
                            if (!((this.Row as Rows).IsMoveCell(GetActiveFldNo(), GetActiveRowIndex())))
                            {
                                (this.Row as Rows).MoveCell(GetActiveFldNo(), CellMove.cmNext, new KeyEventArgs(Keys.Tab));

                            }
                        }
                        else if (this.Row != null)
                        {
                            if (!this.Row.IsMoveCell(GetActiveFldNo()))
                            {
                                // The move is sent as cmNext with a Tab key press.
                                this.Row.MoveCell(GetActiveFldNo(), CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                {
                    // The schema-error field and row are read and then deleted on every cell
                    // entry, so each stored error position moves the cursor only once.
                    string errFldNo = this._D[(object)"SchemaErr_FieldNo"].S ;
                    int errRowNum = this._D[(object)"SchemaErr_RowNum"].I;
                    this._D.DeleteField("SchemaErr_FieldNo");
                    this._D.DeleteField("SchemaErr_RowNum");
                    // This block is not part of the IsAdjustMoveCell branch. It runs for every Row
                    // sender, and AfterEnterCell does nothing when errFldNo is empty.
                    AfterEnterCell(errFldNo , errRowNum);
                }

            }
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ EnterCell終り FormMDIBase.EnterCell( " + this.GetType().Name + " ) ");
            #endregion

        }

        /// <summary>
        /// セルにカーソル入った直後に呼ばれます
        /// </summary>
        /// <param name="fieldNo_"></param>
        protected virtual void AfterEnterCell(string fieldNo_ , int rowNum_)
        {
            if (fieldNo_ != "")
            {
                // A row number of 0 or less is taken as "no row", and the jump uses field-only
                // lookup.
                if (rowNum_ > 0)
                    MoveFieldNo(fieldNo_, rowNum_);
                else
                    MoveFieldNo(fieldNo_);
            }
        }

        /// <summary>
        /// Wired to the CalculatedCell event of every row. It raises AfterCalcurate, adds a data
        /// row when the last data row was just calculated, and then redraws this form and the other
        /// children.
        /// </summary>
        public virtual void FormMDIBase_CalculatedCell(String fno_)
        {
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ CalculatedCell開始 FormMDIBase.CalculatedCell( " + this.GetType().Name + " ) ");
            #endregion

            // The first argument is the form-name prefix, the same ID used in SetDataManager.
            if (this.AfterCalcurate != null)
                this.AfterCalcurate(this.Name.Split(new string[] { "_" }, StringSplitOptions.None)[0], fno_ , (fno_.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D" ? this.GetActiveRow() : null));

            this.SuspendLayout();
            try
            {
                try
                {

                    //書き終わった時点で編集中の行が最後のデータ行なら行追加処理
                    if (this.Row is Rows)
                    {
                        // A new row is added only when the cell just calculated is on the last
                        // data row, so the trailing blank row is always kept.
                        if (this.GetActiveRowIndex() == (this.Row as Rows).DataRows.Length - 1)
                        {
                            // The table for the new row comes from the active DataRow, so
                            // GetActiveRow must not return null at this point.
                            string fldNo = this.GetActiveFldNo();
                            string tableId = this.GetActiveRow().Table.TableName;
                            if ((this.Row as Rows).IsPageChange)
                            {
                                Rows wRows = (this.Row as Rows);
                                // With paging, rows are added only from the last page. The index
                                // is made global: with 10 rows per page, 3 pages and local row 4,
                                // it is (3-1)*10+4 = 24.
                                if (wRows.CurrentPage == wRows.MaxPage - 1)
                                    RowAdd((wRows.MaxPage - 1) * wRows.MaxMeisaiCount + this.GetActiveRowIndex(), tableId, fldNo);
                            }
                            else
                                RowAdd(this.GetActiveRowIndex(), tableId, fldNo);
                        }
                    }

                    //その他テーブルも変更されている可能性があるので再描画を促す
                    if (this.IsDialog)
                    {
                        // A dialog is not an MDI child, so it redraws itself and then asks its
                        // main form to redraw the children. An MDI child reaches its main form
                        // through the parent of its MDI client area instead.
                        this.ReDraw();
                        this.DialogFormMainBase.RedrawMDIChildren();
                    }
                    else if ((this.Parent.Parent) is FormMainBase)
                    {
                        ((FormMainBase)(this.Parent.Parent)).RedrawMDIChildren();
                    }
                    
                }
                catch
                {
                    // If adding a row or redrawing the other children fails, at least this form is
                    // redrawn. The error itself is dropped.
                    this.ReDraw();
                }
            }
            finally
            {
                this.ResumeLayout();
            }

            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ CalculatedCell終り FormMDIBase.CalculatedCell( " + this.GetType().Name + " ) ");
            #endregion

        }

        /// <summary>
        /// Overridable. Subclasses receive the table and the field as well as the global index.
        /// </summary>
        public virtual void RowAdd(int index_ ,string tableId_ , string fieldNo_)
        {
            // index_ is the global row index. Index 24 asks CreateInitDBRows for 26, which is the
            // index plus two.
            this.D.CreateInitDBRows(tableId_ , index_ + 2);
        }

        /// <summary>
        /// Empty hook for the InputAreaSizeChange event of the rows.
        /// </summary>
        public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {

        }
        
        /// <summary>
        /// Empty hook for the MakeList event of the rows.
        /// </summary>
        public virtual void FormMDIBase_MakeList(MakeListEventArg e)
        {

        }

        /// <summary>
        /// 計算前のイベント
        /// </summary>
        /// <param name="e"></param>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Header fields pass null as the row, and detail fields pass the active row. The field
            // number needs at least two parts here.
            if (this.BeforeCalcurate != null)
                this.BeforeCalcurate(e.FNo, (e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D" ? this.GetActiveRow() : null));

            //PDFフォーム用
            if (!this.D.IsReadOnly)
            {
                // Without an MDI parent there is no MynumberIDList to read, so dialog use skips
                // both checks. The BeforeCalcurate event above has already been raised.
                if (this.MdiParent == null)
                    return;

                //個人番号IDを持った項目なら通過
                Dictionary<string, string[]> MynumberIDList = (this.MdiParent as FormMainBase).MynumberIDList;
                // For a field listed in the owner's MynumberIDList, a real change of value while
                // the parent field is filled leads to a prompt. The prompt, chosen by D.Product,
                // asks whether to clear the parent and number fields.
                if (MynumberIDList.ContainsKey(e.FNo))
                {
                    // Entry 0 holds the parent field and entry 1 the number field tied to e.FNo.
                    // Both follow the same underscore format as e.FNo.
                    string[] wpara = MynumberIDList[e.FNo];

                    //比較値
                    string cntval = "";
                    //親項目の値
                    string parentval = "";
                    // wrow is set only for detail fields. The header branch leaves it null and
                    // does not use it.
                    DataRow wrow = null;
                    
                    // Field numbers are underscore-separated, and a second part of "D" marks a
                    // detail-row field. For these the fourth part is the column name in the active
                    // DataRow: "AB_D_1_KINGAKU" reads column "KINGAKU". Such a field number needs
                    // at least four parts, or the index throws.
                    if (e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D")
                    {
                        // GetActiveRow returns null for a non-Rows active row. The indexer below
                        // would then throw out of this handler, which has no catch.
                        wrow = this.GetActiveRow();
                        cntval = wrow[e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[3]].ToString();
                        parentval = wrow[wpara[0].Split(new string[] { "_" }, StringSplitOptions.None)[3]].ToString();
                        string wnoval = wrow[wpara[1].Split(new string[] { "_" }, StringSplitOptions.None)[3]].ToString();
                    }
                    else
                    {
                        // Header fields read the current value, the parent value and the number
                        // value from the data manager by their full field numbers.
                        cntval = this.D[e.FNo].S;
                        parentval = this.D[wpara[0]].S;
                        string wnoval = this.D[wpara[1]].S;
                    }

                    //自身の値の変更・番号を入力している場合クリアの警告を出す
                    if (e.Value != cntval && parentval != "")
                    {
                        // The prompt depends on the product. Products other than the two PDF-entry
                        // types show nothing and go straight on to the cloud flag.
                        switch (this.D.Product)
                        {
                            case ProductType.一般_PDF入力:
                                // A No answer clears both the parent and the number field. Any
                                // other answer keeps them.
                                if (this.MessageMan.MessageShow("HOTEI051") == DialogResult.No.ToString())
                                {
                                    if (e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D")
                                    {
                                        // Detail rows are changed inside BeginEdit/EndEdit so both
                                        // columns are committed together. Header fields are
                                        // written one by one through the data manager.
                                        wrow.BeginEdit();
                                        wrow[wpara[0].Split(new string[] { "_" }, StringSplitOptions.None)[3]] = "";
                                        wrow[wpara[1].Split(new string[] { "_" }, StringSplitOptions.None)[3]] = "";
                                        wrow.EndEdit();
                                    }
                                    else
                                    {
                                        this.D[wpara[0]].S = "";
                                        this.D[wpara[1]].S = "";
                                    }
                                }
                                break;
                            case ProductType.法定_PDF入力:

                                // The detail-message flag is switched on only around this prompt.
                                // It is reset straight after, whatever the answer.
                                MessageMan.IsDetailMessageDisp = true;
                                // Only the answer "SHOHINo" clears the fields. Any other answer
                                // keeps them.
                                if (this.MessageMan.HMessageShow("SHOHI018", "", true, null, MessageFormType.Question) == "SHOHINo")                                    
                                {
                                    if (e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D")
                                    {
                                        wrow.BeginEdit();
                                        wrow[wpara[0].Split(new string[] { "_" }, StringSplitOptions.None)[3]] = "";
                                        wrow[wpara[1].Split(new string[] { "_" }, StringSplitOptions.None)[3]] = "";
                                        wrow.EndEdit();
                                    }
                                    else
                                    {
                                        this.D[wpara[0]].S = "";
                                        this.D[wpara[1]].S = "";
                                    }
                                }
                                MessageMan.IsDetailMessageDisp = false;
                                break;
                            default:
                                break;
                        }
                        
                        //クラウドアップロード
                        if (this.D["X_Cloud"].I == 1)
                            this.D["X_FieldModified"].I = 1; //クラウドアップロード対象の個人情報が保存前に変更された
                    }
                }

                //クラウド　一方通行アップ用
                if (this.D["X_Cloud"].I == 1)
                {
                    // A second map, MynumberIDListCloud, ties a field to one master field. This
                    // check runs for any listed field while X_Cloud is 1, whether or not the field
                    // is also in MynumberIDList.
                    Dictionary<string, string> cloudListCloud = (this.MdiParent as FormMainBase).MynumberIDListCloud;
                    if (cloudListCloud.ContainsKey(e.FNo))
                    {
                        //マスター項目
                        string mInfoID = cloudListCloud[e.FNo];

                        //比較値
                        string cntval = "";
                        //マスター項目の値
                        string mInfoval = "";
                        // As above, wrow is filled only on the detail-field path.
                        DataRow wrow = null;

                        if (e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[1] == "D")
                        {
                            wrow = this.GetActiveRow();
                            cntval = wrow[e.FNo.Split(new string[] { "_" }, StringSplitOptions.None)[3]].ToString();
                            mInfoval = wrow[mInfoID.Split(new string[] { "_" }, StringSplitOptions.None)[3]].ToString();
                        }
                        else
                        {
                            cntval = this.D[e.FNo].S;
                            mInfoval = this.D[mInfoID].S;
                        }

                        // This is the same rule as above but against the master field: only a real
                        // change with a non-empty master value marks the data.
                        if (e.Value != cntval && mInfoval != "")
                        {
                            this.D["X_FieldModified"].I = 1; //クラウドアップロード対象の個人情報が保存前に変更された
                        }
                    }
                }
            }
        }

        #endregion
        
        #region Formイベント

        /// <summary>
        /// Formを非表示にした時
        /// </summary>
        public void FormMDIBase_Deactivate(Object sender, EventArgs e)
        {
            //ユーザーコントロール内のセルがチェンジイベント内でアクセスエラーが出る為
            try
            {
                if (this.Row != null)
                {
                    // The current cell is left before the form goes inactive, so cell change
                    // events do not run against controls that are no longer reachable.
                    this.Row.ExecuteLeaveCell();
                }
                // While inactive, OnResize and OnResizeEnd must not move focus into this form.
                isStopPaint = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Formをアクティブにした時
        /// </summary>
        public void FormMDIBase_Activated(object sender, EventArgs e)
        {
            // While the main window forces a particular form active, activation here does nothing,
            // so this form does not take the cursor back.
            if (this.ParentForm is FormMainBase && ((FormMainBase)this.ParentForm).ForceActiveForm != null)
            {
                return;
            }
            this.SuspendLayout();
            try
            {
                try
                {
                    // This undoes the flag set on Deactivate, so resize handling may move focus
                    // again.
                    isStopPaint = false;
                    // The active row's IsMoveControl flag is set before the cursor is put back on
                    // the current field.
                    this.Row.IsMoveControl = true;
                    if (this.Row is Rows)
                    {
                        // The current field and page-local row are entered again, so the cursor
                        // returns to where it was before the form lost activation.
                        MoveFieldNo(GetActiveFldNo(), GetActiveRowIndex());
                    }
                    else if (this.Row != null)
                    {
                        MoveFieldNo(GetActiveFldNo());
                    }

                    if (this.Row.Editor != null)
                    {
                        // Text and combo editors are made visible and focused. Other editor types
                        // are left as they are.
                        if (this.Row.Editor is laTextBox || this.Row.Editor is laComboBox)
                        {
                            (this.Row.Editor as Control).Visible = true;
                            //表計算・実際保険料
                            (this.Row.Editor as Control).Focus();
                        }
                    }

                    // ReDraw and StateChange run last, so the display and the status flags reflect
                    // the restored position.
                    ReDraw();
                    StateChange();
                    
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// The order is page, row, cell, overwrite, then drop-down. The page step may switch Row to
        /// a Rows before the row state reads it.
        /// </summary>
        public void StateChange()
        {
            //状態表示（ページ変更）更新状態表示
            ExecuteChangePageState();

            //状態表示（行追加・削除・挿入・コピー・貼付け）更新状態表示
            ExecuteChangeRowEditState();

            //状態表示（コピー・切取り・貼付け）更新状態表示
            ExecuteChangeCellEditState();
			
            //状態表示（上書計算可否）更新状態表示
            ExecuteChangeOverWriteState();

            //状態表示（ドロップダウンオープン可否）更新状態表示
            ExecuteChangeSelectComboBox();


        }

        /// <summary>
        /// Static, so it can run before any form exists. Major version 5 with minor 0 or 1, and
        /// major 6 with minor 0 or 1, are mapped. Any exception leaves the result as Etc.
        /// </summary>
        public static OSVersion GetOSVersion()
        {
            OSVersion osv = OSVersion.Etc;
            // Only NT 5.0, 5.1, 6.0 and 6.1 are recognised. Everything else is Etc.
            try
            {
                OperatingSystem osInfo = Environment.OSVersion;
                PlatformID pid = osInfo.Platform;
                if (pid == PlatformID.Win32NT)
                {
                    if (osInfo.Version.Major == 5)
                    {
                        int majorRevision = osInfo.Version.Minor;

                        switch (majorRevision)
                        {
                            case 0:
                                osv = OSVersion.Win2000;
                                break;
                            case 1:
                                osv = OSVersion.WinXP;
                                break;
                        }
                    }
                    if (osInfo.Version.Major == 6)
                    {
                        switch (osInfo.Version.Minor)
                        {
                            case 0:
                                osv = OSVersion.WinVista;
                                break;
                            case 1:
                                osv = OSVersion.Win7;
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            return osv;
        }

        /// <summary>
        /// Rebuilds rowList and the row wiring from the current control tree, then fits the layout
        /// to the screen DPI.
        /// </summary>
        public void ControlScroll()
        {
            // The list is cleared before it is rebuilt, so rows are not listed twice.
            rowList.Clear();
            RowSetting(this.Controls);

            // The DPI is read from this window and stored in the shared ControlsManager, where
            // other code reads it. Only 96 DPI skips the size adjustment.
            Lambda.Controls.ControlsManager.GetInstance().DPI = Utility.GetDpiX(this.Handle);
            //標準ＤＰＩ（９６．０）でなければサイズ調整
            if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96.0)
                DPISizeChange();
            else
                MDIScrollControl();
        }

        /// <summary>
        /// Fits rows, their RowList hosts, panels and tab hosts to the measured row sizes, then
        /// recomputes the scroll extent. If one row fails, the error is swallowed and the other
        /// rows are still sized.
        /// </summary>
        public virtual void DPISizeChange()
        {
            ArrayList anchorLs = new ArrayList();
            ArrayList controlLs = new ArrayList();
            try
            {

                // Anchors are cleared while sizes change so child controls are not stretched along
                // with them. The finally block puts them back by position in the same order.
                foreach (Control c in this.Controls)
                {
                    // Anchors and controls are stored at the same index in two lists, and the
                    // finally block relies on that pairing.
                    anchorLs.Add(c.Anchor);
                    controlLs.Add(c);
                    c.Anchor = AnchorStyles.None;
                }

                // Multiplier for the height adjustment. At 1, the extra height is AdjustmentHeight
                // rounded up.
                float sizeChechNum = 1;

                foreach (Row r in this.rowList)
                {
                    try
                    {
                        if (r is Rows)
                        {
                            if (r.Parent.Parent is RowList)
                            {
                                // For a horizontal detail list the width is fitted to the row. For
                                // any other grid type the height is fitted instead.
                                if ((r.Parent.Parent as RowList).GridType == MeisaiType.横明細)
                                {
                                    // The extra width is rounded up: an AdjustmentWidth of 3 gives
                                    // ceil(2.5*3) = 8 pixels.
                                    int width = (int)(Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth));
                                    //ミニビューの幅調整
                                    (r.Parent.Parent as RowList).Width = (r as Rows).GetRowSize().Width + width;
                                    // The row-cursor width is added only when the RowList shows
                                    // its row cursor.
                                    if ((r.Parent.Parent as RowList).ShowRowCursor)
                                        (r.Parent.Parent as RowList).Width += (r.Parent.Parent as RowList).RowCursorWidth;
                                        
                                    // When the RowList sits directly on the form, nothing further
                                    // is resized. On a tab page, the tab host is only ever grown.
                                    // In any other container, that container takes exactly the row
                                    // width.
                                    if (!(r.Parent.Parent.Parent is FormMDIBase))
                                    {
                                        if (r.Parent.Parent.Parent is TabPage)
                                        {
                                            //自動サイズ調整対応列名で対応
                                            int wWidth = (r as Rows).GetRowSize().Width + (int)(Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth)) + 15;
                                            // Example: row width 400 and AdjustmentWidth 3 give
                                            // 400+8+15 = 423. The host grows to 423 only if it is
                                            // narrower than that.
                                            if (r.Parent.Parent.Parent.Parent.Width < wWidth)
                                                r.Parent.Parent.Parent.Parent.Width = wWidth;
                                        }
                                        else
                                            r.Parent.Parent.Parent.Width = (r as Rows).GetRowSize().Width;
                                    }
                                }
                                else
                                {
                                    // For example, an AdjustmentHeight of 2.4 gives an extra
                                    // height of 3.
                                    int height = (int)(Math.Ceiling(sizeChechNum * ControlsManager.GetInstance().AdjustmentHeight));
                                    //ミニビューの高さ調整
                                    (r.Parent.Parent as RowList).Height = (r as Rows).GetRowSize().Height + height;
                                    if ((r.Parent.Parent as RowList).ShowColumnCursor)
                                        (r.Parent.Parent as RowList).Height += (r.Parent.Parent as RowList).ColumnCursorHeight;
                                        
                                }
                            }
                        }
                        else
                        {
                            if (r != null)
                            {
                                // One pixel is added to the measured size in each direction.
                                r.Width = r.GetRowSize().Width + 1;
                                r.Height = r.GetRowSize().Height + 1;

                                // Rows placed on the form or inside a RowList need no host sizing.
                                // Rows on tab pages and panels do.
                                if (!(r.Parent is RowList || r.Parent is FormMDIBase))
                                {
                                    if (r.Parent is TabPage)
                                    {
                                        //自動サイズ調整対応列名で対応
                                        int wWidth = r.GetRowSize().Width + 15;

                                        // The tab host grows to fit the row plus 15 pixels but is
                                        // never made smaller.
                                        if (r.Parent.Parent.Width < wWidth)
                                            r.Parent.Parent.Width = wWidth;

                                        int wHeight = r.GetRowSize().Height + 15;

                                        if (r.Parent.Parent.Height < wHeight)
                                            r.Parent.Parent.Height = wHeight;
                                    }
                                    else if (r.Parent is Panel)
                                    {
                                        // A panel takes the row width plus one pixel plus the
                                        // rounded width adjustment. Row width 300 and
                                        // AdjustmentWidth 3 give 301+8 = 309.
                                        r.Parent.Width = r.GetRowSize().Width + 1;
                                        int width = (int)(Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth));
                                        r.Parent.Width += width;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                
            }
            finally
            {
                // The scroll extent is recomputed even if sizing failed, and before the anchors
                // are restored.
                MDIScrollControl();
                for (int i = 0; i < controlLs.Count; i++)
                {
                    (controlLs[i] as Control).Anchor = (AnchorStyles)anchorLs[i];
                }
            }
        }

        /// <summary>
        /// スクロール可能コントローをセットする
        /// </summary>
        protected virtual void MDIScrollControl()
        {
            // The extent is the furthest right and bottom edge of the controls, less 10 pixels,
            // unless AutoScrollMinSize fixes that direction.
            int maxWidth = 0;
            int maxHeight = 0;

            // With no data manager, the scroll extent is left as it is.
            if (D == null)
            {
                return;
            }

            // DummyScrollControl is itself one of these controls, so its previous position also
            // feeds into the new extent.
            foreach (Control c in this.Controls)
            {
                //固定の最大幅サイズでなければ
                if (this.AutoScrollMinSize.Width == 0)
                {
                    // Example: a control at X 500 with width 200 sets maxWidth to 690 when its
                    // edge, 700, is beyond the current value.
                    if (maxWidth < c.Location.X + c.Width)
                        maxWidth = c.Location.X + c.Width - 10;
                }
                else
                    maxWidth = this.AutoScrollMinSize.Width;

                if (this.AutoScrollMinSize.Height == 0)
                {
                    if (maxHeight < c.Location.Y + c.Height)
                        maxHeight = c.Location.Y + c.Height - 10;
                }
                else
                    maxHeight = this.AutoScrollMinSize.Height;
            }

            // The blank label is moved to the far corner of the content so that AutoScroll covers
            // every control. SendToBack keeps it behind the real controls.
            DummyScrollControl.Location = new Point(maxWidth, maxHeight);
            DummyScrollControl.SendToBack();
        }

        /// <summary>
        /// Blank, auto-sized label created by InitializeComponent. MDIScrollControl moves it to
        /// mark the far corner of the content.
        /// </summary>
        public Label DummyScrollControl;

        /// <summary>
        /// Wired to Load. When a data manager is set, it binds the data and places the cursor.
        /// OnLoad then restores the events and save state after this returns.
        /// </summary>
        protected void FormMDIBase_Load(object sender, EventArgs e)
        {
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ Load開始 FormMDIBase.Load( " + this.GetType().Name + " ) ");
            #endregion
            try
            {
                // The OS is read at Load, so WndProc treats the form as non-XP before then.
                OS = GetOSVersion();
                if (D != null)
                {
                    SetDataManager(D);
                    // A set DefaultFieldNo replaces the search for the first input cell.
                    if (!string.IsNullOrEmpty(DefaultFieldNo))
                    {
                        MoveFieldNo(DefaultFieldNo);
                    }
                    else
                    {
                        // The rows are scanned from last to first, trying each cell until a row
                        // takes an editor. Setting i to -1 ends the outer loop as well.
                        for (int i = rowList.Count - 1; i >= 0; i--)
                        {
                            // A row that cannot take any of its cells gets no editor, and the
                            // search moves on to the row before it. If no row takes an editor, no
                            // cursor is placed.
                            Row wr = (Row)rowList[i];
                            foreach (Cell c in wr.Cells)
                            {
                                try
                                {
                                    // Each cell is tried in turn. An exception for one cell just
                                    // moves on to the next.
                                    wr.MoveFieldNo(c.FieldName);
                                }
                                catch
                                {
                                }
                                if (wr.Editor != null)
                                {
                                    i = -1;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ Load終り FormMDIBase.Load( " + this.GetType().Name + " ) ");
            #endregion
        }

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        public virtual void AfterComboBoxLoadCell()
        {
        }

        /// <summary>
        /// Wired to Shown. It focuses the active editor once the form is first displayed. A
        /// non-Control editor, or any failure, leaves focus alone.
        /// </summary>
        protected void FormMDIBase_Shown(Object sender, EventArgs e)
        {
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ Shown開始 FormMDIBase.Shown( " + this.GetType().Name + " ) ");
            #endregion
            try
            {
                if (this.Row.Editor is Control)
                {
                    (this.Row.Editor as Control).Focus();
                }
            }
            catch
            {
            }
            #region デバッグ情報
            System.Diagnostics.Debug.Print("★＋＋＋＋ Shown終り FormMDIBase.Shown( " + this.GetType().Name + " ) ");
            #endregion
        }

        #endregion
	
        #region イベント


        /// <summary>
        /// Empty. Resize work is done in OnResize and OnResizeEnd.
        /// </summary>
        protected void FormMDIBase_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the editor does, so marking '-' as handled
        /// keeps it out of the listed fields.
        /// </summary>
        protected void FormMDIBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '-' && _MinusCancelFNoList.Count > 0)
                {
                    //抑止
                    foreach (string fno in _MinusCancelFNoList)
                    {
                        if (this.GetActiveFldNo() == fno)
                        {
                            e.Handled = true;
                            break;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        [Browsable(false)]
        public FormMainBase MdiParentForm
        {
            // Returns the grandparent when it is a FormMainBase, which is where an MDI child's
            // main form sits above the MDI client area. Otherwise, or when Parent is null, it
            // returns null.
            get
            {
                try
                {
                    if (this.Parent.Parent is FormMainBase)
                    {
                        return this.Parent.Parent as FormMainBase;
                    }
                }
                catch (Exception)
                {
                }
                return null;
            }
        }






        protected void FormMDIBase_Move(object sender, EventArgs e)
        {
            // The whole form is repainted after every move.
            this.Refresh();
        }

        /// <summary>
        /// マウスクリック
        /// </summary>
        protected void FormMDIBase_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A click anywhere activates the form, so Activated restores the editor.
                if (!this.Focused)
                {
                    this.Activate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Windows scroll-bar notification messages that WndProc checks.
        /// </summary>
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// Starts false, so resize handling can move focus until the first Deactivate.
        /// </summary>
        bool isStopPaint;
        /// <summary>
        /// Every message still reaches base.WndProc. The XP check only adds a repaint.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //XP一部特定機種バグ対応
            if (OS == OSVersion.WinXP)
            {
                try
                {
                    switch (m.Msg)
                    {
                        case WM_HSCROLL:
                        case WM_VSCROLL:
                            // A WParam of 8 is SB_ENDSCROLL. The form is repainted once a scroll
                            // ends, and only on XP.
                            if (m.WParam.ToString() == "8")
                                this.Refresh();
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        #region カーソル移動メソッド

        /// <summary>
        /// Returns the matching cell of the first row in rowList order that has one.
        /// </summary>
        public Cell GetCell(string fieldNo_)
        {
            // When no row has the field, an empty Cell is returned instead of null.
            Cell cell = new Cell();
            try
            {
                foreach (Row row in this.RowList)
                {
                    if (row.GetCell(fieldNo_) != null)
                    {
                        cell = row.GetCell(fieldNo_);
                        break;
                    }
                }
            }
            catch
            {
            }
            return cell;
        }

        /// <summary>
        /// Moves the active Rows forward one page when paging is on, then updates the page display.
        /// </summary>
        public void NextPageChange()
        {
            if (this._row is Rows && (this._row as Rows).IsPageChange)
            {
                (this._row as Rows).NextPageChange();
            }
            // The page display is refreshed even when the row has no paging.
            ExecuteChangePageState();
        }

        /// <summary>
        /// Mirror of NextPageChange that moves to the previous page.
        /// </summary>
        public void PrevPageChange()
        {
            if (this._row is Rows && (this._row as Rows).IsPageChange)
            {
                (this._row as Rows).PrevPageChange();
            }
            ExecuteChangePageState();
        }

        /// <summary>
        /// Reads paging through ChangePageStateEx. That call can also make the first Rows in
        /// rowList the active row when the active row is a plain Row with no editor.
        /// </summary>
        public bool GetIsPageChange()
        {
            PageState pageState = ChangePageStateEx();
            return pageState.IsPageChange;
        }

        /// <summary>
        /// Empty hook called on F8 in dialog use. isShift_ is true for Shift+F8.
        /// </summary>
        protected virtual void F8KeyDown(bool isShift_)
        {

        }

        /// <summary>
        /// base.OnKeyDown runs first, so KeyDown handlers see the key before the tab and
        /// function-key handling below. Any exception here is swallowed.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            try
            {
                Keys key = e.KeyCode;
                switch (key)
                {
                    case Keys.PageUp:
                    case Keys.PageDown:
                        // Only Ctrl+PageUp and Ctrl+PageDown switch tabs, and the key press is
                        // then suppressed.
                        if (e.Control)
                        {
                            // The tab search starts from the editor's parent chain. A null editor
                            // throws inside TabPageChange and is swallowed there.
                            TabPageChange(this.Row.Editor as Control, e.KeyCode == Keys.PageDown);
                            e.SuppressKeyPress = true;
                        }
                        break;
                }

                // F8 and F9 are handled here only in dialog use. In MDI use this method does not
                // handle them.
                if (this.IsDialog)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F8 :
                            if (e.Shift)
                            {
                                // Shift+F8 passes true and plain F8 passes false, both to the row
                                // and to F8KeyDown.
                                Row.ChangeSelectComboBox(true);
                                F8KeyDown(true);
                            }
                            else
                            {
                                Row.ChangeSelectComboBox(false);
                                F8KeyDown(false);
                            }
                            break;
                        case Keys.F9 :
                            // F9 sets IsAtrCalc before ChangeOverWrite is called.
                            Row.IsAtrCalc = true;
                            Row.ChangeOverWrite();
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// タブを切り替える
        /// </summary>
        /// <param name="control_"></param>
        /// <param name="nextPage"></param>
        private void TabPageChange(Control control_, bool nextPage)
        {
            // Climbs the parent chain from control_ to the nearest TabControl or UltraTabControl
            // and selects the next or previous tab, wrapping at both ends.
            try
            {
                // Reaching the form itself means no tab control holds the editor, so nothing
                // changes.
                if (control_.Parent == this)
                    return;

                // Any other parent is passed one level up by the recursive call at the end.
                Control wc = control_.Parent;
                if (wc is TabControl)
                {
                    TabControl wct = wc as TabControl;
                    int tabindex = wct.SelectedIndex;
                    // Tabs wrap around: with 5 tabs, next from index 4 gives 5 and goes to 0, and
                    // previous from 0 gives -1 and goes to 4.
                    tabindex = tabindex + (nextPage ? 1 : -1);
                    //indexの最小が最大に切り替わるケースが<0
                    if(tabindex < 0)
                        tabindex = wct.TabPages.Count - 1;
                    //indexの最大が最小に切り替わるケースが＝＝countのみ（オーバー時はindex4以上なので）
                    if(tabindex == wct.TabPages.Count)
                        tabindex = 0;

                    wct.SelectedIndex = tabindex;
                }
                else if (wc is UltraTabControl)
                {
                    //診療所用非表示はスキップする様変更
                    if (D.Product == ProductType.診療所_PDF)
                    {
                        // For this product, hidden tabs are skipped and the nearest visible tab in
                        // the chosen direction is taken. If there is none, tabindex keeps the
                        // current index, so the selection stays put and does not wrap.
                        UltraTabControl wct = wc as UltraTabControl;
                        int tabindex = wct.SelectedTab.Index;
                        if (nextPage)
                        {
                            for (int i = tabindex + 1; i < wct.Tabs.Count; i++)
                            {
                                if (wct.Tabs[i].Visible)
                                {
                                    tabindex = i;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = tabindex - 1; i >= 0; i--)
                            {
                                if (wct.Tabs[i].Visible)
                                {
                                    tabindex = i;
                                    break;
                                }
                            }
                        }


                        //indexの最小が最大に切り替わるケースが<0
                        if (tabindex < 0)
                            tabindex = wct.Tabs.Count - 1;
                        //indexの最大が最小に切り替わるケースが＝＝countのみ（オーバー時はindex4以上なので）
                        if (tabindex == wct.Tabs.Count)
                            tabindex = 0;

                        wct.SelectedTab = wct.Tabs[tabindex];
                        // Setting Active as well as SelectedTab makes the new tab the active one,
                        // not only the selected one.
                        wct.SelectedTab.Active = true;
                    }
                    else
                    {
                        UltraTabControl wct = wc as UltraTabControl;
                        int tabindex = wct.SelectedTab.Index;
                        // This is a plain step of one with wrap-around. Hidden tabs are not
                        // skipped here.
                        tabindex = tabindex + (nextPage ? 1 : -1);
                        //indexの最小が最大に切り替わるケースが<0
                        if (tabindex < 0)
                            tabindex = wct.Tabs.Count - 1;
                        //indexの最大が最小に切り替わるケースが＝＝countのみ（オーバー時はindex4以上なので）
                        if (tabindex == wct.Tabs.Count)
                            tabindex = 0;

                        wct.SelectedTab = wct.Tabs[tabindex];
                        wct.SelectedTab.Active = true;
                    }
                }
                else
                    TabPageChange(wc, nextPage);
            }
            catch
            {
            }
        }

        #endregion

        #region 色変更処理
        /// <summary>
        /// Empty hook. The CalcColor setter calls it once with the final colour.
        /// </summary>
        protected virtual void ColorChange(Color color_)
        {

        }
        #endregion

        #region 特別処理
        /// <summary>
        /// 固定セルの「○＋文字」表記を丸囲み文字へ変換する
        /// </summary>
        protected void ConvertMaruKakomiMoji()
        {
            // A fixed cell whose text is "○" plus 21 to 50, a katakana or a Latin letter is
            // replaced by the single encircled character. Any other text is left unchanged.
            try
            {
                // Every fixed cell of every row is checked. Since the replaced text no longer
                // starts with "○", running this a second time changes nothing.
                foreach (Row list in rowList)
                {
                    foreach (FixedCell cell in list.FixedCells)
                    {
                        switch (cell.Text)
                        {
                            case "○21":
                                cell.Text = "㉑";
                                break;
                            case "○22":
                                cell.Text = "㉒";
                                break;
                            case "○23":
                                cell.Text = "㉓";
                                break;
                            case "○24":
                                cell.Text = "㉔";
                                break;
                            case "○25":
                                cell.Text = "㉕";
                                break;
                            case "○26":
                                cell.Text = "㉖";
                                break;
                            case "○27":
                                cell.Text = "㉗";
                                break;
                            case "○28":
                                cell.Text = "㉘";
                                break;
                            case "○29":
                                cell.Text = "㉙";
                                break;
                            case "○30":
                                cell.Text = "㉚";
                                break;
                            case "○31":
                                cell.Text = "㉛";
                                break;
                            case "○32":
                                cell.Text = "㉜";
                                break;
                            case "○33":
                                cell.Text = "㉝";
                                break;
                            case "○34":
                                cell.Text = "㉞";
                                break;
                            case "○35":
                                cell.Text = "㉟";
                                break;
                            case "○36":
                                cell.Text = "㊱";
                                break;
                            case "○37":
                                cell.Text = "㊲";
                                break;
                            case "○38":
                                cell.Text = "㊳";
                                break;
                            case "○39":
                                cell.Text = "㊴";
                                break;
                            case "○40":
                                cell.Text = "㊵";
                                break;
                            case "○41":
                                cell.Text = "㊶";
                                break;
                            case "○42":
                                cell.Text = "㊷";
                                break;
                            case "○43":
                                cell.Text = "㊸";
                                break;
                            case "○44":
                                cell.Text = "㊹";
                                break;
                            case "○45":
                                cell.Text = "㊺";
                                break;
                            case "○46":
                                cell.Text = "㊻";
                                break;
                            case "○47":
                                cell.Text = "㊼";
                                break;
                            case "○48":
                                cell.Text = "㊽";
                                break;
                            case "○49":
                                cell.Text = "㊾";
                                break;
                            case "○50":
                                cell.Text = "㊿";
                                break;
                            case "○ア":
                                cell.Text = "㋐";
                                break;
                            case "○イ":
                                cell.Text = "㋑";
                                break;
                            case "○ウ":
                                cell.Text = "㋒";
                                break;
                            case "○エ":
                                cell.Text = "㋓";
                                break;
                            case "○オ":
                                cell.Text = "㋔";
                                break;
                            case "○カ":
                                cell.Text = "㋕";
                                break;
                            case "○キ":
                                cell.Text = "㋖";
                                break;
                            case "○ク":
                                cell.Text = "㋗";
                                break;
                            case "○ケ":
                                cell.Text = "㋘";
                                break;
                            case "○コ":
                                cell.Text = "㋙";
                                break;
                            case "○サ":
                                cell.Text = "㋚";
                                break;
                            case "○シ":
                                cell.Text = "㋛";
                                break;
                            case "○ス":
                                cell.Text = "㋜";
                                break;
                            case "○セ":
                                cell.Text = "㋝";
                                break;
                            case "○ソ":
                                cell.Text = "㋞";
                                break;
                            case "○タ":
                                cell.Text = "㋟";
                                break;
                            case "○チ":
                                cell.Text = "㋠";
                                break;
                            case "○ツ":
                                cell.Text = "㋡";
                                break;
                            case "○テ":
                                cell.Text = "㋢";
                                break;
                            case "○ト":
                                cell.Text = "㋣";
                                break;
                            case "○ナ":
                                cell.Text = "㋤";
                                break;
                            case "○ニ":
                                cell.Text = "㋥";
                                break;
                            case "○ヌ":
                                cell.Text = "㋦";
                                break;
                            case "○ネ":
                                cell.Text = "㋧";
                                break;
                            case "○ノ":
                                cell.Text = "㋨";
                                break;
                            case "○ハ":
                                cell.Text = "㋩";
                                break;
                            case "○ヒ":
                                cell.Text = "㋪";
                                break;
                            case "○フ":
                                cell.Text = "㋫";
                                break;
                            case "○ヘ":
                                cell.Text = "㋬";
                                break;
                            case "○ホ":
                                cell.Text = "㋭";
                                break;
                            case "○マ":
                                cell.Text = "㋮";
                                break;
                            case "○ミ":
                                cell.Text = "㋯";
                                break;
                            case "○ム":
                                cell.Text = "㋰";
                                break;
                            case "○メ":
                                cell.Text = "㋱";
                                break;
                            case "○モ":
                                cell.Text = "㋲";
                                break;
                            case "○ヤ":
                                cell.Text = "㋳";
                                break;
                            case "○ユ":
                                cell.Text = "㋴";
                                break;
                            case "○ヨ":
                                cell.Text = "㋵";
                                break;
                            case "○ラ":
                                cell.Text = "㋶";
                                break;
                            case "○リ":
                                cell.Text = "㋷";
                                break;
                            case "○ル":
                                cell.Text = "㋸";
                                break;
                            case "○レ":
                                cell.Text = "㋹";
                                break;
                            case "○ロ":
                                cell.Text = "㋺";
                                break;
                            case "○ワ":
                                cell.Text = "㋻";
                                break;
                            case "○ヲ":
                                cell.Text = "㋾";
                                break;

                            case "○A":
                                cell.Text = "Ⓐ";
                                break;
                            case "○B":
                                cell.Text = "Ⓑ";
                                break;
                            case "○C":
                                cell.Text = "Ⓒ";
                                break;
                            case "○D":
                                cell.Text = "Ⓓ";
                                break;
                            case "○E":
                                cell.Text = "Ⓔ";
                                break;
                            case "○F":
                                cell.Text = "Ⓕ";
                                break;
                            case "○G":
                                cell.Text = "Ⓖ";
                                break;
                            case "○H":
                                cell.Text = "Ⓗ";
                                break;
                            case "○I":
                                cell.Text = "Ⓘ";
                                break;
                            case "○J":
                                cell.Text = "Ⓙ";
                                break;
                            case "○K":
                                cell.Text = "Ⓚ";
                                break;
                            case "○L":
                                cell.Text = "Ⓛ";
                                break;
                            case "○M":
                                cell.Text = "Ⓜ";
                                break;
                            case "○N":
                                cell.Text = "Ⓝ";
                                break;
                            case "○O":
                                cell.Text = "Ⓞ";
                                break;
                            case "○P":
                                cell.Text = "Ⓟ";
                                break;
                            case "○Q":
                                cell.Text = "Ⓠ";
                                break;
                            case "○R":
                                cell.Text = "Ⓡ";
                                break;
                            case "○S":
                                cell.Text = "Ⓢ";
                                break;
                            case "○T":
                                cell.Text = "Ⓣ";
                                break;
                            case "○U":
                                cell.Text = "Ⓤ";
                                break;
                            case "○V":
                                cell.Text = "Ⓥ";
                                break;
                            case "○W":
                                cell.Text = "Ⓦ";
                                break;
                            case "○X":
                                cell.Text = "Ⓧ";
                                break;
                            case "○Y":
                                cell.Text = "Ⓨ";
                                break;
                            case "○Z":
                                cell.Text = "Ⓩ";
                                break;
                            case "○a":
                                cell.Text = "ⓐ";
                                break;
                            case "○b":
                                cell.Text = "ⓑ";
                                break;
                            case "○c":
                                cell.Text = "ⓒ";
                                break;
                            case "○d":
                                cell.Text = "ⓓ";
                                break;
                            case "○e":
                                cell.Text = "ⓔ";
                                break;
                            case "○f":
                                cell.Text = "ⓕ";
                                break;
                            case "○g":
                                cell.Text = "ⓖ";
                                break;
                            case "○h":
                                cell.Text = "ⓗ";
                                break;
                            case "○i":
                                cell.Text = "ⓘ";
                                break;
                            case "○j":
                                cell.Text = "ⓙ";
                                break;
                            case "○k":
                                cell.Text = "ⓚ";
                                break;
                            case "○l":
                                cell.Text = "ⓛ";
                                break;
                            case "○m":
                                cell.Text = "ⓜ";
                                break;
                            case "○n":
                                cell.Text = "ⓝ";
                                break;
                            case "○o":
                                cell.Text = "ⓞ";
                                break;
                            case "○p":
                                cell.Text = "ⓟ";
                                break;
                            case "○q":
                                cell.Text = "ⓠ";
                                break;
                            case "○r":
                                cell.Text = "ⓡ";
                                break;
                            case "○s":
                                cell.Text = "ⓢ";
                                break;
                            case "○t":
                                cell.Text = "ⓣ";
                                break;
                            case "○u":
                                cell.Text = "ⓤ";
                                break;
                            case "○v":
                                cell.Text = "ⓥ";
                                break;
                            case "○w":
                                cell.Text = "ⓦ";
                                break;
                            case "○x":
                                cell.Text = "ⓧ";
                                break;
                            case "○y":
                                cell.Text = "ⓨ";
                                break;
                            case "○z":
                                cell.Text = "ⓩ";
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components and then the form. The DataChange subscription is
        /// removed in OnClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It adds the placeholder label, turns on AutoScroll, double buffering and
        /// KeyPreview, sets the font and background, and wires the form event handlers defined
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.DummyScrollControl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.AutoSize = true;
            this.DummyScrollControl.Location = new System.Drawing.Point(0, 0);
            this.DummyScrollControl.Name = "DummyScrollControl";
            this.DummyScrollControl.Size = new System.Drawing.Size(14, 13);
            this.DummyScrollControl.TabIndex = 0;
            this.DummyScrollControl.Text = " ";
            // 
            // FormMDIBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(341, 288);
            this.Controls.Add(this.DummyScrollControl);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "FormMDIBase";
            this.Text = "FormMDIBase";
            this.Deactivate += new System.EventHandler(this.FormMDIBase_Deactivate);
            this.Load += new System.EventHandler(this.FormMDIBase_Load);
            this.Shown += new System.EventHandler(this.FormMDIBase_Shown);
            this.Activated += new System.EventHandler(this.FormMDIBase_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMDIBase_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMDIBase_KeyPress);
            this.Move += new System.EventHandler(this.FormMDIBase_Move);
            this.Resize += new System.EventHandler(this.FormMDIBase_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
