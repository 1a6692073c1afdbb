/*
 * Values run 0 to 2, so shared names differ numerically from MeisaiOutputUnitType.
 */
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 出力単位区分
    /// </summary>
    public enum OutputUnitType
    {
        全社,
        事業所ごと,
        部門ごと
    }
}
