/*
 * Input form for one filing table. The constructor that takes a data manager keeps it in D, which
 * the pre-calculation hook indexes by field number. Before a cell's value is calculated, the hook
 * stops early if the field check on D returns true. Otherwise it runs the common input check and,
 * on failure, cancels the calculation and records the message.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// フォーム基底
    /// </summary>
    /// <remarks>
    /// Note   : 標準フォーム
    /// </remarks>
    public partial class Table_KOB131 : JalvaTia.Lambda.FormMDIBase
    {
        #region　コンストラクタ
        /***********************************/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// Note   : 帳票入力標準フォーム  
        /// </remarks>
        /***********************************/
        public Table_KOB131()
        {
            InitializeComponent();
        }

        public Table_KOB131(DataManager dataManager_)
        {
            InitializeComponent();
            // Needed before any calculation event, since the hook reads D[e.FNo].
            D = dataManager_;
        }
        #endregion //コンストラクタ

        /*****************************************************
        ///  フォーム固有処理部
        /// ***************************************************/
        #region フォーム固有処理部

        #region「１．計算処理」
        /***********************************************
        //１．計算処理.01：【共通】入力チエックで発生した入力エラーの場合のエラーハンドリング
        //**************************************************/
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            //データ項目に紐づかないセルの編集時チェック
            if (Utility.DataFieldInputCheck(D, e.FNo))
            {
                return;
            }

            // An empty string means the value passed; any other text is the error message.
            string result = CalcCommon.InputCheck(e.FNo, e.Value);

            if (result != string.Empty)
            {
                // Marking the event handled rejects the value; the message is stored in the item's
                // SC, and the cell is refreshed through the calculated-cell handler.
                e.Handled = true;
                D[e.FNo].SC = result;
                FormMDIBase_CalculatedCell(e.FNo);
            }
        }
        #endregion


        #endregion

    }
}
