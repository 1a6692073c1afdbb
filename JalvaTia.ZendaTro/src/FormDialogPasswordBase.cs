/*
 * Base dialog for password entry. Subclasses put their PasswordTextBox controls into
 * pwdTextBoxList before Load, and Load then gives each box the shared cut/copy/paste menu and
 * right-click handler. PasswordCheck checks the length, the allowed characters and the match with
 * the confirmation, in that order, and shows messages from messageManager1. The help button and F1
 * both call the ShowHelpPDF delegate. The forgot-password button is shown when
 * IsVisibleButtonForgetPwd is set, and its handler keeps the dialog open unless the user confirms
 * twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalvaTia.ZendaTro.Controls;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.ZendaTro
{
    public partial class FormDialogPasswordBase : Form
    {
        #region 呼び出し元へのイベント通知用デリゲート
        /// <summary>
        /// The caller sets this delegate. It receives the form's Name and index 0.
        /// </summary>
        public delegate void InvokeShowHelpPDF(string formName_, int index_);
        public InvokeShowHelpPDF ShowHelpPDF;
        #endregion

        protected CipherDataManager cipherD;
        /// <summary>
        /// Only the three-argument constructor sets this. It switches buttonForgetPwd_Click to the
        /// P15/P16 prompts instead of P11/P12.
        /// </summary>
        private bool isSozok;
        private bool isVisibleButtonForgetPwd = false;
        private bool isReadOnly;

        /// <summary>
        /// These are the Win32 edit-control clipboard messages sent in
        /// contextMenuStrip1_ItemClicked.
        /// </summary>
        private const int WM_CUT = 0x300;
        private const int WM_COPY = 0x301;
        private const int WM_PASTE = 0x302;

        /// <summary>
        /// Subclasses must fill this list before Load runs, because boxes added later get no
        /// context menu or MouseDown handler.
        /// </summary>
        protected List<PasswordTextBox> pwdTextBoxList = new List<PasswordTextBox>();
        private List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();
        /// <summary>
        /// These are character-class fragments joined into one class in PasswordCheck. The symbols
        /// are escaped so that characters such as backslash or caret are matched literally.
        /// </summary>
        private readonly string[] pattern = {"0-9", "a-z", "A-Z", Regex.Escape( "`~!@#$%^&*()_+={}|\\:\";'<>?,./-" )};

        [DllImport("USER32.dll")]
        protected static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        protected MessageManager MessageMan
        {
            get { return messageManager1; }
        }

        /// <summary>
        /// TRUE：パスワード削除ボタンを表示する場合
        /// FALSE：パスワード削除ボタンを ***非表示*** にする場合
        /// </summary>
        public bool IsVisibleButtonForgetPwd
        {
            get { return this.isVisibleButtonForgetPwd; }
            set { this.isVisibleButtonForgetPwd = value; }
        }

        /// <summary>
        /// 読み取り専用のみ
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.isReadOnly; }
            set { this.isReadOnly = value; }
        }

        public FormDialogPasswordBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SetTooltip must run before SetTooltipEnable, because enabling only affects tooltips
        /// already in tooltipInfoList.
        /// </summary>
        public FormDialogPasswordBase(CipherDataManager cipherD_, bool isTooltipShow_)
        {
            InitializeComponent();

            cipherD = cipherD_;

            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltipEnable(isTooltipShow_);
        }

        public FormDialogPasswordBase(CipherDataManager cipherD_, bool isTooltipShow_,bool Sozok_)
        {
            InitializeComponent();

            cipherD = cipherD_;

            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltipEnable(isTooltipShow_);

            isSozok = true;
        }
        private void FormDialogPasswordBase_Load(object sender, EventArgs e)
		{
            foreach(PasswordTextBox p in this.pwdTextBoxList)
            {
                p.ContextMenuStrip = contextMenuStrip1;
                p.MouseDown += new MouseEventHandler(PasswordTextBox_MouseDown);
            }
		}
        /// <summary>
        /// Visibility is applied on Shown, so the property can be set at any time before the dialog
        /// is displayed.
        /// </summary>
        private void FormDialogPasswordBase_Shown(object sender, EventArgs e)
        {
            this.buttonForgetPwd.Visible = this.IsVisibleButtonForgetPwd;
        }

        #region .NET Compactframework対策メソッド
        /// <summary>
        /// .NET Compactframework用 SetToolTip相当メソッド
        /// </summary>
        protected void SetTooltip( Control control_, string tooltipText_, string tooltipTitle_ )
        {
            // デザイン時は実行しない
            if( !this.DesignMode )
            {
                // ツールチップの設定
                UltraToolTipInfo tooltipInfo = new UltraToolTipInfo( tooltipText_, ToolTipImage.Default, tooltipTitle_, DefaultableBoolean.Default );
                this.ultraToolTipManagerBase.SetUltraToolTip( control_, tooltipInfo );
                
                // リストに登録
                tooltipInfoList.Add( tooltipInfo );
            }
        }

        /// <summary>
        /// .NET Compactframework用 ツールチップ有効/無効化相当のメソッド
        /// </summary>
        protected void SetTooltipEnable( bool enabled_ )
        {
            // Only tooltips registered through SetTooltip are affected. Tooltips added after this
            // call keep their own setting.
            foreach( UltraToolTipInfo t in tooltipInfoList )
            {
                t.Enabled = enabled_ ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
        }
        #endregion

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip sender_ = (ContextMenuStrip)sender;
                if (sender_.SourceControl is PasswordTextBox)
                {
                    PasswordTextBox sourceCtl = (PasswordTextBox)sender_.SourceControl;
                    // Paste is disabled on a confirmation box, so the confirmation has to be typed
                    // rather than pasted. Any exception in this handler is ignored.
                    sender_.Items["toolStripMenuItemPaste"].Enabled = !sourceCtl.IsConfirm;
                }
            }
            catch
            {
                //何もしない
            }
        }
        /// <summary>
        /// パスワード入力欄上で右クリックを押下した際に、消えるのを防止するためのイベント。
        /// (Captureを強制了解することにより回避する）
        /// </summary>
        private void PasswordTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((Control)sender).Capture = false;
            }
        }
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The source control's native handle receives the message, so the edit control
                // performs the clipboard operation itself. Item names that do not match any case
                // do nothing.
                IntPtr handle = ((ContextMenuStrip)sender).SourceControl.Handle;
                switch (e.ClickedItem.Name)
                {
                    case "toolStripMenuItemCut":
                        SendMessage(handle, WM_CUT, IntPtr.Zero, IntPtr.Zero);
                        break;
                    case "toolStripMenuItemCopy":
                        SendMessage(handle, WM_COPY, IntPtr.Zero, IntPtr.Zero);
                        break;
                    case "toolStripMenuItemPaste":
                         SendMessage(handle, WM_PASTE, IntPtr.Zero, IntPtr.Zero);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                //何もしない
            }
        }
        protected bool PasswordCheck(string password_,string passwordCfm_)
        {
            try
            {
                // For example, "abc" (3 characters) or a 17-character string fails and shows P01.
                // A null password throws here and is rethrown as LambdaException.
                if (password_.Length < 4 || password_.Length > 16)
                {
                    this.messageManager1.MessageShow("P01");
                    return false;
                }
                // The pattern is "[^0-9a-zA-Z<symbols>]+", which matches any character outside the
                // allowed set. For example, "ab cd" contains a space and shows P02.
                if (Regex.IsMatch(password_, string.Format("[^{0}]+", string.Join("", this.pattern))))
                {
                    this.messageManager1.MessageShow("P02");
                    return false;
                }
                // The match is only checked after the first password passes both rules above, so a
                // mismatch with an invalid password reports P01 or P02 first.
                if (password_ != passwordCfm_)
                {
                    this.messageManager1.MessageShow("P04");
                    return false;
                }
            }
            catch (Exception exp)
            {
                throw new LambdaException("パスワードチェックエラー", exp);
            }
            return true;
        }
        /// <summary>
        /// This is empty here for subclasses to override. The button's DialogResult is OK, so the
        /// dialog closes unless an override sets None.
        /// </summary>
        protected virtual void buttonOK_Click(object sender, EventArgs e)
        {

        }
        protected virtual void buttonCancel_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Nothing happens when no delegate is assigned. F1 in FormDialogPasswordBase_KeyDown makes
        /// the same call.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            if(this.ShowHelpPDF != null)
            {
                this.ShowHelpPDF(this.Name,0);
            }
        }
        /// <summary>
        /// キー押下時のイベント。
        /// ファンクションキーを押した際の処理を実装
        /// </summary>
        private void FormDialogPasswordBase_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so F1 reaches here even when a child control has focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (this.ShowHelpPDF != null)
                    {
                        this.ShowHelpPDF(this.Name, 0);
                    }
                    break;
            }
        }
        /// <summary>
        /// The button's DialogResult is Ignore, so the dialog closes with Ignore unless this
        /// handler sets None.
        /// </summary>
        protected virtual void buttonForgetPwd_Click(object sender, EventArgs e)
        {
            if (isSozok)
            {
                // For read-only data, the P13 notice is shown and the dialog stays open.
                if (IsReadOnly)
                {
                    this.MessageMan.MessageShow("P13");
                    this.DialogResult = DialogResult.None;
                }
                else if (
               MessageMan.MessageShow("P15") != "P11Yes"
                || MessageMan.MessageShow("P16") != "P12Yes")
                {
                    // The second prompt is only shown when the first returns P11Yes, because of
                    // short-circuit evaluation. Declining either prompt keeps the dialog open;
                    // only P11Yes followed by P12Yes lets Ignore stand.
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                // This is the same flow with the P11/P12 prompts, used when isSozok is false.
                if (IsReadOnly)
                {
                    this.MessageMan.MessageShow("P13");
                    this.DialogResult = DialogResult.None;
                }
                else if (
               MessageMan.MessageShow("P11") != "P11Yes"
                || MessageMan.MessageShow("P12") != "P12Yes")
                {
                    DialogResult = DialogResult.None;
                }
            }
        }
 }
}
