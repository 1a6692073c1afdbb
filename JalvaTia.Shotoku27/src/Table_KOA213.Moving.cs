/*
 * Forwards a cell-move event, with the passed form and row list, to the class's static MovingCell
 * handler.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public partial class Table_KOA213
    {
        /// <summary>
        /// 移動時の動作制御（自画面から呼ぶ形）。共通の静的処理に渡します。
        /// </summary>
        public void MovingCell(MoveEventArgs e_, Table_KOA213 mdi_, RowList rowList_)
        {
            // The cast makes this call bind to the FormMDIBase overload rather than back to this
            // method.
            Table_KOA213.MovingCell(e_, (FormMDIBase)mdi_, rowList_);
        }
    }
}
