/*
 * A WinForms control that, when it loads in upload mode, fills in the form-name label and the
 * caution text shown before a My Number upload, with wording chosen by menu. The constructor
 * stores the data manager, menu and mode, and the Load handler later reads them to decide what to
 * show. For the MNUMSE menu the wording also depends on whether the data manager's "X_DataID"
 * value is empty.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    /// <summary>
    /// マイナンバーアプロードでの入力画面
    /// </summary>
    public partial class UserControlMynumberUploadStartShohi : UserControl
    {
        #region フィールド

        /// <summary>
        /// Read only in the MNUMSE case, so it must be non-null whenever that menu is shown in
        /// upload mode.
        /// </summary>
        private DataManager _dataManager = null;
        private menuType _menu;
        private modeType _mode;

        #endregion

        #region コンストラクタ

        public UserControlMynumberUploadStartShohi(DataManager dataManager_, menuType menu_, modeType mode_)
        {
            // The designer controls must exist before Load assigns their text and layout.
            InitializeComponent();

            _dataManager = dataManager_;
            _menu = menu_;
            _mode = mode_;
        }

        #endregion 

        #region イベントハンドラ

        private void UserControlMynumberUploadStartShohi_Load(object sender, System.EventArgs e)
        {
            // Outside upload mode, or for other menus, the labels keep their designer text.
            if (_mode == modeType.upload)
                switch (_menu)
                {
                    // MNUMIN always gets the fixed two-item list and two-step matching notice.
                    case menuType.MNUMIN:
                        this.labelTyohyoName.Text = "○基本情報　　　○付表６";

                        this.labelCaution.Text =
@"【アップロードにあたって】
　サンプル会員サイトでは①②の順に同一人物の判定を行っておりますので、対象となる画面にでき
　る限り正確な情報を入力した上でアップロードを行ってください。

　　①氏名と住所が一致するもの
　　②氏名と生年月日が一致するもの（生年月日があるものに限る）

　詳しくはサンプル会員サイトのQ＆Aなどをご参照ください。";

                        this.panelTyohyoName.Visible = this.panelCaution.Visible = true;
                        // Both panels dock Top, so the later-added panelTyohyoName sits above
                        // panelCaution.
                        this.panelTyohyoName.Dock = this.panelCaution.Dock = DockStyle.Top;
                        break;

                    case menuType.MNUMSE:
                        // An empty "X_DataID" gives the same text as MNUMIN; otherwise a third
                        // screen is listed and matching starts with name plus My Number.
                        this.labelTyohyoName.Text = (_dataManager["X_DataID"].S == "") ? "○基本情報　　　○付表６" : "○基本情報　　　○付表６　　　○マイナンバー入力画面";

                        // Uses the same condition as the label above, so both texts always
                        // describe the same case.
                        this.labelCaution.Text = (_dataManager["X_DataID"].S == "") ?
@"【アップロードにあたって】
　サンプル会員サイトでは①②の順に同一人物の判定を行っておりますので、対象となる画面にでき
　る限り正確な情報を入力した上でアップロードを行ってください。

　　①氏名と住所が一致するもの
　　②氏名と生年月日が一致するもの（生年月日があるものに限る）

　詳しくはサンプル会員サイトのQ＆Aなどをご参照ください。" :
@"【アップロードにあたって】
　サンプル会員サイトでは①②③の順に同一人物の判定を行っておりますので、それぞれの項目に
　できる限り正確な情報を入力した上でアップロードを行ってください。

　　①氏名とマイナンバーが一致するもの
　　②氏名と住所が一致するもの
　　③氏名と生年月日が一致するもの（生年月日があるものに限る）

　詳しくはサンプル会員サイトのQ＆Aなどをご参照ください。";

                        // Same panel layout as MNUMIN.
                        this.panelTyohyoName.Visible = this.panelCaution.Visible = true;
                        this.panelTyohyoName.Dock = this.panelCaution.Dock = DockStyle.Top;
                        break;
                }
        }

        #endregion
    }
}
