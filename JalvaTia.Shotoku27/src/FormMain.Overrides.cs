/*
 * Overrides base-form hooks for a tax-return main window. They seed default field values when
 * forms become visible and move entries from an old list file into list fields. They also refresh
 * the info bar and menus for the 青色/白色 choice, edit rows of tabular forms, and issue ID keys for
 * number fields. Almost every step reads and writes fields through the shared _dataManager
 * indexer, which is keyed by field-number strings and exposes S, SS, I, C, A and L. After changing
 * data, most paths recalculate and redraw the open MDI children so the screens show the new
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.ZendaTro;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// フォームメイン
	/// </summary>
	public partial class FormMain : FormMainBase
	{
		#region メソッド

		/// <summary>
		/// 再計算（リアルタイム計算でないときの再計算ボタン）: the whole data is calculated, then the open screens are drawn again.
		/// </summary>
		public override void RecalculationProc()
		{
			// The recalculation must come before the redraw, or the child screens would show stale
			// totals.
			_dataManager.Recalculate();
			RedrawMDIChildren();
		}

		/// <summary>
		/// ディフォルト値設定実処理
		/// </summary>
		/// <param name="newTable_">新ＣＳＶファイルデータテーブル</param>
		/// <param name="oldTable_">旧ＣＳＶファイルデータテーブル</param>
		private void DefaultValueSetProc(System.Data.DataTable newTable_, System.Data.DataTable oldTable_)
		{
			// Builds keys of the form "ID_KUBUN" for every visible form, so a row with ID "KKIHON"
			// and KUBUN "KIHON" gives "KKIHON_KIHON". The keys that were already visible in the
			// old table are then removed, so most defaults below apply only to forms that have
			// just appeared.
			System.Data.DataRow[] newRows = newTable_.Select("VISIBLE = true");
			List<string> newFormIDList = new List<string>();

			foreach (System.Data.DataRow newRow in newRows)
			{
				newFormIDList.Add(newRow["ID"] + "_" + newRow["KUBUN"]);
			}
			{
				List<string> oldFormIDList = new List<string>();

				{
					System.Data.DataRow[] oldRows;

					// With no old table, every visible form counts as new, and the KOF00x block at
					// the end also runs.
					if (oldTable_ != null)
					{
						oldRows = oldTable_.Select("VISIBLE = true");
						foreach (System.Data.DataRow oldRow in oldRows)
						{
							oldFormIDList.Add(oldRow["ID"] + "_" + oldRow["KUBUN"]);
						}
					}
					// List.Remove drops only the first match, so a key listed twice in the new
					// table would stay once and still count as new.
					foreach (string oldFormID in oldFormIDList)
					{
						if (newFormIDList.IndexOf(oldFormID) >= 0)
						{
							newFormIDList.Remove(oldFormID);
						}
					}
					
					// アップロードチェック
					_dataManager["X_Cloud"].SS = "0";

					// 基本
					if (newFormIDList.IndexOf("KKIHON_KIHON") >= 0)
					{
						// These basic-form values overwrite whatever is present, unlike most later
						// defaults, which fill a field only when it is empty or zero.
						_dataManager["X_SHINKOKUKBNkubunCD"].I = 1;
						_dataManager["KKIHON_T_1_15_1"].SS = "0";	// 申告の種類
						_dataManager["KKIHON_T_1_21_1"].SS = "確定";
						_dataManager["X_KKIHON_T_1_22_1"].SS = "1";
						_dataManager["X_KKIHON_T_1_23_1"].SS = "0";
						_dataManager["X_TEISYUTSUDAYyy"].SS = "28";
						_dataManager["KKIHON_T_1_24_1"].SS = "1";
						_dataManager["KKIHON_T_1_26_1"].SS = "1";
						_dataManager["KKIHON_T_1_2_2"].SS = "住所地で申告";
					}

					// 配偶者該当
					if (newFormIDList.IndexOf("KZDAIS_KIHON") >= 0)
					{
						// Runs only when KZDAIS_KIHON is newly visible, yet writes to KZDAIR
						// fields.
						_dataManager["KZDAIR_T_5_1_1"].SS = "1";
						_dataManager["KZDAIR_T_5_1_3"].SS = "27";
					}

					// 変動
					if (newFormIDList.IndexOf("KZTMP1_KIHON") >= 0)
					{
						_dataManager["KZTMP1_T_1_1_29"].SS = "所得税及び復興特別所得税";
					}
					if (newFormIDList.IndexOf("KZTMP2_KIHON") >= 0)
					{
						_dataManager["KZTMP2_T_1_1_29"].SS = "所得税及び復興特別所得税";
					}
					
					// 明細書を最初からチェック
					{
						System.Data.DataRow[] postRows;

						// The KOA025 field becomes "2" only when the MainMenu table has no visible
						// KOB060 row. Any exception from the lookup is swallowed, so the remaining
						// defaults still run.
						if (newFormIDList.IndexOf("KOA013_SINKOKU") >= 0 || newFormIDList.IndexOf("KOA025_SINKOKU") >= 0)
						{
							// 照合依頼書がないとき備考区分
							try
							{
								postRows = _dataManager.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");
								if (postRows.Length <= 0)
								{
									_dataManager["KOA025_T_1_0_1"].SS = "2";
								}
							}
							catch
							{
							}
						}
						// Each check pairs a KESSAN form with a SYUSHI form, here KOA213 with
						// KOA112. Showing either one fills the KOA213 field, and only when it is
						// still an empty string, so a value the user entered is kept.
						if (newFormIDList.IndexOf("KOA213_KESSAN") >= 0 || newFormIDList.IndexOf("KOA112_SYUSHI") >= 0)
						{
							if (_dataManager["KOA213_T_1_3_5"].S == "")
							{
								_dataManager["KOA213_T_1_3_5"].SS = "含める";
							}
						}
						if (newFormIDList.IndexOf("KOA223_KESSAN") >= 0 || newFormIDList.IndexOf("KOA132_SYUSHI") >= 0)
						{
							if (_dataManager["KOA223_T_1_3_5"].S == "")
							{
								_dataManager["KOA223_T_1_3_5"].SS = "含める";
							}
						}
						if (newFormIDList.IndexOf("KOA243_KESSAN") >= 0 || newFormIDList.IndexOf("KOA122_SYUSHI") >= 0)
						{
							if (_dataManager["KOA243_T_1_3_5"].S == "")
							{
								_dataManager["KOA243_T_1_3_5"].SS = "含める";
							}
						}
						// Whichever of KOA111_SYUSHI or KOA211_KESSAN is newly shown, the four
						// fields of both forms get 1, 1, 12 and 31. Each field is set only where
						// its integer value reads 0.
						if (newFormIDList.IndexOf("KOA111_SYUSHI") >= 0 || newFormIDList.IndexOf("KOA211_KESSAN") >= 0)
						{
							if (_dataManager["KOA111_T_2_0_4"].I == 0)
							{
								_dataManager["KOA111_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA111_T_2_0_5"].I == 0)
							{
								_dataManager["KOA111_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA111_T_2_0_6"].I == 0)
							{
								_dataManager["KOA111_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA111_T_2_0_7"].I == 0)
							{
								_dataManager["KOA111_T_2_0_7"].SS = "31";
							}
							if (_dataManager["KOA211_T_2_0_4"].I == 0)
							{
								_dataManager["KOA211_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA211_T_2_0_5"].I == 0)
							{
								_dataManager["KOA211_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA211_T_2_0_6"].I == 0)
							{
								_dataManager["KOA211_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA211_T_2_0_7"].I == 0)
							{
								_dataManager["KOA211_T_2_0_7"].SS = "31";
							}
						}
						// Same pattern for the KOA121/KOA241 pair: zero-valued fields of both
						// forms are filled with 1, 1, 12 and 31.
						if (newFormIDList.IndexOf("KOA121_SYUSHI") >= 0 || newFormIDList.IndexOf("KOA241_KESSAN") >= 0)
						{
							if (_dataManager["KOA121_T_2_0_4"].I == 0)
							{
								_dataManager["KOA121_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA121_T_2_0_5"].I == 0)
							{
								_dataManager["KOA121_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA121_T_2_0_6"].I == 0)
							{
								_dataManager["KOA121_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA121_T_2_0_7"].I == 0)
							{
								_dataManager["KOA121_T_2_0_7"].SS = "31";
							}
							if (_dataManager["KOA241_T_2_0_4"].I == 0)
							{
								_dataManager["KOA241_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA241_T_2_0_5"].I == 0)
							{
								_dataManager["KOA241_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA241_T_2_0_6"].I == 0)
							{
								_dataManager["KOA241_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA241_T_2_0_7"].I == 0)
							{
								_dataManager["KOA241_T_2_0_7"].SS = "31";
							}
						}
						// Same pattern for the KOA131/KOA221 pair.
						if (newFormIDList.IndexOf("KOA131_SYUSHI") >= 0 || newFormIDList.IndexOf("KOA221_KESSAN") >= 0)
						{
							if (_dataManager["KOA131_T_2_0_4"].I == 0)
							{
								_dataManager["KOA131_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA131_T_2_0_5"].I == 0)
							{
								_dataManager["KOA131_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA131_T_2_0_6"].I == 0)
							{
								_dataManager["KOA131_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA131_T_2_0_7"].I == 0)
							{
								_dataManager["KOA131_T_2_0_7"].SS = "31";
							}
							if (_dataManager["KOA221_T_2_0_4"].I == 0)
							{
								_dataManager["KOA221_T_2_0_4"].SS = "1";
							}
							if (_dataManager["KOA221_T_2_0_5"].I == 0)
							{
								_dataManager["KOA221_T_2_0_5"].SS = "1";
							}
							if (_dataManager["KOA221_T_2_0_6"].I == 0)
							{
								_dataManager["KOA221_T_2_0_6"].SS = "12";
							}
							if (_dataManager["KOA221_T_2_0_7"].I == 0)
							{
								_dataManager["KOA221_T_2_0_7"].SS = "31";
							}
						}

						// This check and the next are not gated by newFormIDList, so they run on
						// every call. The three fields get 23, 3 and 11 only when their C values
						// add up to zero.
						if ((_dataManager["KOS011_T_0_1_1"].C + _dataManager["KOS011_T_0_1_2"].C + _dataManager["KOS011_T_0_1_3"].C) == 0)
						{
							_dataManager["KOS011_T_0_1_1"].SS = "23";
							_dataManager["KOS011_T_0_1_2"].SS = "3";
							_dataManager["KOS011_T_0_1_3"].SS = "11";
						}
						if (_dataManager["KOS011_T_0_1_4"].S == "")
						{
							_dataManager["KOS011_T_0_1_4"].SS = "東日本大震災";
						}

						// Seeds all KOF001 to KOF003 flags only on a first setup, when there is no
						// old table. Every flag gets "1" except KOF001_T_1_1_11, which gets "0".
						if (oldTable_ == null)
						{
							_dataManager["KOF001_T_1_1_1"].SS = "1";
							_dataManager["KOF001_T_1_1_2"].SS = "1";
							_dataManager["KOF001_T_1_1_3"].SS = "1";
							_dataManager["KOF001_T_1_1_4"].SS = "1";
							_dataManager["KOF001_T_1_1_5"].SS = "1";
							_dataManager["KOF001_T_1_1_6"].SS = "1";
							_dataManager["KOF001_T_1_1_7"].SS = "1";
							_dataManager["KOF001_T_1_1_8"].SS = "1";
							_dataManager["KOF001_T_1_1_9"].SS = "1";
							_dataManager["KOF001_T_1_1_10"].SS = "1";
							_dataManager["KOF001_T_1_1_11"].SS = "0";
							_dataManager["KOF001_T_1_1_12"].SS = "1";
							_dataManager["KOF001_T_1_1_13"].SS = "1";
							_dataManager["KOF001_T_1_1_14"].SS = "1";
							_dataManager["KOF001_T_1_1_15"].SS = "1";

							_dataManager["KOF002_T_1_1_1"].SS = "1";
							_dataManager["KOF002_T_1_1_2"].SS = "1";
							_dataManager["KOF002_T_1_1_3"].SS = "1";
							_dataManager["KOF002_T_1_1_4"].SS = "1";

							_dataManager["KOF003_T_1_1_1"].SS = "1";
							_dataManager["KOF003_T_1_1_2"].SS = "1";
							_dataManager["KOF003_T_1_1_3"].SS = "1";
						}
					}
				}
			}
		}

		/// <summary>
		/// 旧リスト移動
		/// </summary>
		protected override void OldListMove()
		{
			// Does nothing unless the list file exists in the application folder. Any exception is
			// swallowed, and the file is then left in place.
			string file = "STKZEI.LST";

			if (!File.Exists(Path.Combine(Application.StartupPath, file)))
			{
				return;
			}
			try
			{
				List<string> nameStrList = new List<string>();
				List<string> officeKb3StrList = new List<string>();
				List<string> officeKb5StrList = new List<string>();

				// The file is read with code page 932, which is Shift_JIS.
				using (StreamReader sr = new StreamReader(Application.StartupPath + "\\" + file, Encoding.GetEncoding(932)))
				{
					bool isFlagNameRead = false;
					bool isFlagOffice1Read = false;
					bool isFlagOffice3Read = false;

					// Lines that come before the first marker are dropped, because all three flags
					// start false.
					while (!sr.EndOfStream)
					{
						string str = sr.ReadLine();

						switch (str)
						{
							// Each marker turns on the list of the section that follows it.
							// "***Office2***" turns off all reading, so its lines are skipped.
							case "***Name***":
								isFlagNameRead = true;
								isFlagOffice1Read = false;
								isFlagOffice3Read = false;
								continue;
							case "***Office1***":
								isFlagNameRead = false;
								isFlagOffice1Read = true;
								isFlagOffice3Read = false;
								continue;
							case "***Office2***":
								isFlagNameRead = false;
								isFlagOffice1Read = false;
								isFlagOffice3Read = false;
								continue;
							case "***Office3***":
								isFlagNameRead = false;
								isFlagOffice1Read = false;
								isFlagOffice3Read = true;
								continue;
							default:
								break;
						}
						// Only one flag can be true at a time, so each line goes into at most one
						// list.
						if (isFlagNameRead)
						{
							nameStrList.Add(str);
							continue;
						}
						if (isFlagOffice1Read)
						{
							officeKb3StrList.Add(str);
							continue;
						}
						if (isFlagOffice3Read)
						{
							officeKb5StrList.Add(str);
							continue;
						}
					}
				}
				{
					// Walks each list from the last entry to the first and skips empty lines. Each
					// entry is written into cell [0,0] of the array read from L[null], and that
					// array is then assigned back.
					if (nameStrList.Count > 0)
					{
						for (int i = nameStrList.Count - 1; i >= 0; i--)
						{
							string str = nameStrList[i];

							if (str != string.Empty)
							{
								string[,] rowArray = _dataManager["KZKIHO_T_1_1_2"].L[null];

								rowArray[0, 0] = str;
								_dataManager["KZKIHO_T_1_1_2"].L[null] = rowArray;
							}
						}
					}
					// The Office3 section goes to KZKIHO_T_1_1_4 and the Office1 section goes to
					// KZKIHO_T_1_1_5.
					if (officeKb5StrList.Count > 0)
					{
						for (int i = officeKb5StrList.Count - 1; i >= 0; i--)
						{
							string str = officeKb5StrList[i];

							if (str != string.Empty)
							{
								string[,] rowArray = _dataManager["KZKIHO_T_1_1_4"].L[null];

								rowArray[0, 0] = str;
								_dataManager["KZKIHO_T_1_1_4"].L[null] = rowArray;
							}
						}
					}
					if (officeKb3StrList.Count > 0)
					{
						for (int i = officeKb3StrList.Count - 1; i >= 0; i--)
						{
							string str = officeKb3StrList[i];

							if (str != string.Empty)
							{
								string[,] rowArray = _dataManager["KZKIHO_T_1_1_5"].L[null];

								rowArray[0, 0] = str;
								_dataManager["KZKIHO_T_1_1_5"].L[null] = rowArray;
							}
						}

					}
					// Deleting only after all three lists are written means a failure part way
					// through keeps the file.
					File.Delete(Path.Combine(Application.StartupPath, file));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 情報バーの表示を変更する
		/// </summary>
		protected override void JohoBarChange(object sender_, EventArgs eventArgs_)
		{
			// The base class updates its part of the bar first; these two captions are then set on
			// top.
			base.JohoBarChange(sender_, eventArgs_);

			SetHojinJohoBarCaption("申告の種類", "申告の種類", Table_KKIHON.GetSinkokuKind(_dataManager).ToString());
			SetHojinJohoBarCaption("青白区分", "青色･白色区分", IsAoiro ? "青色" : "白色");

			// 翌年度準備か
			MenuVisibleSet("翌年度準備", _dataManager["X_JUNBI"].S == "準備");
			// Visibility and enabled state follow the same X_JUNBI test, so the menu is either
			// shown and usable or hidden.
			MenuEnableSetSub("翌年度準備", _dataManager["X_JUNBI"].S == "準備");
		}
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// 初期表示メニューの設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraButtonMenuSet_Click(object sender, EventArgs e)
		{
			// ツールをクリック
			ultraToolbarsManager1_ToolClick(sender, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools["帳票メニューの設定"], null));
		}

		/// <summary>
		/// 青色か
		/// </summary>
		public bool IsAoiro
		{
			get
			{
				// Every caption and ID property below depends on this test.
				return (Table_KKIHON.GetAoSiroKubun(_dataManager) == Table_KKIHON.AoSiro.青色);
			}
		}

		/// <summary>
		/// キャプション
		/// </summary>
		public string KessanCaption
		{
			get
			{
				return IsAoiro ? "青色決算書" : "収支内訳書";
			}
		}

		/// <summary>
		/// キャプション
		/// </summary>
		public string KessanID
		{
			get
			{
				// Matches the KUBUN half of form keys, as in "KOA210_KESSAN" or "KOA110_SYUSHI".
				return IsAoiro ? "KESSAN" : "SYUSHI";
			}
		}

		/// <summary>
		/// 青色、白色変更に伴う変更
		/// 青色決算書か収支内訳書を除く
		/// メニュー設定を確認してメニューに追加する
		/// </summary>
		public void KessanChange(bool isSetMenuEnable_)
		{
			try
			{
				// The menu is rebuilt only when the popup for the current kind is missing. In that
				// case the popup for the other kind is removed, the current one is added at index
				// 4 with an "(&3)" access-key prefix, and its menu list is cleared and filled
				// again. Exceptions are swallowed.
				if (UtilityToolbar.IsContainTool(ultraToolbarsManager1, KessanCaption) == false)
				{
					RemoveToolPopup(IsAoiro ? "収支内訳書" : "青色決算書");
					AddToolPopup(4, KessanCaption, "(&3)" + KessanCaption, true);
					MenuClear(KessanID, KessanCaption);
					SetMenuList(KessanID, KessanCaption);
				}
				if (isSetMenuEnable_)
				{
					MenuEnableSet();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 開いたのか
		/// </summary>
		/// <returns></returns>
		protected override bool IsAddOpenLog()
		{
			// No open-log entry is written while X_JUNBI is "準備".
			return _dataManager["X_JUNBI"].S != "準備";
		}

		/// <summary>
		/// 原価データ取込
		/// </summary>
		private void GenkaDataImport()
		{
			// At least one of the six cost-related forms must be selected; otherwise message
			// SHOTOKU014 is shown and nothing is imported.
			if (MenuUtility.IsFormSelected(_dataManager, "KOA210", "KESSAN") == false && MenuUtility.IsFormSelected(_dataManager, "KOA240", "KESSAN") == false &&
				MenuUtility.IsFormSelected(_dataManager, "KOA220", "KESSAN") == false && MenuUtility.IsFormSelected(_dataManager, "KOA110", "SYUSHI") == false &&
				MenuUtility.IsFormSelected(_dataManager, "KOA120", "SYUSHI") == false && MenuUtility.IsFormSelected(_dataManager, "KOA130", "SYUSHI") == false)
			{
				messageManagerKobetu.MessageShow("SHOTOKU014");
				return;
			}
			// The import needs every MDI child closed; if closing fails, the import is aborted.
			if (CloseMdiChild() == false)
			{
				return;
			}

			string openID = "";

			try
			{
				// Events stay off through the dialog and the full calculation, so field changes
				// made during the import do not each trigger work.
				_dataManager.InvokeEvent = false;

				using (FormGenkaImport dlg = new FormGenkaImport(_dataManager, messageManagerLambda, messageManagerKobetu))
				{
					dlg.ShowDialog();
					openID = dlg.OpenID;
				}

				CalculateMain.AllExecute(_dataManager, new System.EventArgs());
			}
			catch (Exception)
			{
				if (ConfigManager.GetInstance().Setting.IsDebugMode)
				{
					throw;
				}
			}
			// Reached after success or after a swallowed exception. When debug mode rethrows,
			// execution leaves before this line.
			_dataManager.InvokeEvent = true;

			// 開く
			if (openID != "")
			{
				// openID has the "ID_KUBUN" form, so "KOA210_KESSAN" reopens form "KOA210" of kind
				// "KESSAN", titled with the tree node's text.
				UltraTreeNode node = TreeTyohyo.GetNodeByKey(openID);
				string formName = node.Text;
				string[] splitOpenID = openID.Split('_');

				MakeMdiChild(splitOpenID[0], splitOpenID[1], formName);
			}
		}

		/// <summary>
		/// 行編集コマンド
		/// </summary>
		/// <param name="mdi_"></param>
		/// <param name="type_"></param>
		protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
		{
			// Only the listed forms get the custom row editing below; every other form goes to the
			// base implementation.
			switch (mdi_.Name)
			{
				case "TEA060_DENSHI":
				case "KOB073_KEISAN":
				case "KKIHON_KIHON":
				case "KOA025_SINKOKU":
				case "KOA111_SYUSHI":
				case "KOA121_SYUSHI":
				case "KOA131_SYUSHI":
				case "KOA212_KESSAN":
				case "KOA242_KESSAN":
					{
						try
						{
							// The form name "KOA111_SYUSHI" gives the ID "KOA111". firstElm3 and
							// lastElm3 bound the row numbers that may be edited.
							string tyohyoID = mdi_.Name.Split('_')[0];
							int firstElm3 = ShotokuUtility.GetFirstElm3(tyohyoID);
							int lastElm3 = ShotokuUtility.GetLastElm3(tyohyoID);
							bool isMove = false;
							string fldno = mdi_.GetActiveFldNo();

							// For KOA131, a field number with fewer than five parts is not a row
							// field. Editing is then passed to the base class, and break leaves
							// the outer switch.
							if (tyohyoID == "KOA131")
							{
								if (fldno.Split('_').Length < 5)
								{
									base.RowEdit(mdi_, type_);
									break;
								}
							}
							// The row number is the fifth underscore-separated part, so a field
							// like "KOA111_T_2_3_7" gives row 7. On the other forms a shorter
							// field number throws, and the catch ends the edit silently.
							int rowNum = Convert.ToInt32(fldno.Split('_')[4]);

							#region 欄の移動
							switch (type_)
							{
								case DBEditType.MoveUp:
								case DBEditType.MoveDown:
									// Moving up from the first row or down from the last row
									// returns at once, skipping the recalculation and redraw
									// below.
									if (rowNum <= firstElm3 && type_ == DBEditType.MoveUp)
									{
										return;
									}
									if (rowNum >= lastElm3 && type_ == DBEditType.MoveDown)
									{
										return;
									}
									{
										// Each field of the current row is paired with the field
										// at the same index in the neighbouring row and passed to
										// Utility.ChangeTreeData.
										string[] fldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, rowNum);
										string[] nextFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, type_ == DBEditType.MoveUp ? rowNum - 1 : rowNum + 1);

										// 移動
										for (int i = 0; i < nextFldnos.Length; i++)
										{
											Utility.ChangeTreeData(_dataManager, fldnos[i], nextFldnos[i]);
										}
										isMove = true;
									}
									break;
								case DBEditType.Insert:
									// Walks from the last row down to just below the cursor. With
									// rowNum 3 and lastElm3 5, it pairs rows 4 and 5, then rows 3
									// and 4, and row 3 is then cleared.
									for (int pasteRowNum = lastElm3; rowNum < pasteRowNum; pasteRowNum--)
									{
										string[] fldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, pasteRowNum - 1);
										string[] nextFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, pasteRowNum);

										// 移動
										for (int i = 0; i < nextFldnos.Length; i++)
										{
											Utility.ChangeTreeData(_dataManager, fldnos[i], nextFldnos[i]);
										}
									}

									// 空白
									string[] clearFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, rowNum);

									foreach (string fldno1 in clearFldnos)
									{
										// String fields are cleared to "" and all others to "0".
										// Number fields get NotPut, and every other field takes
										// the attribute of its on-screen cell.
										_dataManager[fldno1].SS = ShotokuUtility.DefaultValueTypes[tyohyoID].GetValueType(fldno1) == JalvaTia.Lambda.Controls.ValueType.String ? "" : "0";
										if (ShotokuUtility.IsMynumberFieldNo(fldno1))
										{
											_dataManager[fldno1].A = FieldAttribute.NotPut;
										}
										else
										{
											_dataManager[fldno1].A = mdi_.GetCell(fldno1).Attribute;
										}
									}
									break;
								case DBEditType.Delete:
									// Walks upward from the cursor. With rowNum 3 and lastElm3 5,
									// it pairs rows 3 and 4, then rows 4 and 5, and the last row
									// is then cleared.
									for (int pasteRowNum = rowNum; pasteRowNum < lastElm3; pasteRowNum++)
									{
										string[] fldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, pasteRowNum);
										string[] nextFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, pasteRowNum + 1);

										// 移動
										for (int i = 0; i < nextFldnos.Length; i++)
										{
											Utility.ChangeTreeData(_dataManager, fldnos[i], nextFldnos[i]);
										}
									}

									// 空白
									string[] clearFldnos2 = ShotokuUtility.GetRowFieldNo(tyohyoID, lastElm3);
									foreach (string fldno1 in clearFldnos2)
									{
										_dataManager[fldno1].SS = ShotokuUtility.DefaultValueTypes[tyohyoID].GetValueType(fldno1) == JalvaTia.Lambda.Controls.ValueType.String ? "" : "0";
										if (ShotokuUtility.IsMynumberFieldNo(fldno1))
										{
											_dataManager[fldno1].A = FieldAttribute.NotPut;
										}
										else
										{
											_dataManager[fldno1].A = mdi_.GetCell(fldno1).Attribute;
										}
									}
									break;
								case DBEditType.Copy:
									// Stores each field's number, attribute and value per form ID.
									// Number fields are stored with an empty value so their
									// content is never copied. It returns without recalculating,
									// since no data changed.
									ListCell<CopyCell> copyRowList = new ListCell<CopyCell>();
									string[] copyFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, rowNum);

									for (int i = 0; i < copyFldnos.Length; i++)
									{
										string copyFldno = copyFldnos[i];
										string valueS = _dataManager[copyFldno].S;

										if (ShotokuUtility.IsMynumberFieldNo(copyFldno))
										{
											valueS = "";
										}
										copyRowList.Add(new CopyCell(copyFldno, _dataManager[copyFldno].A, valueS));
									}
									ShotokuUtility.CopyRows[tyohyoID] = copyRowList;
									return;
								case DBEditType.Paste:
									// Pasting does nothing when this form has no copied row.
									// Otherwise each target field takes the value and attribute
									// that GetCopyCell returns for its own field number.
									if (ShotokuUtility.CopyRows[tyohyoID] == null)
									{
										return;
									}
									string[] pasteFldnos = ShotokuUtility.GetRowFieldNo(tyohyoID, rowNum);

									for (int i = 0; i < pasteFldnos.Length; i++)
									{
										string pasteFldno = pasteFldnos[i];
										CopyCell copyCell = ShotokuUtility.CopyRows[tyohyoID].GetCopyCell(pasteFldno);

										_dataManager[pasteFldno].SS = copyCell.Value;
										_dataManager[pasteFldno].A = copyCell.Attr;
									}
									break;
								default:
									break;
							}
							// Runs after move, insert, delete, paste and unknown edit types. The
							// form is recalculated, the children are redrawn, and for moves the
							// focus follows the row.
							_dataManager.ForcedInvokeCalculate(tyohyoID);
							RedrawMDIChildren();
							mdi_.StateChange();
							if (isMove)
							{
								mdi_.MoveFieldNo(ShotokuUtility.GetMoveFieldNo(tyohyoID, fldno, type_ == DBEditType.MoveUp));
							}
							#endregion
						}
						catch
						{
						}
						break;
					}
				default:
					base.RowEdit(mdi_, type_);
					break;
			}
		}

		/// <summary>
		/// ヘルプを開くページを返す
		/// </summary>
		/// <param name="name_"></param>
		/// <returns></returns>
		protected override int GetPasswordDialogHelpPage(string name_)
		{
			// Names that are not listed return -1.
			switch (name_)
			{
				case "DialogPasswordSetting":
					return 150;
				case "DialogPasswordInput":
					return 151;
				case "DialogPasswordChange":
					return 152;
				default:
					break;
			}

			return -1;
		}

		/// <summary>
		/// 番号キーの設定
		/// </summary>
		protected override void SetMyNumberKey(bool isClear_, bool isAllClear_)
		{
			// 再表示時処理
			if (!isClear_ && !isAllClear_)
			{
				// 再計算クリアするもの
				newMynumberIDList.Clear();

				// クリアしてはいけないもの
				issuedMynumberIDList.Clear();
				// On a plain redisplay, the session list is emptied. The issued list is rebuilt
				// from the mynumber_id column of NUMBER1, so a new ID can never collide with a
				// stored one.
				if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
				{
					foreach (DataRow row in _dataManager.CipherD.T.Tables["NUMBER1"].Rows)
					{
						issuedMynumberIDList.Add(row["mynumber_id"].ToString());
					}
				}
			}
			// A read-only file skips all key work, including the base call.
			if (_dataManager.IsReadOnly == false)
			{
				// The first pair takes its name from X_NOZEISHANM; pairs 2 to 12 take it from
				// KKIHON_T_2_1_n.
				SetMynumberKeySub("KKIHON_T_2_13_1", "KKIHON_T_2_12_1", _dataManager["X_NOZEISHANM"].S, isClear_, isAllClear_, true);

				for (int i = 2; i <= 12; i++)
				{
					SetMynumberKeySub(string.Format("KKIHON_T_2_13_{0}", i), string.Format("KKIHON_T_2_12_{0}", i), _dataManager[string.Format("KKIHON_T_2_1_{0}", i)].S, isClear_, isAllClear_, true);
				}

				// KODE06_T_11_0_0 chooses the field set. A value of 0 always targets 10 KOA025
				// rows. A value of 1 targets 10 KODE06 table-1 rows, each only when its _5_ field
				// has C above 0. A value of 2 does the same for 9 table-2 rows. Any other value
				// adds no keys.
				switch (_dataManager["KODE06_T_11_0_0"].I)
				{
					case 0:
						for (int i = 1; i <= 10; i++)
						{
							SetMynumberKeySub(string.Format("KOA025_T_3_14_{0}", i), string.Format("KOA025_T_3_13_{0}", i), _dataManager[string.Format("KOA025_T_3_1_{0}", i)].S, isClear_, isAllClear_, true);
						}
						break;
					case 1:
						for (int i = 1; i <= 10; i++)
						{
							SetMynumberKeySub(string.Format("KODE06_T_1_102_{0}", i), string.Format("KODE06_T_1_100_{0}", i), _dataManager[string.Format("KODE06_T_1_1_{0}", i)].S, isClear_, isAllClear_, _dataManager[string.Format("KODE06_T_1_5_{0}", i)].C > 0);
						}
						break;
					case 2:
						for (int i = 1; i <= 9; i++)
						{
							SetMynumberKeySub(string.Format("KODE06_T_2_102_{0}", i), string.Format("KODE06_T_2_100_{0}", i), _dataManager[string.Format("KODE06_T_2_1_{0}", i)].S, isClear_, isAllClear_, _dataManager[string.Format("KODE06_T_2_5_{0}", i)].C > 0);
						}
						break;
					default:
						break;
				}
				base.SetMyNumberKey(isClear_, isAllClear_);
			}
		}

		/// <summary>
		/// 番号キー個別設定
		/// </summary>
		/// <param name="mynumberIDFieldNo_"></param>
		/// <param name="name_">名称</param>
		/// <param name="compareFieldNo_">番号キーと名称は両方なければならない。</param>
		/// <param name="isClear_"></param>
		private void SetMynumberKeySub(string mynumberIDFieldNo_, string compareFieldNo_, string name_, bool isClear_, bool isAllClear_, bool isTarget_)
		{
			// 初期化したか
			if (isClear_)
			{
				// 先にクリアされたか
				if (_dataManager[mynumberIDFieldNo_].S != "")
				{
					// In clear mode, an ID created this session is cleared, together with its
					// paired field, when NUMBER1 is absent or has no row for it. isAllClear_
					// clears any non-empty ID.
					if (newMynumberIDList.Contains(_dataManager[mynumberIDFieldNo_].S) == true)
					{
						if (_dataManager.CipherD.T.Tables["NUMBER1"] == null || _dataManager.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", _dataManager[mynumberIDFieldNo_].S)).Length <= 0)
						{
							_dataManager[mynumberIDFieldNo_].SS = "";
							_dataManager[compareFieldNo_].SS = "";
						}
					}
					if (isAllClear_)
					{
						_dataManager[mynumberIDFieldNo_].SS = "";
						_dataManager[compareFieldNo_].SS = "";
					}
				}
			}
			// 先にタブその他で表示されたか
			else
			{
				// In display mode, an ID is created only when the field is empty, a name exists
				// and the row is a target.
				if (_dataManager[mynumberIDFieldNo_].S == "" && name_ != "")
				{
					if (isTarget_)
					{
						string mynumberID;

						// IDを取得
						do
						{
							// Keeps generating until the ID is in neither list, so no ID is ever
							// issued twice.
							mynumberID = CipherUtility.UuidCreate();
						} while (newMynumberIDList.Contains(mynumberID) || issuedMynumberIDList.Contains(mynumberID));

						_dataManager[mynumberIDFieldNo_].SS = mynumberID;
						// Recording the ID lets a later clear pass recognise it as unsaved.
						newMynumberIDList.Add(mynumberID);
					}
				}
			}
		}

		/// <summary>
		/// サインイン後の処理
		/// </summary>
		private void PostSignIn()
		{
			// Without a cipher file path, no check is made.
			if (_dataManager.CipherD.FilePath == "")
			{
				return;
			}

			// Sums the KODE06_T_11_11_n and KODE06_T_12_11_n fields for n from 1 to the number of
			// names from GetKou_TyohyoNames. A count of 2 adds four fields.
			int count = GetKou_TyohyoNames().Length;
			int kaiyakuSum = 0;

			for (int i = 0; i < count; i++)
			{
				kaiyakuSum += _dataManager[string.Format("KODE06_T_11_11_{0}", i + 1)].I;
				kaiyakuSum += _dataManager[string.Format("KODE06_T_12_11_{0}", i + 1)].I;
			}
			// The message appears only when the file is read-only and the sum is positive.
			if (_dataManager.IsReadOnly && kaiyakuSum > 0)
			{
				messageManagerKobetu.MessageShow("SHOTOKU034");
			}
		}

		#endregion
	}
}
