/*
 * Builds the designer-laid sheet, and the second constructor also attaches the supplied data
 * manager through the base form's D property.
 */
namespace JalvaTia.Shotoku27
{
    public partial class Table_KOB200 : JalvaTia.Lambda.FormMDIBase
    {
        public Table_KOB200()
        {
            InitializeComponent();
        }

        public Table_KOB200(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // Set after InitializeComponent; the parameterless constructor never assigns D here.
            base.D = dataManager_;
        }
    }
}
