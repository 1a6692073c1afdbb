using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ダウンロード結果
    /// </summary>
    [XmlType("DownloadResultType")]			// XMLを使用したシリアライズ可能設定
    public enum DownloadResultType
    {
        /// <summary>
        /// 待機中
        /// </summary>
        待機中 = 0,
        /// <summary>
        /// すでに最新バージョンが存在します。
        /// </summary>
        すでに最新バージョンが存在します,
        /// <summary>
        /// 正常に完了しました。
        /// </summary>
        正常に完了しました,
        /// <summary>
        /// ダウンロード失敗しました。
        /// </summary>
        ダウンロード失敗しました,
        /// <summary>
        /// キャンセルしました。
        /// </summary>
        キャンセルしました
    }
}
