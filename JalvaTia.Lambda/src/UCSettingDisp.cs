/*
 * A display-settings panel that shows the designer's checkboxes and option sets as typed
 * properties: gray color choice, report-tree visibility, toolbar icon size and tooltip display.
 * The owner reads and writes these properties; the control stores no copy, so every get reflects
 * the current UI selection. The reset button only forwards to the DockPaneReset delegate, which
 * the owner must assign. On Load, sizes laid out at 96 DPI are rescaled to the screen's DPI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 子画面表示設定ユーザーコントロール
    /// </summary>
    public partial class UCSettingDisp : SettingUserControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCSettingDisp()
        {
            // Must run before the SetTooltip calls below, because it creates the controls they
            // reference; until it runs, those fields are null.
            InitializeComponent();
            
            // ツールチップを設定する
            SetTooltip(checkBoxTyouhyouTree, "メイン画面に表示されている\r\n" +
                        "「帳票ツリー」の表示のON/OFFを\r\n" +
                        "切り替えます", "帳票ツリーの表示");
            SetTooltip(ultraOptionSet1, "お使いのモニターで帳票入力画面の\r\n" +
                            "「グレー」の部分が見にくい場合は\r\n" +
                            "こちらで調整してください", "グレーカラーの調整");
            SetTooltip(ultraOptionSet2, "メイン画面のツールバーの\r\n" +
                                        "アイコンの大きさを２種類から\r\n" +
                                        "選択してください", "ツールバーアイコン");
            SetTooltip(checkBoxTooltip, "ツールチップのON/OFFを切り替えます", "ツールチップの表示");

            // ツールチップのON/OFFによって文言を変更する
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// グレー色の種類
        /// </summary>
        public LaColorIndex ColorIndex
        {
            get
            {
                // Indexes follow the designer's item order (dark, middle, light). Any other index
                // falls back to LightGray, which matches the designer's default CheckedIndex of 1.
                switch (ultraOptionSet1.CheckedIndex)
                {
                    case 0:
                        return LaColorIndex.GrayText;
                    case 1:
                        return LaColorIndex.LightGray;
                    case 2:
                        return LaColorIndex.ButtonFace;
                    default:
                        return LaColorIndex.LightGray;
                }
            }
            set
            {
                // Inverse of the getter. An unrecognized enum value selects index 1, so a later
                // get returns LightGray rather than the value that was set.
                switch (value)
                {
                    case LaColorIndex.GrayText:
                        ultraOptionSet1.CheckedIndex = 0;
                        break;
                    case LaColorIndex.LightGray:
                        ultraOptionSet1.CheckedIndex = 1;
                        break;
                    case LaColorIndex.ButtonFace:
                        ultraOptionSet1.CheckedIndex = 2;
                        break;
                    default:
                        ultraOptionSet1.CheckedIndex = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// 帳票ツリー
        /// </summary>
        public bool IsTyouhyouTreeUse
        {
            get
            {
                return checkBoxTyouhyouTree.Checked;
            }
            set
            {
                checkBoxTyouhyouTree.Checked = value;
            }
        }

        /// <summary>
        /// パネルリセット用デリゲート
        /// </summary>
        /// <remarks>
        /// メイン側が設定する
        /// </remarks>
        public InvokeDockPaneReset DockPaneReset;
        /// <summary>
        /// Parameterless callback type for DockPaneReset; the panel only invokes it and never
        /// assigns it.
        /// </summary>
        public delegate void InvokeDockPaneReset();

        /// <summary>
        /// ツールバー小アイコンかどうか
        /// </summary>
        public Boolean IsToolBarSmallIcon
        {
            get
            {
                // Index 0 is the small-icon item and index 1 the large-icon item; any other index
                // reads as large.
                return ultraOptionSet2.CheckedIndex == 0;
            }
            set
            {
                // true selects index 0 (small) and false selects index 1 (large), matching the
                // getter.
                ultraOptionSet2.CheckedIndex = value ? 0 : 1;
            }
        }

        /// <summary>
        /// ツールチップ表示するかどうか
        /// </summary>
        public Boolean IsTooltipShow
        {
            get
            {
                return checkBoxTooltip.Checked;
            }
            set
            {
                checkBoxTooltip.Checked = value;
            }
        }

        /// <summary>
        /// パネルリセットボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント変数</param>
        private void buttonPanelReset_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す
            try
            {
                // With no delegate assigned, the click does nothing. Any exception thrown by the
                // delegate is caught and discarded, so it never leaves this handler.
                if (DockPaneReset != null )
                {
                    DockPaneReset();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント変数</param>
        private void UCSettingDisp_Load(object sender, EventArgs e)
        {
            // Sizes below are 96-DPI layout values scaled by the screen's horizontal DPI. Example:
            // at 144 DPI, 298 * 144 / 96 = 447.
            Single scale = Utility.GetDpiX(this.Handle);

            // The Int32 cast truncates the float result. Example: at 144 DPI the height is 28 *
            // 144 / 96 = 42, and ultraOptionSet2's height of 45 becomes 67.5, stored as 67.
            this.ultraOptionSet1.Size = new System.Drawing.Size((Int32)(298 * scale / 96), (Int32)(28 * scale / 96));
            this.ultraOptionSet1.MinColumnWidth = (Int32)(100 * scale / 96);
            this.ultraOptionSet2.Size = new System.Drawing.Size((Int32)(345 * scale / 96), (Int32)(45 * scale / 96));
            this.ultraOptionSet2.ItemSpacingHorizontal = (Int32)(5 * scale / 96);
            this.ultraOptionSet2.ItemSpacingVertical = (Int32)(10 * scale / 96);
            this.ultraOptionSet2.MinColumnWidth = (Int32)(165 * scale / 96);
            this.label2.Size = new System.Drawing.Size((Int32)(353 * scale / 96), (Int32)(73 * scale / 96));
        }
    }
}
