using System;
using System.Runtime.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダ アプリケーション固有の例外を表すクラス。
    /// </summary>
    public class LambdaCancelException : ApplicationException
    {
        #region コンストラクタ
        /// <summary>
        /// LambdaCancelExceptionのインスタンスを初期化します。
        /// </summary>
        public LambdaCancelException() : base() { }

        // 指定したメッセージを使用して、LambdaCancelException クラスの新しいインスタンスを初期化します。
        /// <summary>
        /// 指定したメッセージで初期化します
        /// </summary>
        /// <param name="message"></param>
        public LambdaCancelException(string message) : base(message) { }

        /// <summary>
        /// 指定したメッセージと内部例外を使用して、LambdaCancelException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public LambdaCancelException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// シリアル化したデータを使用して、LambdaCancelException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LambdaCancelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
}
