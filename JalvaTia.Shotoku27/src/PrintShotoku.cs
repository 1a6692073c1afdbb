/*
 * Turns a form ID into the PrintClass subclass that lays it out, and drives the preview,
 * blank-form and OCR dialogs from that. The static Load overloads are the ID tables: the
 * DataManager overload covers tax forms and statements, and the DataSet overloads cover only the
 * list reports DATLST, LOGLST and CFMLST. An instance is built around either a DataManager or a
 * DataSet plus a MessageManager, and the private Load picks the overload by which of the two is
 * set. Preview wraps the chosen class's DrawClasses in a HandDocument for PrintPreviewDialog.
 * IsEnabled checks a form against the MainMenu table and against the DrawClasses of its menu
 * entry. An exception on any dialog path is shown as message M64.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 帳票の印刷クラスの取得とプレビューを行います。
	/// </summary>
	class PrintShotoku
	{
		#region プロパティ

		#region IsActived
		/// <summary>
		/// Static, so a single flag is shared by every instance and every caller.
		/// </summary>
		private static bool isActived;
		public static bool IsActived
		{
			get { return isActived; }
			set { isActived = value; }
		}
		#endregion

		#region IsOption2
		/// <summary>
		/// Passed to the preview dialog as Option2; Option1 and Option3 are always passed as false.
		/// </summary>
		private bool isOption2;

		public bool IsOption2
		{
			get { return isOption2; }
			set { isOption2 = value; }
		}
		#endregion

		#region dataManager
		/// <summary>
		/// Source for tax-form print classes, and passed on to every dialog; the DataSet
		/// constructor leaves it null.
		/// </summary>
		private DataManager dataManager;
		public DataManager DataManager
		{
			get { return this.dataManager; }
			set { this.dataManager = value; }
		}
		#endregion
	
		#region datasetManager
		/// <summary>
		/// When set, the private Load serves only the list reports and never falls back to
		/// DataManager.
		/// </summary>
		private DataSet datasetManager;
		public DataSet DataSetManager
		{
			get { return datasetManager; }
			set { datasetManager = value; }
		}
		#endregion
	
		#region messageMan
		private MessageManager messageMan;
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}
		#endregion

		#endregion

		#region メンバー変数
		/// <summary>
		/// Print settings handed to PrintCFMLST by the private Load; they can be replaced through
		/// InjiItemCFMLST before a preview.
		/// </summary>
		InjiSetteiItemCFMLST _injiItemCFMLST = new InjiSetteiItemCFMLST();
		#endregion

		#region メソッド
		public PrintShotoku()
		{
		}
		public PrintShotoku(DataManager dataManager_)
		{
			this.DataManager = dataManager_;
			// Takes the DataManager's own message manager; a null argument throws
			// NullReferenceException here.
			this.messageMan = dataManager.MessageMan;
		}
		public PrintShotoku(DataSet datasetManager_, MessageManager messageManager_)
		{
			this.DataSetManager = datasetManager_;
			this.messageMan = messageManager_;
		}
		public InjiSetteiItemCFMLST InjiItemCFMLST
		{
			get { return this._injiItemCFMLST; }
			set { this._injiItemCFMLST = value; }
		}
		/// <summary>
		/// Picks the static overload by data source. With a DataSet, CFMLST also receives
		/// DataManager and InjiItemCFMLST, and every other ID goes to the DataSet table. Without
		/// one, the ID goes to the DataManager table. An unknown ID ends in FormatException either
		/// way.
		/// </summary>
		private PrintClass Load(string id_)
		{
			if (this.DataSetManager != null)
			{
				//---ログプリント用
				if (id_ == "CFMLST")
				{
					return PrintShotoku.Load(id_, this.DataSetManager, this.DataManager, this.InjiItemCFMLST);
				}
				//---
				else
				{
					return PrintShotoku.Load(id_, this.DataSetManager);
				}
			}
			else
			{
				return PrintShotoku.Load(id_, this.DataManager);
			}
		}
		/// <summary>
		/// Loads the print class for id_, copies its DrawClasses into an A4 HandDocument and shows
		/// them in a modal preview. Any failure, including an unknown ID, is caught and reported as
		/// M64 instead of propagating.
		/// </summary>
		public void Preview(string id_, int rowIndex_)
		{

			try
			{
				PrintClass pClass = this.Load(id_);

				HandDocument doc = new HandDocument();
				doc.PrintMode = PrintMode.A4_MODE;

				// The two asset report pairs get a fixed combined title; every other form keeps
				// the title its print class supplies.
				switch (id_)
				{
					case "HSZ900":
					case "HSZ901":
						doc.DocumentName = "国外財産調書及び合計表";
						break;
					case "HSZ910":
					case "HSZ911":
						doc.DocumentName = "財産債務調書及び合計表";
						break;
					default:
						doc.DocumentName = pClass.DocumentName;
						break;
				}


				doc.DrawClassList.AddRange(pClass.DrawClasses);

				using (PrintPreviewDialog dlg = new PrintPreviewDialog())
				{
					// The remap happens only after loading. The preview therefore shows KOA128's
					// pages while the dialog is told KOA027F; likewise KOB133 loads PrintJyutaku,
					// but the dialog receives KOB134.
					switch (id_)
					{
						case "KOA128":
							id_ = "KOA027F";
							break;
						case "KOB133":
							id_ = "KOB134";
							break;
					}
					dlg.ID = id_;
					dlg.Document = doc;
					dlg.DataManager = DataManager;
					dlg.MessageMan = MessageMan;
					dlg.Option1 = false;
					dlg.Option2 = IsOption2;
					dlg.Option3 = false;
					// Stays null unless MainForm was set beforehand.
					dlg.MainForm = _mainForm;
					dlg.ShowDialog();
				}

			}
			catch (Exception e)
			{

				// For an unknown ID, this message follows the 帳票が存在しません box that Load has already
				// shown.
				messageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });

			}

		}

		/// <summary>
		/// Shows the blank-form print dialog modally with this DataManager and main form; errors
		/// become M64, as in Preview.
		/// </summary>
		public void Hakushi()
		{

			try
			{
				using (PrintHakushiDialog dialog = new PrintHakushiDialog())
				{
					dialog.DataManager = this.DataManager;
					dialog.MainForm = this._mainForm;

					dialog.ShowDialog();

				}
			}
			catch (Exception e)
			{

				messageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });

			}

		}

		/// <summary>
		/// Same pattern as Hakushi, with Type_ passed to the OCR dialog's constructor.
		/// </summary>
		public void OCR(string Type_)
		{
			try
			{
				using (PrintOCRDialog dialog = new PrintOCRDialog(Type_))
				{
					dialog.DataManager = this.DataManager;
					dialog.MainForm = this._mainForm;

					dialog.ShowDialog();

				}
			}
			catch (Exception e)
			{
				messageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });
			}
			return;
		}


		/// <summary>
		/// 印刷クラスを取得する。
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">データベース</param>
		/// <returns></returns>
		static public PrintClass Load(string id_, DataManager dm_)
		{

			// Several IDs share one class, and that class receives the ID as given. For example,
			// KOA210 and KOA244 both build PrintKessan, each with its own ID.
			switch (id_)
			{
				case "KKIHON":
					return new PrintKKIHON(id_, dm_);
				// Both IDs build the same object, and the class is given KZDAIN even when KZDAIS
				// was requested.
				case "KZDAIS":
				case "KZDAIN":
					return new PrintKZDAIN("KZDAIN", dm_);

				case "KZTMP1":
				case "KZTMP1_1":
				case "KZTMP1_2":
				case "KZTMP1_3":
				case "KZTMP2":
				case "KZTMP2_1":
				case "KZTMP2_2":
				case "KZTMP2_3":
					return new PrintKZTMP1(id_, dm_);
				case "KOA011":	//収入
				case "KOA012":
				case "KOA013":
				case "KOA021":	//所得
				case "KOA022":
				case "KOA023":
				case "KOA080":
				case "KOA024":
				case "KOA025":	//所得
				case "KOA026":	//細目
				case "KOA027":	//計算書
				case "KOA028":	//計算書
				case "KOA128":
				case "KOA029":
				case "KOP001":	//更正の請求
				case "KOP002":	//更正の請求
				case "KOP003":
				case "KOP011":
				case "KOP012":
				case "KOP021":	//予定納税額の減額の申請書
				case "KOP022":	//予定納税額の減額の申請書
				case "KOA027F":
				case "KOA028F":
					return new PrintShinkoku(id_, dm_);
				case "KOA210":
				case "KOA211":
				case "KOA212":
				case "KOA213":
				case "KOA214":
					return new PrintKessan(id_, dm_);
				case "KOA240":
				case "KOA241":
				case "KOA242":
				case "KOA243":
				case "KOA244":
					return new PrintKessan(id_, dm_);
				case "KOA220":
				case "KOA221":
				case "KOA222":
				case "KOA223":
				case "KOA224":
					return new PrintKessan(id_, dm_);
				case "KOA110":
				case "KOA111":
				case "KOA112":
					return new PrintShushi(id_, dm_);
				case "KOA120":
				case "KOA121":
				case "KOA122":
					return new PrintShushi(id_, dm_);
				case "KOA130":
				case "KOA131":
				case "KOA132":
					return new PrintShushi(id_, dm_);
				case "KOB060":
					return new PrintShotokuUchiwake(id_, dm_);
				case "KOB560":
					return new PrintIryohi(id_, dm_);
				case "KOB010":
					return new PrintHeikin(id_, dm_);

				case "KOB100":
					return new PrintShokenToshi(id_, dm_);
				case "KOB130":
				case "KOB131":
				case "KOB132":
				case "KOB133":
				case "KOB134":
					return new PrintJyutaku(id_, dm_);

				case "KOB240":
				case "KOB241":
					return new PrintGaikokuZeigakuKojo(id_, dm_);

				case "KOB200":
					return new PrintSeitoKifukin(id_, dm_);
				case "KOB920":
					return new PrintNpoHojinKifukin(id_, dm_);

				case "KOB930":
					return new PrintKoekiShadanHojinKifukin(id_, dm_);
				case "KOS021":              //雑損失の繰越控除額の計算書

				case "KOS022":              //雑損失の繰越控除額の計算書
					return new PrintZatsusonshitsuKeisansho(id_, dm_);
				case "KOC080":
				case "KOC081":
				case "KOC082":
					return new PrintKabushiki(id_, dm_);
				case "KOA090":
				case "KOA091":
					return new PrintKabushikiFuhyo(id_, dm_);
				case "KOC110":
				case "KOC111":
				case "KOC112":
					return new PrintKabushiki(id_, dm_);//KOC080と共用
				case "KOA070":
				case "KOA071":
					return new PrintKabushikiFuhyo(id_, dm_);
				case "KOB550":
				case "KOA050":
				case "KOA055":
					return new PrintSakimonoTorihiki(id_, dm_);
				case "KOC050":
				case "KOC050_1":
				case "KOC050_2":
				case "KOC050_3":
				case "KOC051":
				case "KOC051_1":
				case "KOC051_2":
				case "KOC051_3":
				case "KOC052":
				case "KOC052_1":
				case "KOC052_2":
				case "KOC052_3":
					return new PrintJyoto(id_, dm_);
				case "KOC020":
				case "KOC020_1":
				case "KOC021":
				case "KOC021_1":
				case "KOC022":
				case "KOC022_1":
					return new PrintJyotoSogo(id_, dm_);
				case "KOB071":
				case "KOB072":
				case "KOB073":
				case "KOB074":
					return new PrintKyuyoShotoku(id_ ,dm_);
				#region 決算書印刷

				case "DKIHON":
					return new PrintDKIHON(id_, dm_);
				case "KOE010":
					return new PrintKOE010(id_, dm_);
				case "KOE020":
					return new PrintKOE020(id_, dm_);
				case "KOE030":
					return new PrintKOE030(id_, dm_);
				case "KOE040":
					return new PrintKOE040(id_, dm_);
				case "KOE050":
					return new PrintKOE050(id_, dm_);
				case "KOE060":
					return new PrintKOE060(id_, dm_);
				case "KOE070":
					return new PrintKOE070(id_, dm_);
				case "KOE080":
					return new PrintKOE080(id_, dm_);
				case "KOE090":
					return new PrintKOE090(id_, dm_);
				case "KOE100":
					return new PrintKOE100(id_, dm_);
				case "KOE999":
					return new PrintKOE999(id_, dm_);

				#endregion
				#region 事業

				case "TEA060":
				case "TEA061":
					return new PrintTEA060(id_, dm_);

				#endregion
				#region KOF010

					case "KOF010":
					return new PrintKOF010(id_, dm_);

				#endregion
				#region KOF020

				case "KOF020":
					return new PrintKOF020(id_, dm_);

				#endregion
				#region KOF030

				case "KOF030":
				case "KOF031":
				case "KOF032":
					return new PrintKOF030(id_, dm_);

				#endregion
				#region 国外財産調書　HSZ900,HSZ901
				case "HSZ900":
				case "HSZ901":
					return new PrintHSZ900(id_, dm_);
				#endregion
				#region 財産債務調書 HSZ910－912
				case "HSZ910":
				case "HSZ911":
				case "HSZ912":
					return new PrintHSZ910(id_, dm_);
					#endregion
			}

			// Reached only when no case matched. The ID becomes the box caption, and the
			// FormatException then tells callers such as Preview or IsEnabled that nothing could
			// be loaded.
			MessageBox.Show("帳票が存在しません。", id_, MessageBoxButtons.OK, MessageBoxIcon.Information);
			throw new FormatException();
		}
		/// <summary>
		/// Decides whether form ID_ can be printed. It maps ID_ to the menu entry that owns it and
		/// requires that entry to exist in MainMenu with VISIBLE true. It then loads the entry's
		/// print class and succeeds only if one of its DrawClasses has exactly ID_. KOP021, KOP022
		/// and TEA061 skip the menu check.
		/// </summary>
		public static bool IsEnabled(string ID_, DataManager dm_)
		{
			string menuId;
			switch (ID_)
			{
				case "KZDAIN":
					menuId = "KZDAIS";
					break;
				case "KOP001":
				case "KOP002":
				case "KOP011":
				case "KOP012":
				case "KOP003":
				case "KOP004":
				case "KOA080":
					menuId = "KOA011";
					break;
				// The owning menu depends on KKIHON_T_1_23_1: any nonzero value sends KOA213_1 to
				// KOA112, and zero sends it to KOA213. The three cases below follow the same rule
				// with their own pairs.
				case "KOA213_1":
					if (!dm_["KKIHON_T_1_23_1"].I.Equals(0))
					{
						menuId = "KOA112";
					}
					else
					{
						menuId = "KOA213";
					}
					break;
				case "KOA243_1":
					if (!dm_["KKIHON_T_1_23_1"].I.Equals(0))
					{
						menuId = "KOA122";
					}
					else
					{
						menuId = "KOA243";
					}
					break;
				case "KOA223_1":
					if (!dm_["KKIHON_T_1_23_1"].I.Equals(0))
					{
						menuId = "KOA132";
					}
					else
					{
						menuId = "KOA223";
					}
					break;
				case "KOA222_1":
					if (!dm_["KKIHON_T_1_23_1"].I.Equals(0))
					{
						menuId = "KOA131";
					}
					else
					{
						menuId = "KOA222";
					}
					break;
				case "KOB132":
				case "KOB133":
				case "KOB134":
					menuId = "KOB131";
					break;
				case "KOB241":
					menuId = "KOB240";
					break;
				case "KOA091":
					menuId = "KOA090";
					break;
				case "KOA071":
					menuId = "KOA070";
					break;
				case "KOP021":
				case "KOP022":
					return true;
				case "KOF031":
				case "KOF032":
					menuId = "KOF030";
					break;
				case "TEA061":
					return PrintTEA060.IsJiyo(dm_);
				case "KOB074":
					menuId = "KOB073";
					break;
				case "HSZ912":
					menuId = "HSZ911";
					break;
				// Every other ID belongs to its first six characters, so KOC050_2 maps to KOC050
				// and KOE010 maps to itself. An ID shorter than six characters makes Substring
				// throw ArgumentOutOfRangeException.
				default:
					menuId = ID_.Substring(0, 6);
					break;
			}

			string where = string.Format("ID = '{0}'", menuId);

			if(menuId.Equals("KOC081")) where += " AND ID = 'KOC111'";	

			// Only the first matching row's VISIBLE is read, and it must hold a bool; a DBNull
			// there fails the cast.
			DataRow[] rows = dm_.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", menuId));

			if (rows.Length > 0 && (bool)rows[0]["VISIBLE"])
			{
				// Trace for KOB133: menuId KOB131 builds PrintJyutaku for KOB131, and true comes
				// back only if one of its DrawClasses is KOB133. A menuId missing from the
				// DataManager table makes Load show its box and throw, and that exception
				// propagates out of IsEnabled.
				PrintClass pClass = PrintShotoku.Load(menuId, dm_);
				foreach (DrawClass dClass in pClass.DrawClasses)
				{
					if (dClass.ID.Equals(ID_))
					{
						return true;
					}
				}
			}

			return false;

		}
		/// <summary>
		/// 印刷クラスを取得する。
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="ds_">データセット</param>
		/// <returns></returns>
		public static PrintClass Load(string id_, DataSet ds_)
		{


			// Only the two list reports are built from a DataSet.
			switch (id_)
			{
				case "DATLST":
					return new PrintDATLST(id_, ds_);
				case "LOGLST":
					return new PrintLOGLST(id_, ds_);
			}
			// Unlike the DataManager overload, this throws without showing a message box first.
			throw new FormatException();
		}

		//---ログプリント用
		public static PrintClass Load(string id_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
		{
			// Only CFMLST is served here; it alone receives both data sources and the print
			// settings item, and any other ID throws FormatException.
			switch (id_)
			{
				case "CFMLST":
					return new PrintCFMLST(id_, ds_, dm_, item_);
			}
			throw new FormatException();
		}
		//---
		#endregion
		#region MainForm

		private FormMain _mainForm;
		/// <summary>
		/// Write-only; the stored form is handed to the preview, blank-form and OCR dialogs.
		/// </summary>
		public FormMain MainForm
		{
			set { this._mainForm = value; }
		}
		#endregion
	}
}
