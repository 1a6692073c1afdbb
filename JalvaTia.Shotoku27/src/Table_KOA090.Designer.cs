using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    partial class Table_KOA090
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOA090));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.rowList1 = new RowList();
            this.laTextBox2 = new laTextBox();
            this.row2 = new Row();
            this.laTextBox3 = new laTextBox();
            this.laTextBox4 = new laTextBox();
            this.laCheckBox1 = new laCheckBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells20"));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(732, 218);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(249, 142);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 6;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells1"));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells2"));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells3"));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells4"));
            this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 732;
            this.rowList1.GridType = MeisaiType.Normal;
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 732;
            this.rowList1.Location = new Point(1, 221);
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(732, 168);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(309, 307);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 5;
            // 
            // row2
            // 
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.Calc;
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells1"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells2"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells3"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells4"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells5"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells6"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells7"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells8"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells9"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells10"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells11"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells12"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells13"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells14"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells15"));
            this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells16"));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells1"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells2"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells3"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells4"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells5"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells6"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells7"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells8"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells9"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells10"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells11"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells12"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells13"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells14"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells15"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells16"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells17"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells18"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells19"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells20"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells21"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells22"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells23"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells24"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells25"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells26"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells27"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells28"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells29"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells30"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells31"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells32"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells33"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells34"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells35"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells36"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells37"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells38"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells39"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells40"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells41"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells42"));
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(1, 389);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new Size(715, 399);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(289, 363);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(100, 20);
            this.laTextBox3.TabIndex = 6;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(367, 605);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(100, 20);
            this.laTextBox4.TabIndex = 7;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(508, 203);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(208, 17);
            this.laCheckBox1.TabIndex = 8;
            this.laCheckBox1.Text = "分離課税配当の明細印刷あり";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // Table_KOA090
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(762, 740);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KOA090_T_1_1_1";
            this.Name = "Table_KOA090";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Row row1;
        private laTextBox laTextBox1;
        private RowList rowList1;
        private laTextBox laTextBox2;
        private Row row2;
        private laTextBox laTextBox3;
        private laTextBox laTextBox4;
        private laCheckBox laCheckBox1;
    }
}
