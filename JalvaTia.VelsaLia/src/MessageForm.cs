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
		// Question is the answer-required form: like バツボタン無 it has no close box.
		, Question = 2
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
		Error = エラー, Stop = エラー, Critical = エラー,
		/// <summary>
		/// 警告アイコン
		/// </summary>
		警告,
		Warning = 警告, Exclamation = 警告,
		/// <summary>
		/// インフォメーションアイコン
		/// </summary>
		情報,
		Information = 情報,
		/// <summary>
		/// 疑問アイコン
		/// </summary>
		疑問符
		, Question = 疑問符
		// アイコンなし
		, None = 4
	}
}
