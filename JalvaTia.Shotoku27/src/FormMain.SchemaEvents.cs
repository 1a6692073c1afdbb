/*
 * Supplies the schema-check callbacks and child-window setup for the main form. TyohyoKobetuCheck
 * decides whether a form ID is checked, using the filing classifications, the menu selections and
 * cell values read through _dataManager. RowKobetuCheck and ChangeDetailItem narrow the check per
 * row and per field, and GetSeqRows and GetDatas gather the rows to check. AfterExecuteProcess can
 * recalculate everything, relabels the KESSAN/SYUSHI error tab and opens or closes the error pane.
 * SettingMdi wires a new MDI child to this form's handlers and shows it.
 */
#region using句

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

using Infragistics.Win.UltraWinTree;

using JalvaTia.SchemaCheck;

using JalvaTia.Shotoku27.Properties;

#endregion

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// メインフォームです。
	/// </summary>
	public partial class FormMain : FormMainBase
	{
		#region スキーマのイベントハンドラ

		/// <summary>
		/// 帳票個別データ別に計算処理が終了するイベントハンドラ
		/// </summary>
		/// <param name="ID_">帳票ID</param>
		/// <param name="kubun_">処理区分</param>
		private bool TyohyoKobetuCheck(string ID_, string kubun_, ref SchemaCheck.STargets target_)
		{

			// Stays empty except in the KZTMP1/KZTMP2 cases, so KZDAIS passes an empty dictionary
			// to IsExistHashData.
			Dictionary<string, string> dic = new Dictionary<string, string>();
			// All three classifications are read before the switch, even for IDs that use none of
			// them.
			ShinkokuKubunCD cd = Table_KKIHON.GetShinkokuKubun(_dataManager);
			Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(_dataManager);
			Table_KKIHON.AoSiro aoSiro = Table_KKIHON.GetAoSiroKubun(_dataManager);

			// Each case returns whether form ID_ takes part in the check. IDs not listed reach the
			// final return false. target_ is neither read nor assigned here.
			switch (ID_)
			{
				case "KZKIHO": // 控除対象配偶者、控除対象扶養親族及び障害者控除対象者の申告
					return SchemaUtility.IsExistKZKIHOData(_dataManager);

				case "KZDAIS": // 代表者生年月日、個人事業者の死亡の場合の控除等
					return _dataManager.IsExistHashData("KZDAIR", dic);

				case "KZTMP1": // 所得税済額等
				case "KZTMP2":
					// For ID_ "KZTMP1" the key added is "KZTMP1_T_1_1_29", mapped to that label.
					dic.Add(string.Format("{0}_T_1_1_29", ID_), "所得税及び復興特別所得税");
					return _dataManager.IsExistHashData(ID_, dic);

				case "KOA011": // 課税平均価額による譲渡所得等、申告内容簡単
				case "KOA012":
				case "KOA013":
					// Needs both conditions: a 確定申告 filing whose kind is 一般A.
					return (cd == ShinkokuKubunCD.確定申告 && kind == Table_KKIHON.SinkokuKind.一般A);

				case "KOA021": // 個人の市町村分・課算定
					return (kind == Table_KKIHON.SinkokuKind.一般B);

				case "KOA022": // 退職所得、申告書付表
				case "KOA026":
					return (kind == Table_KKIHON.SinkokuKind.分離);

				case "KOA023": // 損失申告のための付表
				case "KOA027":
				case "KOA028":
					return (kind == Table_KKIHON.SinkokuKind.損失 || kind == Table_KKIHON.SinkokuKind.損失震災);

				case "KOA024": // 各種所得の内訳
				case "KOA025":
					// Every branch of this inner switch returns, so control never falls into the
					// next case.
					switch (kind)
					{
						case Table_KKIHON.SinkokuKind.一般B:
						case Table_KKIHON.SinkokuKind.分離:
						case Table_KKIHON.SinkokuKind.損失:
						case Table_KKIHON.SinkokuKind.損失震災:
							return true;
						default:
							return false;
					}

				case "KOA128": // 復興特別所得税の申告
					return (kind == Table_KKIHON.SinkokuKind.損失震災);

				case "KOA029": // 青色申告決算書
					return cd == ShinkokuKubunCD.準確定申告;

				case "KOA211":  // 決算書（一般用）表
				case "KOA212":  // 決算書（一般用）従たる事務所等
				case "KOA213":  // 決算書（一般用）業種別
				case "KOA214":  // 決算書（一般用）業種別 従たる事務所等
				case "KOA241":  // 製造原価報告書
				case "KOA242":  // 製造原価報告書 従たる事務所等
				case "KOA243":  // 製造原価報告書 業種別
				case "KOA244":  // 製造原価報告書 業種別 従たる事務所等
				case "KOA221":  // 決算書（農業所得用）表
				case "KOA222":  // 決算書（農業所得用）従たる事務所等
				case "KOA223":  // 決算書（農業所得用）業種別
				case "KOA224":  // 決算書（農業所得用）業種別 従たる事務所等
					// The menu key is the first five characters plus "0", so "KOA213" checks
					// "KOA210". Every sub-form of a statement therefore follows the selection of
					// its parent entry. aoSiro is compared with the enum's zero value here, while
					// the next group compares with 白色 by name.
					return aoSiro == 0 && Lambda.MenuUtility.IsFormSelected(_dataManager, string.Format("{0}0", ID_.Substring(0, 5)), kubun_);

				case "KOA111":  // 決算書（不動産所得用）・損益計算書
				case "KOA112":  // 決算書（不動産所得用）
				case "KOA121":  // 収支内訳書（一般用）
				case "KOA122":  // 収支内訳書（農業所得用）
				case "KOA131":  // 親族等に関する事項
				case "KOA132":  // 従事員に関する事項
					// For example, "KOA131" is tested against the selection of "KOA130".
					return aoSiro == Table_KKIHON.AoSiro.白色 && Lambda.MenuUtility.IsFormSelected(_dataManager, string.Format("{0}0", ID_.Substring(0, 5)), kubun_);

				case "KOB133":  // 損失申告書等（譲渡所得の金額の計算明細書）
					// Checks the selection of KOB131 under the fixed "KEISAN" section rather than
					// kubun_. The form is included only when either four-cell group has a nonzero
					// sum.
					return Lambda.MenuUtility.IsFormSelected(_dataManager, "KOB131", "KEISAN") &&
						(_dataManager["KOB133_T_1_6_1"].C + _dataManager["KOB133_T_1_6_2"].C + _dataManager["KOB133_T_1_6_3"].C + _dataManager["KOB133_T_1_6_4"].C != 0 ||
						_dataManager["KOB133_T_5_1_6"].C + _dataManager["KOB133_T_5_2_6"].C + _dataManager["KOB133_T_5_3_6"].C + _dataManager["KOB133_T_5_4_6"].C != 0);

				case "KOB200":  // 退職所得の受給に関する申告書
				case "KOB930":  // 退職所得　必要経費（特定支出控除額）の計算書
					// The cell key is built from ID_, so KOB200 reads "KOB200_T_3_1_7" and KOB930
					// reads "KOB930_T_3_1_7".
					return Lambda.MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) &&
								_dataManager[string.Format("{0}_T_3_1_7", ID_)].C != 0;

				case "KOB920":  // 退職所得　外国税額控除（繰越控除額）の計算書
					return Lambda.MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) &&
								_dataManager[string.Format("{0}_T_3_1_8", ID_)].C != 0;

				case "HSZ900":  // 給与所得者の（特定支出控除の特例の適用を受ける場合）
				case "HSZ901":  // 特定支出（（給与所得者の特定支出控除の特例を受ける場合））
					// Both forms are included when the two cells together exceed zero.
					return _dataManager["HSZ900_T_1_3_11"].C + _dataManager["HSZ901_T_1_0_1"].C > 0;

				case "HSZ910":  // 給与所得者の住居移転等・国外特定任務を必要とする異動
				case "HSZ911":  // 給与所得者の（特定支出控除の特例の適用を受ける場合）　別表11
					// HSZ911 is decided by HSZ910's cell alone.
					return _dataManager["HSZ910_T_1_3_11"].C > 0;

				case "KOB060":  // 雑所得（業務に係るもの）
				case "KOB560":
				case "KOB010":  // 株式等に係る譲渡所得等
				case "KOB131":  // 分離課税の譲渡所得等
				case "KOB071":  // 先物取引に係る雑所得等
				case "KOB072":
				case "KOB073":
				case "KOB240":  // 先物取引に係る繰越支損計算書
				case "KOC081":  // 分離課税の特定配当等
				case "KOC082":  // 分離課税の特定配当等別表
				case "KOA090":  // 配偶者の合計所得
				case "KOC111":  // 医療費控除
				case "KOC112":
				case "KOA070":  // 生命保険料控除　一
				case "KOB550":  // 給与所得の明細書（２月フォーム）
				case "KOC020":  // 配偶者（特別）控除申告書
				case "KOC021":  // 扶養親族控除申告書
				case "KOC022":  // 寡婦控除金額計算書
				case "KOC050":  // 控除対象配偶者申告書
				case "KOC051":  // 控除対象扶養親族申告書
				case "KOC052":  // 障害者の範囲申告書
				case "KOE010":  // 源泉徴収簿
				case "KOE020":  // 扶養控除等申告書
				case "KOE030":  // 給与所得者の中途退職の際の乙欄の適用を受ける旨の申請書
				case "KOE040":  // 給与所得者の配偶者控除等申告書
				case "KOE050":  // 給与所得者の住宅借入金等特別控除申告書
				case "KOE060":  // 給与支払報告書
				case "KOE070":  // 給与支払者録
				case "KOE080":  // 退職所得の源泉徴収簿
				case "KOE090":  // 退職所得の源泉徴収票
				case "KOE100":  // 退職所得の受給に関する申告書処理簿
					return Lambda.MenuUtility.IsFormSelected(_dataManager, ID_, kubun_);

				case "KKIHON":  // 基本事項
				case "DKIHON":  // 代表者入力
				case "TEA060":  // 酒税額等合計
					// These forms are always checked.
					return true;
			}

			return false;
		}

		/// <summary>
		/// 開いているMDIフォームを取得します。
		/// </summary>
		private FormMDIBase GetForm(string ID_)
		{
			return base.GetMdiChildInstance(ID_);
		}

		/// <summary>
		/// 行個別処理のチェック
		/// </summary>
		private bool RowKobetuCheck(string ID_, DataRow row_, string fields_, ref SchemaCheck.STargets target_, bool isIkkatu_)
		{
			// Only the first non-empty field in fields_ is examined, because the break at the end
			// of the if block leaves the foreach.
			bool comboCell = false;
			string tableSeqString = "";

			foreach (string field in fields_.Split(';'))
			{
				if (field != "")
				{
					if (field.Contains("_D_") == true)
					{
						// The third underscore-separated part becomes the sequence, e.g.
						// "KOE070_D_2_1" gives "2".
						tableSeqString = field.Split('_')[2];
					}

					switch (field)
					{
						case "KOA025_T_3_10_1":
						case "KOA025_T_3_10_2":
						case "KOA025_T_3_10_3":
						case "KOA025_T_3_10_4":
						case "KOA025_T_3_10_5":
						case "KOA025_T_3_10_6":
							comboCell = true;
							break;
					}

					// This break leaves the foreach; the one inside the switch above only leaves
					// the switch.
					break;
				}
			}

			switch (ID_)
			{
				case "KOA025": 
					// In KOA025 only the six combo cells depend on the 白色 classification; every
					// other field passes.
					if (comboCell == false)
					{
						return true;
					}
					else
					{
						return (Table_KKIHON.GetAoSiroKubun(_dataManager) == Table_KKIHON.AoSiro.白色);
					}

				case "KOE070":
				case "KOE100":
				case "HSZ900":
					if (tableSeqString != "")
					{
						// The table name minus its six-character form prefix must equal the
						// sequence, e.g. table "KOE0702" matches "2". The name must be at least
						// six characters long for Substring to succeed.
						return row_.Table.TableName.Substring(6, row_.Table.TableName.Length - 6) == tableSeqString;
					}
					else
					{
						return true;
					}

				default:
					return true;
			}
		}

		/// <summary>
		/// 詳細個別項目を制御
		/// </summary>
		private void ChangeDetailItem(ref SchemaCheck.Detail detail_, DataRow row_)
		{
			// Both pairs depend on the same cell. When KKIHON_T_1_2_2 is "住所地で申告", the T_1_5
			// fields are required for all targets and the T_1_9 fields for none. Otherwise the two
			// pairs swap.
			foreach (string item in detail_.Fields.Split(';'))
			{
				switch (item)
				{
					case "KKIHON_T_1_5_1":
					case "KKIHON_T_1_5_3":
						detail_.Required = _dataManager["KKIHON_T_1_2_2"].S == "住所地で申告" ?
							STargets.ALL : STargets.NOTHING;
						break;

					case "KKIHON_T_1_9_1":
					case "KKIHON_T_1_9_3":
						detail_.Required = _dataManager["KKIHON_T_1_2_2"].S == "住所地で申告" ?
							STargets.NOTHING : STargets.ALL;
						break;
				}
			}
		}

		/// <summary>
		/// 明細は書き換えたリスト、個別は単一の行でいい
		/// </summary>
		private Dictionary<string, DataRow[]> GetSeqRows(string ID_)
		{
			Dictionary<string, DataRow[]> dic = new Dictionary<string, DataRow[]>();
			List<string> seqs = new List<string>();

			// The IDs listed here map to one named table, and only that table is returned. Any
			// other ID uses the name-match loop below.
			switch (ID_)
			{
				case "KOA070": // 生命保険料控除　一、生命保険料控除　一続き
					seqs.Add("KOA0901");
					break;

				case "KOE050": // 給与所得者の住宅借入金等特別控除、給与所得者の住宅借入金等特別控除の続き
					seqs.Add("KOB5601");
					break;

				case "KOA112": // 決算書（不動産所得用）、決算書（不動産所得用）業種別
					seqs.Add("KOA2131");
					break;

				case "KOA122": // 収支内訳書（農業所得用）、収支内訳書（農業所得用）業種別
					seqs.Add("KOA2431");
					break;

				case "KOA131": // 親族等に関する事項、親族に関する明細表
					seqs.Add("KOA2221");
					break;

				case "KOA132": // 従事員に関する事項、従業員給与に関する事項
					seqs.Add("KOA2231");
					break;

				case "KOC082":
				case "KOC112": // (特定口座(源泉徴収なし)　配当等・特定の口座内保管商品の譲渡所得等)、特定口座年間取引報告書
					seqs.Add("KOC1141");
					break;
			}

			if (seqs.Count > 0)
			{
				foreach (string item in seqs)
				{
					// A mapped table that does not exist is skipped, so the result can be empty.
					if (_dataManager.T.Tables.IndexOf(item) >= 0)
					{
						// An empty filter selects every row, sorted by the VIEWIDX column.
						dic.Add(item, _dataManager.T.Tables[item].Select("", "VIEWIDX"));
					}
				}
			}
			else
			{
				foreach (DataTable dt in _dataManager.T.Tables) // 全テーブル
				{
					// Contains matches anywhere in the name, so "KOE070" collects "KOE0701",
					// "KOE0702" and so on, each under its own table name.
					if (dt.TableName.Contains(ID_))
					{
						dic.Add(dt.TableName, dt.Select("", "VIEWIDX"));
					}
				}
			}

			return dic;
		}

		/// <summary>
		/// 個別以外はNULLでOK
		/// </summary>
		private Dictionary<string, DataRow> GetDatas(string ID_, DataRow row_)
		{
			Dictionary<string, DataRow> dic = new Dictionary<string, DataRow>();

			try
			{
				// The result holds one entry keyed by the row's table name. A null row_ throws
				// here, and the catch rethrows it.
				dic.Add(row_.Table.TableName, row_);
			}
			catch (Exception ex)
			{
				throw (ex);
			}

			return dic;
		}

		/// <summary>
		/// 計算処理エラーのタブを操作
		/// </summary>
		private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
		{
			// InvokeEvent is false only while CalculateMain.AllExecute runs and is set back to
			// true before the children are redrawn.
			if (isReCalc_ == true)
			{
				_dataManager.InvokeEvent = false;

				CalculateMain.AllExecute(_dataManager, new EventArgs());

				_dataManager.InvokeEvent = true;

				base.RedrawMDIChildren();
			}

			string str = "";
			string strAF = "";

			// The last setting whose key is KESSAN or SYUSHI wins. If none matches, str and strAF
			// stay empty.
			foreach (TabPageSetting tp in _schemaClass.ErrorTabPages)
			{
				if (tp.Key == "KESSAN" || tp.Key == "SYUSHI")
				{
					str = tp.Key;
					strAF = tp.DspText;
				}
			}

			// Only the first tab keyed KESSAN or SYUSHI is relabelled, which lets one tab switch
			// between the two keys. It takes an empty key and text when no setting matched.
			foreach (Infragistics.Win.UltraWinTabControl.UltraTab ut in ucSchemaError.tabControlSchema.Tabs)
			{
				if (ut.Key == "KESSAN" || ut.Key == "SYUSHI")
				{
					ut.Key = str;
					ut.Text = strAF;
					break;
				}
			}

			ucSchemaError.SetErrorList(errorList_);

			// An empty error list closes the pane and shows M129. Any errors open the pane and end
			// with M131.
			if (errorList_.Length <= 0)
			{
				UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
				messageManagerLambda.MessageShow("M129");
				return;
			}
			UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, true);

			// このままだと下のほうにいかなくなったからサイズ変えてみる
			Size s = UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size;
			// The height goes up by one and back, so the final size equals the original.
			s.Height = s.Height + 1;
			UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = s;
			s.Height = s.Height - 1;
			UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = s;

			messageManagerLambda.MessageShow("M131");
		}

		#endregion

		#region フィールド編集

		/// <summary>
		/// 共通設定メソッド
		/// </summary>
		private void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
		{
			// Paired with the ResumeLayout near the end. Layout changes made between them are
			// applied together.
			mdi_.SuspendLayout();

            try
            {
                // 表示部がたまに無駄に下にできるから
                if (ControlsManager.GetInstance().DPI != 96)
                {
                    switch (id_)
                    {
                        case "KKIHON":
                            ((Table_KKIHON)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZTMP1":
                            ((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZTMP2":
                            ((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KOC050":
                            ((Table_KOC050)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KOC051":
                            ((Table_KOC051)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KOC052":
                            ((Table_KOC052)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KOF010":
                            ((Table_KOF010)mdi_).tabControl1.Dock = DockStyle.None;
                            break;
                    }
                }
            }
            catch
            { }

			mdi_.ControlScroll();

			// MDIのプロパティ設定
			mdi_.Name = string.Concat(id_, "_", kubun_);
			mdi_.Text = text_;
			mdi_.MdiParent = this;
			mdi_.MessageMan = this.messageManagerKobetu;
			// The handlers are added on every call, so calling this twice for one form subscribes
			// each handler twice.
			mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(base.ChangeOverWeiteState);
			mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
			mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
			mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(this.ChangeCellEditState);
			mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(this.ChangeSaveState);
			mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(this.ChangePageState);
			mdi_.BeforeCalcurate += new FormMDIBase.InvokeBeforeCalcurate(this.SchemaBeforeCalcurate);
			mdi_.AfterCalcurate += new FormMDIBase.InvokeAfterCalcurate(this.SchemaAfterCalcurate);
			mdi_.KeyDown += new KeyEventHandler(mdi_KeyDown);

			//デフォルトのアイコンを入力項目に応じて変更する
			if (kubun_ == "KIHON")
			{
				mdi_.Icon = Resources.Kihon;
			}
			else if (kubun_ == "SINKOKU")
			{
				mdi_.Icon = Resources.Shinkoku;
			}
			else if (kubun_ == "KESSAN")
			{
				mdi_.Icon = Resources.Kessan;
			}
			else if (kubun_ == "SYUSHI")
			{
				mdi_.Icon = Resources.Kessan;
			}
			else if (kubun_ == "KEISAN")
			{
				mdi_.Icon = Resources.Keisan;
			}
			else if (kubun_ == "DENSHI")
			{
				mdi_.Icon = Resources.Denshi;
			}
			else if (kubun_ == "SONOTA")
			{
				mdi_.Icon = Resources.Sonota;
			}
			else
			{
				mdi_.Icon = Resources.Shinkoku;
			}

			mdi_.Show();

			// The calculation colour and the context menu are applied after Show, using this
			// form's current settings.
			mdi_.CalcColor = configManager.Setting.ColorIndex;

			mdi_.SetContextMenuStrip(this.contextMenuStrip1);

            try
            {
                // 表示部がたまに無駄に下にできるから
                if (ControlsManager.GetInstance().DPI != 96)
                {
                    switch (id_)
                    {
                        case "KKIHON":
                            ((Table_KKIHON)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZTMP1":
                            ((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZTMP2":
                            ((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KOC050":
                            ((Table_KOC050)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KOC051":
                            ((Table_KOC051)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KOC052":
                            ((Table_KOC052)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KOF010":
                            ((Table_KOF010)mdi_).tabControl1.Dock = DockStyle.Fill;
                            break;
                    }
                }
            }
            catch
            { }

			mdi_.ResumeLayout();
			// Activation comes last, after layout resumes, so the configured form comes to the
			// front.
			mdi_.Activate();
		}

		#endregion
	}
}
