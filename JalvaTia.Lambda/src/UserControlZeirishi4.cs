using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 税理士登録
	/// </summary>
	public partial class UserControlZeirishi4 : UserControlWizardBase
	{
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserControlZeirishi4()
		{
			this.InitializeComponent();
		}

		#endregion

		#region インターフェイス実装

		/// <summary>
		/// 次画面を設定する
		/// </summary>
		/// <param name="forward_">true:次画面へ進む/false:前画面へ戻る</param>
		public override void SetNextControl(bool forward_)
		{
		}

		/// <summary>
		/// [次へ]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonNextSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			// This is the last step of the wizard, so the next button is disabled and gets no
			// caption or tip.
			this.ButtonSetting(button_, toolTipInfo_, false, "", "", "");
		}

		/// <summary>
		/// [終了]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonCancelSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			this.ButtonSetting(button_, toolTipInfo_, true, "終了(&X)", "終了", "画面を閉じます");
		}

		/// <summary>
		/// [戻る]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonBackSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			this.ButtonSetting(button_, toolTipInfo_, true, "マスター選択に戻る(&B)", "マスター選択に戻る", "税理士情報マスター選択の画面に戻ります");
			// Keep the width from before widening, since the next two lines need it to work out
			// how far the button grew.
			this._backButtonWidth = button_.Width;
			// Widen the back button to 1.81 times its width so the longer label fits; for example,
			// 100 becomes 181.
			button_.Width = (int)(button_.Width * 1.81M);
			// Shift the button left by the amount it grew so its right edge stays put; at 100 to
			// 181 it moves 81 left.
			button_.Location = new Point(button_.Location.X - (button_.Width - _backButtonWidth), button_.Location.Y);
		}

		/// <summary>
		/// [フィルタ]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonFilterSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			// The filter, column-settings and log buttons keep their captions but are disabled,
			// and they get no tooltip because null is passed.
			this.ButtonSetting(button_, null, false, "フィルタ(&I)", "", "");
		}

		/// <summary>
		/// [表示設定]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonColSettingSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			this.ButtonSetting(button_, null, false, "表示設定(&V)", "", "");
		}

		/// <summary>
		/// [ログ表示]ボタンの設定
		/// </summary>
		/// <param name="button_"></param>
		/// <param name="toolTipInfo_"></param>
		public override void ButtonLogSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
		{
			this.ButtonSetting(button_, null, false, "ログ表示(&L)", "", "");
		}
		#endregion
	}
}
