namespace JalvaTia.Shotoku27
{
    public partial class Table_KOA024 : JalvaTia.Lambda.FormMDIBase
    {
        public static int SEIMEIHOKEN_ROWCOUNT = 5;
        public static int JISINHOKEN_ROWCOUNT = 4;

        private bool isShiftTabMove;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナで生成したコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA024));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row4 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row5 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox6 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row6 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.laTextBox7 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.row7 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.laTextBox12 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row13 = new JalvaTia.Lambda.Controls.Row();
            this.panel1 = new System.Windows.Forms.Panel();
            this.laTextBox11 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row12 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox8 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row8 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox9 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row9 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox10 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row10 = new JalvaTia.Lambda.Controls.Row();
            this.row11 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(272, 377);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(301, 29);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 552);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laTextBox2);
            this.tabPage1.Controls.Add(this.row2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "雑\u3000損";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(75, 88);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(507, 178);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox3);
            this.tabPage2.Controls.Add(this.row3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 525);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "医療費";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(58, 66);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(368, 145);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox4);
            this.tabPage3.Controls.Add(this.laComboBox1);
            this.tabPage3.Controls.Add(this.row4);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(784, 525);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "社\u3000保";
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(39, 89);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(39, 41);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14"))));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(253, 180);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Controls.Add(this.laTextBox5);
            this.tabPage4.Controls.Add(this.row5);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(784, 525);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "小規模";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(44, 69);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 2;
            // 
            // row5
            // 
            this.row5.BackColor = System.Drawing.Color.LightGray;
            this.row5.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells"))));
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells1"))));
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells2"))));
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells3"))));
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells4"))));
            this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells5"))));
            this.row5.DataManager = null;
            this.row5.Editor = null;
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells2"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells3"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells4"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells5"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells6"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells7"))));
            this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells8"))));
            this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row5.IsAtrCalc = false;
            this.row5.IsMoveControl = true;
            this.row5.IsScrollEx = false;
            this.row5.IsStopPaint = false;
            this.row5.Location = new System.Drawing.Point(3, 3);
            this.row5.MDI = null;
            this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
            this.row5.Name = "row5";
            this.row5.Size = new System.Drawing.Size(253, 120);
            this.row5.TabIndex = 0;
            this.row5.TabStop = false;
            this.row5.Text = "row5";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LightGray;
            this.tabPage5.Controls.Add(this.laCheckBox13);
            this.tabPage5.Controls.Add(this.laCheckBox12);
            this.tabPage5.Controls.Add(this.laCheckBox11);
            this.tabPage5.Controls.Add(this.laCheckBox3);
            this.tabPage5.Controls.Add(this.laCheckBox2);
            this.tabPage5.Controls.Add(this.laCheckBox1);
            this.tabPage5.Controls.Add(this.laTextBox6);
            this.tabPage5.Controls.Add(this.row6);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(784, 525);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "生\u3000保";
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(528, 186);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox13.TabIndex = 8;
            this.laCheckBox13.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(289, 186);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox12.TabIndex = 7;
            this.laCheckBox12.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(49, 186);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox11.TabIndex = 6;
            this.laCheckBox11.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(289, 326);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox3.TabIndex = 5;
            this.laCheckBox3.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(49, 326);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox2.TabIndex = 4;
            this.laCheckBox2.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(198, 4);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(264, 17);
            this.laCheckBox1.TabIndex = 3;
            this.laCheckBox1.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(107, 76);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(100, 20);
            this.laTextBox6.TabIndex = 1;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells1"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells2"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells3"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells4"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells5"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells6"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells7"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells8"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells9"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells10"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells11"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells12"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells13"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells14"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells15"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells16"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells17"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells18"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells19"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells20"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells21"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells22"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells23"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells24"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells25"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells26"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells27"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells28"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells29"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells30"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells31"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells32"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells33"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells34"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells35"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells36"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells37"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells38"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells39"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells40"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells41"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells42"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells43"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells44"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells45"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells46"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells47"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells48"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells49"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells50"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells51"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells52"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells53"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells54"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells55"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells56"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells57"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells58"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells59"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells60"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells61"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells62"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells63"))));
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells1"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells2"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells3"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells4"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells5"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells6"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells7"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells8"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells9"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells10"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells11"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells12"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells13"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells14"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells15"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells16"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells17"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells18"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells19"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells20"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells21"))));
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(3, 3);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(773, 375);
            this.row6.TabIndex = 0;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LightGray;
            this.tabPage6.Controls.Add(this.laTextBox7);
            this.tabPage6.Controls.Add(this.laCheckBox6);
            this.tabPage6.Controls.Add(this.laCheckBox5);
            this.tabPage6.Controls.Add(this.laCheckBox4);
            this.tabPage6.Controls.Add(this.row7);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(784, 525);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "地\u3000震";
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new System.Drawing.Point(65, 82);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new System.Drawing.Size(100, 20);
            this.laTextBox7.TabIndex = 7;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(253, 185);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox6.TabIndex = 6;
            this.laCheckBox6.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(21, 185);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox5.TabIndex = 5;
            this.laCheckBox5.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(197, 4);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(264, 17);
            this.laCheckBox4.TabIndex = 4;
            this.laCheckBox4.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // row7
            // 
            this.row7.BackColor = System.Drawing.Color.LightGray;
            this.row7.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells1"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells2"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells3"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells4"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells5"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells6"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells7"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells8"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells9"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells10"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells11"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells12"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells13"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells14"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells15"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells16"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells17"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells18"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells19"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells20"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells21"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells22"))));
            this.row7.DataManager = null;
            this.row7.Editor = null;
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells1"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells2"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells3"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells4"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells5"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells6"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells7"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells8"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells9"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells10"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells11"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells12"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells13"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells14"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells15"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells16"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells17"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells18"))));
            this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new System.Drawing.Point(3, 3);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new System.Drawing.Size(512, 221);
            this.row7.TabIndex = 0;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.LightGray;
            this.tabPage7.Controls.Add(this.laTextBox12);
            this.tabPage7.Controls.Add(this.row13);
            this.tabPage7.Controls.Add(this.panel1);
            this.tabPage7.Controls.Add(this.laTextBox8);
            this.tabPage7.Controls.Add(this.row8);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(784, 525);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "寄附金";
            // 
            // laTextBox12
            // 
            this.laTextBox12.Cell = null;
            this.laTextBox12.CurrentRecordNum = 0;
            this.laTextBox12.DataItem = null;
            this.laTextBox12.IsInput = false;
            this.laTextBox12.Location = new System.Drawing.Point(323, 491);
            this.laTextBox12.Name = "laTextBox12";
            this.laTextBox12.Size = new System.Drawing.Size(100, 20);
            this.laTextBox12.TabIndex = 4;
            // 
            // row13
            // 
            this.row13.BackColor = System.Drawing.Color.LightGray;
            this.row13.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row13.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row13.Cells"))));
            this.row13.DataManager = null;
            this.row13.Editor = null;
            this.row13.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells"))));
            this.row13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row13.IsAtrCalc = false;
            this.row13.IsMoveControl = true;
            this.row13.IsScrollEx = false;
            this.row13.IsStopPaint = false;
            this.row13.Location = new System.Drawing.Point(3, 483);
            this.row13.MDI = null;
            this.row13.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row13.MinusCancelFNoList")));
            this.row13.Name = "row13";
            this.row13.Size = new System.Drawing.Size(535, 30);
            this.row13.TabIndex = 3;
            this.row13.TabStop = false;
            this.row13.Text = "row13";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.laTextBox11);
            this.panel1.Controls.Add(this.row12);
            this.panel1.Location = new System.Drawing.Point(2, 163);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 321);
            this.panel1.TabIndex = 2;
            // 
            // laTextBox11
            // 
            this.laTextBox11.Cell = null;
            this.laTextBox11.CurrentRecordNum = 0;
            this.laTextBox11.DataItem = null;
            this.laTextBox11.IsInput = false;
            this.laTextBox11.Location = new System.Drawing.Point(226, 18);
            this.laTextBox11.Name = "laTextBox11";
            this.laTextBox11.Size = new System.Drawing.Size(100, 20);
            this.laTextBox11.TabIndex = 1;
            // 
            // row12
            // 
            this.row12.BackColor = System.Drawing.Color.LightGray;
            this.row12.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells1"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells2"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells3"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells4"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells5"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells6"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells7"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells8"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells9"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells10"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells11"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells12"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells13"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells14"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells15"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells16"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells17"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells18"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells19"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells20"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells21"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells22"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells23"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells24"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells25"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells26"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells27"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells28"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells29"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells30"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells31"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells32"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells33"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells34"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells35"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells36"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells37"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells38"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells39"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells40"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells41"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells42"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells43"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells44"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells45"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells46"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells47"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells48"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells49"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells50"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells51"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells52"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells53"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells54"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells55"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells56"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells57"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells58"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells59"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells60"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells61"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells62"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells63"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells64"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells65"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells66"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells67"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells68"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells69"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells70"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells71"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells72"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells73"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells74"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells75"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells76"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells77"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells78"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells79"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells80"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells81"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells82"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells83"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells84"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells85"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells86"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells87"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells88"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells89"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells90"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells91"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells92"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells93"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells94"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells95"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells96"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells97"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells98"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells99"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells100"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells101"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells102"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells103"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells104"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells105"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells106"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells107"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells108"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells109"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells110"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells111"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells112"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells113"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells114"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells115"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells116"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells117"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells118"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells119"))));
            this.row12.DataManager = null;
            this.row12.Editor = null;
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells1"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells2"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells3"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells4"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells5"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells6"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells7"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells8"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells9"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells10"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells11"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells12"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells13"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells14"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells15"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells16"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells17"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells18"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells19"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells20"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells21"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells22"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells23"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells24"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells25"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells26"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells27"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells28"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells29"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells30"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells31"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells32"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells33"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells34"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells35"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells36"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells37"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells38"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells39"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells40"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells41"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells42"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells43"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells44"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells45"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells46"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells47"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells48"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells49"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells50"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells51"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells52"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells53"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells54"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells55"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells56"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells57"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells58"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells59"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells60"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells61"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells62"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells63"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells64"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells65"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells66"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells67"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells68"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells69"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells70"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells71"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells72"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells73"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells74"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells75"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells76"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells77"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells78"))));
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells79"))));
            this.row12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row12.IsAtrCalc = false;
            this.row12.IsMoveControl = true;
            this.row12.IsScrollEx = false;
            this.row12.IsStopPaint = false;
            this.row12.Location = new System.Drawing.Point(1, 0);
            this.row12.MDI = null;
            this.row12.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row12.MinusCancelFNoList")));
            this.row12.Name = "row12";
            this.row12.Size = new System.Drawing.Size(535, 801);
            this.row12.TabIndex = 0;
            this.row12.TabStop = false;
            this.row12.Text = "row12";
            // 
            // laTextBox8
            // 
            this.laTextBox8.Cell = null;
            this.laTextBox8.CurrentRecordNum = 0;
            this.laTextBox8.DataItem = null;
            this.laTextBox8.IsInput = false;
            this.laTextBox8.Location = new System.Drawing.Point(112, 41);
            this.laTextBox8.Name = "laTextBox8";
            this.laTextBox8.Size = new System.Drawing.Size(100, 20);
            this.laTextBox8.TabIndex = 1;
            // 
            // row8
            // 
            this.row8.BackColor = System.Drawing.Color.LightGray;
            this.row8.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells1"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells2"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells3"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells4"))));
            this.row8.DataManager = null;
            this.row8.Editor = null;
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells1"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells2"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells3"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells4"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells5"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells6"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells7"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells8"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells9"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells10"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells11"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells12"))));
            this.row8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row8.IsAtrCalc = false;
            this.row8.IsMoveControl = true;
            this.row8.IsScrollEx = false;
            this.row8.IsStopPaint = false;
            this.row8.Location = new System.Drawing.Point(3, 3);
            this.row8.MDI = null;
            this.row8.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row8.MinusCancelFNoList")));
            this.row8.Name = "row8";
            this.row8.Size = new System.Drawing.Size(559, 161);
            this.row8.TabIndex = 0;
            this.row8.TabStop = false;
            this.row8.Text = "row8";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.LightGray;
            this.tabPage8.Controls.Add(this.laCheckBox9);
            this.tabPage8.Controls.Add(this.laCheckBox8);
            this.tabPage8.Controls.Add(this.laCheckBox7);
            this.tabPage8.Controls.Add(this.laTextBox9);
            this.tabPage8.Controls.Add(this.laComboBox3);
            this.tabPage8.Controls.Add(this.row9);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(784, 525);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "寡\u3000婦";
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(270, 65);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox9.TabIndex = 8;
            this.laCheckBox9.Text = "有する";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(271, 45);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox8.TabIndex = 7;
            this.laCheckBox8.Text = "有する";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(271, 24);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox7.TabIndex = 6;
            this.laCheckBox7.Text = "該当";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laTextBox9
            // 
            this.laTextBox9.Cell = null;
            this.laTextBox9.CurrentRecordNum = 0;
            this.laTextBox9.DataItem = null;
            this.laTextBox9.IsInput = false;
            this.laTextBox9.Location = new System.Drawing.Point(43, 83);
            this.laTextBox9.Name = "laTextBox9";
            this.laTextBox9.Size = new System.Drawing.Size(100, 20);
            this.laTextBox9.TabIndex = 2;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(43, 55);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 1;
            // 
            // row9
            // 
            this.row9.BackColor = System.Drawing.Color.LightGray;
            this.row9.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells1"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells2"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells3"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells4"))));
            this.row9.DataManager = null;
            this.row9.Editor = null;
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells1"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells2"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells3"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells4"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells5"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells6"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells7"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells8"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells9"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells10"))));
            this.row9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row9.IsAtrCalc = false;
            this.row9.IsMoveControl = true;
            this.row9.IsScrollEx = false;
            this.row9.IsStopPaint = false;
            this.row9.Location = new System.Drawing.Point(3, 3);
            this.row9.MDI = null;
            this.row9.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row9.MinusCancelFNoList")));
            this.row9.Name = "row9";
            this.row9.Size = new System.Drawing.Size(363, 140);
            this.row9.TabIndex = 0;
            this.row9.TabStop = false;
            this.row9.Text = "row9";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.LightGray;
            this.tabPage9.Controls.Add(this.laCheckBox10);
            this.tabPage9.Controls.Add(this.laTextBox10);
            this.tabPage9.Controls.Add(this.row10);
            this.tabPage9.Location = new System.Drawing.Point(4, 23);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(784, 525);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "勤労・障害";
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(34, 25);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox10.TabIndex = 2;
            this.laCheckBox10.Text = "勤労学生控除";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laTextBox10
            // 
            this.laTextBox10.Cell = null;
            this.laTextBox10.CurrentRecordNum = 0;
            this.laTextBox10.DataItem = null;
            this.laTextBox10.IsInput = false;
            this.laTextBox10.Location = new System.Drawing.Point(135, 105);
            this.laTextBox10.Name = "laTextBox10";
            this.laTextBox10.Size = new System.Drawing.Size(100, 20);
            this.laTextBox10.TabIndex = 1;
            // 
            // row10
            // 
            this.row10.BackColor = System.Drawing.Color.LightGray;
            this.row10.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells1"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells2"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells3"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells4"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells5"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells6"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells7"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells8"))));
            this.row10.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row10.Cells9"))));
            this.row10.DataManager = null;
            this.row10.Editor = null;
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells1"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells2"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells3"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells4"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells5"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells6"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells7"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells8"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells9"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells10"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells11"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells12"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells13"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells14"))));
            this.row10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row10.IsAtrCalc = false;
            this.row10.IsMoveControl = true;
            this.row10.IsScrollEx = false;
            this.row10.IsStopPaint = false;
            this.row10.Location = new System.Drawing.Point(3, 3);
            this.row10.MDI = null;
            this.row10.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row10.MinusCancelFNoList")));
            this.row10.Name = "row10";
            this.row10.Size = new System.Drawing.Size(471, 187);
            this.row10.TabIndex = 0;
            this.row10.TabStop = false;
            this.row10.Text = "row10";
            // 
            // row11
            // 
            this.row11.BackColor = System.Drawing.Color.LightGray;
            this.row11.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.bold;
            this.row11.DataManager = null;
            this.row11.Editor = null;
            this.row11.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row11.FixedCells"))));
            this.row11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row11.IsAtrCalc = false;
            this.row11.IsMoveControl = true;
            this.row11.IsScrollEx = false;
            this.row11.IsStopPaint = false;
            this.row11.Location = new System.Drawing.Point(301, 1);
            this.row11.MDI = null;
            this.row11.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row11.MinusCancelFNoList")));
            this.row11.Name = "row11";
            this.row11.Size = new System.Drawing.Size(300, 22);
            this.row11.TabIndex = 5;
            this.row11.TabStop = false;
            this.row11.Text = "row11";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(89, 95);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 6;
            // 
            // Table_KOA024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(860, 703);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row11);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA024_T_1_1_1";
            this.Name = "Table_KOA024";
            this.Shown += new System.EventHandler(this.Table_KOA024_Shown);
            this.BackColorChanged += new System.EventHandler(this.Table_KOA024_BackColorChanged);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.row11, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalvaTia.Lambda.Controls.Row row1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private JalvaTia.Lambda.Controls.Row row2;
        private JalvaTia.Lambda.Controls.Row row3;
        private JalvaTia.Lambda.Controls.Row row4;
        private JalvaTia.Lambda.Controls.Row row5;
        private JalvaTia.Lambda.Controls.Row row6;
        private JalvaTia.Lambda.Controls.Row row7;
        private JalvaTia.Lambda.Controls.Row row8;
        private JalvaTia.Lambda.Controls.Row row9;
        private JalvaTia.Lambda.Controls.Row row10;
        private JalvaTia.Lambda.Controls.Row row11;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox7;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox8;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox9;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        public System.Windows.Forms.TabControl tabControl1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox12;
        private JalvaTia.Lambda.Controls.Row row13;
        private System.Windows.Forms.Panel panel1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox11;
        private JalvaTia.Lambda.Controls.Row row12;
    }
}
