/*
 * Gives two ways to create the screen: both build the controls through InitializeComponent, and
 * one also binds the given data manager.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOF030_T_1_2_0
    /// </summary>
    public partial class Table_KOF030 : FormMDIBase
    {
        #region コンストラクタ、デストラクタ


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOF030()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOF030( DataManager dataManager_ )
        {
            InitializeComponent();
            // Set only after InitializeComponent has built the controls; the parameterless
            // constructor leaves D as FormMDIBase sets it.
            this.D = dataManager_;
        }

        #endregion
    }
}
