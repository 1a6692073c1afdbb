/*
 * Base login form that, when built, gets a public message manager holding login and network error
 * messages keyed by IDs such as A01 to A09 and A99, each with one OK button.
 */
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// 共通基底クラス - ログインウインドウ
    /// </summary>
    public partial class DialogLoginBase : Form
    {
        /// <summary>
        /// コンストラクタで初期化処理
        /// </summary>
        public DialogLoginBase()
        {
            // Creates messageManager, so it stays null until this returns.
            InitializeComponent();
        }

        /// <summary>
        /// 後始末処理
        /// </summary>
        /// <param name="disposing">アンマネージリソースを解放する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns messageManager, so disposing it releases the manager too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
