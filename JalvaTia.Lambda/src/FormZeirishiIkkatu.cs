/*
 * Runs a four-page wizard titled 税理士基本情報一括変更. The constructor builds the four page controls and
 * hands pages 2 and 3 the shared DataManager, and page 2 also gets the configured work directory.
 * On Load, the form forwards its DataListColumnSet handlers to pages 2 and 3 and then initializes
 * their grids. Page 1 also gets add and edit buttons that open an edit dialog and then refresh
 * page 1's list. SelectDatas and ZeirishiID hold selection state that outside code can read and
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace JalvaTia.Lambda {
  public class FormZeirishiIkkatu : FormWizardBase {
    public delegate void InvokeDataListColumnSet(UserControlDataList dataList_, bool checkUse_);

    /// <summary>
    /// Created once in the constructor; the SelectDatas setter refills this same list rather than
    /// replacing it, so a reference taken from the getter stays current.
    /// </summary>
    List<string> selectDatas;
    /// <summary>
    /// Starts at -1, the same value the add button passes to the edit dialog when no existing
    /// record is meant.
    /// </summary>
    int zeirishiID = -1;

    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.Misc.UltraButton buttonZeirishiEdit;
    private Infragistics.Win.Misc.UltraButton buttonZeirishiAdd;

    /// <summary>
    /// Load adds this event's current delegate to pages 2 and 3, which copies its invocation list
    /// at that moment, so handlers must be subscribed before the form loads; later subscriptions do
    /// not reach the pages.
    /// </summary>
    public event InvokeDataListColumnSet DataListColumnSet;

    public FormZeirishiIkkatu() {
      InitializeComponent();
    }

    public FormZeirishiIkkatu(DataManager dataManager_, MessageManager messageManager_)
      : base(dataManager_, messageManager_) {
      InitializeComponent();

      // 税理士情報
      dataManager = dataManager_;
      MessageMan = messageManager_;
      configManager = ConfigManager.GetInstance();

      // ユーザーコントロールの初期化
      userControlWizardBase1 = new UserControlZeirishi1(this);
      // Page 2 keeps this directory; WorkDirectoryReset pushes a fresh value from the settings if
      // it changes later.
      userControlWizardBase2 = new UserControlZeirishi2(dataManager,configManager.Setting.WorkDirectory, this); ;
      userControlWizardBase3 = new UserControlZeirishi3(dataManager, this);
      userControlWizardBase4 = new UserControlZeirishi4();

      selectDatas = new List<string>();

      SetTooltip(buttonZeirishiAdd, "税理士情報を新規登録します", "税理士情報登録");
      SetTooltip(buttonZeirishiEdit, "現在選択されている税理士の情報を編集します", "税理士情報編集");

      SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
    }

    /// <summary>
    /// 画面ロード
    /// </summary>
    private void FormZeirishiIkkatu_Load(object sender, EventArgs e) {
      ((userControlWizardBase2 as UserControlZeirishi2)).DataListColumnSet += this.DataListColumnSet;
      ((userControlWizardBase2 as UserControlZeirishi2)).GridInitialize();

      ((userControlWizardBase3 as UserControlZeirishi3)).DataListColumnSet += this.DataListColumnSet;
      ((userControlWizardBase3 as UserControlZeirishi3)).GridInitialize();
    }

    private void FormZeirishiIkkatu_Shown(object sender, EventArgs e) {
    }
    /// <summary>
    /// 表示処理前のフォームのサイズを制御する
    /// </summary>
    protected override void BeforeLoadFormSetting() {
      base.BeforeLoadFormSetting();

      // フォームのサイズを変更
      Utility.FormMinimumSizeChange(this, new Size(790, 580));

      // フォームのサイズを前回利用した物に変更
      Utility.FormSizeChange(this);
    }

    /// <summary>
    /// 選択されたデータリストをセットします
    /// </summary>
    public List<string> SelectDatas {
      get {
        return selectDatas;
      }
      set {
        // Clearing happens before AddRange, so a null value throws ArgumentNullException after the
        // list has already been emptied.
        selectDatas.Clear();
        selectDatas.AddRange(value);
      }
    }

    /// <summary>
    /// 選択された税理士のIDをセット、取得します
    /// </summary>
    public int ZeirishiID {
      get {
        return zeirishiID;
      }
      set {
        zeirishiID = value;
      }
    }

    /// <summary>
    /// ページにあわせて表示するコントロールを変更します
    /// </summary>
    /// <param name="pageNo_">ページの番号</param>
    protected override void SetVisibleControl(int pageNo_) {
      try {
        base.SetVisibleControl(pageNo_);

        // The add and edit buttons show only on page 1, the master selection step, and Help is
        // hidden on the last page.
        buttonZeirishiAdd.Visible = CurrentPageNo == 1;
        buttonZeirishiEdit.Visible = CurrentPageNo == 1;
        buttonHelp.Visible = !(CurrentPageNo == MAX_PAGENO);
      }
      catch (Exception ex) {
        throw ex;
      }
    }

    /// <summary>
    /// Excel作業フォルダの再取得
    /// </summary>
    public void WorkDirectoryReset() {
      if(userControlWizardBase2 != null) {
        (userControlWizardBase2 as UserControlZeirishi2).WorkDirectory = configManager.Setting.WorkDirectory;
      }
    }

    private void buttonZeirishiAdd_Click(object sender, EventArgs e) {
      UserControlZeirishi1 uc1 = userControlWizardBase1 as UserControlZeirishi1;

      // Both buttons share this handler: the add button passes -1, and the edit button passes page
      // 1's selected ID.
      int selectZeirishiID = (sender == buttonZeirishiAdd) ? -1 : uc1.SelectID;

      using (FormZeirishiEdit f = new FormZeirishiEdit(dataManager)) {
        f.ZeirishiID = selectZeirishiID;
        f.MessageMan = MessageMan;

        // The list is reloaded before selecting so that a newly saved entry exists in it when the
        // dialog's ID is selected.
        if (f.ShowDialog() == DialogResult.OK) {
          uc1.ZeirishiDataLoad();
          uc1.SelectID = f.ZeirishiID;
        }
      }
    }

    /// <summary>
    /// ヘルプボタン処理
    /// </summary>
    private void buttonHelp_Click(object sender, EventArgs e) {
      // The help page number is chosen from the current product type together with this dialog's
      // type.
      ShowHelp.ShowPDFHelp(LambdaHelp.ZeirishiDialogHelpNo(LambdaMainProperty.ProductType, LambdaHelp.ZeirishiDialogType.税理士基本情報一括変更));
    }

    private void FormZeirishiIkkatu_KeyDown(object sender, KeyEventArgs e) {
			if (Keys.F1 == e.KeyCode) {
        // Null arguments are fine here because buttonHelp_Click never reads them.
        buttonHelp_Click(null, null);
			}
		}

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Both buttons start hidden until SetVisibleControl runs, and both Click events are wired to
    /// buttonZeirishiAdd_Click.
    /// </summary>
    private void InitializeComponent() {
      this.buttonZeirishiAdd = new Infragistics.Win.Misc.UltraButton();
      this.buttonZeirishiEdit = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.buttonZeirishiEdit);
      this.ultraGroupBox1.Controls.Add(this.buttonZeirishiAdd);
      this.ultraGroupBox1.Controls.SetChildIndex(this.buttonHelp, 0);
      this.ultraGroupBox1.Controls.SetChildIndex(this.buttonZeirishiAdd, 0);
      this.ultraGroupBox1.Controls.SetChildIndex(this.buttonZeirishiEdit, 0);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // buttonZeirishiAdd
      // 
      this.buttonZeirishiAdd.Location = new System.Drawing.Point(58, 12);
      this.buttonZeirishiAdd.Name = "buttonZeirishiAdd";
      this.buttonZeirishiAdd.Size = new System.Drawing.Size(115, 30);
      this.buttonZeirishiAdd.TabIndex = 8;
      this.buttonZeirishiAdd.Text = "税理士情報登録";
      this.buttonZeirishiAdd.Visible = false;
      this.buttonZeirishiAdd.Click += new System.EventHandler(this.buttonZeirishiAdd_Click);
      // 
      // buttonZeirishiEdit
      // 
      this.buttonZeirishiEdit.Location = new System.Drawing.Point(179, 12);
      this.buttonZeirishiEdit.Name = "buttonZeirishiEdit";
      this.buttonZeirishiEdit.Size = new System.Drawing.Size(115, 30);
      this.buttonZeirishiEdit.TabIndex = 9;
      this.buttonZeirishiEdit.Text = "税理士情報編集";
      this.buttonZeirishiEdit.Visible = false;
      this.buttonZeirishiEdit.Click += new System.EventHandler(this.buttonZeirishiAdd_Click);
      // 
      // FormZeirishiIkkatu
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.Button1Title = "税理士情報マスターの選択";
      this.Button2Title = "変更するデータの選択";
      this.Button3Title = "確認";
      this.ClientSize = new System.Drawing.Size(984, 661);
      this.CurrentPageNo = 1;
      this.IsAddProductNameInTitle = true;
      this.MinimumSize = new System.Drawing.Size(790, 580);
      this.Name = "FormZeirishiIkkatu";
      this.StepButtonColor1 = System.Drawing.Color.Indigo;
      this.StepButtonColor2 = System.Drawing.Color.MediumPurple;
      this.Text = "税理士基本情報一括変更";
      this.Load += new System.EventHandler(this.FormZeirishiIkkatu_Load);
      this.Shown += new System.EventHandler(this.FormZeirishiIkkatu_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZeirishiIkkatu_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
