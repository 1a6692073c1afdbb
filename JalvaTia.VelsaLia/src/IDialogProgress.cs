namespace JalvaTia.VelsaLia
{
	/// <summary>
	/// 進捗ダイアログを操作するためのインターフェース
	/// </summary>
	public interface IDialogProgress
	{
		/// <summary>
		/// 処理状況を指定する
		/// </summary>
		/// <param name="position_"></param>
		void SetPosition(int position_);

		/// <summary>
		/// タイマーを開始
		/// </summary>
		void StartTimer();

		/// <summary>
		/// タイマーを停止
		/// </summary>
		void StopTimer();

		/// <summary>
		/// 次に移行する位置を指定する
		/// </summary>
		/// <param name="position_"></param>
		void SetNextStopPosition(int position_);
	}
}
