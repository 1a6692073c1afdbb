/*
 * Pairs an index with a user name; the parameterless constructor leaves them at 0 and null.
 */
namespace JalvaTia.FendevioLog
{
	public class UserControlClass
	{
		#region -------- 【メンバー変数定義】開始 ----------

		public int camelIndex;
		public string camelUserName;

		#endregion

		#region -------- 【コンストラクタ定義】開始 ----------
		public UserControlClass()
		{

		}

		public UserControlClass(int Index_, string UserName_)
		{
			this.camelIndex = Index_;
			this.camelUserName = UserName_;
		}
		#endregion

	}
}
