/*
 * Shows the basic-information table on three tabs and reacts to edits through the DataManager
 * stored in D. Tab switches move focus to each tab's first field, and loading enables or disables
 * one option from the declaration category. Before a field is recalculated,
 * FormMDIBase_BeforeCalculate clears dependent fields, shows warnings or fills values. After
 * recalculation, FormMDIBase_CalculatedCell closes child forms of the main form that no longer
 * fit, renames error tab pages and starts further calculation. The static helpers turn stored
 * integers into the AoSiro and SinkokuKind enums, and ChangeRowEditStateEx works out which row
 * edits are allowed for the active field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;




namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 基本情報テーブルの表示クラスです
	/// </summary>
	public partial class Table_KKIHON : FormMDIBase
	{
		/// <summary>
		///  扶養親族フィールド数
		/// </summary>
		static public int KKIHON_FUYOSINZOKU_COUNT = 10;



		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KKIHON()
		{
			// Only builds the controls; no DataManager is assigned here.
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_KKIHON(DataManager dataManager_)
		{
			InitializeComponent();

			// Every handler and static lookup below reads and writes fields through this
			// DataManager as D["field"].
			this.D = dataManager_;
		}

		/// <summary>
		/// タブ選択変更時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Each tab index maps to the first field of that tab: 0 to X_Number, 1 to the
				// family tab, 2 to the carried-loss tab; any other index moves nothing, and
				// exceptions from MoveFieldNo are swallowed.
				switch (this.tabControl1.SelectedIndex)
				{
					case 0:
						this.MoveFieldNo("X_Number");
						break;

					case 1:
						this.MoveFieldNo("KKIHON_T_2_1_1");
						break;

					case 2:
						this.MoveFieldNo("KKIHON_T_3_1_1");
						break;

				}
			}
			catch
			{
				// 何もしない
			}
		}

		/// <summary>
		/// 背景色変更時の処理
		/// 
		/// タブページの背景色の変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_KKIHON_BackColorChanged(object sender, EventArgs e)
		{
			try
			{
				// Tab pages follow the form's back color; a page is written only when its color
				// differs.
				foreach (System.Windows.Forms.TabPage t in this.tabControl1.TabPages)
				{
					if (t.BackColor != this.BackColor)
					{
						t.BackColor = this.BackColor;
					}
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// 基本情報テーブルロード後に実行される処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_KKIHON_Load(object sender, EventArgs e)
		{
			try
			{
				// When the stored declaration category code equals the HAISHIN code, the 一般Ａ
				// button is disabled; any other code re-enables it.
				if (this.D["X_SHINKOKUKBNkubunCD"].I == LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.HAISHIN))
				{
					this.laRadioButton3.Enabled = false; // 一般Ａ
				}
				else
				{
					this.laRadioButton3.Enabled = true;  // 一般Ａ
				}

				// Shifts DummyScrollControl 4 pixels left and 3 up, e.g. from (100, 50) to (96,
				// 47).
				this.DummyScrollControl.Location = new Point(this.DummyScrollControl.Location.X - 4,
															 this.DummyScrollControl.Location.Y - 3);

			}
			catch
			{
			}
		}

		private void laTextBox3_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// For the four carried-loss fields, every minus sign is removed, e.g. "-1200"
				// becomes "1200"; setting Text raises TextChanged once more, but that pass finds
				// no "-" and stops.
				switch (this.laTextBox3.GetFldNo())
				{
					case "KKIHON_T_3_1_1":
					case "KKIHON_T_3_1_2":
					case "KKIHON_T_3_1_3":
					case "KKIHON_T_3_1_4":
						// 入力値にマイナス符号が含まれている場合
						if (this.laTextBox3.Text.IndexOf("-") != -1)
						{
							// 入力された値からマイナス符号を除く
							this.laTextBox3.Text = this.laTextBox3.Text.Replace("-", "");
						}
						break;
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// 再計算後に実行される処理
		/// </summary>
		/// <param name="fno_">フィールド番号名</param>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// The base handler runs first. this.Parent.Parent is taken as FormMain; if Parent is
			// null, the exception ends the handler before any branch runs.
			base.FormMDIBase_CalculatedCell(fno_);

			try
			{
				FormMain mainform = this.Parent.Parent as FormMain;

				if (fno_ == "X_KKIHON_T_1_22_1")
				{
					// The menu is reloaded before forms are closed; then each declaration kind
					// closes the child forms that do not belong to it, and the tax calculation is
					// restarted.
					mainform.LoadMenuEx(true, false, false, false, false);

					// Read after recalculation, so the kind reflects the value just stored in
					// X_KKIHON_T_1_22_1.
					SinkokuKind s = GetSinkokuKind(this.D);

					switch (s)
					{
						case SinkokuKind.一般A:
							mainform.ChildFormClose("KOA021_SINKOKU");
							mainform.ChildFormClose("KOA022_SINKOKU");
							mainform.ChildFormClose("KOA080_SINKOKU");
							mainform.ChildFormClose("KOA023_SINKOKU");
							mainform.ChildFormClose("KOA024_SINKOKU");
							mainform.ChildFormClose("KOA025_SINKOKU");
							mainform.ChildFormClose("KOA026_SINKOKU");
							mainform.ChildFormClose("KOA027_SINKOKU");
							mainform.ChildFormClose("KOA028_SINKOKU");

							mainform.ChildFormClose("KOA128_SINKOKU");
							break;

						case SinkokuKind.一般B:
							mainform.ChildFormClose("KOA011_SINKOKU");
							mainform.ChildFormClose("KOA012_SINKOKU");
							mainform.ChildFormClose("KOA013_SINKOKU");
							mainform.ChildFormClose("KOA022_SINKOKU");
							mainform.ChildFormClose("KOA080_SINKOKU");
							mainform.ChildFormClose("KOA023_SINKOKU");
							mainform.ChildFormClose("KOA026_SINKOKU");
							mainform.ChildFormClose("KOA027_SINKOKU");
							mainform.ChildFormClose("KOA028_SINKOKU");

							mainform.ChildFormClose("KOA128_SINKOKU");
							break;

						case SinkokuKind.分離:
							mainform.ChildFormClose("KOA011_SINKOKU");
							mainform.ChildFormClose("KOA012_SINKOKU");
							mainform.ChildFormClose("KOA013_SINKOKU");
							mainform.ChildFormClose("KOA021_SINKOKU");
							mainform.ChildFormClose("KOA023_SINKOKU");
							mainform.ChildFormClose("KOA027_SINKOKU");
							mainform.ChildFormClose("KOA028_SINKOKU");

							mainform.ChildFormClose("KOA128_SINKOKU");
							break;

						case SinkokuKind.損失:
							mainform.ChildFormClose("KOA011_SINKOKU");
							mainform.ChildFormClose("KOA012_SINKOKU");
							mainform.ChildFormClose("KOA013_SINKOKU");
							mainform.ChildFormClose("KOA021_SINKOKU");
							mainform.ChildFormClose("KOA022_SINKOKU");
							mainform.ChildFormClose("KOA080_SINKOKU");
							mainform.ChildFormClose("KOA026_SINKOKU");

							mainform.ChildFormClose("KOA128_SINKOKU");
							break;

						case SinkokuKind.損失震災:
							mainform.ChildFormClose("KOA011_SINKOKU");
							mainform.ChildFormClose("KOA012_SINKOKU");
							mainform.ChildFormClose("KOA013_SINKOKU");
							mainform.ChildFormClose("KOA021_SINKOKU");
							mainform.ChildFormClose("KOA022_SINKOKU");
							mainform.ChildFormClose("KOA080_SINKOKU");
							mainform.ChildFormClose("KOA026_SINKOKU");
							mainform.ChildFormClose("KOA028_SINKOKU");
							break;
					}

					// 税額表計算モジュール呼び出し
					CalcCommon.CalculateKIHONStart(this.D);
				}
				else if (fno_ == "X_KKIHON_T_1_23_1")
				{
					mainform.KessanChange(true);

					string n = "";
					string t = "";
					// White closes the KESSAN forms and selects SYUSHI; blue closes the SYUSHI
					// forms and selects KESSAN; any other value closes nothing.
					if (this.D["X_KKIHON_T_1_23_1"].I == (int)AoSiro.白色)
					{
						mainform.ChildFormClose("KOA211_KESSAN");
						mainform.ChildFormClose("KOA212_KESSAN");
						mainform.ChildFormClose("KOA213_KESSAN");
						mainform.ChildFormClose("KOA214_KESSAN");
						mainform.ChildFormClose("KOA241_KESSAN");
						mainform.ChildFormClose("KOA242_KESSAN");
						mainform.ChildFormClose("KOA243_KESSAN");
						mainform.ChildFormClose("KOA244_KESSAN");
						mainform.ChildFormClose("KOA221_KESSAN");
						mainform.ChildFormClose("KOA222_KESSAN");
						mainform.ChildFormClose("KOA223_KESSAN");
						mainform.ChildFormClose("KOA224_KESSAN");

						n = "SYUSHI";
						t = "収支内訳書";
					}
					else if (this.D["X_KKIHON_T_1_23_1"].I == (int)AoSiro.青色)
					{
						mainform.ChildFormClose("KOA111_SYUSHI");
						mainform.ChildFormClose("KOA112_SYUSHI");
						mainform.ChildFormClose("KOA121_SYUSHI");
						mainform.ChildFormClose("KOA122_SYUSHI");
						mainform.ChildFormClose("KOA131_SYUSHI");
						mainform.ChildFormClose("KOA132_SYUSHI");

						n = "KESSAN";
						t = "青色決算書";
					}


					// エラータブページの名前の変更
					if (mainform.SchemaCheckClass != null)
					{
						// Error tab pages keyed KESSAN or SYUSHI receive the new key and label, so
						// switching from blue to white turns a KESSAN entry into SYUSHI.
						foreach (JalvaTia.SchemaCheck.TabPageSetting ts in mainform.SchemaCheckClass.ErrorTabPages)
						{
							if (ts.Key == "KESSAN" || ts.Key == "SYUSHI")
							{
								ts.Key = n;
								ts.DspText = t;
							}
						}
					}


					// 計算クラスの切り替えのため、計算を行う
					CalcCommon.CalculateKIHONStart(this.D);

					// The child forms are redrawn only after the calculation above.
					mainform.RedrawMDIChildren();
				}
				else if (fno_.IndexOf("KKIHON_T_2_1_") >= 0)
				{
					// Copies the changed family-tab field into cell [0, 0] of the KOB560_D_1_C1
					// list, then writes the array back through the same indexer.
					string[,] ss = this.D["KOB560_D_1_C1"].L[null];
					ss[0, 0] = this.D[fno_].S;
					this.D["KOB560_D_1_C1"].L[null] = ss;
				}
				else if (fno_.IndexOf("KKIHON_T_2_7_") >= 0
					  || fno_.IndexOf("KKIHON_T_2_9_") >= 0)
				{
					// IndexOf matches anywhere in the name, so "X_KKIHON_T_2_7_3" also reaches
					// this branch.
					CalculateKKIHON.SetKubun(this.D);
				}
				else if (fno_.IndexOf("KKIHON_T_2_8_") >= 0)
				{
					CalculateKKIHON.SetHuyouKubun(this.D);
				}
			}
			catch (Exception)
			{
				// 何もしない
			}
		}

		/// <summary>
		/// 再計算始まる前に実行される処理
		/// </summary>
		/// <param name="e">計算イベント</param>
		public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
		{
			try
			{
				// These three checks are independent of the chain below: a change to a _2 field
				// empties its _3 and _4 siblings, e.g. KKIHON_T_1_9_2 clears KKIHON_T_1_9_3 and
				// KKIHON_T_1_9_4.
				if (e.FNo == "KKIHON_T_1_5_2")
				{
					this.D["KKIHON_T_1_5_3"].SS = string.Empty;
					this.D["KKIHON_T_1_5_4"].SS = string.Empty;
				}
				if (e.FNo == "KKIHON_T_1_9_2")
				{
					this.D["KKIHON_T_1_9_3"].SS = string.Empty;
					this.D["KKIHON_T_1_9_4"].SS = string.Empty;
				}
				if (e.FNo == "KKIHON_T_1_12_2")
				{
					this.D["KKIHON_T_1_12_3"].SS = string.Empty;
					this.D["KKIHON_T_1_12_4"].SS = string.Empty;
				}


				if (e.FNo == "X_KKIHON_T_1_22_1")
				{
					// 一般Ａに切り替え
					if (e.Value == "0")
					{
						// A switch to "0" (一般A, the first SinkokuKind value) shows SHOTOKU003 when
						// any carried-loss field or KOA025_T_6_1_15 is nonzero.
						if (this.D["KKIHON_T_3_1_1"].C != 0 ||
							this.D["KKIHON_T_3_1_2"].C != 0 ||
							this.D["KKIHON_T_3_1_3"].C != 0 ||
							this.D["KKIHON_T_3_1_4"].C != 0 ||
							this.D["KOA025_T_6_1_15"].C != 0)
						{
							this.MessageMan.MessageShow("SHOTOKU003");
						}
					}

					// 変更前と変更後で申告タイプが異なる場合のみ
					SinkokuKind s = GetSinkokuKind(this.D);
					// s is read from D while e.Value carries the new value, so the KOA050 fields
					// are zeroed when leaving 損失 or 損失震災 for 0, 1 or 2 (一般A, 一般B, 分離 by enum
					// order).
					if ((s == SinkokuKind.損失 ||
						 s == SinkokuKind.損失震災) &&
						(e.Value == "0" || e.Value == "1" || e.Value == "2"))
					{
						// 不必要になった所得の初期化
						this.D["KOA050_T_3_1_1"].SS = "0";
						this.D["KOA050_T_3_1_2"].SS = "0";
						this.D["KOA050_T_3_1_3"].SS = "0";
						this.D["KOA050_T_3_1_11"].SS = "0";
						this.D["KOA050_T_3_1_12"].SS = "0";

						this.D["KOA050_T_3_2_1"].SS = "0";
						this.D["KOA050_T_3_2_2"].SS = "0";
						this.D["KOA050_T_3_2_3"].SS = "0";
						this.D["KOA050_T_3_2_11"].SS = "0";
						this.D["KOA050_T_3_2_12"].SS = "0";

						this.D["KOA050_T_3_3_1"].SS = "0";
						this.D["KOA050_T_3_3_2"].SS = "0";
						this.D["KOA050_T_3_3_3"].SS = "0";
						this.D["KOA050_T_3_3_11"].SS = "0";
						this.D["KOA050_T_3_3_12"].SS = "0";
					}
				}
				else if (e.FNo.IndexOf("KKIHON_T_2_3_") >= 0
					  || e.FNo.IndexOf("KKIHON_T_2_4_") >= 0
					  || e.FNo.IndexOf("KKIHON_T_2_5_") >= 0
					  || e.FNo.IndexOf("KKIHON_T_2_6_") >= 0)
				{
					// 1行目の場合は判定を行わない
					if (e.FNo == "KKIHON_T_2_3_1")
					{
						// Row 1 of columns 3 to 6 is never checked, so it never gets 同居 set here.
						return;
					}
					if (e.FNo == "KKIHON_T_2_4_1")
					{
						return;
					}
					if (e.FNo == "KKIHON_T_2_5_1")
					{
						return;
					}
					if (e.FNo == "KKIHON_T_2_6_1")
					{
						return;
					}

					// 変更前が、×だと変更後が生年月日全部入力されているか判定する
					if (this.GetIsDateOfBirthCheck(e.FNo, "0", false) == false &&
						this.GetIsDateOfBirthCheck(e.FNo, e.Value, true))
					{
						// 番号を取得する
						string num = e.FNo.Split('_')[4];

						// Fires when the row was incomplete in D and becomes complete with the new
						// value. E.g. "KKIHON_T_2_5_3" splits to KKIHON, T, 2, 5, 3, so num is "3"
						// and KKIHON_T_2_7_3 is set.
						this.D["KKIHON_T_2_7_" + num].SS = "同居";
					}
				}
				else if (e.FNo == "KKIHON_T_3_1_1" ||
						 e.FNo == "KKIHON_T_3_1_2" ||
						 e.FNo == "KKIHON_T_3_1_3" ||
						 e.FNo == "KKIHON_T_3_1_4")
				{
					// 変更前が０で、変更後が０以外の場合
					SinkokuKind n = GetSinkokuKind(this.D);
					// SHOTOKU004 is shown only under 一般A, and only when the stored value is 0 and
					// the new one is not "0".
					if (n == SinkokuKind.一般A &&
						e.Value != "0" &&
						this.D[e.FNo].C == 0)
					{
						this.MessageMan.MessageShow("SHOTOKU004");
					}

				}
			}
			catch (Exception)
			{
				// 何もしない
			}
		}

		/// <summary>
		/// 生年月日が入力されているかどうかの判定
		/// </summary>
		/// <param name="fno_">フィールド番号</param>
		/// <param name="newValue_">変更する値</param>
		/// <param name="isNew">変更後の値で判定するかどうか</param>
		/// <returns>生年月日が入力されていればtrue、そうでなければfalse</returns>
		private bool GetIsDateOfBirthCheck(string fno_, string newValue_, bool isNew)
		{
			// Segment 4 of the field number is the row and segment 3 the column. With isNew, that
			// column's value is replaced by newValue_. A non-numeric value makes int.Parse throw,
			// and the method then returns false.
			bool ret = false;
			string num = "";
			try
			{
				// 番号を取得する
				num = fno_.Split('_')[4];

				// フィールドの情報を取得
				string nisTable = this.D["KKIHON_T_2_3_" + num].S;
				int nisEra = this.D["KKIHON_T_2_4_" + num].I;
				int nisYY = this.D["KKIHON_T_2_5_" + num].I;
				int nisMM = this.D["KKIHON_T_2_6_" + num].I;

				// 変更後の値で判定するかどうか
				if (isNew)
				{
					// 番号を取得する
					string getNo = fno_.Split('_')[3];

					switch (getNo)
					{
						case "3":
							nisTable = newValue_;
							break;
						case "4":
							nisEra = int.Parse(newValue_);
							break;

						case "5":
							nisYY = int.Parse(newValue_);
							break;

						case "6":
							nisMM = int.Parse(newValue_);
							break;
					}
				}

				// 名前と生年月日が全部入っているかどうかの判定
				if (!string.IsNullOrEmpty(nisTable) && nisEra * nisYY * nisMM > 0)
				{
					ret = true;
				}
			}
			catch
			{
			}

			return ret;
		}

		/// <summary>
		/// 納税者の申告区分を返す
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		/// <returns>納税者の申告区分</returns>
		static public ShinkokuKubunCD GetShinkokuKubun(DataManager d_)
		{
			// Converts the stored category code into ShinkokuKubunCD through LambdaMainProperty.
			return LambdaMainProperty.ShinkokuKubun(d_["X_SHINKOKUKBNkubunCD"].I);
		}

		/// <summary>
		/// 納税者の青色申告区分を返す
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		/// <returns>納税者の青色申告区分</returns>
		static public AoSiro GetAoSiroKubun(DataManager d_)
		{

			// Any value other than 青色 (0) counts as 白色, including unexpected integers.
			if (d_["X_KKIHON_T_1_23_1"].I != (int)AoSiro.青色)
			{
				return AoSiro.白色;
			}
			else
			{
				return AoSiro.青色;
			}
		}

		/// <summary>
		/// 納税者の申告の種類を返す
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		/// <returns>納税者の申告の種類</returns>
		static public SinkokuKind GetSinkokuKind(DataManager d_)
		{
			try
			{
				// Compares the stored integer with each enum value; Zikkeisin shares 0 with 一般A,
				// so either match compares equal to 一般A. Values outside 0 to 4, or a failed read,
				// give 一般B.
				int n = d_["X_KKIHON_T_1_22_1"].I;
				foreach (SinkokuKind sn in Enum.GetValues(typeof(SinkokuKind)))
				{
					if ((int)sn == n)
					{
						return sn;
					}
				}
			}
			catch (Exception)
			{
				return SinkokuKind.一般B;
			}

			return SinkokuKind.一般B;
		}

		/// <summary>
		/// 納税者の生年月日を返す
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		/// <returns>納税者の生年月日</returns>
		static public DateTime GetNozeisyaBirthDay(DataManager d_)
		{
			try
			{
				DateTime dt = Utility.WarekiToDateTime(
					d_["X_BIRTHDAYera"].S,
					d_["X_BIRTHDAYyy"].S,
					d_["X_BIRTHDAYmm"].S,
					d_["X_BIRTHDAYdd"].S);

				// DateTime.MinValue from the conversion is treated as failure and thrown, so
				// callers must expect an exception rather than a sentinel date.
				if (dt == DateTime.MinValue)
				{
					throw new Exception();
				}
				return dt;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 青色申告、白色申告
		/// </summary>
		public enum AoSiro
		{
			/// <summary>
			/// 青色 is 0 and 白色 is 1; stored field values are compared with these as integers, and
			/// 白色申告 is only another name for 1.
			/// </summary>
			青色,
			白色,
			白色申告 = 白色
		}

		/// <summary>
		/// 一般Ａ、一般Ｂ、分離、損失、損失震災
		/// </summary>
		public enum SinkokuKind
		{
			/// <summary>
			/// Values 0 to 4 are declared in the same order as the five buttons of laRadioGroup2,
			/// and BeforeCalculate compares e.Value "0" to "2" against these positions.
			/// </summary>
			一般A,
			一般B,
			分離,
			損失,
			損失震災,
			Zikkeisin = 一般A
		}


		/// <summary>
		/// 自己の行編集状態を得ます。
		/// </summary>
		/// <returns>行編集状態のクラス</returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// The table code is the form name up to the first underscore; for the name
			// Table_KKIHON this yields "Table".
			try
			{
				// テーブル名を取得する
				string sTblCD = this.Name.Split('_')[0];    //テーブル名情報

				// アクティブなフィールド番号
				string sFldNo = this.GetActiveFldNo();
				RowEditState r = new RowEditState();

				string[] s1 = sFldNo.Split('_');
				// Field numbers with fewer than five segments, such as "X_Number", get a
				// RowEditState with default flags.
				if (s1.Length < 5)  		// 入力不可能
				{
					return r;
				}

				int firstElm3 = ShotokuUtility.GetFirstElm3(sTblCD);
				int lastElm3 = ShotokuUtility.GetLastElm3(sTblCD);
				// Segment 4 is the row number and must lie within the table's first and last rows;
				// a non-numeric segment throws and falls through to the base implementation.
				int i = Convert.ToInt32(s1[4]);
				if (i < firstElm3 || lastElm3 < i)
				{
					return r;
				}

				foreach (string sFldName in ShotokuUtility.GetRowFieldNo(sTblCD, i)) // 行全体のnameを取り出す
				{
					string[] s2 = sFldName.Split('_');
					// Segments 0, 2 and 3 must match a field of that row; segment 1 is not
					// compared.
					if (s1[0] == s2[0] &&
						s1[2] == s2[2] &&
						s1[3] == s2[3])		// 対象の行にアクティブがある場合
					{
						r.IsLength = true;
						r.IsTop = true;
						r.IsBottom = true;
						r.IsInsert = true;
						r.IsDelete = true;
						r.IsCopy = true;
						r.IsPaste = true;
						break;
					}
				}

				// The first row cannot move up and the last row cannot move down.
				if (i == firstElm3)		// 先頭データは上は不可
				{
					r.IsTop = false;
				}
				if (i == lastElm3)	// 最終データは下は不可
				{
					r.IsBottom = false;
				}
				// Insert is refused on the last row or when the table's last row already holds
				// input.
				if (ShotokuUtility.IsInputtedLastRow(sTblCD, this.D) || i == lastElm3)	// 最終行
				{
					r.IsInsert = false;
				}
				return r;
			}
			catch
			{ }

			// Reached only after an exception, which leaves the decision to the base form.
			return base.ChangeRowEditStateEx();
		}

	}
}
