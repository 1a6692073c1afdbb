/*
 * Holds the print options for breakdown statements. UchiwakeSetting owns one UchiPrintOption,
 * created together with it. UchiPrintOption stores three settings: how repeated data is shown, a
 * zero flag and a page-break column. Every property just reads or writes its field, and both
 * classes are marked Serializable.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 内訳書設定を扱うクラス
    /// </summary>
    [Serializable]
    public class UchiwakeSetting
    {
        #region フィールド

        /// <summary>
        /// 印刷オプション
        /// </summary>
        private UchiPrintOption _printOption = new UchiPrintOption();

        #endregion

        #region プロパティ
        /// <summary>
        /// 印刷オプションを取得/設定する
        /// </summary>
        public UchiPrintOption PrintOption
        {
            // Returns the stored object itself rather than a copy, so changes made through it
            // apply to this setting directly.
            get { return this._printOption; }
            set { this._printOption = value; }
        }
        #endregion
    }

    /// <summary>
    /// 内訳書印刷オプション
    /// </summary>
    [Serializable]
    public class UchiPrintOption
    {
        #region Enum

        /// <summary>
        /// 同一データの処理方法
        /// </summary>
        public enum SameDataProcess
        {
            /// <summary>
            /// Explicit values keep each member's integer fixed. A new UchiPrintOption starts at 0,
            /// 省略しない, because _sameData has no initializer.
            /// </summary>
            省略しない = 0,
            記号 = 1,
            同上 = 2,
            空欄 = 3,
        }

        #endregion


        #region フィールド

        /// <summary>
        /// 同一データの処理方法
        /// </summary>
        private SameDataProcess _sameData;

        /// <summary>
        /// 0を表示しない
        /// </summary>
        private bool _isZero = true;

        /// <summary>
        /// 改ページを入れる列
        /// </summary>
        private string _pageChange = string.Empty;

        #endregion


        #region プロパティ



        /// <summary>
        /// 同一データの処理方法
        /// </summary>
        public UchiPrintOption.SameDataProcess SameData
        {
            get { return this._sameData; }
            set { this._sameData = value; }
        }

        /// <summary>
        /// 0を表示しない
        /// </summary>
        public bool IsZero
        {
            // Starts as true, and the value is stored exactly as given.
            get { return this._isZero; }
            set { this._isZero = value; }
        }

        /// <summary>
        /// 改ページを入れる列
        /// </summary>
        public string PageChange
        {
            // Starts empty, and the column text is stored with no format check.
            get { return this._pageChange; }
            set { this._pageChange = value; }
        }

        #endregion
    }
}
