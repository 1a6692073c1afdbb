/*
 * Form on the MDI base whose grid and text box are built by InitializeComponent. Both constructors
 * run it, one also storing the DataManager in D, and Dispose frees the designer container before
 * the base.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 入出力確認票（本人確認）
    /// </summary>
    public partial class Table_KOB240 : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOB240()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KOB240(DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;
        }

        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is never created in InitializeComponent, so the null check guards the
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region プロパティ
		#endregion
    }
}
