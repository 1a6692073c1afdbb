/*
 * Binds the KOE0901 table held by the DataManager to a single-record row list and changes how the
 * Up and Down keys move between its records. DBReDraw has D create the initial rows, sized by
 * rowList1.DesignRowCount, and then gives rowList1.meisai those rows sorted by VIEWIDX.
 * FormMDIBase_MovingCell reads that same DataRows array to find the last record, so DBReDraw must
 * have run before arrow keys can jump between records. Keys it does not remap go to the base
 * class.
 */
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Shotoku27
{
    public partial class Table_KOE090 : FormMDIBase
    {
        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_KOE090()
        {
            // Only builds the controls; D is not assigned here, unlike the DataManager overload.
            InitializeComponent();
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// page0からの起動で、ここが呼出されます
        /// </summary>
        public Table_KOE090(DataManager dataManager_)
        {
            InitializeComponent();
            // D is the shared DataManager whose DataSet T holds the KOE0901 table that DBReDraw
            // reads.
            D = dataManager_;
        }
        #endregion  

        #region 共通メソッド

        #region Table関連
        /// <summary>
        /// 画面の再描画メソッド
        /// </summary>
        public override void DBReDraw()
        {
            // 画面右端でスクロールバーが出ないように
            // 画面クラスで作成したテーブルにレコードを作成する必要がある
            // CreateInitDBRowsメソッドを使います
            D.CreateInitDBRows("KOE0901", rowList1.DesignRowCount);

            // An empty filter selects every row, ordered by VIEWIDX ascending, so records show in
            // VIEWIDX order rather than insertion order.
            rowList1.meisai.DataRows = D.T.Tables["KOE0901"].Select("", "VIEWIDX");
        }
        #endregion

        #region フォーカス移動処理
        /// <summary>
        /// 移動処理追加
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Up is remapped only when the active record is not the first; on record 0 the key
                // goes to the base handler.
                if (GetActiveRowIndex() > 0 &&
                    e_.KeyEventArgs.KeyCode == Keys.Up)
                {
                    switch (e_.FNo)
                    {
                        //住所
                        case "KOE090_D_1_C6":
                        case "KOE090_D_1_C7":
                        case "KOE090_D_1_C8":
                            // From C6, C7 or C8, Up jumps to C50 of the previous record, e.g. from
                            // record 2 to record 1.
                            MoveFieldNo("KOE090_D_1_C50",
                                GetActiveRowIndex() - 1);
                            e_.Handled = true;
                            break;
                    }
                }
                else if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1 &&
                    e_.KeyEventArgs.KeyCode == Keys.Down)
                {
                    // Down is remapped only when a following record exists: with 3 DataRows,
                    // records 0 and 1 qualify and record 2 does not.
                    switch (e_.FNo)
                    {
                        case "KOE090_D_1_C9":
                            // C9 wraps to C1 of the next record.
                            MoveFieldNo("KOE090_D_1_C1",
                                GetActiveRowIndex() + 1);
                            e_.Handled = true;
                            break;

                        //住所
                        case "KOE090_D_1_C50":
                        case "KOE090_D_1_C53":
                            // C50 and C53 go to C6 of the next record, the reverse of the Up
                            // mapping.
                            MoveFieldNo("KOE090_D_1_C6",
                                GetActiveRowIndex() + 1);
                            e_.Handled = true;
                            break;
                    }
                }
            }
            catch
            {
            }
            // Exceptions in the remapping are swallowed, and the move then falls to the base
            // handler unless Handled was already set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        #endregion

        #endregion
    }
}
