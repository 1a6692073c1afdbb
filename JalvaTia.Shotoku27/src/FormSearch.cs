/*
 * Filter dialog for the income-tax data list that shows the single date, return type and
 * blue/white panels, hiding the fiscal period and corporation kind panels.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// データ一覧の絞込（フィルタ設定）画面。所得税のデータは事業年度の代わりに提出日（1 日付）、
    /// 申告の種類（一般A・一般B・分離・損失）と青色・白色区分で絞り込む。法人区分は使わない。
    /// </summary>
    public class FormSearch : FormSearchBase
    {
        public FormSearch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.panel_StartDate.Visible = false;
            this.panel_EndDate.Visible = false;
            this.panel_Date.Visible = true;
            this.panel_SinkokuKind.Visible = true;
            this.panel_Aosiro.Visible = true;
            this.panel_HojinKubun.Visible = false;
            this.Name = "FormSearch";
            this.ResumeLayout(false);
        }
    }
}
