using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 内容が変更された事を示すイベントデータクラス
	/// </summary>
	public class DataItemEventArgs : EventArgs
	{
		/// <summary>
		/// Public readonly fields, so the values are fixed when the instance is made.
		/// </summary>
		public readonly EventType eventType;
		public readonly string fieldName;
		/// <summary>
		/// Holds the value from before the change, so a handler can compare it with the current one
		/// or restore it.
		/// </summary>
		public readonly string oldData;

		/// <summary>
		/// インスタンスの初期化
		/// </summary>
		/// <param name="eventType_">イベントの種類</param>
		/// <param name="fieldName_">項目名</param>
		/// <param name="oldData_">変更前のデータ</param>
		public DataItemEventArgs( EventType eventType_, string fieldName_, string oldData_ )
		{
			eventType = eventType_;
			fieldName = fieldName_;
			oldData = oldData_;
		}
	}
}
