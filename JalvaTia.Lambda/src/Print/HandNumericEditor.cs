using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷画面の数値入力（部数、拡大率、印字位置の調整値）: the numeric editor of the control suite, with
    /// its range, mask and format.
    /// </summary>
    public class HandNumericEditor : UltraNumericEditor
    {
    }
}
