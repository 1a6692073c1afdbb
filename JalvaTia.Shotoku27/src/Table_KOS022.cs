/*
 * Builds the designer-laid table screen; the second constructor also passes in a DataManager once
 * the controls exist.
 */
using System.Data.SqlClient;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public partial class Table_KOS022 : FormMDIBase
    {

        public Table_KOS022()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        public Table_KOS022(DataManager dataManager_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Runs after InitializeComponent, so row1 and laTextBox1 already exist when D is set.
            this.D= dataManager_;
        }


    }
}
