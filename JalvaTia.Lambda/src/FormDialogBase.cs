/*
 * Fixed-border dialog base; its constructor only applies the designer layout.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda
{
    public partial class FormDialogBase : FormBase
    {
        public FormDialogBase()
        {
            InitializeComponent();
        }
    }
}
