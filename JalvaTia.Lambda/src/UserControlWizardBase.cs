/*
 * Provides the base for wizard step controls: a transparent user control that holds a message
 * manager and a message label string, and exposes virtual hooks that a host calls on each step.
 * ButtonSetting applies visibility, caption and tooltip to a button, and the six virtual button
 * methods call it with default captions, each made visible; derived steps override them to change
 * or hide a button. The remaining hooks do nothing, and CheckInputData returns true, so a step
 * that overrides nothing passes validation and moves no values between steps.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Derived steps inherit the font, transparent background and size set in InitializeComponent,
    /// and replace only the hooks they override; every other hook keeps the default below.
    /// </summary>
    public class UserControlWizardBase : System.Windows.Forms.UserControl
    {
        // メッセージマネージャ
        MessageManager messageMan;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        [Browsable(false)]
        public MessageManager MessageMan
        {
            // Backed by the field above with no checks; it stays null until a caller sets it,
            // because the constructor does not assign it.
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>
        /// メッセージラベル用文言
        /// </summary>
        public string MessageString
        {
            // Text for the wizard's message label; it starts as an empty string and derived steps
            // set their own, for example in their designer code.
            get { return messageString; }
            set { messageString = value; }
        }
        private string messageString = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlWizardBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ボタン設定の共通部分
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        /// <param name="visible_">Visible</param>
        /// <param name="title_">文言</param>
        /// <param name="toolTipTitle_">ツールチップの見出し</param>
        /// <param name="toolTipText_">ツールチップの本文</param>
        protected void ButtonSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_, bool visible_, string title_, string toolTipTitle_, string toolTipText_)
        {
            // Visibility and caption are set unconditionally; an '&' in a WinForms caption marks
            // the following character as the access key, so '次へ(&N)' answers to Alt+N.
            button_.Visible = visible_;
            button_.Text = title_;
            // A null tooltip info is allowed: the button is still updated and only the tooltip
            // step is skipped.
            if (toolTipInfo_ != null)
            {
                toolTipInfo_.ToolTipTitle = toolTipTitle_;
                toolTipInfo_.ToolTipText = toolTipText_;
            }
        }

        #region ButtonSetting

        /// <summary>
        /// 「次へ」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonNextSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            // Every default here makes the button visible; an override that passes false to
            // ButtonSetting is how a step hides one.
            ButtonSetting(button_, toolTipInfo_, true, "次へ(&N)", "次へ", "次のステップへ進みます");
        }

        /// <summary>
        /// 「戻る」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonBackSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "戻る(&B)", "戻る", "１つ前のステップに戻ります");
        }

        /// <summary>
        /// 「キャンセル」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonCancelSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "キャンセル", "キャンセル", "画面を閉じます");
        }

        /// <summary>
        /// 「フィルタ」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonFilterSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "フィルタ(&I)", "フィルタ", "データリスト表示にフィルタを適用します");
        }

        /// <summary>
        /// 「表示設定」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonColSettingSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "表示設定(&V)", "表示設定", "列の表示のON/OFF設定を行います");
        }

        /// <summary>
        /// 「ログ表示」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public virtual void ButtonLogSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "ログ表示(&L)", "ログ表示", "バックアップ・リストアのログを表示します");
        }

        #endregion ButtonSetting

        /// <summary>
        /// 画面遷移によるコントロールの値の受け渡し
        /// </summary>
        /// <param name="forward_">遷移の向き</param>
        public virtual void SetNextControl(bool forward_)
        {
        }

        /// <summary>
        /// 画面表示前の設定
        /// </summary>
        /// <param name="forward_">遷移の向き</param>
        public virtual void SettingBeforeShow(bool forward_)
        {
        }

        /// <summary>
        /// 画面の入力状態を確認する
        /// </summary>
        /// <returns>正しくセットされているかどうか</returns>
        public virtual bool CheckInputData()
        {
            // Default validation always passes, so a step without its own checks never blocks the
            // move to the next step.
            return true;
        }

        /// <summary>
        /// データリストの列設定を保存します
        /// </summary>
        public virtual void SaveColumnSetting()
        {
        }


        /// <summary>
        /// 列設定フィルタの設定画面を表示する
        /// </summary>
        /// <param name="searchForm_">データリストのフィルタフォーム</param>
        public virtual void FormSearchLoad(FormSearchBase searchForm_)
        {

        }

        /// <summary>
        /// 列設定ポップアップの表示
        /// </summary>
        /// <param name="p_">表示位置</param>
        /// <param name="ParentControl_">親コントロール</param>
        public virtual void ClickChooser(Point p_, Control ParentControl_)
        {
        }

        /// <summary>
        /// ディレクトリの選択状態を初期化する
        /// </summary>
        public virtual void SelectDirectoryInitialize()
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose (disposing true) and
            // only if it exists; the base call runs in every case so the control's own resources
            // are released too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlWizardBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlWizardBase";
            this.Size = new System.Drawing.Size(364, 262);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
