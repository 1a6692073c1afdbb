/*
 * Groups the DrawClass engines of one print job under an ID, with a data manager, target flags and
 * a document name; subclasses fill the protected list and override the selection hooks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data;

namespace JalvaTia.Lambda.Print
{
	public class PrintClass
	{
		#region 変数
		//識別ID
		private string id;
		//NameSpaceと属性
		private DataManager dataManager;
		//出力する対象（帳票、宛名、封筒）
		private int targetFlags;

		//帳票名
		private string documentName;
		//描画エンジンクラスコレクション
		protected System.Collections.ArrayList drawClasses;
		#endregion 変数

		#region プロパティ
		//
		//　クラス識別子
		//
		public string ID
		{
			get { return id; }
			set { id = value; }
		}
		//
		//　帳票データマネージャーの属性
		//
		public DataManager DataManager
		{
			get { return dataManager; }
			set { dataManager = value; }
		}
		//
		//　帳票対象の属性
		//
		public int TargetFlags
		{
			get { return targetFlags; }
			set
			{
				// Setting the flags copies the value to each DrawClass already in the list;
				// engines added later don't receive it, so set it after filling the list.
				targetFlags = value;
				foreach (DrawClass drawClass in DrawClasses)
				{
					drawClass.TargetFlags = targetFlags;
				}
			}
		}
		//
		//　帳票設定名称 色景観でつかっています
		//
		public string DocumentName
		{
			get {
				// An explicitly set name wins; otherwise the first engine's name, or empty when
				// the list is empty.
				if (string.IsNullOrEmpty(documentName)) {
					if (DrawClasses.Count > 0) {
						return ((DrawClass)DrawClasses[0]).DocumentName;
					} else {
						return string.Empty;
					}
				} else {
					return documentName;
				}
			}
			set { documentName = value; }
		}
		//
		//　エンジンコレクションイテレータ
		//
		public System.Collections.ArrayList DrawClasses {
			get { return drawClasses; }
		}
		#endregion プロパティ

		//
		// コンストラクタ
		//
		public PrintClass(string id_, DataManager dm_) {
			ID=id_;
			dataManager=dm_;
			drawClasses=new System.Collections.ArrayList();
		}
		/// <summary>
		/// This overload keeps no reference to the DataSet; DataManager stays null until assigned.
		/// </summary>
		public PrintClass(string id_, DataSet ds_) {
			ID=id_;
			drawClasses=new System.Collections.ArrayList();
		}
		//
		//　選択アイテム設定
		//
		public virtual void SetSelectedItems(int item_) {
		}
		/// <summary>
		/// The selection overloads do nothing in this class and are virtual so subclasses can
		/// override them.
		/// </summary>
		public virtual void SetSelectedItems(bool[] items_) {
		}
		//
		//　選択アイテム設定
		//
		public virtual void SetSelectedItems(List<bool> SelectItems_, 
			List<Int32> ViewIdx_, List<string> TargetTeisei_) {
		}

	}
}
