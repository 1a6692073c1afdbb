/*
 * Dialog base with bottom OK, Cancel and help buttons, whose help tooltip follows the configured
 * tooltip setting.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using Infragistics.Win.Misc;

namespace JalvaTia.Lambda
{
    public partial class FormDialogBase2 : FormBase
    {
        public FormDialogBase2()
        {
            InitializeComponent();

            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
    }
}
