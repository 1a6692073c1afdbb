/*
 * Validates a numeric identifier and computes its check digit, using one of two schemes picked by
 * the corporate flag: 13 digits with the check digit first, or 12 digits with it last. Characters
 * and length are checked first, then a weighted digit sum is reduced modulo 9 or 11. The computed
 * digit is written to the ref parameter even when it does not match.
 */
using System.Text.RegularExpressions;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// クラス:チェックディジット
    /// </summary>
    public class CheckDigit
    {
        /// <summary>
        /// 列挙型：チェック番号結果
        /// </summary>
        public enum CheckNumResult
        {
            /// <summary>
            /// 正常
            /// </summary>
            正常,
            /// <summary>
            /// 数字エラー
            /// </summary>
            数字エラー,
            /// <summary>
            /// 桁数エラー
            /// </summary>
            桁数エラー,
            /// <summary>
            /// チェックエラー
            /// </summary>
            チェックエラー,
            /// <summary>
            /// エラー
            /// </summary>
            エラー,
        }       // CheckNumResult列挙型

        /// <summary>
        /// チェック番号を入力
        /// </summary>
        /// <param name="bango_">入力番号</param>
        /// <param name="isHojin_">法人フラグ</param>
        /// <param name="checkDigit_">チェックディジット</param>
        public static CheckNumResult CheckNumber(string bango_, bool isHojin_, ref int checkDigit_)
        {
            int nFigures = 0;
            int weight = 0;
            int sum = 0;

            // The pattern needs at least one ASCII digit and nothing else, so an empty string
            // returns 数字エラー before the length is checked.
            if (Regex.IsMatch(bango_, @"^[0-9]+\z") == false)
            {
                return CheckNumResult.数字エラー;
            }           // if

            if ((isHojin_ == true && bango_.Length == 13) || (isHojin_ == false && bango_.Length == 12))
            {
            }           // if
            else
            {
                return CheckNumResult.桁数エラー;
            }           // else

            try
            {
                if (isHojin_ == true)
                {
                    // Reads indexes 12 down to 1 with weights 1,2,1,2 and so on; a sum of 20 gives
                    // 9 - 2 = 7, and a sum divisible by 9 gives 9, so the digit is always 1 to 9.
                    for (int i = 1; i < 13; i++)
                    {
                        //下位桁、求めるチェック数字以外の各桁数を求める
                        nFigures = int.Parse(bango_.Substring(13 - i, 1));

                        //番号の下位桁から順に1,2,1,2,1,2・・・を右から乗じる重み付けを行いそれぞれ数を求める
                        weight = (i % 2 == 0) ? 2 : 1;

                        //各々の求めた数を足し合わせる
                        sum += nFigures * weight; 
                    }           // for

                    //足し合わせた数を9から引く
                    checkDigit_ = 9 - sum % 9;
                    // The leading character, which the loop never reads, holds the expected digit.
                    if (bango_.Substring(0, 1) != checkDigit_.ToString())
                    {
                        return CheckNumResult.チェックエラー;
                    }           // if
                }           // if
                else
                {
                    for (int i = 1; i <= 11; i++)
                    {
                        //下位桁から9番目までの6桁の数は下位桁から順に2,3,4,5,6,7を、
                        //10・11番目の数は6,5を乗ずる重み付けを行いそれぞれの数を求める
                        nFigures = int.Parse(bango_.Substring(11 - i, 1));
                        // Indexes 10 down to 5 get weights 2 to 7, then indexes 4 down to 0 get 2
                        // to 6.
                        weight = (i <= 6) ? i + 1 : i - 5;
                        sum += nFigures * weight;
                    }           // for

                    //足し合わせて11で割った余りが1以下の場合はチェック数字を０とし、
                    //2以上の場合は11からその数を引いた数
                    checkDigit_ = (sum % 11 <= 1) ? 0 : 11 - sum % 11;
                    // A sum of 24 leaves 2 and gives 9; remainders 0 and 1 both give 0, so the
                    // digit always fits one character.
                    if (bango_.Substring(11, 1) != checkDigit_.ToString())
                    {
                        return CheckNumResult.チェックエラー;
                    }           // if
                }           // else
            }
            catch
            {
                return CheckNumResult.エラー;
            }

            // Reached only after every check passes, with checkDigit_ equal to the stored digit.
            return CheckNumResult.正常;
        }           // CheckNumber
    }   // CheckDigit 
}
