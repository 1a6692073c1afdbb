namespace JalvaTia.Lambda
{
    /// <summary>
    /// 法人税のデータを開く画面の基底。選んだ処理（繰越・変換など）の変換処理を持つ。
    /// </summary>
    public class FormOpenBaseHojin : FormOpenBase
    {
        /// <summary> 選んだデータに行う変換処理 </summary>
        public DataManager.ConvertProc ConvertProc { get; set; }
    }
}
