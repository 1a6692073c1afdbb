/*
 * An MDI form that shows a grid of rows from the data manager's "KOB5501" table and redirects
 * keyboard focus between the header fields and the grid's columns. Build it with the DataManager
 * overload so that D is set before DBReDraw runs. DBReDraw asks D to create initial rows for the
 * grid's design row count, then binds those rows sorted by VIEWIDX. FormMDIBase_MovingCell looks
 * up the focused field number and calls MoveFieldNo for chosen keys, setting Handled so the base
 * movement is skipped. Layout and cell definitions come from the form's resources in
 * InitializeComponent.
 */
using JalvaTia.Lambda.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace JalvaTia.Shotoku27
{
	public class Table_KOB550 : JalvaTia.Lambda.FormMDIBase
	{
		#region フィールド

		private IContainer components;
		private Row row1;
		private laComboBox laComboBox1;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;

		#endregion

		#region メソッド

		/// <summary>
		/// 初期化
		/// </summary>
		public Table_KOB550()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public Table_KOB550(JalvaTia.Lambda.DataManager dataManager_)
		{
			this.InitializeComponent();
			// DBReDraw reads D, so this overload must be used whenever the form will be redrawn
			// from data.
			this.D = dataManager_;
		}

		#endregion

		#region 画面初期化用

		/// <summary>
		/// データベースから画面へ描画:オーバーライド化したらBase_のこれは非表示にしてください
		/// </summary>
		public override void DBReDraw()
		{
			//スペシャルテーブル作成

			this.D.CreateInitDBRows("KOB5501", this.rowList1.DesignRowCount);	//テンポラリ
			//表示切替なしの場合
			this.rowList1.meisai.DataRows
			= this.D.T.Tables["KOB5501"].Select("","VIEWIDX");
		}

		#endregion

		#region フォーカス移動用

		/// <summary>
		/// FormMDIBaseのDataMove ここにはカーソルの移動等の処理をする
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// An exception from MoveFieldNo is swallowed before Handled is set, so the key is left
			// unhandled.
			try
			{
				switch (e_.FNo)
				{
					case "KOB550_T_1_1_1":

						// Down moves forward here with or without Shift, while Tab and Enter move
						// forward only without Shift.
						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
						|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) || e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							MoveFieldNo("KOB550_T_2_1_7");
							e_.Handled = true;
						}
						break;

					case "KOB550_T_2_1_7":

						// && binds tighter than ||, so the first clause groups as (Shift && Tab),
						// the same as the parenthesised Enter clause.
						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
						|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) || e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							MoveFieldNo("KOB550_T_1_1_1");
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Right)
						{
							// Right from T_2_1_7, T_2_1_8 and T_2_1_9 enters grid columns C14, C15
							// and C16, and Left from those columns on the first row returns to the
							// same fields.
							MoveFieldNo(this.rowList1, "KOB550_D_1_C14",true);
							e_.Handled = true;
						}
						break;

					case "KOB550_T_2_1_8":
						if (e_.KeyEventArgs.KeyCode == Keys.Right)
						{
							MoveFieldNo(this.rowList1, "KOB550_D_1_C15",true);
							e_.Handled = true;
						}
						break;

					case "KOB550_T_2_1_9":

						if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab 
						 || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
						{
							// Forward Tab or Enter from the last header field enters the grid at
							// column C1.
							MoveFieldNo(this.rowList1, "KOB550_D_1_C1",true);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Right)
						{
							MoveFieldNo(this.rowList1, "KOB550_D_1_C16",true);
							e_.Handled = true;
						}
						break;

					case "KOB550_D_1_C1":

						if ( (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) 
						  || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) )
						{
							// 先頭行
							if ( this.GetIsFirstRow() == true )
							{
								this.MoveFieldNo("KOB550_T_2_1_9");
								e_.Handled = true;
							}
						}
						break;

					case "KOB550_D_1_C14":

						if ( e_.KeyEventArgs.KeyCode == Keys.Left )
						{
							// 先頭行
							if ( this.GetIsFirstRow() == true )
							{
								this.MoveFieldNo("KOB550_T_2_1_7");
								e_.Handled = true;
							}
						}
						break;

					case "KOB550_D_1_C15":

						if ( e_.KeyEventArgs.KeyCode == Keys.Left )
						{
							// 先頭行
							if ( this.GetIsFirstRow() == true )
							{
								this.MoveFieldNo("KOB550_T_2_1_8");
								e_.Handled = true;
							}
						}
						break;

					case "KOB550_D_1_C16":

						if ( e_.KeyEventArgs.KeyCode == Keys.Left )
						{
							// 先頭行
							if ( this.GetIsFirstRow() == true )
							{
								this.MoveFieldNo("KOB550_T_2_1_9");
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch {}		// エラーでも何もしない。
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB550));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.TotalForm;
			this.row1.Cells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells") );
            this.row1.DataManager = null;
            this.row1.Editor = null;
			this.row1.FixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells") );
			this.row1.FixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1") );
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(181, 27);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(47, 7);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 6;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells1") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells2") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells3") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells4") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells5") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells6") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells7") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells8") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells9") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells10") );
			this.rowList1.FooterCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells11") );
			this.rowList1.FooterFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells") );
			this.rowList1.FooterFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1") );
            this.rowList1.FooterHeight = 402;
            this.rowList1.FooterWidth = 97;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.Stock;
			this.rowList1.HeaderCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells") );
			this.rowList1.HeaderCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells1") );
			this.rowList1.HeaderCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells2") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells14") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells15") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells16") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells17") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells18") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells19") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells20") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells21") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells22") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells23") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells24") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells25") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells26") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells27") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells28") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells29") );
			this.rowList1.HeaderFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells30") );
            this.rowList1.HeaderHeight = 402;
            this.rowList1.HeaderWidth = 225;
            this.rowList1.Location = new System.Drawing.Point(1, 34);
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells7") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells8") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells9") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells10") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells11") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells12") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells13") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells14") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells15") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells16") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells17") );
			this.rowList1.MeisaiCells.Add( (JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells18") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells10") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells11") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells12") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells13") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells14") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells15") );
			this.rowList1.MeisaiFixedCells.Add( (JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells16") );
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(964, 402);
            this.rowList1.TabIndex = 3;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(85, 201);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(269, 201);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 5;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(511, 98);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 6;
            // 
            // Table_KOB550
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(903, 462);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOB550_T_1_1_1";
            this.Name = "Table_KOB550";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	
	}
}
