using System.Xml.Serialization;
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 該当バージョンの導入プロダクトを識別するための区分。
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// なし
        /// </summary>
        ptNone = 0,
        /// <summary>
        /// 法人
        /// </summary>
        ptHojin = 1,
        /// <summary>
        /// 内訳
        /// </summary>
        ptUchiwake = 2,
        /// <summary>
        /// 所得　
        /// </summary>
        ptShotoku = 3,
        /// <summary>
        /// 内訳_相続　
        /// </summary>
        ptSozoku = 4,
        /// <summary>
        /// 事業税（外形）
        /// </summary>
        ptHotei = 5,
        /// <summary>
        /// 消費税申告書
        /// </summary>
        ptShohi = 6,
        /// <summary>
        /// 原価計算
        /// </summary>
        ptGenka = 7,
        /// <summary>
        /// アドミンツール
        /// </summary>
        ptAdminTool = 8
    }
}
