/*
 * Runs a three-step window that imports a depreciation data file into the open return. The
 * constructor sets up a second DataManager for the file, stacks three step controls in panelCenter
 * and picks a start folder. PageNo drives SetPageControl, which shows one step at a time. Next on
 * the first step checks that the chosen file exists, is not in use and has a readable version, and
 * Next on the second step asks for confirmation and calls Execute. Execute opens the file behind a
 * progress dialog, copies the selected schedule's rows into dataManager and sets OpenID. Closing
 * saves the list columns, restores the current directory setting and clears the file's data.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;
using JalvaTia.GenkaData24;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace JalvaTia.Shotoku27
{
    public class FormGenkaImport : FormBase
    {
        /// <summary>
        /// Holds the return being edited. The import procs write rows and fields into it, and
        /// Execute marks it modified.
        /// </summary>
        DataManager dataManager;
        /// <summary>
        /// Holds only the opened depreciation file. The import procs read from it, and FormClosed
        /// clears it.
        /// </summary>
        DataManager genkaDataManager;
        MessageManager shotokuMessageManager;
        /// <summary>
        /// Setting.CurrentDirectory as it was before this window opened. FormClosed writes it back.
        /// </summary>
        string currentDirectoryBack = "";
        string genkaBan = "六";
        /// <summary>
        /// The three step controls are created once in the constructor and reused. Moving between
        /// steps only changes which one is visible.
        /// </summary>
        UserControlGenkaImport1 userControlGenkaImport1;
        UserControlGenkaImport2 userControlGenkaImport2;
        UserControlGenkaImport3 userControlGenkaImport3;
        /// <summary>
        /// Also passed to the second step control and to each import proc, where it sets the target
        /// number of rows.
        /// </summary>
        bool isAoiro;
        /// <summary>
        /// Set through FolderPath, so label1 always shows the same value.
        /// </summary>
        string _folderPath = "";
        string _filePath = "";
        /// <summary>
        /// Chooses both the copy routine in GenkaDataOpenProc and the openID mapping in Execute.
        /// Only KOA213, KOA243 and KOA223 lead to a copy.
        /// </summary>
        string selectID = "";
        /// <summary>
        /// Written only by Execute and read from outside through OpenID. It stays empty unless
        /// Execute maps a recognised selectID.
        /// </summary>
        string openID = "";

        /// <summary>
        /// Exposes the field the three-argument constructor sets. Replacing it later does not
        /// re-read isAoiro, which was taken from the first manager.
        /// </summary>
        public DataManager DataManager
        {
            set { dataManager = value; }
            get { return dataManager; }
        }

        /// <summary>
        /// The setter replaces the manager configured in the constructor. The import and FormClosed
        /// use whatever instance is held when they run.
        /// </summary>
        public DataManager GenkaDataManager
        {
            set { genkaDataManager = value; }
            get { return genkaDataManager; }
        }

        short _pageNo = 0;     // ページコントロール用
        public short PageNo
        {
            get { return _pageNo; }
            set
            {
                // Values outside 0 to 2 are dropped without any message. For this reason, Back on
                // the first step and Next on the last step do nothing.
                if ((value < 0) || (value > 2))
                {
                    return;
                }
                _pageNo = value;
                // Every accepted value redraws the page, even when it equals the current one.
                SetPageControl(value);
            }
        }

        public string FolderPath
        {
            get { return _folderPath; }
            set
            {
                _folderPath = value;
                // Shows the path on screen as well as storing it, so every place that sets
                // FolderPath also updates the label.
                label1.Text = value;
            }

        }

        /// <summary>
        /// Unlike FolderPath, this setter has no side effect. The first-step checks and
        /// GenkaDataOpenProc both read the path held here.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        /// <summary>
        /// Execute's caller resets this to false just before the import and sets it to true when
        /// Execute returns false. Code outside reads it through IsImportError.
        /// </summary>
        bool isImportError = false;
        public bool IsImportError
        {
            get { return isImportError; }
            set { isImportError = value; }
        }

        /// <summary>
        /// Set from outside. Execute and the import worker read it when the import runs.
        /// </summary>
        public string SelectID
        {
            get { return selectID; }
            set { selectID = value; }
        }

        /// <summary>
        /// Has no setter, so only Execute changes the value behind it.
        /// </summary>
        public string OpenID
        {
            get { return openID; }
        }

        /// <summary>
        /// Builds only the designer controls. The managers, step controls, tooltips and folder are
        /// set up by the three-argument constructor, and the page code expects that constructor to
        /// have run.
        /// </summary>
        public FormGenkaImport()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// Order matters in this constructor. The step controls must exist before the check boxes
        /// are set and before RootDirectoryResetProc runs, because both of those touch
        /// userControlGenkaImport1.
        /// </summary>
        public FormGenkaImport(DataManager dataManager_, MessageManager messageLambda_, MessageManager messageShotoku_)
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            dataManager = dataManager_;
            // MessageMan gets the first message manager and is used for the folder message M118.
            // The wizard steps use shotokuMessageManager instead.
            MessageMan = messageLambda_;
            shotokuMessageManager = messageShotoku_;

            // A separate DataManager holds the depreciation file, so opening it never replaces the
            // return's own data.
            genkaDataManager = new DataManager();
            // The file manager loads through its own storage, uses the GenkaDataBase type for both
            // load and save, and starts from an empty DB data set.
            genkaDataManager.StorageForLoad = new LambdaStorage();
            genkaDataManager.LoadDBType = DBType.GenkaDataBase;
            genkaDataManager.SaveDBType = DBType.GenkaDataBase;
            genkaDataManager.Ban = genkaBan;
            genkaDataManager.Version = "1.0";
            genkaDataManager.DataSet = new JalvaTia.GenkaData24.DB();
            // InvokeEvent is set false here as part of setting up genkaDataManager, before it
            // opens any file.
            genkaDataManager.InvokeEvent = false;

            // The blue-return flag is read once, here. It decides the number of blank rows and the
            // form ID mapping for the whole life of the window.
            isAoiro = dataManager["X_KKIHON_T_1_23_1"].I == 0;

            // All three step controls fill panelCenter and lie on top of each other.
            // SetPageControl decides which one shows.
            userControlGenkaImport1 = new UserControlGenkaImport1(this);
            userControlGenkaImport1.Dock = DockStyle.Fill;
            userControlGenkaImport1.Parent = panelCenter;

            // A double-click in the list does the same thing as pressing Next.
            userControlGenkaImport1.userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(userControlDataList1_DoubleClickDataSelected);

            // The first step control can ask for the start folder to be reset. The handler is the
            // same fallback chain the constructor uses.
            userControlGenkaImport1.RootDirectoryReset += new UserControlGenkaImport1.RootDirectoryResetHandler(RootDirectoryResetProc);

            // The second step control receives isAoiro here, so isAoiro must be set before this
            // line.
            userControlGenkaImport2 = new UserControlGenkaImport2(this, isAoiro);
            userControlGenkaImport2.Dock = DockStyle.Fill;
            userControlGenkaImport2.Parent = panelCenter;

            userControlGenkaImport3 = new UserControlGenkaImport3(this);
            userControlGenkaImport3.Dock = DockStyle.Fill;
            userControlGenkaImport3.Parent = panelCenter;

            // Each tooltip pairs a text with a title. The Next and Cancel tooltips are rewritten
            // later by SetPageControl and buttonBack_Click.
            SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");
            SetTooltip(buttonNext, "次のステップへ進みます", "次へ");
            SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // The button tooltips and the data list tooltips both follow the same IsTooltipShow
            // setting.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

            userControlGenkaImport1.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
                
            // This only updates the field and the label. The list control's WorkDirectory is set
            // by RootDirectoryResetProc and button1_Click, not here.
            FolderPath = ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory;

            // Setting Checked from the saved value raises CheckedChanged when it changes. That
            // handler pushes the filter to the list and writes it back to the config.
            checkBox1.Checked = ConfigManager.GetInstance().Setting.ShotokuSetting.IsNendoMatchData;
            checkBox2.Checked = ConfigManager.GetInstance().Setting.ShotokuSetting.IsNameMatchData;
            // label2 shows the accepted version range, built from the two constants below.
            label2.Text = "読込対象連動バージョン :  ";
            // When the two bounds are equal the label shows one version. If maxOkVersion were
            // 2.1m, it would show "2.0 - 2.1".
            const decimal minOkVersion = 2.0m;
            const decimal maxOkVersion = 2.0m;
            if (minOkVersion.ToString() == maxOkVersion.ToString())
            {
                label2.Text += minOkVersion.ToString();
            }
            else
            {
                label2.Text += minOkVersion.ToString() + " - " + maxOkVersion.ToString();
            }

            // ディレクトリ情報の退避
            currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;

            // カレントディレクトリをデフォルト設定
            ConfigManager.GetInstance().Setting.CurrentDirectory = ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataCurrentDirectory;

            // The folder is checked after the current directory has been swapped. FormClosed later
            // stores the directory in effect at that time as GenkaDataCurrentDirectory and
            // restores the saved one.
            FileSystemError fserror = FSManager.FolderCheck(FolderPath);
            // Falls back to a default folder when the saved folder is empty or FolderCheck reports
            // any of the low four error bits.
            if (string.IsNullOrEmpty(FolderPath) || (((int)fserror & 0x0f) != 0))
            {
                RootDirectoryResetProc();
            }

        }

        /// <summary>
        /// Any exception from the Next logic is dropped here, so a failed double-click leaves the
        /// window on the same step.
        /// </summary>
        void userControlDataList1_DoubleClickDataSelected(object sender)
        {
            try
            {
                buttonNext_Click(this, new EventArgs());
            }
            catch { }
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Matches the designer MinimumSize of 780 by 580.
            Utility.FormMinimumSizeChange(this, new Size(780, 580));
            Utility.FormSizeChange(this);
        }

        //// フォームロード完了時
        private void FormGenkaImport_Load(object sender, EventArgs e)
        {
            try
            {
                // Load draws the first step. _pageNo already holds 0, so this call is made only
                // for the redraw, which also runs the first step control's Init.
                PageNo = 0;
            }
            catch { }
        }

        // ページコントロール
        private void SetPageControl(short pageNo_)
        {
            // 画面上のコントロールを表示不可にする
            userControlGenkaImport1.Visible = userControlGenkaImport2.Visible = userControlGenkaImport3.Visible = false;
            // Every control that belongs to a single step is hidden first, and each case shows
            // only its own. As a result, no step leaves controls visible for the next one.
            panel2.Visible = false;
            checkBox1.Visible = false;
            checkBox2.Visible = false;
            buttonNext.Visible = false;
            buttonBack.Visible = false;
            label2.Visible = false;

            // The colors change before the switch, so the step labels are updated even if a step
            // control's Init throws.
            StepLabelColorSet(pageNo_);

            switch (pageNo_)
            {
                // The folder row, the filters and the version label are shown only on this step.
                case 0:
                    ultraLabelMessage.Text = "　連動データの指定";
                    panel2.Visible = true;
                    checkBox1.Visible = true;
                    checkBox2.Visible = true;
                    buttonNext.Visible = true;
                    // Enabled is set to true every time step 0 or step 1 is shown. This undoes any
                    // NextButtonEnabled(false) from an earlier visit.
                    buttonNext.Enabled = true;
                    label2.Visible = true;
                    userControlGenkaImport1.Visible = true;
                    // Init runs every time the step is shown, including after Back, so the list is
                    // rebuilt from the current folder and filters.
                    userControlGenkaImport1.Init();
                    userControlGenkaImport1.Focus();
                    break;
                // Back is shown only on this step, so Back always moves from step 1 to step 0.
                case 1:
                    ultraLabelMessage.Text = "　連動する帳票の指定";
                    buttonNext.Visible = true;
                    buttonNext.Enabled = true;
                    buttonBack.Visible = true;
                    // The Next button becomes Execute on this step. buttonBack_Click restores the
                    // label and tooltip, because SetPageControl never puts them back.
                    buttonNext.Text = "実行(&N)";    // 連動へ
                    // The tooltip info for buttonNext is changed in place, and the change stays
                    // until buttonBack_Click sets it again.
                    UltraToolTipInfo ttinfo = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
                    ttinfo.ToolTipTitle = "実行";
                    ttinfo.ToolTipText = "実行します";
                    userControlGenkaImport2.Visible = true;
                    userControlGenkaImport2.Init();
                    userControlGenkaImport2.Focus();
                    break;
                // Neither Next nor Back is shown here, so the finish step can be left only by
                // closing the window.
                case 2:
                    ultraLabelMessage.Text = "　完了しました";
                    // ttinfo reuses the variable declared in case 1, because all cases of a switch
                    // share one scope. Here it holds the Cancel button's tooltip.
                    ttinfo = ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                    // The Cancel button becomes Finish here. No code restores it, which holds
                    // because no step comes after this one.
                    buttonCancel.Text = "終了(&X)";
                    ttinfo.ToolTipTitle = "終了";
                    ttinfo.ToolTipText = "終了します";
                    userControlGenkaImport3.Visible = true;
                    userControlGenkaImport3.Init();
                    userControlGenkaImport3.Focus();
                    break;
                // Reached only with a value outside 0 to 2, which the PageNo setter never passes
                // on.
                default:
                    //未処理
                    break;
            }
            return;
        }

        /// <summary>
        /// 色指定
        /// </summary>
        /// <param name="pageNo_"></param>
        private void StepLabelColorSet(int pageNo_)
        {
            // Any exception while recoloring is dropped, and the labels stay as far as the
            // recoloring got.
            try
            {
                Color grayColor = Color.DimGray;
                Color silverColor = Color.Silver;
                DefaultableBoolean notBold = DefaultableBoolean.False;
                Color blueColor = Color.RoyalBlue;
                Color navyColor = Color.MidnightBlue;
                DefaultableBoolean bold = DefaultableBoolean.True;

                // All three step labels go back to gray first. Only the current step is then
                // highlighted, so a page outside 0 to 2 leaves them all gray.
                ultraLabel1.Appearance.BackColor = grayColor;
                ultraLabel1.Appearance.BackColor2 = silverColor;
                ultraLabel1.Appearance.FontData.Bold = notBold;

                ultraLabel2.Appearance.BackColor = grayColor;
                ultraLabel2.Appearance.BackColor2 = silverColor;
                ultraLabel2.Appearance.FontData.Bold = notBold;

                ultraLabel3.Appearance.BackColor = grayColor;
                ultraLabel3.Appearance.BackColor2 = silverColor;
                ultraLabel3.Appearance.FontData.Bold = notBold;

                // The page number is compared as text, so "0", "1" and "2" map to ultraLabel1,
                // ultraLabel2 and ultraLabel3 in that order.
                switch (pageNo_.ToString())
                {
                    case "0":
                        ultraLabel1.Appearance.BackColor = blueColor;
                        ultraLabel1.Appearance.BackColor2 = navyColor;
                        ultraLabel1.Appearance.FontData.Bold = bold;
                        break;
                    case "1":
                        ultraLabel2.Appearance.BackColor = blueColor;
                        ultraLabel2.Appearance.BackColor2 = navyColor;
                        ultraLabel2.Appearance.FontData.Bold = bold;
                        break;
                    case "2":
                        ultraLabel3.Appearance.BackColor = blueColor;
                        ultraLabel3.Appearance.BackColor2 = navyColor;
                        ultraLabel3.Appearance.FontData.Bold = bold;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 次へボタン
        /// </summary>
        /// <param name="enabled_"></param>
        public void NextButtonEnabled(bool enabled_)
        {
            // Public, so code that holds this form can turn Next on or off. SetPageControl turns
            // it back on whenever step 0 or step 1 is shown.
            try
            {
                buttonNext.Enabled = enabled_;
            }
            catch { }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Set when a check fails or the user declines. It stops the page from advancing at the
            // end of the handler.
            bool isErr = false;

            try
            {
                // Page 2 falls to default and leaves isErr false. Next is hidden there, but a call
                // on page 2 would try PageNo 3, which the setter drops.
                switch (PageNo.ToString())
                {
                    case "0":
                        // ファイルの存在チェック
                        if (userControlGenkaImport1.SetSelectFilePath() == false)
                        {
                            // A false result keeps the user on the first step with the message
                            // shown.
                            shotokuMessageManager.MessageShow("SHOTOKU015");
                            isErr = true;
                            break;
                        }
                        else
                        {
                            // 在使用チェック
                            if (JalvaTia.Lambda.Utility.IsInUseFile(_filePath))
                            {
                                // Detail display is forced on for this message and then put back
                                // to its earlier value, so other messages keep their usual mode.
                                bool isDetailDisp = shotokuMessageManager.IsDetailMessageDisp;
                                shotokuMessageManager.IsDetailMessageDisp = true;
                                shotokuMessageManager.MessageShow("SHOTOKU010", Path.GetFileName(_filePath));
                                shotokuMessageManager.IsDetailMessageDisp = isDetailDisp;
                                // The window closes instead of staying on the step. isErr stops
                                // PageNo from moving after Close.
                                Close();
                                isErr = true;
                                break;
                            }

                            // The version is read from the first step control. When it cannot be
                            // read, IsReadableMin decides which of the two messages is shown.
                            if (!GenkaUtility.IsReadable(userControlGenkaImport1.GetRendoVersion()))
                            {
                                bool isDetailDisp = shotokuMessageManager.IsDetailMessageDisp;
                                shotokuMessageManager.IsDetailMessageDisp = true;
                                shotokuMessageManager.MessageShow(GenkaUtility.IsReadableMin(userControlGenkaImport1.GetRendoVersion()) ? "SHOTOKU011" : "SHOTOKU012", Path.GetFileName(_filePath));
                                shotokuMessageManager.IsDetailMessageDisp = isDetailDisp;
                                Close();
                                isErr = true;
                                break;
                            }
                        }

                        // All checks passed, so isErr stays false and the page moves to step 2.
                        break;
                    case "1":
                        // 上のボタン遷移名が「実行」だった場合
                        if (shotokuMessageManager.MessageShow("SHOTOKU013") == "SHOTOKUOK")
                        {
                            //エラーフラグを初期化
                            isImportError = false;

                            // Execute shows its own message on failure, so this branch only
                            // records the result.
                            if (Execute())
                            {
                                break;
                            }
                            else
                            {
                                //エラーが発生したことを告げる
                                isImportError = true;
                                break;
                            }
                        }
                        else
                        {
                            // Declining the confirmation keeps step 2 showing, with Execute still
                            // on the Next button.
                            isErr = true;
                        }
                        break;
                    default:
                        break;
                }

                if (!isErr)
                {
                    // Moves on whenever isErr is false. This includes a failed Execute, where
                    // IsImportError carries the failure to the completion step.
                    PageNo += 1;
                }
            }
            catch { }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // PageNo changes first, so SetPageControl has already shown step 0 before the button
            // text and tooltip are reset.
            try
            {
                // 戻るボタン
                PageNo -= 1;
                // 次へボタン
                buttonNext.Text = "次へ(&N)";   // 連動へ
                // This is the same tooltip info object that SetPageControl changed on step 1.
                UltraToolTipInfo ttinfo = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
                ttinfo.ToolTipTitle = "次へ";
                ttinfo.ToolTipText = "次のステップへ進みます";
            }
            catch { }
        }

        /// <summary>
        /// buttonCancel is also the form's CancelButton and has DialogResult Cancel, so a modal
        /// caller sees Cancel even after a finished import. IsImportError and OpenID carry the
        /// outcome of the import.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormGenkaImport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The settings writes are wrapped twice. The inner catch drops their errors, and the
            // outer finally still clears the file data.
            try
            {
                try
                {
                    // ディレクトリ情報の更新
                    ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataCurrentDirectory = ConfigManager.GetInstance().Setting.CurrentDirectory;
                    // ディレクトリ情報の復帰
                    ConfigManager.GetInstance().Setting.CurrentDirectory = currentDirectoryBack;
                }
                catch { }
            }
            finally
            {
                // Runs even if the settings write fails, so the imported file's data is always
                // released on close.
                genkaDataManager.Clear();
            }
        }

        private void FormGenkaImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs in FormClosing, before FormClosed clears genkaDataManager, while the list
            // control still holds its columns.
            userControlGenkaImport1.SaveColumnSetting();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Any page other than 0 or 1 opens the help for the completion step.
            switch (PageNo.ToString())
            {
                // 0:連動データの指定
                case "0":
                    ShowHelp.ShowPDFHelp(78);
                    break;
                // 1:連動する帳票の指定
                case "1":
                    ShowHelp.ShowPDFHelp(79);
                    break;
                // 2:完了
                default:
                    ShowHelp.ShowPDFHelp(80);
                    break;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The list filter is set before the config write, so a failure in the write still
                // leaves the list filtered.
                userControlGenkaImport1.IsKessanFilter = checkBox1.Checked;
                // The filter choice is saved to the config as soon as it changes, not on close.
                ConfigManager.GetInstance().Setting.ShotokuSetting.IsNendoMatchData = checkBox1.Checked;
            }
            catch { }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like checkBox1, but for the name filter, which is saved as
                // IsNameMatchData.
                userControlGenkaImport1.IsNameFilter = checkBox2.Checked;
                ConfigManager.GetInstance().Setting.ShotokuSetting.IsNameMatchData = checkBox2.Checked;
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens on the folder currently in use.
                folderBrowserDialog1.SelectedPath = FolderPath;
                // Cancelling the dialog changes nothing.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string temp = folderBrowserDialog1.SelectedPath;
                        FileSystemError fserror = FSManager.FolderCheck(temp);
                        // Unlike the 0x0f checks elsewhere, this mask leaves bit 0x02 out, so a
                        // folder with only that bit set is accepted here.
                        if (((int)fserror & 0x0d) != 0)
                        {
                            // M118 is shown through MessageMan, not through shotokuMessageManager.
                            MessageMan.MessageShow("M118");
                            return;
                        }
                        // Paths longer than 180 characters are rejected with the same message as a
                        // bad folder, and the previous folder is kept.
                        if (temp.Length > 180)
                        {
                            MessageMan.MessageShow("M118");
                            return;
                        }
                        // Setting FolderPath also refreshes label1.
                        FolderPath = temp;
                        // The list control and the saved setting change only after both checks
                        // pass. A rejected folder leaves all three unchanged.
                        userControlGenkaImport1.WorkDirectory = FolderPath;
                        ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory = FolderPath;
                    }
                    catch (Exception)
                    {
                        // Any exception while checking the chosen folder is shown as the same
                        // invalid-folder message.
                        MessageMan.MessageShow("M118");
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Tries in turn the common work directory for this product and Ban, the application work
        /// directory, and then a reset work directory. It returns the first one that passes, or the
        /// reset one.
        /// </summary>
        private string RootDirectoryResetProc()
        {
            // The value is captured before any lookup, so the finally block can put it back even
            // if a lookup throws.
            string sWorkDirectoryBack = ConfigManager.GetInstance().Setting.WorkDirectory;

            // path stays empty until the first lookup returns. An exception here is not caught;
            // the finally block runs and the exception reaches the caller.
            string path = "";
            try
            {
                // genkaBan is also the Ban given to genkaDataManager, so the folder lookup and the
                // data file loader use the same value.
                path = FendevioCommonConfigManager.GetInstance().Setting[ProductType.Syotoku, genkaBan].WorkDirectory;
                // The common setting is looked up by the product type and genkaBan.
                FileSystemError fserror = FSManager.FolderCheck(path);
                // Only this first candidate is also tested for an empty string. The second
                // candidate is judged by FolderCheck alone.
                if (string.IsNullOrEmpty(path) || ((int)fserror & 0x0f) != 0)
                {
                    path = ConfigManager.GetInstance().Setting.WorkDirectory;
                    fserror = FSManager.FolderCheck(path);
                    if (((int)fserror & 0x0f) != 0)
                    {
                        // The reset value is used as returned, without a further FolderCheck.
                        path = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                    }
                }
                // The chosen folder goes to the label, then the list control, then the saved
                // GenkaDataDirectory.
                FolderPath = path;
                userControlGenkaImport1.WorkDirectory = FolderPath;
                ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory = path;
            }
            finally
            {
                // Puts the application WorkDirectory setting back, so this method only changes
                // GenkaDataDirectory, whichever fallback was taken.
                ConfigManager.GetInstance().Setting.WorkDirectory = sWorkDirectoryBack;
            }
            return path;
        }

        /// <summary>
        /// 実行します
        /// </summary>
        public bool Execute()
        {
            // Stays false until every step has passed.
            bool rc = false;

            try
            {
                // 減価償却データを開く
                if (!GenkaDataOpenProc())
                {
                    // A false result here means the progress dialog was cancelled. Errors in the
                    // worker come back as exceptions instead.
                    return rc;
                }

                // The schedule opened afterwards depends on the return type. A blue return keeps
                // the selected ID, so KOA213 gives KOA213_KESSAN. Any other return maps to the
                // matching form, so KOA213 gives KOA112_SYUSHI.
                string sAppendix = (isAoiro ? "_KESSAN" : "_SYUSHI");

                switch (selectID)
                {
                    case "KOA213":
                        openID = (isAoiro ? selectID : "KOA112") + sAppendix;
                        break;
                    case "KOA243":
                        // KOA243 gives KOA243_KESSAN for a blue return and KOA122_SYUSHI
                        // otherwise.
                        openID = (isAoiro ? selectID : "KOA122") + sAppendix;
                        break;
                    case "KOA223":
                        // KOA223 gives KOA223_KESSAN for a blue return and KOA132_SYUSHI
                        // otherwise.
                        openID = (isAoiro ? selectID : "KOA132") + sAppendix;
                        break;
                    // An unrecognised selectID leaves openID as it was from any earlier run.
                    default:
                        break;
                }
                rc = true;
            }
            catch (LambdaException le)
            {
                // The exception's detail string goes into SHOTOKU016, and rc stays false.
                rc = false;
                shotokuMessageManager.MessageShow("SHOTOKU016", le.GetExceptionDetailString());
            }
            catch (Exception e)
            {
                rc = false;
                // Other exceptions are wrapped in a LambdaException so that they produce the same
                // kind of detail string.
                shotokuMessageManager.MessageShow("SHOTOKU016", new LambdaException("", e).GetExceptionDetailString());
            }

            // Reached after a success or after an exception has been reported, but not after a
            // cancelled progress dialog, which returns earlier from inside the try.
            dataManager.Modified = true;
            return rc;
        }


        /// <summary>
        /// 減価償却データ開く処理
        /// </summary>
        /// <returns></returns>
        private bool GenkaDataOpenProc()
        {
            // The catch only rethrows, so errors reach Execute unchanged.
            try
            {
                // The dialog is disposed when the using block ends, which happens after ShowDialog
                // returns and after any stored exception has been rethrown.
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = "減価償却データをインポートしています";
                    _dialog.AutoProgress = 100;
                    _dialog.SetNextStopPosition(80);

                    // The worker ignores param0 and reads FilePath, selectID and isAoiro from the
                    // form directly. It reports its result only through the dialog's DialogResult
                    // and Threadexception.
                    _dialog.Worker = new System.Threading.ParameterizedThreadStart(
                        delegate(object param0)
                        {
                            try
                            {
                                // The message shows only the file name part of FilePath.
                                string msg = "データインポート中・・・" + System.Environment.NewLine
                                    + "　ファイル名：" + System.IO.Path.GetFileName(FilePath);
                                _dialog.SetFileName(msg);
                                _dialog.SetCopySize("");

                                // 帳票データを開く
                                bool middleIsReadOnly = genkaDataManager.IsReadOnly;
                                // The worker opens the file the user picked, using the path held
                                // in FilePath.
                                genkaDataManager.Open(FilePath, false);

                                // Read-only is lifted for Make_Syotok.GetData and the row copy,
                                // then put back to its value from before Open once the copy
                                // finishes.
                                genkaDataManager.IsReadOnly = false;

                                //インポート

                                ConfigManager config = ConfigManager.GetInstance();

                                // Runs on the opened file with the same selectID that picks the
                                // copy routine below, before any rows are copied into the return.
                                Make_Syotok.GetData(genkaDataManager, config.Setting.ShotokuSetting, selectID, true);

                                // An unrecognised selectID copies nothing, but the dialog still
                                // closes with OK, so Execute reports success.
                                switch (selectID)
                                {
                                    case "KOA213":
                                        IPPANImportProc(isAoiro);
                                        // Marks the general-income schedule as used in the basic
                                        // data. It is set after the rows are copied, so an
                                        // exception in the copy leaves it unset.
                                        dataManager["KKIHON_T_1_3_3"].SS = "一";
                                        break;
                                    case "KOA243":
                                        NOGYOImportProc(isAoiro);
                                        // Each case sets its own basic-data field after its copy,
                                        // with a different marker for each schedule.
                                        dataManager["KKIHON_T_1_3_4"].SS = "農";
                                        break;
                                    case "KOA223":
                                        FUDOSANImportProc(isAoiro);
                                        dataManager["KKIHON_T_1_3_5"].SS = "不";
                                        break;
                                    default:
                                        break;
                                }

                                // The read-only state goes back only after the copy for the
                                // selected form has run.
                                genkaDataManager.IsReadOnly = middleIsReadOnly;

                                // Set only after a full run. On an exception the progress stays
                                // where it was.
                                _dialog.SetPosition(100);
                                _dialog.DialogResult = DialogResult.OK;

                            }
                            catch (LambdaException le)
                            {
                                // A LambdaException that only wraps a thread abort counts as a
                                // user cancel, the same as a bare ThreadAbortException below, so
                                // it closes with Cancel and shows no error message.
                                if (le.InnerException is System.Threading.ThreadAbortException)
                                {
                                    _dialog.DialogResult = DialogResult.Cancel;
                                }
                                else
                                {
                                    // Stored with OK, not Cancel, so the caller treats it as an
                                    // error and not as a user cancel.
                                    _dialog.Threadexception = le;
                                    _dialog.DialogResult = DialogResult.OK;
                                }
                            }
                            catch (System.Threading.ThreadAbortException)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            catch (Exception e)
                            {
                                // Non-Lambda exceptions are wrapped, so Threadexception is given a
                                // LambdaException in both error branches.
                                LambdaException le = new LambdaException("", e);
                                _dialog.Threadexception = le;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        }
                    );

                    // Cancel makes Execute return false before it reaches the line that sets
                    // dataManager.Modified, so a cancelled import leaves the modified flag as it
                    // was.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }

                    // The worker reports failures by storing the exception and closing with OK
                    // rather than throwing, so the dialog always closes; this line then rethrows
                    // on the calling side, where Execute shows it as SHOTOKU016.
                    if (_dialog.Threadexception != null)
                    {
                        throw _dialog.Threadexception;
                    }

                }
                // Reached after OK with no stored exception.
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 一般所得取込
        /// </summary>
        /// <param name="isAoiro_"></param>
        private void IPPANImportProc(bool isAoiro_)
        {
            // The outer catch only rethrows, so a failure partway through leaves the table holding
            // the rows added before the failure.
            try
            {
                // IPPAN, NOGYO and FUDOSAN import procs differ only in formID and the blank-row
                // target, so a change to the column rules must be made in all three.
                string formID = "KOA213";
                int ICNT1 = 27;
                // Target row count for the table, counting imported rows and blanks together: 11
                // for a blue return and 7 otherwise.
                int ICNT2 = isAoiro_ ? 11 : 7;

                // The schedule's table is named formID plus "1", and the file's data set uses the
                // same table name below.
                DataTable T = dataManager.T.Tables[formID + "1"];
                // The import replaces the schedule. Every existing row is dropped before the asset
                // rows are copied, so running it twice gives the same rows, not a doubled list.
                T.Rows.Clear();

                // ページ
                dataManager[formID + "_T_1_1_1"].SS = genkaDataManager[formID + "_T_1_1_1"].S;
                // The page, tax-office and change-kind header values are copied from the file as
                // strings. The page and office fields are locked, while the change-kind field
                // stays editable.
                dataManager[formID + "_T_1_1_1"].A = FieldAttribute.Protect;
                dataManager[formID + "_T_1_1_2"].SS = genkaDataManager[formID + "_T_1_1_2"].S;
                dataManager[formID + "_T_1_1_2"].A = FieldAttribute.Protect;
                // 税務署名
                dataManager[formID + "_T_1_2_2"].SS = genkaDataManager[formID + "_T_1_2_2"].S;
                dataManager[formID + "_T_1_2_2"].A = FieldAttribute.Protect;
                // 異動区分
                dataManager[formID + "_T_1_6_1"].SS = genkaDataManager[formID + "_T_1_6_1"].S;
                dataManager[formID + "_T_1_6_1"].A = FieldAttribute.DisableProtect;

                // Source rows are sorted by VIEWIDX and renumbered from 1, so gaps close up. For
                // example, source VIEWIDX 2, 5, 9 become 1, 2, 3.
                DataRow[] rows = genkaDataManager.T.Tables[formID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < rows.Length; i++)
                {
                    // データ行追加
                    DataRow row = T.NewRow();
                    row["VIEWIDX"] = i + 1;
                    // j runs from 1 to 26, so columns C1 to C26 are handled.
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            // BeginEdit and EndEdit wrap each column separately, so a failure in
                            // one column ends its edit in the finally block before the next column
                            // starts.
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    // Hidden columns only get the Invisible attribute. No value is
                                    // copied into them.
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    // These columns take the source value but stay editable,
                                    // unlike the default columns, which are protected.
                                    row["A_C" + j.ToString()] = FieldAttribute.DisableProtect;
                                    break;
                                case "24":  // 文字列処理(半角8文字固定2行)
                                    // Column 24 is passed through StringMultiLine with 8 and 2
                                    // before it is stored, then locked.
                                    row["C" + j.ToString()] = StringMultiLine(rows[i]["C" + j.ToString()].ToString(), 8, 2);
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                                default:
                                    // All other columns are copied as they are and then locked.
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }


                        }
                        catch
                        {
                            // A failing column is skipped unless debug mode is on. The row is
                            // still added with that cell left unset, so one bad source value does
                            // not stop the import.
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }

                // 空行行追加
                int addCount = (T.Rows.Count >= ICNT2 ? 1 : (ICNT2 - T.Rows.Count));
                for (int i = 0; i < addCount; i++)
                {
                    DataRow row = T.NewRow();
                    // The count is taken before the add, so blanks continue the numbering. After 3
                    // imported rows, the blanks get 4 to 11.
                    row["VIEWIDX"] = T.Rows.Count + 1;
                    // Blank rows get only attributes. No C column is given a value.
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    // Blank rows leave the editable columns marked NoProcess
                                    // instead of DisableProtect, because they have no copied
                                    // value.
                                    row["A_C" + j.ToString()] = FieldAttribute.NoProcess;
                                    break;
                                default:
                                    // The other columns of a blank row are locked, just like the
                                    // copied columns.
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }

                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }
            }
            catch
            {
                throw;
            }
        }


        
        /// <summary>
        /// 農業所得取込
        /// </summary>
        /// <param name="isAoiro_"></param>
        private void NOGYOImportProc(bool isAoiro_)
        {
            // Follows the same steps as IPPANImportProc, applied to KOA243 and its table.
            try
            {
                string formID = "KOA243";
                int ICNT1 = 27;
                // Padding target as in IPPANImportProc: 11 rows for a blue return and 7 otherwise.
                int ICNT2 = isAoiro_ ? 11 : 7;

                DataTable T = dataManager.T.Tables[formID + "1"];
                // Clearing first keeps a second run from adding to the first run's rows.
                T.Rows.Clear();

                // ページ
                dataManager[formID + "_T_1_1_1"].SS = genkaDataManager[formID + "_T_1_1_1"].S;
                dataManager[formID + "_T_1_1_1"].A = FieldAttribute.Protect;
                dataManager[formID + "_T_1_1_2"].SS = genkaDataManager[formID + "_T_1_1_2"].S;
                dataManager[formID + "_T_1_1_2"].A = FieldAttribute.Protect;
                // 税務署名
                dataManager[formID + "_T_1_2_2"].SS = genkaDataManager[formID + "_T_1_2_2"].S;
                dataManager[formID + "_T_1_2_2"].A = FieldAttribute.Protect;
                // 異動区分
                dataManager[formID + "_T_1_6_1"].SS = genkaDataManager[formID + "_T_1_6_1"].S;
                dataManager[formID + "_T_1_6_1"].A = FieldAttribute.DisableProtect;

                // Rows are read in VIEWIDX order and renumbered from 1.
                DataRow[] rows = genkaDataManager.T.Tables[formID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < rows.Length; i++)
                {
                    // データ行追加
                    DataRow row = T.NewRow();
                    row["VIEWIDX"] = i + 1;
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    // Columns 8, 11, 18, 22 and 23 are copied but left editable.
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    row["A_C" + j.ToString()] = FieldAttribute.DisableProtect;
                                    break;
                                case "24":  // 文字列処理(半角8文字固定2行)
                                    row["C" + j.ToString()] = StringMultiLine(rows[i]["C" + j.ToString()].ToString(), 8, 2);
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                                default:
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }


                        }
                        catch
                        {
                            // Outside debug mode a failing column is skipped, and the row is still
                            // added.
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }

                // 空行行追加
                int addCount = (T.Rows.Count >= ICNT2 ? 1 : (ICNT2 - T.Rows.Count));
                for (int i = 0; i < addCount; i++)
                {
                    DataRow row = T.NewRow();
                    row["VIEWIDX"] = T.Rows.Count + 1;
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    // The editable columns of blank rows are marked NoProcess.
                                    row["A_C" + j.ToString()] = FieldAttribute.NoProcess;
                                    break;
                                default:
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }

                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 不動産所得取込
        /// </summary>
        /// <param name="isAoiro_"></param>
        private void FUDOSANImportProc(bool isAoiro_)
        {
            // Follows the same steps as IPPANImportProc for KOA223, with a larger padding target.
            try
            {
                string formID = "KOA223";
                int ICNT1 = 27;
                // This schedule pads to one more row than the other two: 12 for a blue return and
                // 8 otherwise.
                int ICNT2 = isAoiro_ ? 12 : 8;

                DataTable T = dataManager.T.Tables[formID + "1"];
                T.Rows.Clear();

                // ページ
                dataManager[formID + "_T_1_1_1"].SS = genkaDataManager[formID + "_T_1_1_1"].S;
                dataManager[formID + "_T_1_1_1"].A = FieldAttribute.Protect;
                dataManager[formID + "_T_1_1_2"].SS = genkaDataManager[formID + "_T_1_1_2"].S;
                dataManager[formID + "_T_1_1_2"].A = FieldAttribute.Protect;
                // 税務署名
                dataManager[formID + "_T_1_2_2"].SS = genkaDataManager[formID + "_T_1_2_2"].S;
                dataManager[formID + "_T_1_2_2"].A = FieldAttribute.Protect;
                // 異動区分
                dataManager[formID + "_T_1_6_1"].SS = genkaDataManager[formID + "_T_1_6_1"].S;
                dataManager[formID + "_T_1_6_1"].A = FieldAttribute.DisableProtect;

                // As in the other two procs, source rows are read in VIEWIDX order and renumbered
                // from 1 as they are added.
                DataRow[] rows = genkaDataManager.T.Tables[formID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < rows.Length; i++)
                {
                    // データ行追加
                    DataRow row = T.NewRow();
                    row["VIEWIDX"] = i + 1;
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    row["A_C" + j.ToString()] = FieldAttribute.DisableProtect;
                                    break;
                                case "24":  // 文字列処理(半角8文字固定2行)
                                    row["C" + j.ToString()] = StringMultiLine(rows[i]["C" + j.ToString()].ToString(), 8, 2);
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                                default:
                                    row["C" + j.ToString()] = rows[i]["C" + j.ToString()];
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }


                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }

                // 空行行追加
                int addCount = (T.Rows.Count >= ICNT2 ? 1 : (ICNT2 - T.Rows.Count));
                for (int i = 0; i < addCount; i++)
                {
                    DataRow row = T.NewRow();
                    row["VIEWIDX"] = T.Rows.Count + 1;
                    for (int j = 1; j < ICNT1; j++)
                    {
                        try
                        {
                            row.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    row["A_C" + j.ToString()] = FieldAttribute.Invisible;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    row["A_C" + j.ToString()] = FieldAttribute.NoProcess;
                                    break;
                                default:
                                    row["A_C" + j.ToString()] = FieldAttribute.Protect;
                                    break;
                            }

                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            row.EndEdit();
                        }
                    }
                    T.Rows.Add(row);
                }
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Escキーで閉じるようにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGenkaImport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Esc closes the window in the same way as the Cancel button. F1 opens the help
                // for the current step.
                case Keys.Escape:
                    {
                        Close();
                    }
                    break;
                case Keys.F1:
                    {
                        // The key event arguments are passed on as the handler's EventArgs.
                        // buttonHelp_Click only looks at PageNo.
                        this.buttonHelp_Click(sender, e);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 文字列設定２(半角指定)
        /// </summary>
        /// <param name="source_"></param>
        /// <param name="length_"></param>
        /// <param name="line_"></param>
        /// <returns></returns>
        private string StringMultiLine(string source_, int length_, int line_)
        {
            // The text goes through the same multi-line check as a grid cell that allows length_
            // half-width characters on line_ lines. The callers pass 8 and 2.
            Row row = new Row();
            Cell cell = new Cell();
            // length_ and line_ are cast to short, so callers must pass values that fit in a
            // short.
            cell.MaxInt = (short)length_;
            cell.MaxLine = (short)line_;
            // The returned text is what MultiInputCheckStr gives back for this cell. The row and
            // cell objects are not kept.
            return row.MultiInputCheckStr(cell, source_);
        }

        /// <summary>
        /// Container for designer components such as imageList1. Dispose releases it.
        /// </summary>
        IContainer components = null;
        ImageList imageList1;
        Panel panel1;
        UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// ultraLabel3 starts blue in the designer, but StepLabelColorSet recolors all three step
        /// labels when Load shows the first page.
        /// </summary>
        UltraLabel ultraLabel3;
        PictureBox pictureBox2;
        UltraLabel ultraLabel1;
        UltraLabel ultraLabel2;
        UltraLabel ultraLabelMessage;
        /// <summary>
        /// Parent of the three stacked step controls.
        /// </summary>
        Panel panelCenter;
        UltraGroupBox ultraGroupBox1;
        protected UltraButton buttonHelp;
        /// <summary>
        /// The text becomes Finish on the last step and is not changed back.
        /// </summary>
        UltraButton buttonCancel;
        /// <summary>
        /// The text and tooltip switch between Next and Execute as the steps change.
        /// </summary>
        UltraButton buttonNext;
        UltraButton buttonBack;
        /// <summary>
        /// Holds the folder button and the folder label. It is visible only on the first step.
        /// </summary>
        Panel panel2;
        Button button1;
        /// <summary>
        /// Shows FolderPath, with an ellipsis when the path is too long for the label.
        /// </summary>
        Label label1;
        /// <summary>
        /// Year-match filter for the data list. Its state is saved in IsNendoMatchData.
        /// </summary>
        CheckBox checkBox1;
        FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// The designer text is replaced in the constructor with the accepted version range.
        /// </summary>
        Label label2;
        PictureBox pictureBox1;
        /// <summary>
        /// Name-match filter for the data list. Its state is saved in IsNameMatchData.
        /// </summary>
        CheckBox checkBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires CheckedChanged for both check boxes before the constructor sets Checked, so those
        /// assignments reach the handlers. Load, FormClosing, FormClosed, KeyDown and the button
        /// handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGenkaImport));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            imageList1 = new ImageList(components);
            panel1 = new Panel();
            ultraGroupBox2 = new UltraGroupBox();
            pictureBox1 = new PictureBox();
            ultraLabel3 = new UltraLabel();
            pictureBox2 = new PictureBox();
            ultraLabel1 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabelMessage = new UltraLabel();
            panelCenter = new Panel();
            ultraGroupBox1 = new UltraGroupBox();
            checkBox2 = new CheckBox();
            label2 = new Label();
            checkBox1 = new CheckBox();
            buttonHelp = new UltraButton();
            buttonCancel = new UltraButton();
            buttonNext = new UltraButton();
            buttonBack = new UltraButton();
            panel2 = new Panel();
            label1 = new Label();
            button1 = new Button();
            folderBrowserDialog1 = new FolderBrowserDialog();
            panel1.SuspendLayout();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "次へ.png");
            imageList1.Images.SetKeyName(1, "戻る.png");
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(ultraGroupBox2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(3, 5, 3, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(984, 54);
            panel1.TabIndex = 19;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = Color.Gainsboro;
            appearance1.BackColor2 = Color.WhiteSmoke;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            ultraGroupBox2.Appearance = appearance1;
            ultraGroupBox2.BorderStyle = (GroupBoxBorderStyle)4;
            ultraGroupBox2.Controls.Add(pictureBox1);
            ultraGroupBox2.Controls.Add(ultraLabel3);
            ultraGroupBox2.Controls.Add(pictureBox2);
            ultraGroupBox2.Controls.Add(ultraLabel1);
            ultraGroupBox2.Controls.Add(ultraLabel2);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 0);
            ultraGroupBox2.Margin = new Padding(3, 5, 3, 5);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(984, 54);
            ultraGroupBox2.TabIndex = 14;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.right;
            pictureBox1.Location = new Point(177, 11);
            pictureBox1.Margin = new Padding(3, 5, 3, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(25, 31);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 16;
            pictureBox1.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = Color.RoyalBlue;
            appearance2.BackColor2 = Color.MidnightBlue;
            appearance2.BackGradientStyle = (GradientStyle)23;
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            ultraLabel3.Appearance = appearance2;
            ultraLabel3.BackColorInternal = Color.White;
            ultraLabel3.Location = new Point(405, 7);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(150, 38);
            ultraLabel3.TabIndex = 15;
            ultraLabel3.Tag = "";
            ultraLabel3.Text = "完了";
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.right;
            pictureBox2.Location = new Point(374, 11);
            pictureBox2.Margin = new Padding(3, 5, 3, 5);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(25, 31);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 13;
            pictureBox2.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = Color.DimGray;
            appearance3.BackColor2 = Color.Silver;
            appearance3.BackGradientStyle = (GradientStyle)23;
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = Color.White;
            appearance3.ImageBackgroundStyle = (ImageBackgroundStyle)2;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance3;
            ultraLabel1.BackColorInternal = Color.White;
            ultraLabel1.BorderStyleOuter = UIElementBorderStyle.None;
            ultraLabel1.Location = new Point(12, 7);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(150, 38);
            ultraLabel1.TabIndex = 8;
            ultraLabel1.Text = "連動データの指定";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = Color.DimGray;
            appearance4.BackColor2 = Color.Silver;
            appearance4.BackGradientStyle = (GradientStyle)23;
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = Color.White;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance4;
            ultraLabel2.BackColorInternal = Color.White;
            ultraLabel2.BorderStyleOuter = UIElementBorderStyle.None;
            ultraLabel2.Location = new Point(208, 7);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(150, 38);
            ultraLabel2.TabIndex = 9;
            ultraLabel2.Text = "連動する帳票の指定";
            // 
            // ultraLabelMessage
            // 
            appearance5.BackColor = Color.RoyalBlue;
            appearance5.BackColor2 = Color.MidnightBlue;
            appearance5.BackGradientStyle = (GradientStyle)23;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.SizeInPoints = 14F;
            appearance5.ForeColor = Color.White;
            appearance5.TextVAlignAsString = "Middle";
            ultraLabelMessage.Appearance = appearance5;
            ultraLabelMessage.Dock = DockStyle.Top;
            ultraLabelMessage.Font = new Font("メイリオ", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            ultraLabelMessage.Location = new Point(0, 54);
            ultraLabelMessage.Margin = new Padding(3, 5, 3, 5);
            ultraLabelMessage.Name = "ultraLabelMessage";
            ultraLabelMessage.Size = new Size(984, 40);
            ultraLabelMessage.TabIndex = 20;
            ultraLabelMessage.Text = "　連動データの指定";
            ultraLabelMessage.TextRenderingMode = (TextRenderingMode)1;
            // 
            // panelCenter
            // 
            panelCenter.AutoScroll = true;
            panelCenter.BackColor = Color.Transparent;
            panelCenter.Dock = DockStyle.Fill;
            panelCenter.Location = new Point(0, 142);
            panelCenter.Margin = new Padding(3, 5, 3, 5);
            panelCenter.Name = "panelCenter";
            panelCenter.Size = new Size(984, 454);
            panelCenter.TabIndex = 21;
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.BorderStyle = (GroupBoxBorderStyle)4;
            ultraGroupBox1.Controls.Add(checkBox2);
            ultraGroupBox1.Controls.Add(label2);
            ultraGroupBox1.Controls.Add(checkBox1);
            ultraGroupBox1.Controls.Add(buttonHelp);
            ultraGroupBox1.Controls.Add(buttonCancel);
            ultraGroupBox1.Controls.Add(buttonNext);
            ultraGroupBox1.Controls.Add(buttonBack);
            ultraGroupBox1.Dock = DockStyle.Bottom;
            ultraGroupBox1.Location = new Point(0, 596);
            ultraGroupBox1.Margin = new Padding(3, 5, 3, 5);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(984, 66);
            ultraGroupBox1.TabIndex = 2;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.BackColor = Color.Transparent;
            checkBox2.Location = new Point(84, 25);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(314, 24);
            checkBox2.TabIndex = 6;
            checkBox2.Text = "氏名（事業者名）が一致するデータのみ表示する";
            checkBox2.UseVisualStyleBackColor = false;
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(80, 46);
            label2.Name = "label2";
            label2.Size = new Size(199, 20);
            label2.TabIndex = 5;
            label2.Text = "読込対象連動バージョン：　1.0";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.BackColor = Color.Transparent;
            checkBox1.Location = new Point(84, 4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(236, 24);
            checkBox1.TabIndex = 4;
            checkBox1.Text = "年度が一致するデータのみ表示する";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // 
            // buttonHelp
            // 
            appearance6.ImageBackground = Properties.Resources.help2;
            buttonHelp.Appearance = appearance6;
            buttonHelp.ButtonStyle = (UIElementButtonStyle)9;
            appearance7.ImageBackground = Properties.Resources.helpHot;
            buttonHelp.HotTrackAppearance = appearance7;
            buttonHelp.Location = new Point(12, 15);
            buttonHelp.Margin = new Padding(3, 5, 3, 5);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.ShapeImage = Properties.Resources.help2;
            buttonHelp.ShowFocusRect = false;
            buttonHelp.ShowOutline = false;
            buttonHelp.Size = new Size(37, 37);
            buttonHelp.TabIndex = 3;
            buttonHelp.UseAppStyling = false;
            buttonHelp.UseFlatMode = DefaultableBoolean.True;
            buttonHelp.UseHotTracking = DefaultableBoolean.True;
            buttonHelp.UseOsThemes = DefaultableBoolean.False;
            buttonHelp.Click += new EventHandler(buttonHelp_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(843, 20);
            buttonCancel.Margin = new Padding(3, 5, 3, 5);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(105, 30);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "キャンセル";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // buttonNext
            // 
            buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance8.Image = "次へ.png";
            appearance8.ImageHAlign = HAlign.Right;
            buttonNext.Appearance = appearance8;
            buttonNext.ImageList = imageList1;
            buttonNext.ImageSize = new Size(24, 24);
            buttonNext.Location = new Point(712, 20);
            buttonNext.Margin = new Padding(3, 5, 3, 5);
            buttonNext.Name = "buttonNext";
            buttonNext.Size = new Size(105, 30);
            buttonNext.TabIndex = 0;
            buttonNext.Text = "次へ(&N)";
            buttonNext.Click += new EventHandler(buttonNext_Click);
            // 
            // buttonBack
            // 
            buttonBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance9.Image = "戻る.png";
            buttonBack.Appearance = appearance9;
            buttonBack.ImageList = imageList1;
            buttonBack.ImageSize = new Size(24, 24);
            buttonBack.Location = new Point(601, 20);
            buttonBack.Margin = new Padding(3, 5, 3, 5);
            buttonBack.Name = "buttonBack";
            buttonBack.Size = new Size(105, 30);
            buttonBack.TabIndex = 2;
            buttonBack.Text = "戻る(&B)";
            buttonBack.Click += new EventHandler(buttonBack_Click);
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(button1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 94);
            panel2.Name = "panel2";
            panel2.Size = new Size(984, 48);
            panel2.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoEllipsis = true;
            label1.Location = new Point(138, 4);
            label1.Name = "label1";
            label1.Size = new Size(834, 40);
            label1.TabIndex = 1;
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            button1.Location = new Point(21, 9);
            button1.Name = "button1";
            button1.Size = new Size(111, 30);
            button1.TabIndex = 0;
            button1.Text = "参照(&W)";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // folderBrowserDialog1
            // 
            folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // FormGenkaImport
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            CancelButton = buttonCancel;
            ClientSize = new Size(984, 662);
            Controls.Add(panelCenter);
            Controls.Add(panel2);
            Controls.Add(ultraLabelMessage);
            Controls.Add(panel1);
            Controls.Add(ultraGroupBox1);
            MinimumSize = new Size(780, 580);
            Name = "FormGenkaImport";
            Text = "減価償却データの連動";
            FormClosing += new FormClosingEventHandler(FormGenkaImport_FormClosing);
            FormClosed += new FormClosedEventHandler(FormGenkaImport_FormClosed);
            Load += new EventHandler(FormGenkaImport_Load);
            KeyDown += new KeyEventHandler(FormGenkaImport_KeyDown);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
