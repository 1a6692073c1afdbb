/*
 * Splits an address into the two lines of an inheritance tax return's address box. Width counts 1
 * for ASCII and half-width katakana and 2 for any other character, and the first line holds at
 * most 40.
 */
namespace JalvaTia.Lambda
{
    public partial class FormZeirishiMaster
    {
        /// <summary> 相続税の申告書の住所欄１行の幅（半角文字数） </summary>
        private const int SOZOK_ADDR_WIDTH = 40;

        /// <summary>
        /// 住所を相続税の申告書の住所欄（２行）に分ける。１行目は半角40文字分（全角20文字）まで。
        /// 収まらない時は１行目の範囲にある最後の空白で分け、空白がなければ幅で分ける。
        /// </summary>
        /// <returns>[0] １行目、[1] ２行目</returns>
        private static string[] Sozok_Addr(string address_)
        {
            string address = address_ ?? "";
            int width = 0;
            int cut = address.Length;
            int lastSpace = -1;
            for (int i = 0; i < address.Length; i++)
            {
                char c = address[i];
                // 半角（ASCII・半角カナ）は1、それ以外は2
                int w = (c <= '\u007e' || (c >= '\uff61' && c <= '\uff9f')) ? 1 : 2;
                // Example: twenty full-width characters fill exactly 40, so a twenty-first at
                // index 20 would make 42 and cut becomes 20.
                if (width + w > SOZOK_ADDR_WIDTH)
                {
                    cut = i;
                    break;
                }
                width += w;
                if (c == ' ' || c == '　') lastSpace = i;
            }
            // A space at index 0 never moves the cut. A later space stays at the end of line one,
            // and the second line's leading blanks are trimmed.
            if (cut < address.Length && lastSpace > 0)
            {
                cut = lastSpace + 1;
            }
            return new string[] { address.Substring(0, cut), address.Substring(cut).TrimStart(' ', '　') };
        }
    }
}
