/*
 * Keyboard navigation for a form whose designer part lays out a top row block (row1), a detail
 * list (rowList1) and a lower row block (row2). DBReDraw fills the detail list from the data
 * manager D. FormMDIBase_MovingCell joins the sections so that forward and backward keys cross
 * between them. Each time it moves focus itself, it sets e_.Handled.
 */
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// フォームクラス：Table_KOA090
    /// </summary>
    public partial class Table_KOA090 : FormMDIBase
    {
        #region 変数
        #endregion

        #region 起動処理
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_KOA090()
        {
            // Unlike the overload below, this constructor does not assign D.
            InitializeComponent();
        }

        /// <summary>
        /// オーバーロードコンストラクタ：データマネージャを初期化
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KOA090(DataManager dataManager_)
        {
            // デザイナによる初期化
            InitializeComponent();

            // 本フォーム固有の初期化
            this.D = dataManager_;
        }
        #endregion

        #region 画面の再描画
        /// <summary>
        /// 画面の再描画
        /// </summary>
        public override void DBReDraw()
        {
            // DesignRowCount is 6 in the designer, so the KOA0901 table gets its initial rows
            // sized to the six visible list rows.
            this.D.CreateInitDBRows("KOA0901", this.rowList1.DesignRowCount);
            // An empty filter in DataTable.Select returns every row, sorted here by VIEWIDX.
            this.rowList1.meisai.DataRows = this.D.T.Tables["KOA0901"].Select("", "VIEWIDX");
        }
        #endregion

        #region フィールド、セル間移動処理
        /// <summary>
        /// フィールド、セル間移動処理
        /// </summary>
        /// <param name="e_">移動フィールドイベントデータ</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            switch (e_.FNo)
            {
            //
            // 帳票上部
            //
            case "KOA090_T_1_0_1":
                // Tab or Enter without Shift, or Down, on this top field enters the list at column
                // C1.
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Down))
                {
                    this.MoveFieldNo(this.rowList1, "KOA090_D_1_C1", true);
                    e_.Handled = true;
                    break;
                }
                break;

            //
            // 帳票明細部
            //
            case "KOA090_D_1_C1":
                // Shift+Tab or Shift+Enter on C1 leaves the list only from the first row; on other
                // rows nothing is done here.
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                {
                    if (this.GetIsFirstRow())
                    {
                        this.MoveFieldNo("KOA090_T_1_0_1");
                        e_.Handled = true;
                    }
                }
                break;

            case "KOA090_D_1_C5":
                // Tab or Enter without Shift on C5 checks first for the final row, then for a next
                // row.
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift))
                {
                    if (this.GetIsFinalRow())
                    {
                        // On the final row the cursor moves out of the list to the first field of
                        // the lower block.
                        this.MoveFieldNo("KOA090_T_1_3_1");
                        e_.Handled = true;
                        break;
                    }
                    
                    // With 6 rows and active index 2, 2 < 5 holds, so focus goes to C1 of index 3.
                    // At index 5 the test fails and nothing is done here.
                    if (this.GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1)
                    {
                        this.MoveFieldNo("KOA090_D_1_C1", this.GetActiveRowIndex() + 1);
                        e_.Handled = true;
                    }
                }
                break;

            //
            // 帳票下部１
            //
            case "KOA090_T_1_3_1":
                // The backward keys, or Up, return from the lower block to C5 in the list.
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Up))
                {
                    this.MoveFieldNo(this.rowList1, "KOA090_D_1_C5", false);
                    e_.Handled = true;
                    break;
                }
                break;

            // T_1_3_5 and T_1_4_1 link the two lower sections forward and backward.
            case "KOA090_T_1_3_5":
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Down))
                {
                    this.MoveFieldNo("KOA090_T_1_4_1");
                    e_.Handled = true;
                };
                break;

            //
            // 帳票下部２
            //
            case "KOA090_T_1_4_1":
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
                 || (e_.KeyEventArgs.KeyCode == Keys.Up))
                {
                    this.MoveFieldNo("KOA090_T_1_3_5");
                    e_.Handled = true;
                };
                break;
            }
        }
        #endregion
    }
}
