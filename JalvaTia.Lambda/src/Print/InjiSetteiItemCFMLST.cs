namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 確認リスト（CFMLST）の印字設定: whether the individual numbers are printed; by default they
    /// are printed masked.
    /// </summary>
    public class InjiSetteiItemCFMLST
    {
        public bool IsPrintMynumber { get; set; }
    }
}
