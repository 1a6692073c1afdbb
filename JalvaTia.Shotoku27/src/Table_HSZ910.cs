/*
 * Builds the input screen's controls, either unbound or bound to a supplied data manager.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
  public partial class Table_HSZ910 : FormMDIBase
  {
    public Table_HSZ910()
    {
      InitializeComponent();
    }

    public Table_HSZ910( DataManager dataManager_ )
    {
      InitializeComponent();
      // Assigned only after InitializeComponent has built the row, text box and drop-down list.
      this.D = dataManager_;
    }
  }
}
