/*
 * Creates the entry sheet's controls, with or without a data manager stored in the base form's D.
 */
namespace JalvaTia.Shotoku27
{
    public partial class Table_KOB930 : JalvaTia.Lambda.FormMDIBase
    {
        public Table_KOB930()
        {
            InitializeComponent();
        }

        public Table_KOB930(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the designer's control setup has already run.
            base.D = dataManager_;
        }
    }
}
