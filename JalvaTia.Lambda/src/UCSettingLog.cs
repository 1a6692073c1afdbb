/*
 * Settings page for the operation log. The constructor builds the designer layout, keeps the given
 * message manager, adds two tooltip-info objects to tooltipInfoList, and sets the search button's
 * tooltip. It then turns tooltips on or off from the global configuration. WorkDirectoryLock
 * exposes a flag the page holds for whoever owns it.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 設定画面のサブユーザーコントロールです
    /// </summary>
    public partial class UCSettingLog : SettingUserControlBase
    {
        /// <summary>
        /// マイナンバー参照フォルダー設定のToolTip情報を格納するオブジェクト
        /// </summary>
        private UltraToolTipInfo logDirToolTipInfo;
        private UltraToolTipInfo cloudWorkDirToolTipInfo;

        private bool workDirectoryLock = false;
        #region イベント

        #region コンストラクタ

        public UCSettingLog( MessageManager messageManager_)
        {
            // This must run first: buttonLogSearch only exists once InitializeComponent has
            // created it, and SetTooltip below uses it.
            InitializeComponent(); 
            messageManager = messageManager_;

            //定義した各種tooltipインフォオブジェクトをリストに格納する
            //マイナンバー参照フォルダーのToolTip情報を加える
            logDirToolTipInfo = new UltraToolTipInfo();
            // Both info objects go into the same list so that the later SetTooltipEnable call
            // covers them together with the other tooltips.
            tooltipInfoList.Add(logDirToolTipInfo);

        //共有作業フォルダーのToolTip情報を加える
            cloudWorkDirToolTipInfo = new UltraToolTipInfo();
            tooltipInfoList.Add(cloudWorkDirToolTipInfo);

            //操作ログ検索ボタンのToolTip設定
            this.SetTooltip(this.buttonLogSearch, "操作ログ検索画面を表示します", "");
            //ToolTipの表示非表示を切り替える
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        #endregion 

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// A plain get/set over workDirectoryLock, which stays false until it is assigned.
        /// </summary>
        public bool WorkDirectoryLock
        {
            get { return workDirectoryLock; }
            set { workDirectoryLock = value; }
        }

        /// <summary>
        /// 操作ログ検索ボタンを押したときの処理を行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLogSearch_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
