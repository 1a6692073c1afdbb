/*
 * Lets the user enter and save My Number values for the taxpayer, family members and, depending on
 * a selector field, employees listed on one of three forms. On load, GridInit reads names and
 * stored IDs from the document D and looks each ID up in the NUMBER1 table, adding one grid row
 * per named person. The hidden mynumFno and compareFno columns record which document fields each
 * row came from. Save writes names into the compare fields and temporarily blanks fields of new
 * empty rows around the base save, while MynumberTableSave rewrites NUMBER1 through SaveSub with
 * one running display index. MakeDataSet and MynumberCfmListPreview turn the same grid rows into a
 * printable confirmation list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using JalvaTia.VelsaLia;			// MessageManager
using JalvaTia.Lambda;						// DataManager
using JalvaTia.Lambda.MyNumberInput;
using Infragistics.Win.UltraWinGrid;			// UltraGridRow
using Infragistics.Win.UltraWinDataSource;		// UltraDataRow

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// マイナンバー入力（所得税）
	/// </summary>
	public class FormMynumberShotoku : FormMyNumberBase
	{
		#region メンバ変数

		/// <summary>
		/// Message manager handed to the CSV import dialog; it stays null when the parameterless
		/// constructor is used.
		/// </summary>
		private MessageManager messageManagerKobetu;
		/// <summary>
		/// IDs that Save treats as newly issued: a grid row left without a number whose Key is in
		/// this list has its document fields blanked while base.Save runs. It starts empty and is
		/// replaced by the caller's list in the second constructor.
		/// </summary>
		private List<string> newMynumberIDList = new List<string>();

		private IContainer components;
		private Panel panelTop;
		public Button buttonCSV;
		private CheckBox checkBoxInput;
		public Button buttonNext;
		public Button buttonLast;
		public Button buttonPrev;
		public Button buttonFirst;
		private Panel panel3;
		private Label labelMei;
		private Label labelNo;
		private Label label10;
		private Label label11;
		private MynumberGrid mynumberGrid1;
		private UltraDataSource ultraDataSource1;
		private Panel panel1;

		#endregion

		#region コンストラクタ

		public FormMynumberShotoku()
		{
			InitializeComponent();
		}

		public FormMynumberShotoku(DataManager dataManager_, MessageManager messageMan_, List<string> newMynumberIDList_)
			: base(dataManager_)
		{
			InitializeComponent();
			messageManagerKobetu = messageMan_;
			newMynumberIDList = newMynumberIDList_;
		}

		#endregion

		#region イベント

		private void FormMynumberShotoku_Load(object sender, EventArgs e)
		{
			// activeGrid must be set here because ProcessCmdKey runs its input checks against it.
			activeGrid = mynumberGrid1;
			mynumberGrid1.Init(D, true, this);

			// The modified flag is captured before the grid is filled and put back afterwards, so
			// opening the screen alone does not leave the document marked as changed.
			bool modified = D.Modified;
			GridInit();
			D.Modified = modified;

			EnableControl();
			// The filter starts off; CheckedChanged fires only when the value actually changes, so
			// normally no filtering runs here.
			checkBoxInput.Checked = false;
		}

		private void FormMynumberShotoku_Shown(object sender, EventArgs e)
		{
			mynumberGrid1.SetFocus();
		}

		private void FormMynumberShotoku_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Ctrl shortcuts match the captions on the navigation and CSV buttons and call
				// their click handlers directly. Any exception is caught and ignored.
				if (e.Control)
				{
					switch (e.KeyCode)
					{
						case Keys.J:
							break;
						case Keys.K:
							buttonFirst_Click(sender, new EventArgs());
							break;
						case Keys.L:
							buttonPrev_Click(sender, new EventArgs());
							break;
						case Keys.M:
							buttonNext_Click(sender, new EventArgs());
							break;
						case Keys.R:
							buttonLast_Click(sender, new EventArgs());
							break;
						case Keys.I:
							buttonCSV_Click(sender, new EventArgs());
							break;
					}
				}

				if (e.KeyCode == Keys.F1)
					buttonHelp_Click(sender, new EventArgs());
			}
			catch
			{
			}
		}

		private void mynumberGrid1_AfterRowActivate(object sender, EventArgs e)
		{
			EnableControl();
		}

		/// <summary>
		/// Runs the grid's input check before Ctrl+I, F1, Alt+C, Alt+P and Alt+S, where Alt+S is
		/// checked only while Save is enabled. If CheckInputData returns false, the key is reported
		/// as handled and goes no further; otherwise the base class processes it. Example: Alt+S
		/// with Save disabled gives isHandled true and isCheck false, so the key is consumed
		/// without any check.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool isCheck = false;
			bool isHandled = false;
			Keys keyCode = keyData & Keys.KeyCode;
			Keys modifiers = keyData & Keys.Modifiers;

			try
			{
				switch (modifiers)
				{
					case Keys.Control:
						if (keyCode == Keys.I)
						{
							isCheck = true;
							isHandled = true;
						}
						break;

					case Keys.None:
						if (keyCode == Keys.F1)
						{
							isCheck = true;
							isHandled = true;
						}
						break;

					case Keys.Alt:
						switch (keyCode)
						{
							case Keys.C:
							case Keys.P:
								isCheck = true;
								isHandled = true;
								break;
							case Keys.S:
								isCheck = buttonSave.Enabled;
								isHandled = true;
								break;
						}
						break;
				}

				// 入力チェックでエラーの場合はキーを処理済みとする
				if (isCheck)
					isCheck = activeGrid.CheckInputData();
			}
			catch
			{
			}

			// If CheckInputData throws, isCheck stays true and the key falls through to the base
			// handler.
			return (isHandled && !isCheck) || base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Each navigation handler ignores errors from MoveRow and then refreshes the buttons,
		/// because the reachable directions change with the current row.
		/// </summary>
		private void buttonFirst_Click(object sender, EventArgs e)
		{
			try
			{
				mynumberGrid1.MoveRow(MynumberGrid.MoveType.First);
			}
			catch
			{
			}
			EnableControl();
		}

		private void buttonPrev_Click(object sender, EventArgs e)
		{
			try
			{
				mynumberGrid1.MoveRow(MynumberGrid.MoveType.Prev);
			}
			catch
			{
			}
			EnableControl();
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			try
			{
				mynumberGrid1.MoveRow(MynumberGrid.MoveType.Next);
			}
			catch
			{
			}
			EnableControl();
		}

		private void buttonLast_Click(object sender, EventArgs e)
		{
			try
			{
				mynumberGrid1.MoveRow(MynumberGrid.MoveType.Last);
			}
			catch
			{
			}
			EnableControl();
		}

		private void buttonCSV_Click(object sender, EventArgs e)
		{
			// Read-only data blocks import here as well, which covers Ctrl+I, since that shortcut
			// calls this handler directly.
			if (dataManager.CipherD.IsReadOnly)
				return;

			// The filter checkbox state is passed to the dialog; the using block disposes the
			// dialog once it closes.
			using (DialogMynumberIO dialog = new DialogMynumberIO(mynumberGrid1, dataManager, checkBoxInput.Checked))
			{
				dialog.MessageManKobetu = messageManagerKobetu;
				dialog.ShowDialog();
			}
		}

		private void checkBoxInput_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxInput.Checked)
			{
				// 未入力のデータが存在するか
				bool isEmpty = false;
				// When filtering is turned on and no row lacks a number, message M137 is shown,
				// but the filter is still applied and hides every row.
				foreach (UltraGridRow row in mynumberGrid1.Rows)
				{
					if (row.Cells["Number"].Value.ToString() == "")
					{
						isEmpty = true;
						break;
					}
				}
				if (!isEmpty)
					D.MessageMan.MessageShow("M137");
			}

			// Rows that have a number are hidden only while the box is checked; unchecking unhides
			// all rows.
			foreach (UltraGridRow row in mynumberGrid1.Rows)
				row.Hidden = checkBoxInput.Checked && (row.Cells["Number"].Value.ToString() != "");

			// 表示されている先頭行へ移動
			foreach (UltraGridRow row in mynumberGrid1.Rows)
			{
				if (!row.Hidden)
				{
					// The same column stays active on the first visible row, which opens for
					// editing; if every row is hidden, no cell is activated.
					row.Cells[mynumberGrid1.ActiveCell.Column.Key].Activate();
					mynumberGrid1.PerformAction(UltraGridAction.EnterEditMode);
					break;
				}
			}

			mynumberGrid1.SetFocus();
			EnableControl();
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// Saving needs at least one entered number anywhere in the grid, hidden rows included;
			// otherwise message M147 is shown and nothing is written.
			if (CheckMynumberInput())
			{
				Save();
				return;
			}
			MessageMan.MessageShow("M147");
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(145);
		}

		#endregion

		#region グリッド

		/// <summary>
		/// グリッドの初期化
		/// </summary>
		private void GridInit()
		{
			labelNo.Text = string.Format("：  {0}", D["X_Number"].S);
			labelMei.Text = string.Format("：  {0}", D["X_NOZEISHANM"].S);

			mynumberGrid1.SuspendLayout();
			try
			{
				mynumberGrid1.Uds.Rows.Clear();

				UltraDataRow gridRow;
				DataRow masterRow;
				DataRow[] rows;
				string key;
				// DataTable.Select filter. Single quotes in a key are doubled so the expression
				// stays valid; for example, key ab'c gives mynumber_id = 'ab''c'.
				string filter = "mynumber_id = '{0}'";

				// 本人
				if (D["X_NOZEISHANM"].S != "")
				{
					// The taxpayer row is added only when the taxpayer name is non-empty. Its ID
					// comes from KKIHON_T_2_13_1, and NUMBER1 is searched only when that table
					// exists and the ID is non-empty.
					gridRow = mynumberGrid1.Uds.Rows.Add();
					masterRow = null;
					key = D["KKIHON_T_2_13_1"].S;
					if (IsNUMBER1Table && (key != ""))
					{
						rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(filter, key.Replace("'", "''")));
						if (rows.Length > 0)
							masterRow = rows[0];
					}
					SetGridSub(gridRow, masterRow, key);
					gridRow["shimei"] = D["X_NOZEISHANM"].S;
					gridRow["zokugara"] = "本人";
					gridRow["tablename"] = "基本情報";
					gridRow["mynumFno"] = "KKIHON_T_2_13_1";
					gridRow["compareFno"] = "KKIHON_T_2_12_1";
				}

				// 家族
				for (int i = 2; i <= 12; i++)
				{
					// Family slots 2 to 12 (eleven slots) follow the same pattern with the slot
					// number placed in each field name, and an empty name skips the slot. For
					// example, i = 3 reads the name from KKIHON_T_2_1_3 and the ID from
					// KKIHON_T_2_13_3.
					if (D[string.Format("KKIHON_T_2_1_{0}", i)].S == "")
						continue;

					gridRow = mynumberGrid1.Uds.Rows.Add();
					masterRow = null;
					key = D[string.Format("KKIHON_T_2_13_{0}", i)].S;
					if (IsNUMBER1Table && (key != ""))
					{
						rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(filter, key.Replace("'", "''")));
						if (rows.Length > 0)
							masterRow = rows[0];
					}
					SetGridSub(gridRow, masterRow, key);
					gridRow["shimei"] = D[string.Format("KKIHON_T_2_1_{0}", i)].S;
					gridRow["zokugara"] = D[string.Format("KKIHON_T_2_2_{0}", i)].S;
					gridRow["tablename"] = "基本情報";
					gridRow["mynumFno"] = string.Format("KKIHON_T_2_13_{0}", i);
					gridRow["compareFno"] = string.Format("KKIHON_T_2_12_{0}", i);
				}

				// 専従者・従業員
				int rowCount = 0;
				string checkFno = "";
				string nameFno = "";
				string zokugaraFno = "";
				string mynumFno = "";
				string compareFno = "";
				string tableName = "";
				// The selector chooses which form supplies employee rows, with its row count and
				// field templates. Any value other than 0, 1 or 2 leaves rowCount at 0, so no
				// employee rows are added.
				switch (D["KODE06_T_11_0_0"].I)
				{
					case 0:
						rowCount = Table_KODE06.ROWCOUNT;
						nameFno = "KOA025_T_3_1_{0}";
						zokugaraFno = "KOA025_T_3_6_{0}";
						mynumFno = "KOA025_T_3_14_{0}";
						compareFno = "KOA025_T_3_13_{0}";
						tableName = "申告書（税額計算等）";
						break;
					case 1:
						rowCount = Table_KODE06.ROWCOUNT_AO;
						checkFno = "KODE06_T_1_5_{0}";
						nameFno = "KODE06_T_1_1_{0}";
						zokugaraFno = "KODE06_T_1_2_{0}";
						mynumFno = "KODE06_T_1_102_{0}";
						compareFno = "KODE06_T_1_100_{0}";
						tableName = "青色決算書";
						break;
					case 2:
						rowCount = Table_KODE06.ROWCOUNT_SIRO;
						checkFno = "KODE06_T_2_5_{0}";
						nameFno = "KODE06_T_2_1_{0}";
						zokugaraFno = "KODE06_T_2_2_{0}";
						mynumFno = "KODE06_T_2_102_{0}";
						compareFno = "KODE06_T_2_100_{0}";
						tableName = "収支内訳書";
						break;
				}

				for (int i = 1; i <= rowCount; i++)
				{
					if (D[string.Format(nameFno, i)].S == "")
						continue;
					// Only the two KODE06 layouts set checkFno; there, a row whose amount is zero
					// or negative is skipped even when it has a name.
					if ((checkFno != "") && (D[string.Format(checkFno, i)].C <= 0m))
						continue;

					gridRow = mynumberGrid1.Uds.Rows.Add();
					masterRow = null;
					key = D[string.Format(mynumFno, i)].S;
					if (IsNUMBER1Table && (key != ""))
					{
						rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format(filter, key.Replace("'", "''")));
						if (rows.Length > 0)
							masterRow = rows[0];
					}
					SetGridSub(gridRow, masterRow, key);
					gridRow["shimei"] = D[string.Format(nameFno, i)].S;
					gridRow["zokugara"] = D[string.Format(zokugaraFno, i)].S;
					gridRow["tablename"] = tableName;
					gridRow["mynumFno"] = string.Format(mynumFno, i);
					gridRow["compareFno"] = string.Format(compareFno, i);
				}

				mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
				mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;
				mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.BackColor = Color.LightGray;
				mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.ForeColor = Color.Black;
			}
			catch
			{
			}
			// ResumeLayout sits outside the try, so layout resumes even if filling stops part way.
			mynumberGrid1.ResumeLayout();
		}

		/// <summary>
		/// グリッド行へマイナンバー情報を設定
		/// </summary>
		private void SetGridSub(UltraDataRow gridRow_, DataRow masterRow_, string key_)
		{
			try
			{
				// Without a NUMBER1 match, the row keeps the document's ID as Key and gets a blank
				// number, so Save can write that ID back later.
				if (masterRow_ == null)
				{
					gridRow_["Key"] = key_;
					gridRow_["Number"] = "";
					gridRow_["DeleteDay"] = null;
					gridRow_["Bikou"] = "";
				}
				else
				{
					gridRow_["Key"] = masterRow_["mynumber_id"].ToString();
					gridRow_["Number"] = masterRow_["mynumber"].ToString();
					DateTime deleteDay;
					// delete_date is stored as text; a value that does not parse under the current
					// culture leaves DeleteDay null.
					if (DateTime.TryParse(masterRow_["delete_date"].ToString(), out deleteDay))
						gridRow_["DeleteDay"] = deleteDay;
					else
						gridRow_["DeleteDay"] = null;
					gridRow_["Bikou"] = masterRow_["bikou"].ToString();
				}
			}
			catch
			{
			}
		}

		private void EnableControl()
		{
			try
			{
				// Navigation buttons are enabled only when a move in that direction is possible;
				// read-only data or an empty grid disables all four.
				if (!D.CipherD.IsReadOnly && (ultraDataSource1.Rows.Count > 0))
				{
					int index;
					buttonFirst.Enabled = mynumberGrid1.TryMoveRow(MynumberGrid.MoveType.First, out index);
					buttonPrev.Enabled = mynumberGrid1.TryMoveRow(MynumberGrid.MoveType.Prev, out index);
					buttonNext.Enabled = mynumberGrid1.TryMoveRow(MynumberGrid.MoveType.Next, out index);
					buttonLast.Enabled = mynumberGrid1.TryMoveRow(MynumberGrid.MoveType.Last, out index);
				}
				else
				{
					buttonFirst.Enabled = false;
					buttonPrev.Enabled = false;
					buttonNext.Enabled = false;
					buttonLast.Enabled = false;
				}
				buttonCSV.Enabled = !D.CipherD.IsReadOnly;
			}
			catch
			{
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// Adjusts document fields around base.Save. Rows with a number copy their name into the
		/// compare field, and rows without a number whose Key is in newMynumberIDList get both the
		/// ID and compare fields blanked. The finally block writes Key back into the ID field of
		/// every row without a number, so those blanks exist only while base.Save runs, even if it
		/// throws.
		/// </summary>
		protected override bool Save()
		{
			bool result = false;

			foreach (UltraDataRow row in mynumberGrid1.Uds.Rows)
			{
				if (row.GetCellValue("Number").ToString() != "")
				{
					D[row.GetCellValue("compareFno").ToString()].SS = row.GetCellValue("shimei").ToString();
				}
				else if (newMynumberIDList.Contains(row.GetCellValue("Key").ToString()))
				{
					D[row.GetCellValue("mynumFno").ToString()].SS = "";
					D[row.GetCellValue("compareFno").ToString()].SS = "";
				}
			}

			try
			{
				result = base.Save();
			}
			finally
			{
				// 未入力行のIDを戻す
				foreach (UltraDataRow row in mynumberGrid1.Uds.Rows)
				{
					if (row.GetCellValue("Number").ToString() == "")
						D[row.GetCellValue("mynumFno").ToString()].SS = row.GetCellValue("Key").ToString();
				}
			}
			return result;
		}

		protected override void CalculatePreSave()
		{
			// Events stay off for both recalculation passes and are switched back on afterwards.
			dataManager.InvokeEvent = false;
			CalcCommon.CalculateKIHONStart(dataManager);
			CalcCommon.CalculateKIHONStart(dataManager);
			dataManager.InvokeEvent = true;
		}

		protected override bool CheckMynumberInput()
		{
			// Checks every grid row, hidden ones included, and returns true at the first non-empty
			// number.
			foreach (UltraGridRow row in mynumberGrid1.Rows)
			{
				if (row.Cells["Number"].Value.ToString() != "")
					return true;
			}
			return false;
		}

		protected override void MynumberTableSave()
		{
			// viewIndex is shared by all four calls, so VIEWIDX runs on across forms in this
			// order. For example, two numbered 基本情報 rows get 1 and 2, leftover stored 基本情報 rows
			// get 3 onwards, and the first 申告書 row continues from there.
			int viewIndex = 1;
			SaveSub("基本情報", ref viewIndex);
			SaveSub("申告書（税額計算等）", ref viewIndex);
			SaveSub("青色決算書", ref viewIndex);
			SaveSub("収支内訳書", ref viewIndex);
		}

		/// <summary>
		/// マイナンバーテーブルへの保存（帳票ごと）
		/// </summary>
		private void SaveSub(string name_, ref int viewIndex_)
		{
			DateTime date;
			// remainRows starts with every stored row for this form in VIEWIDX order. Each matched
			// grid row removes its entry, so what is left are entries the grid did not update.
			List<DataRow> remainRows = new List<DataRow>();
			try
			{
				DataTable table = D.CipherD.T.Tables["NUMBER1"];
				remainRows.AddRange(table.Select(string.Format("tablename = '{0}'", name_), "VIEWIDX"));

				DataRow[] rows;
				DataRow masterRow;
				CultureInfo culture = new CultureInfo("ja-JP", false);
				culture.DateTimeFormat.Calendar = new GregorianCalendar();
				string deleteDate;

				foreach (UltraDataRow row in mynumberGrid1.Uds.Rows)
				{
					if (row.GetCellValue("tablename").ToString() != name_)
						continue;
					// Rows without a number are not written, so any stored entry for them stays in
					// remainRows and is only renumbered.
					if (row.GetCellValue("Number").ToString() == "")
						continue;

					// The lookup uses the ID alone across all forms. A match is updated in place;
					// otherwise a new row is created and added only after EndEdit.
					rows = table.Select(string.Format("mynumber_id = '{0}'", row.GetCellValue("Key").ToString().Replace("'", "''")));
					if (rows.Length > 0)
					{
						masterRow = rows[0];
						remainRows.Remove(masterRow);
					}
					else
					{
						masterRow = table.NewRow();
					}

					masterRow.BeginEdit();
					masterRow["VIEWIDX"] = viewIndex_.ToString();
					masterRow["data_id"] = D["X_DataID"].S;
					masterRow["mynumber_id"] = row.GetCellValue("Key").ToString();
					masterRow["name"] = row.GetCellValue("shimei").ToString();
					masterRow["zokugara"] = row.GetCellValue("zokugara").ToString();
					masterRow["mynumber"] = row.GetCellValue("Number").ToString();
					masterRow["tablename"] = name_;
					masterRow["bikou"] = row.GetCellValue("Bikou").ToString();
					if (row.GetCellValue("DeleteDay") != DBNull.Value)
					{
						// The date is formatted with 年, 月 and 日, then parsed again with ja-JP on
						// the Gregorian calendar. The text is stored only if that parse succeeds;
						// otherwise an empty string is stored.
						deleteDate = Convert.ToDateTime(row.GetCellValue("DeleteDay")).ToString("yyyy年MM月dd日");
						masterRow["delete_date"] = DateTime.TryParse(deleteDate, culture, DateTimeStyles.None, out date) ? deleteDate : "";
					}
					else
					{
						masterRow["delete_date"] = "";
					}
					masterRow.EndEdit();

					if (rows.Length <= 0)
						table.Rows.Add(masterRow);

					viewIndex_++;
				}

				// 画面に存在しない行は後ろへ並べる
				foreach (DataRow remainRow in remainRows)
				{
					// Stored entries not updated from the grid keep their data but are renumbered
					// after the written rows, in their previous VIEWIDX order.
					rows = table.Select(string.Format("mynumber_id = '{0}'", remainRow["mynumber_id"].ToString().Replace("'", "''")));
					if (rows.Length > 0)
					{
						rows[0].BeginEdit();
						rows[0]["VIEWIDX"] = viewIndex_.ToString();
						rows[0].EndEdit();
						viewIndex_++;
					}
				}
			}
			catch
			{
				// Errors pass unchanged to the caller of MynumberTableSave.
				throw;
			}
		}

		#endregion

		#region 一覧表

		protected override void MynumberCfmListPreview(DataSet dataSet_)
		{
			try
			{
				// Any error while building or previewing the list is rethrown wrapped in a
				// LambdaException.
				PrintShotoku pd = new PrintShotoku(dataSet_, MessageMan);
				pd.DataManager = D;
				pd.IsOption2 = true;
				pd.Preview("CFMLST", -1);
			}
			catch (Exception ex)
			{
				throw new LambdaException("一覧表プレビューエラー", ex);
			}
		}

		protected override void MakeDataSet(DataSet dataSet_)
		{
			try
			{
				// Adds one CFMLST row per grid row, hidden rows included, numbered from 1 in grid
				// order. Error holds 未登録 for rows without a number and holds the remark otherwise.
				DataTable dt = dataSet_.Tables.Add("CFMLST");
				dt.Columns.Add("VIEWIDX", typeof(int));
				dt.Columns.Add("Name", typeof(string));
				dt.Columns.Add("Zokugara", typeof(string));
				dt.Columns.Add("Mynumber", typeof(string));
				dt.Columns.Add("Year", typeof(string));
				dt.Columns.Add("Month", typeof(string));
				dt.Columns.Add("Day", typeof(string));
				dt.Columns.Add("Error", typeof(string));

				int viewIndex = 1;
				DataRow dr;
				foreach (UltraDataRow row in mynumberGrid1.Uds.Rows)
				{
					dr = dt.NewRow();
					dr["VIEWIDX"] = viewIndex++;
					dr["Name"] = row["shimei"];
					dr["Zokugara"] = row["zokugara"];
					dr["Mynumber"] = row["Number"];
					SetDeleteDate(row["DeleteDay"].ToString(), ref dr);
					dr["Error"] = (row["Number"].ToString() == "") ? (object)"未登録" : row["Bikou"];
					dt.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				throw new LambdaException("一覧データ作成中エラー", ex);
			}
		}

		#endregion

		#region デザイナ

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed before the base form releases its own resources.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// shimei and zokugara are read-only in both the grid and the data source. tablename,
		/// mynumFno and compareFno are hidden columns that carry only the routing data that Save
		/// and SaveSub read.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shimei");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zokugara");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tablename");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mynumFno");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("compareFno");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("shimei");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("zokugara");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tablename");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mynumFno");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("compareFno");
			this.panelTop = new System.Windows.Forms.Panel();
			this.buttonCSV = new System.Windows.Forms.Button();
			this.checkBoxInput = new System.Windows.Forms.CheckBox();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonLast = new System.Windows.Forms.Button();
			this.buttonPrev = new System.Windows.Forms.Button();
			this.buttonFirst = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelMei = new System.Windows.Forms.Label();
			this.labelNo = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.mynumberGrid1 = new JalvaTia.Lambda.MyNumberInput.MynumberGrid(this.components);
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mynumberGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(652, 11);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(541, 11);
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 437);
			this.ultraGroupBox1.Size = new System.Drawing.Size(769, 50);
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(686, 457);
			this.dateTimePicker1.Visible = false;
			// 
			// labelReadOnly
			// 
			this.labelReadOnly.Location = new System.Drawing.Point(355, 13);
			// 
			// buttonPrint
			// 
			this.buttonPrint.Visible = true;
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.buttonCSV);
			this.panelTop.Controls.Add(this.checkBoxInput);
			this.panelTop.Controls.Add(this.buttonNext);
			this.panelTop.Controls.Add(this.buttonLast);
			this.panelTop.Controls.Add(this.buttonPrev);
			this.panelTop.Controls.Add(this.buttonFirst);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(769, 65);
			this.panelTop.TabIndex = 3;
			// 
			// buttonCSV
			// 
			this.buttonCSV.AutoSize = true;
			this.buttonCSV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonCSV.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonCSV.Location = new System.Drawing.Point(356, 9);
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.Size = new System.Drawing.Size(66, 46);
			this.buttonCSV.TabIndex = 11;
			this.buttonCSV.TabStop = false;
			this.buttonCSV.Text = "CSV取込\r\n(Ctrl+I)";
			this.buttonCSV.UseVisualStyleBackColor = true;
			this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
			// 
			// checkBoxInput
			// 
			this.checkBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxInput.AutoSize = true;
			this.checkBoxInput.Location = new System.Drawing.Point(495, 21);
			this.checkBoxInput.Name = "checkBoxInput";
			this.checkBoxInput.Size = new System.Drawing.Size(262, 24);
			this.checkBoxInput.TabIndex = 0;
			this.checkBoxInput.Text = "マイナンバーが未入力のデータのみ表示";
			this.checkBoxInput.UseVisualStyleBackColor = true;
			this.checkBoxInput.CheckedChanged += new System.EventHandler(this.checkBoxInput_CheckedChanged);
			// 
			// buttonNext
			// 
			this.buttonNext.AutoSize = true;
			this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonNext.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonNext.Location = new System.Drawing.Point(147, 9);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(69, 46);
			this.buttonNext.TabIndex = 8;
			this.buttonNext.TabStop = false;
			this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonLast
			// 
			this.buttonLast.AutoSize = true;
			this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonLast.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonLast.Location = new System.Drawing.Point(218, 9);
			this.buttonLast.Name = "buttonLast";
			this.buttonLast.Size = new System.Drawing.Size(67, 46);
			this.buttonLast.TabIndex = 9;
			this.buttonLast.TabStop = false;
			this.buttonLast.Text = "最後\r\n(Ctrl+R)";
			this.buttonLast.UseVisualStyleBackColor = true;
			this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
			// 
			// buttonPrev
			// 
			this.buttonPrev.AutoSize = true;
			this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonPrev.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonPrev.Location = new System.Drawing.Point(79, 9);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new System.Drawing.Size(66, 46);
			this.buttonPrev.TabIndex = 7;
			this.buttonPrev.TabStop = false;
			this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
			this.buttonPrev.UseVisualStyleBackColor = true;
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// buttonFirst
			// 
			this.buttonFirst.AutoSize = true;
			this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonFirst.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonFirst.Location = new System.Drawing.Point(10, 9);
			this.buttonFirst.Name = "buttonFirst";
			this.buttonFirst.Size = new System.Drawing.Size(67, 46);
			this.buttonFirst.TabIndex = 6;
			this.buttonFirst.TabStop = false;
			this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
			this.buttonFirst.UseVisualStyleBackColor = true;
			this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.labelMei);
			this.panel3.Controls.Add(this.labelNo);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Location = new System.Drawing.Point(14, 18);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(740, 93);
			this.panel3.TabIndex = 5;
			// 
			// labelMei
			// 
			this.labelMei.AutoSize = true;
			this.labelMei.Location = new System.Drawing.Point(87, 54);
			this.labelMei.Name = "labelMei";
			this.labelMei.Size = new System.Drawing.Size(0, 20);
			this.labelMei.TabIndex = 5;
			// 
			// labelNo
			// 
			this.labelNo.AutoSize = true;
			this.labelNo.Location = new System.Drawing.Point(87, 18);
			this.labelNo.Name = "labelNo";
			this.labelNo.Size = new System.Drawing.Size(0, 20);
			this.labelNo.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(17, 54);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 20);
			this.label10.TabIndex = 3;
			this.label10.Text = "氏名";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(17, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 20);
			this.label11.TabIndex = 0;
			this.label11.Text = "個人No.";
			// 
			// mynumberGrid1
			// 
			this.mynumberGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.mynumberGrid1.D = null;
			this.mynumberGrid1.DataSource = this.ultraDataSource1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.mynumberGrid1.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance2.TextHAlignAsString = "Center";
			ultraGridColumn1.Header.Appearance = appearance2;
			ultraGridColumn1.Header.Caption = "氏名";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 150;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance3.TextHAlignAsString = "Center";
			ultraGridColumn2.Header.Appearance = appearance3;
			ultraGridColumn2.Header.Caption = "続柄";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Header.Caption = "帳票名";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.Caption = "マイナンバーFno";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.Caption = "氏名比較Fno";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
			this.mynumberGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mynumberGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.mynumberGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.mynumberGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.mynumberGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.mynumberGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.mynumberGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.mynumberGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.mynumberGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mynumberGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.mynumberGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.mynumberGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.mynumberGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.mynumberGrid1.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.mynumberGrid1.DisplayLayout.Override.CellAppearance = appearance10;
			this.mynumberGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.mynumberGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.mynumberGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlignAsString = "Left";
			this.mynumberGrid1.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.mynumberGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.mynumberGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.mynumberGrid1.DisplayLayout.Override.RowAppearance = appearance13;
			this.mynumberGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.mynumberGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.mynumberGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mynumberGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mynumberGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.mynumberGrid1.IsCSV = true;
			this.mynumberGrid1.IsDoubleCheck = true;
			this.mynumberGrid1.Location = new System.Drawing.Point(14, 127);
			this.mynumberGrid1.Name = "mynumberGrid1";
			this.mynumberGrid1.ShimeiColumn = "";
			this.mynumberGrid1.Size = new System.Drawing.Size(740, 226);
			this.mynumberGrid1.TabIndex = 0;
			this.mynumberGrid1.Text = "mynumberGrid3";
			this.mynumberGrid1.AfterRowActivate += new System.EventHandler(this.mynumberGrid1_AfterRowActivate);
			// 
			// ultraDataSource1
			// 
			ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
			this.ultraDataSource1.Band.Key = "バンド 0";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.mynumberGrid1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 65);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(769, 372);
			this.panel1.TabIndex = 6;
			// 
			// FormMynumberShotoku
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(769, 487);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelTop);
			this.Name = "FormMynumberShotoku";
			this.Load += new System.EventHandler(this.FormMynumberShotoku_Load);
			this.Shown += new System.EventHandler(this.FormMynumberShotoku_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMynumberShotoku_KeyDown);
			this.Controls.SetChildIndex(this.dateTimePicker1, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mynumberGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
