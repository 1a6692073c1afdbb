/*
 * Builds the input sheet from its designer layout; the overload that takes a DataManager also
 * stores it in the inherited D member.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOA023帳票
	/// </summary>
	public partial class Table_KOA023 : FormMDIBase
	{
		#region 初期化

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOA023()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOA023( DataManager dataManager_ )
		{
			InitializeComponent();
			// D is set only after InitializeComponent, so every control already exists when it is
			// assigned.
			this.D = dataManager_;
		}

		#endregion
	}
}
