/*
 * Checks each cell's value before the form calculates it; when Utility.DataFieldInputCheck is
 * false and CalcCommon.InputCheck returns a message, the calculation is marked handled and the
 * message is stored in D's entry for that field number.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Table_KOA029 の概要の説明です。
	/// </summary>
	/// <remarks>
	/// --------------------------- 改訂履歴 ---------------------------
	/// 管理番号　改訂日付　　名前　　　　　見出し
	///　　　　　 yyyy/mm/dd　name　　　内容ここから
	/// --------------------------- 改訂履歴 ---------------------------
	///　　　　　 ここまでヘッダ情報
	///
	/// </remarks>
	public partial class Table_KOA029 : FormMDIBase
	{
		#region  Windows フォーム デザイナ
		public Table_KOA029() : base()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the layout is built before the manager is
		/// stored.
		/// </summary>
		public Table_KOA029(DataManager dataManager_) : this()
		{
			D = dataManager_;
		}
		
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			if (Utility.DataFieldInputCheck(D, e.FNo))
			{
				return;
			}
			string errMsg = CalcCommon.InputCheck(e.FNo, e.Value);
			// An empty string means the value passed; any other text is the message to keep.
			if (errMsg != string.Empty)
			{
				e.Handled = true;
				D[e.FNo].SC = errMsg;
				FormMDIBase_CalculatedCell(e.FNo);
			}
		}

		#endregion

	}
}
