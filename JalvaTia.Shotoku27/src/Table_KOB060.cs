/*
 * An MDI input screen that shows a fixed-size list of KOB0601 rows and customizes keyboard
 * movement between the list's detail cells and its footer. The constructor that takes a data
 * manager stores it in D, which DBReDraw uses to create blank rows and bind them to the list. The
 * key handler relies on those bound rows to know where the last row is. The parameterless
 * constructor does not set D.
 */
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda;
using System.Data;

namespace JalvaTia.Shotoku27
{
    public class Table_KOB060 : FormMDIBase
    {
        private System.ComponentModel.IContainer components = null;

        private JalvaTia.Lambda.Controls.RowList rowList1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;

        //コンスタラクタ（デザイナ起動時に使用）
        public Table_KOB060()
        {
            InitializeComponent();
        }

        //コンストラクタ
        public Table_KOB060(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before DBReDraw runs, because DBReDraw reads its tables through it.
            D = dataManager_;
        }

        /// <summary>
        /// The row count comes from DesignRowCount, which InitializeComponent sets to 20. The empty
        /// filter selects all rows, which are then ordered by VIEWIDX.
        /// </summary>
        public override void DBReDraw()
        {
            //データテーブルの描画
            //指定部数の行を生成する
            D.CreateInitDBRows("KOB0601", rowList1.DesignRowCount);

            //明細部（一応）手書きで描画する部分
            //指定部数の行を出力する
            rowList1.meisai.DataRows = D.T.Tables["KOB0601"].Select("", "VIEWIDX");
        }
        //フォーカス移動イベント ※「MovingCell（入力部。先頭が移動前のFieldNo）」のみにセットする。
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Any exception is swallowed, so a failed move leaves Handled as it was and the key
            // gets its normal handling.
            try
            {
                switch (e_.FNo)
                {
                    //最終行でEnter押下時に、フッターの先頭セル（入力可能であること）へ移動
                    case "KOB060_D_1_C12":
                        // Tab or Enter without Shift jumps to the footer only on the final row,
                        // and only when at least one of the three footer cells can take focus. On
                        // other rows, Handled stays false.
                        if (((!e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                           || ((!e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Enter)))
                        {
                            //フッターの先頭セルへ移動
                            if (GetIsFinalRow() && (rowList1.footer.IsMoveCell("KOB060_T_1_1_1")
                                || rowList1.footer.IsMoveCell("KOB060_T_1_1_2") || rowList1.footer.IsMoveCell("KOB060_T_1_1_3")))
                            {
                                MoveFieldNo("KOB060_T_1_1_1");

                                // Marking the key as handled keeps the default move from also
                                // running.
                                e_.Handled = true;
                            }
                        }
                        else
                        {
                            //現在位置矢印下キー
                            if ((GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) && (e_.KeyEventArgs.KeyCode == Keys.Down))
                            {
                                //次行へ
                                MoveFieldNo("KOB060_D_1_C10", GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;

                    // Down moves to C13 on the next row. With 20 rows, index 19 is not less than
                    // 19, so Down does nothing on the last row.
                    case "KOB060_D_1_C6":
                    case "KOB060_D_1_C7":
                        //現在位置矢印下キー
                        if ((GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) && (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            //次行へ
                            MoveFieldNo("KOB060_D_1_C13", GetActiveRowIndex() + 1);
                            e_.Handled = true;
                        }
                        break;

                    case "KOB060_T_1_1_1":
                        // This is the reverse of the footer jump: Shift+Tab or Shift+Enter goes
                        // back to C12 in the list.
                        if (((e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                         || ((e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Enter)))
                        {
                            //前セルへ
                            MoveFieldNo(rowList1, "KOB060_D_1_C12", false);
                            e_.Handled = true;
                        }
                        break;

                    // Up moves to C7 on the previous row. The check for an index above 0 stops it
                    // on the first row.
                    case "KOB060_D_1_C14":
                    case "KOB060_D_1_C15":
                        //現在位置矢印上キー
                        if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0)
                        {
                            //前行へ
                            MoveFieldNo("KOB060_D_1_C7", GetActiveRowIndex() - 1);
                            e_.Handled = true;
                        }
                        break;

                    default:
                        break;

                }
            }catch{

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cell definitions for header, detail and footer are loaded from resources.
        /// DefaultFieldNo names C1 as the starting field.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB060));
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 20;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 635;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.LIST;
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 635;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(650, 487);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(230, 134);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(230, 175);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(308, 450);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // Table_KOB060
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(664, 495);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KOB060_D_1_C1";
            this.Name = "Table_KOB060";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
