using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// メッセージForm位置区分
    /// </summary>
    public enum MessageFormType
    {
        /// <summary>
        /// デフォルト
        /// </summary>
		デフォルト,
        /// <summary>
        /// バツボタン無し
        /// </summary>
		バツボタン無
	}

	/// <summary>
	/// メッセージアイコン種別
	/// </summary>
	public enum MessageIconType
	{
		/// <summary>
		/// エラーアイコン
		/// </summary>
		エラー,
		/// <summary>
		/// 警告アイコン
		/// </summary>
		警告,
		/// <summary>
		/// インフォメーションアイコン
		/// </summary>
		情報,
		/// <summary>
		/// 疑問アイコン
		/// </summary>
		疑問符
	}
}
