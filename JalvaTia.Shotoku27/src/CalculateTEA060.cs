/*
 * Implements the ICalculate hook for form TEA060. It joins three text fields, separated by line
 * breaks, into a fourth field, and rethrows any failure as a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    #region 画面別計算クラス
    public class CalculateTEA060 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "TEA060"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 郵便番号と住所
                D["TEA060_T_4_1_4"].S = D["TEA060_T_4_1_1"].S + "\r\n"
                    + D["TEA060_T_4_1_2"].S + "\r\n" + D["TEA060_T_4_1_3"].S;
            }
            catch (Exception e)
            {
                // The caught exception is passed on as the inner exception, so its type and stack
                // trace are kept.
                throw new VelsaLia.LambdaException("TEA060 Calc Error", e);
            }
        }
        #endregion
    }
    #endregion
}
