using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// スタートページ（起動時に「最近使ったデータ」から開くデータを選ぶ画面）。
    /// 選んだファイル名、または新規作成の "New" を FileName で返す。
    /// </summary>
    public class FormOpening : FormOpeningBase
    {
        public FormOpening()
        {
            this.Name = "FormOpening";
            // 最近使ったデータの一覧はメイン画面の一覧と同じ列にする
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
        }
    }
}
