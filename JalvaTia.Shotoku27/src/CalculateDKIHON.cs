/*
 * Copies the string held under X_NOZEISHANM into the DKIHON_T_1_1_1 field of the form's data each
 * time Calculate runs, with no conversion or check.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 確定申告計算クラス
    /// </summary>
    public class CalculateDKIHON : ICalculate
    {
        /// <summary>
        /// 対応する申告書のフォーム名
        /// </summary>
        public string FormName
        {
            get { return "DKIHON"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // 確定申告情報の計算
            D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
        }
    }
}
