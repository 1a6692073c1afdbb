using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 様式第27号（ろ）  介護給付等対象サービス提供証明書(KOA028)[TableDesign化]
    /// </summary>
    public class Table_KOA028 : FormMDIBase
    {
        private System.ComponentModel.IContainer components;
        private Row row1;
        private laTextBox laTextBox1;

        #region "コンストラクタ"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOA028()
        {
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOA028(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
        #endregion

        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
            //20141110 ハイフンを除いて処理する
            try
            {
                switch (laTextBox1.GetFldNo())
                {
                    case "KOA028_T_1_6_2":
                    case "KOA028_T_3_1_2"://証明年月日
                        if (this.laTextBox1.Text.IndexOf("-") != -1)
                            this.laTextBox1.Text = this.laTextBox1.Text.Replace("-", "");
                        break;
                }
            }
            catch
            {
            }
        }

        public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
        {
            string msg = CalcCommon.InputCheck(e.FNo, e.Value);
            if (msg != string.Empty)
            {
                e.Handled = true;
                this.D[e.FNo].SC = msg;
                this.FormMDIBase_CalculatedCell(e.FNo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA028));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.SuspendLayout();
            //
            // row1
            //
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            for (int i = 0; i < 184; i++)
            {
                string key = (i == 0) ? "row1.Cells" : "row1.Cells" + i.ToString();
                this.row1.Cells.Add((Cell)resources.GetObject(key));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 188; i++)
            {
                string key = (i == 0) ? "row1.FixedCells" : "row1.FixedCells" + i.ToString();
                this.row1.FixedCells.Add((FixedCell)resources.GetObject(key));
            }
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(1115, 1427);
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
            this.laTextBox1.Location = new System.Drawing.Point(306, 142);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.laTextBox1.TextChanged += new System.EventHandler(this.laTextBox1_TextChanged);
            //
            // Table_KOA028
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1037, 1033);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA028";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
