/*
 * Adds a constructor overload that chains to the URL-only constructor and then switches the
 * tooltip manager on or off.
 */
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Obmelor
{
    public partial class FormDownload
    {
        /// <summary>
        /// 更新の確認・ダウンロード画面。製品の色とプロキシはラムダの設定（LambdaMainProperty, ConfigManager）
        /// から取るので、ここで指定するのは接続先とツールチップの表示。
        /// </summary>
        public FormDownload(string serverURL_, ProductType product_, bool isTooltipShow_, bool isUseProxyServer_)
            : this(serverURL_)
        {
            this.ultraToolTipManager1.Enabled = isTooltipShow_;
        }
    }
}
