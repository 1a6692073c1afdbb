/*
 * Runs a four-step window: step captions along the top, a message line, the current page in a
 * center panel, and a bottom bar of Back, Next, Cancel, Filter, column-setting and Log buttons.
 * Derived forms assign the page fields, and Load docks them into panelCenter. The CurrentPageNo
 * setter is the only code that assigns currentPageNo: it tells the page being left the direction,
 * then SetVisibleControl hides every page, recolors the step labels, places Back and Next, and
 * lets the new page set up the buttons before it is shown. Next asks the page to validate before
 * stepping forward or, on the last step, closing. A failed change falls back to the previous page
 * through the same setter, guarded by restoringPage.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinListView;

namespace JalvaTia.Lambda
{
    public class FormWizardBase : FormBase
    {

        /// <summary>
        /// Both are set only by the two-argument constructor and stay null when the parameterless
        /// one is used.
        /// </summary>
        protected DataManager dataManager;
        protected ConfigManager configManager;

        /// <summary>
        /// Pages for steps 1 to 4, in the order of ultraLabel1 to ultraLabel4; CurrentUserControl
        /// picks one of them by currentPageNo.
        /// </summary>
        protected UserControlWizardBase userControlWizardBase1;
        protected UserControlWizardBase userControlWizardBase2;
        protected UserControlWizardBase userControlWizardBase3;
        protected UserControlWizardBase userControlWizardBase4;

        /// <summary>
        /// The page number held before the latest CurrentPageNo set; SetVisibleControl compares it
        /// with currentPageNo to tell the shown page whether it was reached moving forward.
        /// </summary>
        private int beforePageNo = 0;

        /// <summary>
        /// Starts at 0, which matches no page, and only the CurrentPageNo setter assigns it.
        /// </summary>
        private int currentPageNo = 0;

        /// <summary>
        /// True only while the setter is putting back the previous page after a failure, so that a
        /// second failure is not handled by another nested restore.
        /// </summary>
        private bool restoringPage = false;

        /// <summary>
        /// Each caption maps straight to a step label's text, so it can be set in the designer
        /// under the FormWizardBase category.
        /// </summary>
        [System.ComponentModel.Category("FormWizardBase"), ]
        public String Button1Title
        {
            get { return this.ultraLabel1.Text; }
            set { this.ultraLabel1.Text = value; }
        }
        [System.ComponentModel.Category("FormWizardBase")]
        public String Button2Title
        {
            get { return this.ultraLabel2.Text; }
            set { this.ultraLabel2.Text = value; }
        }
        [System.ComponentModel.Category("FormWizardBase")]
        public String Button3Title
        {
            get { return this.ultraLabel3.Text; }
            set { this.ultraLabel3.Text = value; }
        }
        [System.ComponentModel.Category("FormWizardBase")]
        public String Button4Title
        {
            get { return this.ultraLabel4.Text; }
            set { this.ultraLabel4.Text = value; }
        }

        /// <summary>
        /// Pages are numbered from 1 to match the four step labels ultraLabel1 to ultraLabel4.
        /// </summary>
        protected readonly Int16 MIN_PAGENO = 1;

        /// <summary>
        /// The last step: Next closes the window from here, and Back jumps from here to MIN_PAGENO.
        /// </summary>
        protected readonly Int16 MAX_PAGENO = 4;

        // UltraControlのDefault値
        private System.Drawing.Color stepButtonColor1 = System.Drawing.Color.DarkOrange;
        private System.Drawing.Color stepButtonColor2 = System.Drawing.Color.Orange;
        /// <summary>
        /// StepLabelColorSet gives this pair to every step except the current one, which gets
        /// stepButtonColor1 and stepButtonColor2 as its gradient.
        /// </summary>
        private System.Drawing.Color stepButtonEnableColor1 = System.Drawing.Color.DimGray;
        private System.Drawing.Color stepButtonEnableColor2 = System.Drawing.Color.Silver;

        /// <summary>
        /// Only builds the controls; dataManager, configManager, MessageMan and the tooltips stay
        /// unset.
        /// </summary>
        public FormWizardBase()
        {
            InitializeComponent();
        }

        public FormWizardBase(DataManager dataManager_, MessageManager messageManager_)
        {
            InitializeComponent();

            this.dataManager = dataManager_;

            // Load hands this MessageMan to each page, so it has to be in place before the form
            // loads.
            this.MessageMan = messageManager_;

            try
            {
                // Empties panelCenter so that only the pages added on Load are placed in it. Any
                // failure while setting up tooltips is swallowed, so the window still opens.
                this.panelCenter.Controls.Clear();

                this.configManager = ConfigManager.GetInstance();

                // Each bottom button gets a tooltip here; SetVisibleControl later passes each page
                // the tooltip objects for its buttons so the page can change them.
                this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
                this.SetTooltip(this.buttonFilter, "データリスト表示にフィルタを適用します", "フィルタ");
                this.SetTooltip(this.buttonColSetting, "列の表示のON/OFF設定を行います", "表示設定");
                this.SetTooltip(this.buttonLog, "バックアップ・リストアのログを表示します", "ログ表示");
                this.SetTooltip(this.buttonBack, "１つ前のステップに戻ります", "戻る");
                this.SetTooltip(this.buttonNext, "次のステップへ進みます", "次へ");
                this.SetTooltip(this.buttonCancel, "画面を閉じます", "キャンセル");
                // Whether tooltips are shown follows the IsTooltipShow setting.
                this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Pages assigned after this handler has run are never placed in panelCenter and never
        /// receive MessageMan.
        /// </summary>
        private void FormWizardBase_Load(object sender, EventArgs e)
        {
            // Each page that a derived form has assigned is docked to fill panelCenter. Pages left
            // null are skipped here and in SetVisibleControl.
            if (this.userControlWizardBase1 != null)
            {
                this.userControlWizardBase1.MessageMan = this.MessageMan;
                this.userControlWizardBase1.Dock = System.Windows.Forms.DockStyle.Fill;
                // Setting Parent adds the page to panelCenter, so all assigned pages fill the same
                // area on top of one another and visibility alone decides which one is seen.
                this.userControlWizardBase1.Parent = this.panelCenter;
            }

            if (this.userControlWizardBase2 != null)
            {
                this.userControlWizardBase2.MessageMan = this.MessageMan;
                this.userControlWizardBase2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.userControlWizardBase2.Parent = this.panelCenter;
            }

            if (this.userControlWizardBase3 != null)
            {
                this.userControlWizardBase3.MessageMan = this.MessageMan;
                this.userControlWizardBase3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.userControlWizardBase3.Parent = this.panelCenter;
            }

            if (this.userControlWizardBase4 != null)
            {
                this.userControlWizardBase4.MessageMan = this.MessageMan;
                this.userControlWizardBase4.Dock = System.Windows.Forms.DockStyle.Fill;
                this.userControlWizardBase4.Parent = this.panelCenter;
            }

            // On Load currentPageNo is still 0, so CurrentUserControl is null here. Only the
            // hiding, step label colors and button placement take effect until CurrentPageNo is
            // first set.
            this.SetVisibleControl(this.MIN_PAGENO);
        }


        /// <summary>
        /// Sets the minimum size to 790x550 before the saved form settings are applied, then
        /// adjusts the window size.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first, then the minimum size and window size are applied.
            base.BeforeLoadFormSetting();

            //フォームの初期サイズ
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(790, 550));
            Utility.FormSizeChange(this);// ※1.18改修　操作初期のウィンドウの大きさを変化あり様式にした

        }

        private void FormWizardBase_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// All four pages are dereferenced without null checks. A derived form must assign all four
        /// page controls before the window can close.
        /// </summary>
        private void FormWizardBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every page saves its column settings, not only the page on screen.
            userControlWizardBase1.SaveColumnSetting();
            userControlWizardBase2.SaveColumnSetting();
            userControlWizardBase3.SaveColumnSetting();
            userControlWizardBase4.SaveColumnSetting();
        }

        /// <summary>
        /// Setting this drives the whole wizard: the page shown, the step highlight and the button
        /// states.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CurrentPageNo
        {
            get { return this.currentPageNo; }
            set
            {
                // beforePageNo is overwritten on every set, even when the number is unchanged, so
                // after setting the same page twice it equals currentPageNo.
                try
                {
                    //変更チェック
                    this.beforePageNo = this.currentPageNo;

                    // The page only changes when the new number differs, so setting the current
                    // page again does nothing, and SetVisibleControl is not rerun.
                    if (this.currentPageNo != value)
                    {
                        //Nextボタンの表示非表示制御
                        if (this.CurrentUserControl != null )
                        {
                            // This runs while currentPageNo still holds the old page, so the page
                            // being left is told whether the move is forward (true) or backward
                            // (false).
                            this.CurrentUserControl.SetNextControl((currentPageNo < value));
                        }

                        // From the starting 0, setting 1 skips SetNextControl because there is no
                        // current page, then SetVisibleControl shows page 1 with
                        // SettingBeforeShow(true) since 0 < 1.
                        this.currentPageNo = value;

                        // SetVisibleControl reads currentPageNo rather than its argument, so the
                        // field has to be assigned first.
                        this.SetVisibleControl(this.currentPageNo);
                    }

                }
                catch (Exception ex)
                {
                    // This restores the previous page through the setter. currentPageNo has
                    // already been set to the failed value, so the two differ and the old page is
                    // shown again. If that also throws, the original error is thrown.
                    if (this.restoringPage)
                    {
                        // During a restore the error goes up to the catch around the restore call,
                        // which replaces it with the error that started the restore.
                        throw;
                    }
                    // If SetNextControl threw before currentPageNo changed, the restore sets the
                    // same number again and does nothing, so the failed page stays where it was.
                    this.restoringPage = true;
                    try
                    {
                        // Example: 2 to 3 fails inside SetVisibleControl. This call sets
                        // beforePageNo to 3 and currentPageNo back to 2, so page 2 is shown with
                        // SettingBeforeShow(false), as if moving back. When the restore succeeds,
                        // the catch ends without rethrowing, so the caller gets no exception.
                        this.CurrentPageNo = this.beforePageNo;
                    }
                    catch (Exception)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Cleared in finally so the next failed change can restore again.
                        this.restoringPage = false;
                    }
                }

            }
        }

        /// <summary>
        /// A number whose page field was left null also gives null here.
        /// </summary>
        protected UserControlWizardBase CurrentUserControl
        {
            get
            {
                // Valid page numbers are 1 to 4. 0, the starting value, and any other number give
                // null, and callers skip the page actions when that happens.
                switch (this.currentPageNo)
                {
                    case 1: return this.userControlWizardBase1;
                    case 2: return this.userControlWizardBase2;
                    case 3: return this.userControlWizardBase3;
                    case 4: return this.userControlWizardBase4;
                    default: return null;
                }
            }
        }


        /// <summary>
        /// First hides every page, then shows the one for currentPageNo. The pageNo_ argument is
        /// not read. The step labels and buttons are recolored and placed before the page's own
        /// button settings run, so the page can change them afterwards.
        /// </summary>
        protected virtual void SetVisibleControl( int pageNo_ )
        {
            //すべてのUsercontrolを非表示にする
            try
            {

                // Errors while hiding are swallowed, so the labels, buttons and requested page are
                // still set up.
                if (this.userControlWizardBase1 != null )
                {
                    userControlWizardBase1.Visible = false;
                }

                if (this.userControlWizardBase2 != null)
                {
                    userControlWizardBase2.Visible = false;
                }

                if (this.userControlWizardBase3 != null)
                {
                    userControlWizardBase3.Visible = false;
                }

                if (this.userControlWizardBase4 != null)
                {
                    userControlWizardBase4.Visible = false;
                }

            }
            catch {}

            try
            {

                //各ステップラベルの色制御
                this.StepLabelColorSet();

                //ボタンの配置を制御
                this.ButtonLocationSetting();

                //ToolTipの表示を制御
                this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);

                //指定したページを開く
                if (this.CurrentUserControl != null)
                {

                    //現在のメッセージを設定
                    this.ultraLabelMessage.Text = this.CurrentUserControl.MessageString;
                    
                    //表示前の初期化処理
                    this.CurrentUserControl.SettingBeforeShow((this.beforePageNo <  this.currentPageNo) );  

                    //各ボタンの表示設定
                    this.CurrentUserControl.ButtonBackSetting(this.buttonBack,this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonBack) );

                    //Nextボタンは、表示非表示はSetNextControl メソッドで制御 
                    this.CurrentUserControl.ButtonNextSetting(this.buttonNext, this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext));

                    //キャンセルボタンはデフォルト処理
                    this.CurrentUserControl.ButtonCancelSetting(this.buttonCancel,this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonCancel));


                    //フィルターボタンの状態制御は、UserControl側で設定
                    this.CurrentUserControl.ButtonFilterSetting(this.buttonFilter, this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonFilter));

                    //列の表示制御ボタンの状態制御は、UserControl側で設定
                    this.CurrentUserControl.ButtonColSettingSetting(this.buttonColSetting, this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonColSetting));

                    //ログボタンの状態制御は、UserControl側で設定
                    this.CurrentUserControl.ButtonLogSetting(this.buttonLog, this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonLog));

                    //UserControlを表示
                    this.CurrentUserControl.Visible = true;
                    // Focus follows Visible = true because a hidden control cannot take focus.
                    this.CurrentUserControl.Focus();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This runs on every page change before the page's own button settings, so any width or
        /// position a page gives Back or Next is reset at the next change.
        /// </summary>
        private void ButtonLocationSetting()
        {
            //ボタンの変更
            this.buttonNext.Width = this.buttonCancel.Width;
            // Back and Next both take Cancel's width, so the next two lines can step left by
            // Next's width for both buttons.
            this.buttonBack.Width = this.buttonCancel.Width;

            // Lays out right to left from Cancel with a 6 px gap. With Cancel at X=872 and width
            // 105, Next goes to 872-105-6 = 761 and Back to 761-105-6 = 650, which matches the
            // designer layout.
            this.buttonNext.Location = new System.Drawing.Point(this.buttonCancel.Location.X - this.buttonNext.Width - 6, this.buttonCancel.Location.Y );
            // Next's width is used for Back's offset; the two are equal after the width settings
            // above.
            this.buttonBack.Location = new System.Drawing.Point(this.buttonNext.Location.X - this.buttonNext.Width - 6, this.buttonCancel.Location.Y);
        }

        // UltraControlのDefault値
        [System.ComponentModel.Category("FormWizardBase"),]
        public System.Drawing.Color StepButtonColor1
        {
            get { return this.stepButtonColor1; }
            set { this.stepButtonColor1 = value; }
        }
        /// <summary>
        /// These colors take effect at the next StepLabelColorSet call, which runs on each page
        /// change; labels already drawn keep their old colors.
        /// </summary>
        [System.ComponentModel.Category("FormWizardBase"),]
        public System.Drawing.Color StepButtonColor2
        {
            get { return this.stepButtonColor2; }
            set { this.stepButtonColor2 = value; }
        }
        [System.ComponentModel.Category("FormWizardBase"),]
        public System.Drawing.Color StepButtonEnableColor1
        {
            get { return this.stepButtonEnableColor1; }
            set { this.stepButtonEnableColor1 = value; }
        }
        [System.ComponentModel.Category("FormWizardBase"),]
        public System.Drawing.Color StepButtonEnableColor2
        {
            get { return this.stepButtonEnableColor2; }
            set { this.stepButtonEnableColor2 = value; }
        }


        /// <summary>
        /// The current step's label gets the highlight gradient and bold text. Every other label
        /// gets the plain colors, so exactly one step stands out for pages 1 to 4 and none for any
        /// other number.
        /// </summary>
        protected virtual void StepLabelColorSet()
        {
            //ボタンの変更
            this.ultraLabel1.Appearance.BackColor = this.currentPageNo == 1 ? this.stepButtonColor1 : this.stepButtonEnableColor1;
            // Before the first call the designer colors apply, with step 4 in the highlight pair;
            // the call made on Load, with currentPageNo 0, gives all four labels the plain pair.
            this.ultraLabel1.Appearance.BackColor2 = this.currentPageNo == 1 ? this.stepButtonColor2 : this.StepButtonEnableColor2;
            this.ultraLabel1.Appearance.FontData.Bold = this.currentPageNo == 1 ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            this.ultraLabel2.Appearance.BackColor = this.currentPageNo == 2 ? this.stepButtonColor1 : this.stepButtonEnableColor1;
            this.ultraLabel2.Appearance.BackColor2 = this.currentPageNo == 2 ? this.stepButtonColor2 : this.StepButtonEnableColor2;
            this.ultraLabel2.Appearance.FontData.Bold = this.currentPageNo == 2 ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            this.ultraLabel3.Appearance.BackColor = this.currentPageNo == 3 ? this.stepButtonColor1 : this.stepButtonEnableColor1;
            this.ultraLabel3.Appearance.BackColor2 = this.currentPageNo == 3 ? this.stepButtonColor2: this.StepButtonEnableColor2;
            this.ultraLabel3.Appearance.FontData.Bold = this.currentPageNo == 3 ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            this.ultraLabel4.Appearance.BackColor = this.currentPageNo == 4 ? this.stepButtonColor1: this.stepButtonEnableColor1;
            this.ultraLabel4.Appearance.BackColor2 = this.currentPageNo == 4 ? this.stepButtonColor2 : this.StepButtonEnableColor2;
            this.ultraLabel4.Appearance.FontData.Bold = this.currentPageNo == 4 ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
        }


        /// <summary>
        /// Moves forward only when the current page's CheckInputData returns true. On the last page
        /// (MAX_PAGENO) a successful check closes the window instead of moving on.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {

            try
            {
                //非表示の場合は何もしない
                if (this.CurrentUserControl == null)
                {
                    // Before CurrentPageNo is first set, currentPageNo is 0, so Next does nothing.
                    return;
                }

                //チェック処理
                if (this.CurrentUserControl.CheckInputData())
                {
                    //最終画面に達したら、画面を閉じる
                    if (this.CurrentPageNo >= MAX_PAGENO)
                    {
                        // Closing raises FormClosing, which makes every page save its column
                        // settings.
                        this.Close();
                    }
                    else
                    {
                        // The += goes through the getter and the setter, so stepping from 2 runs
                        // the full change to 3, including the fallback to 2 if it fails.
                        this.CurrentPageNo += 1;
                    }
                }
            }
            catch(LambdaException ex )
            {
                // Only LambdaException is handled; any other exception leaves this handler.
                string messageId = ex.GetMessageID();

                // A non-empty ID is shown with a single empty string as its argument; an empty ID
                // shows nothing.
                if (messageId != "")
                {
                    this.MessageMan.MessageShow(messageId, new string[] { "" });
                }

                // For "M57" the page still on screen runs SelectDirectoryInitialize after the
                // message.
                if(messageId == "M57")
                {
                    if (this.CurrentUserControl != null)
                    {
                        this.CurrentUserControl.SelectDirectoryInitialize();
                    }
                }
            }
        }

        /// <summary>
        /// From the last page, Back returns straight to the first step and does not go to step 3.
        /// On the first step it does nothing.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            //最終画面に達していたら強制的に初期表示に戻す
            if (this.CurrentPageNo == this.MAX_PAGENO)
            {
                // Going from 4 to 1 through the setter tells page 4 SetNextControl(false) and
                // shows page 1 with SettingBeforeShow(false).
                this.CurrentPageNo = this.MIN_PAGENO;
                return;
            }

            if (this.CurrentPageNo > this.MIN_PAGENO)
            {
                // Steps 3 to 2 and 2 to 1 go through the setter; at step 1, or at 0 before the
                // first set, nothing changes.
                this.CurrentPageNo -= 1;
            }
        }


        /// <summary>
        /// Held only to pass to the current page's FormSearchLoad; it is passed as is, including
        /// when SearchForm was never set.
        /// </summary>
        private FormSearchBase searchForm;

        [System.ComponentModel.Browsable(false)]
        public FormSearchBase SearchForm
        {
            get { return this.searchForm; }
            set { this.searchForm= value; }
        }

        private FormBackupLogBase backupLogForm;

        [System.ComponentModel.Browsable(false)]
        public FormBackupLogBase BackupLogForm
        {
            get { return this.backupLogForm; }
            set { this.backupLogForm = value; }
        }

        /// <summary>
        /// Passes the search form given through SearchForm to the current page. Nothing happens
        /// when there is no current page.
        /// </summary>
        private void buttonFilter_Click(object sender, EventArgs e)
        {

            if (this.CurrentUserControl != null)
            {
                this.CurrentUserControl.FormSearchLoad(this.searchForm);
            }

        }

        private void buttonColSetting_Click(object sender, EventArgs e)
        {
            // The screen position of the button's top-left corner is passed so the column chooser
            // can open next to it.
            System.Drawing.Point point = this.buttonColSetting.PointToScreen(new System.Drawing.Point(0, 0));

            //列チューザーを表示

            if (this.CurrentUserControl != null)
            {
                // The point is the Column Settings button's top-left corner in screen coordinates,
                // worked out just above.
                this.CurrentUserControl.ClickChooser(point, this);
            }

        }

        /// <summary>
        /// backupLogForm must be assigned through BackupLogForm before the Log button is pressed.
        /// It is shown modally.
        /// </summary>
        private void buttonLog_Click(object sender, EventArgs e)
        {
            this.backupLogForm.ShowDialog();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// F1 runs the same handler as the Help button.
        /// </summary>
        private void FormWizardBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
            }
        }

        /// <summary>
        /// components holds imageList1 and ultraPopupControlContainer1, which were created with it;
        /// the child controls are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form adds panelCenter first, so WinForms docks it last and it fills the space left
        /// by the step-label panel on top, the message line below it and the button bar at the
        /// bottom. Cancel, Next and Back are anchored top-right, and CancelButton makes Escape
        /// click Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceHelp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHelpHot = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceFilter = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWizardBase));
            Infragistics.Win.Appearance appearanceNext = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBack = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceColSetting = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceMessage = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceStepGroup = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel3 = new Infragistics.Win.Appearance();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonLog = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilter = new Infragistics.Win.Misc.UltraButton();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.buttonNext = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonBack = new Infragistics.Win.Misc.UltraButton();
            this.buttonColSetting = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            appearanceHelp.ImageBackground = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearanceHelp;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearanceHelpHot.ImageBackground = JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearanceHelpHot;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonLog
            // 
            this.buttonLog.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonLog.Location = new System.Drawing.Point(297, 12);
            this.buttonLog.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonLog.Name = "buttonLog";
            this.buttonLog.Size = new System.Drawing.Size(115, 30);
            this.buttonLog.TabIndex = 5;
            this.buttonLog.Text = "ログ表示(&L)";
            this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(872, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonFilter
            // 
            appearanceFilter.Image = resources.GetObject("appearance9.Image");
            this.buttonFilter.Appearance = appearanceFilter;
            this.buttonFilter.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonFilter.Location = new System.Drawing.Point(55, 12);
            this.buttonFilter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(115, 30);
            this.buttonFilter.TabIndex = 3;
            this.buttonFilter.Text = "フィルタ(&I)";
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.AutoScroll = true;
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 114);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(984, 497);
            this.panelCenter.TabIndex = 0;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearanceNext.Image = "次へ.png";
            appearanceNext.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonNext.Appearance = appearanceNext;
            this.buttonNext.ImageList = this.imageList1;
            this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonNext.Location = new System.Drawing.Point(761, 12);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(105, 30);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "次へ(&N)";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "次へ.png");
            this.imageList1.Images.SetKeyName(1, "戻る.png");
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearanceBack.Image = "戻る.png";
            this.buttonBack.Appearance = appearanceBack;
            this.buttonBack.ImageList = this.imageList1;
            this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBack.Location = new System.Drawing.Point(650, 12);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(105, 30);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "戻る(&B)";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonColSetting
            // 
            appearanceColSetting.Image = resources.GetObject("appearance11.Image");
            this.buttonColSetting.Appearance = appearanceColSetting;
            this.buttonColSetting.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonColSetting.Location = new System.Drawing.Point(176, 12);
            this.buttonColSetting.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonColSetting.Name = "buttonColSetting";
            this.buttonColSetting.Size = new System.Drawing.Size(115, 30);
            this.buttonColSetting.TabIndex = 4;
            this.buttonColSetting.Text = "表示設定(&V)";
            this.buttonColSetting.Click += new System.EventHandler(this.buttonColSetting_Click);
            // 
            // ultraLabel2
            // 
            appearanceLabel2.BackColor = System.Drawing.Color.DimGray;
            appearanceLabel2.BackColor2 = System.Drawing.Color.Silver;
            appearanceLabel2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearanceLabel2.FontData.SizeInPoints = 10F;
            appearanceLabel2.ForeColor = System.Drawing.Color.White;
            appearanceLabel2.TextHAlignAsString = "Center";
            appearanceLabel2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearanceLabel2;
            this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel2.Location = new System.Drawing.Point(207, 9);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(152, 57);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Button2";
            // 
            // ultraLabelMessage
            // 
            appearanceMessage.BackColor = System.Drawing.Color.Navy;
            appearanceMessage.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearanceMessage.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearanceMessage.FontData.BoldAsString = "False";
            appearanceMessage.FontData.SizeInPoints = 14F;
            appearanceMessage.ForeColor = System.Drawing.Color.White;
            appearanceMessage.TextVAlignAsString = "Middle";
            this.ultraLabelMessage.Appearance = appearanceMessage;
            this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelMessage.Location = new System.Drawing.Point(0, 74);
            this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Size = new System.Drawing.Size(984, 40);
            this.ultraLabelMessage.TabIndex = 14;
            this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // ultraGroupBox2
            // 
            appearanceStepGroup.BackColor = System.Drawing.Color.Gainsboro;
            appearanceStepGroup.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearanceStepGroup.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearanceStepGroup;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Controls.Add(this.pictureBox2);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 74);
            this.ultraGroupBox2.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = JalvaTia.Lambda.Properties.Resources.ArrowRight;
            this.pictureBox3.Location = new System.Drawing.Point(564, 15);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(26, 45);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = JalvaTia.Lambda.Properties.Resources.ArrowRight;
            this.pictureBox2.Location = new System.Drawing.Point(368, 15);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = JalvaTia.Lambda.Properties.Resources.ArrowRight;
            this.pictureBox1.Location = new System.Drawing.Point(172, 15);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearanceLabel4.BackColor = System.Drawing.Color.DarkOrange;
            appearanceLabel4.BackColor2 = System.Drawing.Color.Orange;
            appearanceLabel4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearanceLabel4.FontData.SizeInPoints = 10F;
            appearanceLabel4.ForeColor = System.Drawing.Color.White;
            appearanceLabel4.TextHAlignAsString = "Center";
            appearanceLabel4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearanceLabel4;
            this.ultraLabel4.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel4.Location = new System.Drawing.Point(599, 7);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(152, 57);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "完了";
            // 
            // ultraLabel1
            // 
            appearanceLabel1.BackColor = System.Drawing.Color.DimGray;
            appearanceLabel1.BackColor2 = System.Drawing.Color.Silver;
            appearanceLabel1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearanceLabel1.FontData.SizeInPoints = 10F;
            appearanceLabel1.ForeColor = System.Drawing.Color.White;
            appearanceLabel1.TextHAlignAsString = "Center";
            appearanceLabel1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearanceLabel1;
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 9);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 57);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Button1";
            // 
            // ultraLabel3
            // 
            appearanceLabel3.BackColor = System.Drawing.Color.DimGray;
            appearanceLabel3.BackColor2 = System.Drawing.Color.Silver;
            appearanceLabel3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearanceLabel3.FontData.SizeInPoints = 10F;
            appearanceLabel3.ForeColor = System.Drawing.Color.White;
            appearanceLabel3.TextHAlignAsString = "Center";
            appearanceLabel3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearanceLabel3;
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel3.Location = new System.Drawing.Point(403, 9);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(152, 57);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Button3";
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 74);
            this.panel1.TabIndex = 11;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonLog);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonFilter);
            this.ultraGroupBox1.Controls.Add(this.buttonNext);
            this.ultraGroupBox1.Controls.Add(this.buttonBack);
            this.ultraGroupBox1.Controls.Add(this.buttonColSetting);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 611);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // FormWizardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.ultraLabelMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(790, 550);
            this.Name = "FormWizardBase";
            this.Load += new System.EventHandler(this.FormWizardBase_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormWizardBase_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWizardBase_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWizardBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton buttonLog;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonFilter;
        /// <summary>
        /// The only host for pages; the two-argument constructor empties it and Load docks each
        /// page into it.
        /// </summary>
        private System.Windows.Forms.Panel panelCenter;
        private Infragistics.Win.Misc.UltraButton buttonNext;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraButton buttonBack;
        private Infragistics.Win.Misc.UltraButton buttonColSetting;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Unlike the other designer fields, these two are protected, so derived forms can reach
        /// the bottom button bar and the Help button.
        /// </summary>
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
    }
}
