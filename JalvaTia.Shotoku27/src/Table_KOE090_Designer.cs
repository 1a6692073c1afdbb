/*
 * Designer half of the form. It builds the single-record row list from header, detail and fixed
 * cells stored in resources, adds a text box, a combo box and three check boxes, and disposes the
 * designer container.
 */
using JalvaTia.Lambda;
using Controls = JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    partial class Table_KOE090 : FormMDIBase
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。それ以外の場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on Dispose(true), before the base class does its own
            // cleanup.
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
            System.ComponentModel.ComponentResourceManager rs =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(Table_KOE090));
            this.rowList1 = new Controls.RowList();
            this.laTextBox1 = new Controls.laTextBox();
            this.laComboBox1 = new Controls.laComboBox();
            this.laCheckBox1 = new Controls.laCheckBox();
            this.laCheckBox2 = new Controls.laCheckBox();
            this.laCheckBox3 = new Controls.laCheckBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.Anchor = (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.rowList1.BackColor =
                System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 3;
            this.rowList1.Font = new System.Drawing.Font(
                "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 783;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.単票;
            Controls.FixedCell[] rowList1_HeaderFixedCells =
                    new Controls.FixedCell[] {
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells1"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells2"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells3"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells4"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells5"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells6"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells7"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells8"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells9"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells10"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells11"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells12"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells13"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells14"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.HeaderFixedCells15")))};
            this.rowList1.HeaderFixedCells.AddRange(rowList1_HeaderFixedCells);
            this.rowList1.HeaderHeight = 81;
            this.rowList1.HeaderWidth = 783;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            Controls.Cell[] rowList1_MeisaiCells =
                    new Controls.Cell[] {
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells1"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells2"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells3"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells4"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells5"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells6"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells7"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells8"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells9"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells10"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells11"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells12"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells13"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells14"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells15"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells16"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells17"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells18"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells19"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells20"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells21"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells22"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells23"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells24"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells25"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells26"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells27"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells28"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells29"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells30"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells31"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells32"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells33"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells34"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells35"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells36"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells37"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells38"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells39"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells40"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells41"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells42"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells43"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells44"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells45"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells46"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells47"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells48"))),
                        ((Controls.Cell)(rs.GetObject("rowList1.MeisaiCells49")))};
            this.rowList1.MeisaiCells.AddRange(rowList1_MeisaiCells);
            Controls.FixedCell[] rowList1_MeisaiFixedCells =
                    new Controls.FixedCell[] {
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells1"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells2"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells3"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells4"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells5"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells6"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells7"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells8"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells9"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells10"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells11"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells12"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells13"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells14"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells15"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells16"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells17"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells18"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells19"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells20"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells21"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells22"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells23"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells24"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells25"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells26"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells27"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells28"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells29"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells30"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells31"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells32"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells33"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells34"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells35"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells36"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells37"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells38"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells39"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells40"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells41"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells42"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells43"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells44"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells45"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells46"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells47"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells48"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells49"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells50"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells51"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells52"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells53"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells54"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells55"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells56"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells57"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells58"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells59"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells60"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells61"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells62"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells63"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells64"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells65"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells66"))),
                        ((Controls.FixedCell)(rs.GetObject("rowList1.MeisaiFixedCells67")))};
            this.rowList1.MeisaiFixedCells.AddRange(rowList1_MeisaiFixedCells);
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(798, 515);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(596, 54);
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
            this.laComboBox1.Location = new System.Drawing.Point(413, 54);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(93, 185);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(93, 205);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(93, 225);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // Table_KOE090
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(856, 516);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KOE090_D_1_C1";
            this.Name = "Table_KOE090";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The list DBReDraw fills and the cell mover reads; its DesignRowCount of 3 is the row
        /// count passed to CreateInitDBRows.
        /// </summary>
        private Controls.RowList rowList1;
        private Controls.laTextBox laTextBox1;
        private Controls.laComboBox laComboBox1;
        private Controls.laCheckBox laCheckBox1;
        private Controls.laCheckBox laCheckBox2;
        private Controls.laCheckBox laCheckBox3;
    }
}
