/*
 * Result states of a download; XmlType gives the enum its own XML type name for serialization.
 */
using System.Xml.Serialization;

namespace JalvaTia.Lambda.Obmelor
{
    [XmlType("DownloadResultTypeObmelor")]
    public enum DownloadResultType
    {
        待機中 = 0,
        すでに最新バージョンが存在します = 1,
        正常に完了しました = 2,
        ダウンロード失敗しました = 3,
        キャンセルしました = 4,
    }
}
