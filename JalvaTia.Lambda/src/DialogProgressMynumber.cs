/*
 * Adds a constructor that labels the progress dialog with the data's number and can turn on
 * automatic advance.
 */
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバー処理の進捗ダイアログ（ZendaTro の進捗ダイアログに、データを指定して作る形を加えたもの）
    /// </summary>
    public class DialogProgressMynumber : JalvaTia.ZendaTro.DialogProgressMynumber
    {
        public DialogProgressMynumber()
        {
        }

        /// <summary>
        /// 指定したデータの処理の進捗ダイアログ。最初はデータの番号を表示する。
        /// isAutoProgress_ が true なら、進み具合の分からない処理の間、バーを自動で進める。
        /// </summary>
        public DialogProgressMynumber(ref DataManager dataManager_, bool isAutoProgress_)
        {
            // The label is NumberCaption, a full-width colon, then the X_Number value.
            SetFileName(LambdaMainProperty.NumberCaption + "：" + dataManager_["X_Number"].S);
            // One step per 100 ms while auto-advancing.
            if (isAutoProgress_) AutoProgress = 100;
        }
    }
}
