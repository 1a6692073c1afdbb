/*
 * Values 0 to 3; each pairs 科目ごと with 事業所ごと or 部門ごと, in either order.
 */
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 出力単位区分
    /// </summary>
    public enum OutputUnitTypeSokatu
    {
        事業所ごと科目ごと,
        部門ごと科目ごと,
        科目ごと事業所ごと,
        科目ごと部門ごと
    }
}
