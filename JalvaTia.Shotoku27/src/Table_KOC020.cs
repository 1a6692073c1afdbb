/*
 * Expense-detail input form for a sold property: the constructors build the designer controls, and
 * the two-argument one also stores a DataManager in D. DPISizeChange lets the base class scale the
 * controls, then widens row1 further. FormMDIBase_InputAreaSizeChange picks a width per cell field
 * number (e.FNo). Cells listed in its switch get a fixed base width times ControlsManager's
 * AdjustmentWidth and are marked Handled. All other cells, and the listed input cells at 96 DPI,
 * use the base class sizing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Management;
using System.Runtime.InteropServices;//DPI対応で追加
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using JalvaTia.Shotoku27;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Tabel_KOC020-売却物件の必要経費詳細入力
    /// </summary>
    public partial class Table_KOC020: JalvaTia.Lambda.FormMDIBase
    {
        #region コンストラクタ
        public Table_KOC020()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor that receives a DataManager; it is stored in the inherited D field only
        /// after InitializeComponent has created every control.
        /// </summary>
        public Table_KOC020(DataManager dataManager_)
        {
            InitializeComponent();

            // データマネージャをフォームに覚えさせる
            D = dataManager_;
        }
        #endregion
        #region オーバーライドされたメソッド

        /// <summary>
        /// DPI対応で追加
        /// 指定されている子コントロールのサイズを個別に調整する。
        /// 詳細が必要な場合は該当フォームでオーバーライドしてください。
        /// </summary>
        public override void DPISizeChange()
        {
            // The base adjustment runs first, so the increment below is added to whatever width
            // the base leaves. With AdjustmentWidth 1.25, 5 × 1.25 = 6.25 and Math.Ceiling gives
            // 7, so row1 grows by 7 pixels.
            base.DPISizeChange();

            // Line1 Width調整
            row1.Width += (int)Math.Ceiling(5 * ControlsManager.GetInstance().AdjustmentWidth);//５列分のグリッド幅を補正した幅に変更
        }

        /// <summary>
        /// DPI対応で追加
        /// 数値編集エリアの設定指定
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            try
            {
                // The field number decides the width. Every branch either sets e.Width and
                // Handled, or delegates to the base method.
                switch (e.FNo)
                {
                    #region 入力欄ではないもの
                    // 22 × 1.25 = 27.5; Math.Round uses round-half-to-even by default and gives
                    // 28.
                    case "KOC020_T_2_8_6":
                        //マークのみのセル
                        e.Width = (int)Math.Round(22 * ControlsManager.GetInstance().AdjustmentWidth);
                        e.Handled = true;
                        break;
                    #region 列幅を6ドットサイズ増やす
                    // The base width 18.5 is not an integer, so the result depends on rounding,
                    // e.g. 18.5 × 1.25 = 23.125 becomes 23.
                    case "KOC020_T_6_5_1":
                    case "KOC020_T_6_6_1":
                    case "KOC020_T_6_5_3":
                    case "KOC020_T_6_6_3":
                        e.Width = (int)Math.Round(18.5 * ControlsManager.GetInstance().AdjustmentWidth);
                        e.Handled = true;
                        break;
                    #endregion
                    // Same pattern with a base width of 15, e.g. 15 × 1.25 = 18.75 becomes 19.
                    case "KOC020_T_4_6_1":
                    case "KOC020_T_4_6_2":
                    case "KOC020_T_4_6_3":
                    case "KOC020_T_4_6_4":
                        e.Width = (int)Math.Round(15 * ControlsManager.GetInstance().AdjustmentWidth);
                        e.Handled = true;
                        break;
                    #endregion
                    #region 入力欄
                    // At any DPI other than 96, these input cells get 3 × AdjustmentWidth, e.g.
                    // 3.75 becomes 4. At exactly 96 DPI they keep the base sizing unchanged.
                    case "KOC020_T_1_1_4":
                    case "KOC020_T_1_11_4":
                    case "KOC020_T_1_21_4":
                    case "KOC020_T_1_3_5":
                    case "KOC020_T_1_3_6":
                    case "KOC020_T_1_3_7":
                    case "KOC020_T_1_3_8":
                    case "KOC020_T_2_4_1":
                    case "KOC020_T_2_4_2":
                    case "KOC020_T_2_4_3":
                    case "KOC020_T_2_4_4":
                    case "KOC020_T_3_4_1":
                    case "KOC020_T_3_4_2":
                    case "KOC020_T_3_4_3":
                    case "KOC020_T_5_5_1":
                    case "KOC020_T_5_5_2":
                    case "KOC020_T_5_9_1":
                    case "KOC020_T_5_9_2":
                    case "KOC020_T_5_13_1":
                    case "KOC020_T_5_13_2":
                    case "KOC020_T_5_4_3":
                    case "KOC020_T_5_4_4":
                    case "KOC020_T_5_4_5":
                    case "KOC020_T_5_4_6":
                        if (ControlsManager.GetInstance().DPI != 96)//96ドットじゃなかったら同じWidthを使いまわしてOK
                        {
                            e.Width = (int)Math.Round(3 * ControlsManager.GetInstance().AdjustmentWidth);
                            e.Handled = true;
                        }
                        else//96ドットだったら元々の設定を適用
                            base.FormMDIBase_InputAreaSizeChange(e);
                        break;
                    #endregion
                    // Any field number not listed above falls through to the base sizing.
                    default:
                        base.FormMDIBase_InputAreaSizeChange(e);
                        break;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
