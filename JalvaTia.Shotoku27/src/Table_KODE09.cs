/*
 * Builds an MDI child form holding one row grid and one text box, with the grid's 363 cells, 264
 * fixed cells and a list read from embedded resources. The DataManager constructor is for normal
 * running, and the parameterless one is for the designer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public class Table_KODE09 : FormMDIBase
    {
        private System.ComponentModel.IContainer components;
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;

        #region 初期化
        /// <summary>
        /// デザイナで、フォームを編集している時使用する
        /// </summary>
        public Table_KODE09()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 通常処理フェーズを動作する時使用する
        /// </summary>
        public Table_KODE09(DataManager dataManager_)
        {
            InitializeComponent();
            // Set only after InitializeComponent, so the controls already exist.
            D = dataManager_;
        }
        /// <summary>
        /// フォームを閉じるとき、破棄する、ユーザーリソースをすべてクローズする
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always cleans up.
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナサポートに必要なメソッドです。コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KODE09));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.SuspendLayout();

            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.WHITE;
            for (int i = 0; i <= 362; i++)
            {
                this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString()))));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i <= 263; i++)
            {
                this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString()))));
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
            this.row1.Size = new System.Drawing.Size(857, 1603);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(509, 234);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(878, 582);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KODE09";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);            
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
