namespace JalvaTia.Lambda
{
    public partial class ConfigSerializeClass
    {
        /// <summary>
        /// データの変換（繰越など）の経過をログファイル（Conv.log）に書く
        /// </summary>
        public bool UseLogFile { get; set; }
    }
}
