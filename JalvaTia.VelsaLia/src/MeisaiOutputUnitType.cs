/*
 * Output-unit choices; members take implicit values 0 to 3 in declaration order.
 */
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 出力単位区分
    /// </summary>
    public enum MeisaiOutputUnitType
    {
        全社,
        科目ごと,
        事業所ごと,
        部門ごと
    }
}
