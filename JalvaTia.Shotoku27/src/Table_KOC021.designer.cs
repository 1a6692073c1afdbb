using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public partial class Table_KOC021 : FormMDIBase
    {
        private IContainer components;

        private Row row1;

        private laTextBox laTextBox1;

        private laComboBox laComboBox1;

        private laCheckBox laCheckBox5;

        private laCheckBox laCheckBox4;

        private laCheckBox laCheckBox3;

        private laCheckBox laCheckBox2;

        private laCheckBox laCheckBox1;

        private laCheckBox laCheckBox9;

        private laCheckBox laCheckBox8;

        private laCheckBox laCheckBox7;

        private laCheckBox laCheckBox6;

        private laCheckBox laCheckBox11;

        private laCheckBox laCheckBox10;

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( Table_KOC021 ) );
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laCheckBox5 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox9 = new laCheckBox();
            this.laCheckBox8 = new laCheckBox();
            this.laCheckBox7 = new laCheckBox();
            this.laCheckBox6 = new laCheckBox();
            this.laCheckBox11 = new laCheckBox();
            this.laCheckBox10 = new laCheckBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Gray;
            for (int i = 0; i <= 232; i++)
                this.row1.Cells.Add( (Cell)resources.GetObject( i == 0 ? "row1.Cells" : "row1.Cells" + i ) );
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i <= 235; i++)
                this.row1.FixedCells.Add( (FixedCell)resources.GetObject( i == 0 ? "row1.FixedCells" : "row1.FixedCells" + i ) );
            this.row1.Font = new Font( "ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point( 1, 1 );
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject( "row1.MinusCancelFNoList" );
            this.row1.Name = "row1";
            this.row1.Size = new Size( 790, 1784 );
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
            this.laTextBox1.Location = new Point( 182, 48 );
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size( 100, 20 );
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
            this.laComboBox1.Location = new Point( 182, 92 );
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size( 121, 21 );
            this.laComboBox1.TabIndex = 3;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new Point( 53, 304 );
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new Size( 68, 16 );
            this.laCheckBox5.TabIndex = 13;
            this.laCheckBox5.Text = "その他";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new Point( 53, 284 );
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new Size( 166, 17 );
            this.laCheckBox4.TabIndex = 12;
            this.laCheckBox4.Text = "借入金を返済するため";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point( 53, 264 );
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size( 166, 17 );
            this.laCheckBox3.TabIndex = 11;
            this.laCheckBox3.Text = "事業資金を捻出のため";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point( 53, 244 );
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size( 166, 17 );
            this.laCheckBox2.TabIndex = 10;
            this.laCheckBox2.Text = "他の資産を購入のため";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point( 53, 224 );
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size( 166, 17 );
            this.laCheckBox1.TabIndex = 9;
            this.laCheckBox1.Text = "買主から頼まれたため";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CheckAlign = ContentAlignment.BottomCenter;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new Point( 67, 1005 );
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new Size( 23, 30 );
            this.laCheckBox9.TabIndex = 17;
            this.laCheckBox9.Text = "措";
            this.laCheckBox9.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CheckAlign = ContentAlignment.BottomCenter;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new Point( 38, 1005 );
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new Size( 23, 30 );
            this.laCheckBox8.TabIndex = 16;
            this.laCheckBox8.Text = "所";
            this.laCheckBox8.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = ContentAlignment.BottomCenter;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new Point( 67, 925 );
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new Size( 23, 30 );
            this.laCheckBox7.TabIndex = 15;
            this.laCheckBox7.Text = "措";
            this.laCheckBox7.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = ContentAlignment.BottomCenter;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new Point( 38, 925 );
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new Size( 23, 30 );
            this.laCheckBox6.TabIndex = 14;
            this.laCheckBox6.Text = "所";
            this.laCheckBox6.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new Point( 68, 1744 );
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new Size( 32, 26 );
            this.laCheckBox11.TabIndex = 20;
            this.laCheckBox11.Text = "措";
            this.laCheckBox11.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new Point( 69, 1726 );
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new Size( 32, 18 );
            this.laCheckBox10.TabIndex = 19;
            this.laCheckBox10.Text = "所";
            this.laCheckBox10.TextAlign = ContentAlignment.MiddleCenter;
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // Table_KOC021
            // 
            this.AutoScaleDimensions = new SizeF( 7F, 13F );
            this.ClientSize = new Size( 822, 899 );
            this.Controls.Add( this.laComboBox1 );
            this.Controls.Add( this.laCheckBox11 );
            this.Controls.Add( this.laCheckBox10 );
            this.Controls.Add( this.laCheckBox9 );
            this.Controls.Add( this.laCheckBox8 );
            this.Controls.Add( this.laCheckBox7 );
            this.Controls.Add( this.laCheckBox6 );
            this.Controls.Add( this.laCheckBox5 );
            this.Controls.Add( this.laCheckBox4 );
            this.Controls.Add( this.laCheckBox3 );
            this.Controls.Add( this.laCheckBox2 );
            this.Controls.Add( this.laCheckBox1 );
            this.Controls.Add( this.laTextBox1 );
            this.Controls.Add( this.row1 );
            this.Name = "Table_KOC021";
            this.Controls.SetChildIndex( this.DummyScrollControl, 0 );
            this.Controls.SetChildIndex( this.row1, 0 );
            this.Controls.SetChildIndex( this.laTextBox1, 0 );
            this.Controls.SetChildIndex( this.laCheckBox1, 0 );
            this.Controls.SetChildIndex( this.laCheckBox2, 0 );
            this.Controls.SetChildIndex( this.laCheckBox3, 0 );
            this.Controls.SetChildIndex( this.laCheckBox4, 0 );
            this.Controls.SetChildIndex( this.laCheckBox5, 0 );
            this.Controls.SetChildIndex( this.laCheckBox6, 0 );
            this.Controls.SetChildIndex( this.laCheckBox7, 0 );
            this.Controls.SetChildIndex( this.laCheckBox8, 0 );
            this.Controls.SetChildIndex( this.laCheckBox9, 0 );
            this.Controls.SetChildIndex( this.laCheckBox10, 0 );
            this.Controls.SetChildIndex( this.laCheckBox11, 0 );
            this.Controls.SetChildIndex( this.laComboBox1, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
