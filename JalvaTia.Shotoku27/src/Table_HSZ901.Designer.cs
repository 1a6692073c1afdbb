using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    public class Table_HSZ901 : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HSZ901));
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.SuspendLayout();
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(102, 103);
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
			this.laComboBox1.Location = new System.Drawing.Point(102, 65);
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
			this.laTextBox2.Location = new System.Drawing.Point(459, 446);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Input;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 472);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(790, 88);
			this.row1.TabIndex = 5;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(235, 476);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 11;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 757;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.SP_RowList;
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 757;
			this.rowList1.Location = new System.Drawing.Point(1, 1);
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(772, 462);
			this.rowList1.TabIndex = 7;
			this.rowList1.Text = "rowList1";
			// 
			// Table_HSZ901
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(796, 564);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.DefaultFieldNo = "HSZ901_D_1_C11";
			this.Name = "Table_HSZ901";
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.RowList rowList1;

        public Table_HSZ901()
        {
            InitializeComponent();
        }

        public Table_HSZ901(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public override void DBReDraw()
        {
            this.D.CreateInitDBRows("HSZ9011", this.rowList1.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["HSZ9011"].Select("", "VIEWIDX");
        }
// ↓Import:FormMDIBase_BeforeCalculate
public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
{
    bool flagA = false;
    bool flagB = false;
    bool flgChangeC13 = false;
    bool flgChangeC8 = false;
    if (e.FNo == "HSZ901_D_1_C11")
    {
        int CurrentRecNo = this.rowList1.meisai.CurrentRowNum;
        DataRow r;
        switch (e.Value)
        {
            case "有価証券－上場株式":
            case "有価証券－非上場株式":
            case "有価証券－株式以外":
            case "匿名組合契約の出資の持分":
            case "未決済信用取引等に係る権利":
            case "未決済デリバティブ取引に係る権利":
                flagA = true;
                break;
            case "":
                flagB = true;
                break;
        }
        try
        {
            r = this.D.T.Tables["HSZ9011"].Select("VIEWIDX = " + (CurrentRecNo + 1).ToString())[0];
            r.BeginEdit();
            {
                switch ((FieldAttribute)r["A_" + "C13"])
                {
                    case FieldAttribute.OnlyInput:
                        if (flagA)
                        {
                            r["A_" + "C13"] = FieldAttribute.ReadOnlyOutput;
                        }
                        break;
                    case FieldAttribute.ReadOnlyOutput:
                        if (!flagA)
                        {
                            if ((decimal)r["C13"] == 0)
                            {
                                if (flagB && (decimal)r["C8"] != 0)
                                {
                                    flgChangeC8 = true;
                                }
                                else
                                {
                                    r["A_" + "C13"] = FieldAttribute.OnlyInput;
                                }
                            }
                            else
                            {
                                switch(this.MessageMan.MessageShow("SHOTOKU017"))
                                {
                                    case "SHOTOKU005No":
                                        e.Handled = true;
                                        break;
                                    case "SHOTOKU017Yes":
                                        if (flagB && (decimal)r["C8"] != 0)
                                        {
                                            flgChangeC13 = true;
                                        }
                                        else
                                        {
                                            r["C13"] = 0;
                                            r["A_" + "C13"] = FieldAttribute.OnlyInput;
                                        }
                                        break;
                                    default:
                                        e.Handled = true;
                                        break;
                                }
                            }
                        }
                        break;
                }

                if (!e.Handled)
                {
                    switch ((FieldAttribute)r["A_" + "C8"])
                    {
                        case FieldAttribute.OnlyInput:
                            if (!flagB)
                            {
                                r["A_" + "C8"] = FieldAttribute.ReadOnlyOutput;
                            }
                            break;
                        case FieldAttribute.ReadOnlyOutput:
                            if (flagB)
                            {
                                if ((decimal)r["C8"] == 0)
                                {
                                    r["A_" + "C8"] = FieldAttribute.OnlyInput;
                                }
                                else
                                {
                                    switch (this.MessageMan.MessageShow("SHOTOKU018"))
                                    {
                                        case "SHOTOKU018Yes":
                                            if (flgChangeC8)
                                            {
                                                r["A_" + "C13"] = FieldAttribute.OnlyInput;
                                            }
                                            if (flgChangeC13)
                                            {
                                                r["C13"] = 0;
                                                r["A_" + "C13"] = FieldAttribute.OnlyInput;
                                            }
                                            r["C8"] = 0;
                                            r["A_" + "C8"] = FieldAttribute.OnlyInput;
                                            break;
                                        case "SHOTOKU005No":
                                            e.Handled = true;
                                            break;
                                        default:
                                            e.Handled = true;
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                }

                if (!e.Handled && r["C1"].ToString() == "")
                {
                    switch ((string)e.Value)
                    {
                        case "有価証券－上場株式":
                            r["C1"] = "上場株式";
                            break;
                        case "有価証券－非上場株式":
                            r["C1"] = "非上場株式";
                            break;
                        case "その他の財産－保険の契約に関する権利":
                            r["C1"] = "保険の契約に関する権利";
                            break;
                        case "その他の財産－株式に関する権利":
                            r["C1"] = "株式に関する権利";
                            break;
                        case "その他の財産－預託金等":
                            r["C1"] = "預託金等";
                            break;
                        case "その他の財産－組合等に対する出資":
                            r["C1"] = "組合等に対する出資";
                            break;
                        case "その他の財産－信託に関する権利":
                            r["C1"] = "信託に関する権利";
                            break;
                        case "その他の財産－無体財産権":
                            r["C1"] = "無体財産権";
                            break;
                    }
                }

                r.EndEdit();
            }
        }
        catch
        {
        }
    }
    ReDraw(); 
}
// ↑Import:FormMDIBase_BeforeCalculate
// ↓Import:FormMDIBase_EnterCell
public override void FormMDIBase_EnterCell(object sender)
{
    ((ComboBox)laComboBox1).DropDownHeight = ((ComboBox)laComboBox1).Items.Count == 0 ? 106 : 400;
    base.FormMDIBase_EnterCell(sender);
}
// ↑Import:FormMDIBase_EnterCell
// ↓Import:FormMDIBase_MovingCell
public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
{
    try
    {
        switch (e_.FNo)
        {
            case "HSZ901_D_1_C10":
                if (this.GetIsFinalRow())
                {
                    if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift || e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.MoveFieldNo("HSZ901_T_2_1_1");
                        e_.Handled = true;
                    }
                }
                break;
            case "HSZ901_D_1_C1":
            case "HSZ901_D_1_C2":
            case "HSZ901_D_1_C12":
            case "HSZ901_D_1_C4":
            case "HSZ901_D_1_C6":
            case "HSZ901_D_1_C7":
            case "HSZ901_D_1_C8":
                if (this.GetIsFinalRow())
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.MoveFieldNo("HSZ901_T_2_1_1");
                        e_.Handled = true;
                    }
                }
                break;
            case "HSZ901_T_2_1_1":
                if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                {
                    base.MoveFieldNo(this.rowList1, "HSZ901_D_1_C10", false);
                    e_.Handled = true;
                }
                else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                {
                    base.MoveFieldNo(this.rowList1, "HSZ901_D_1_C1", false);
                    e_.Handled = true;
                }

                break;

        }
    }
    catch
    {
    }
    if (!e_.Handled)
    {
        base.FormMDIBase_MovingCell(e_);
    }
}
// ↑Import:FormMDIBase_MovingCell
    }
}
