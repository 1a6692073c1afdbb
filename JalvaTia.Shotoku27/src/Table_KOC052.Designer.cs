using System;
using System.Windows.Forms;

namespace JalvaTia.Shotoku27
{
    public class Table_KOC052 : JalvaTia.Lambda.FormMDIBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPage1;
        private JalvaTia.Lambda.Controls.Row row1;
        public System.Windows.Forms.TabControl tabControl1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private JalvaTia.Lambda.Controls.Row row2;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox17;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox16;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox15;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox14;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox22;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox21;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox20;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox19;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox18;
        private System.Windows.Forms.TabPage tabPage3;
        private JalvaTia.Lambda.Controls.Row row3;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox24;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox23;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox27;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox26;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox25;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox28;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox29;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox30;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox31;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox32;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox33;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox34;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox38;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox39;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox40;
        private System.Windows.Forms.TabPage tabPage4;
        private JalvaTia.Lambda.Controls.Row row4;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox36;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox35;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox37;

        private bool isShiftTabMove = false;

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
        /// 必要なメソッド サポートのコードです。
        /// このメソッドの内容を、コード エディタで変更しないでください。
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC052));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laCheckBox22 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox21 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox20 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laCheckBox40 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox39 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox38 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox34 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox33 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox32 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox31 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox30 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox29 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox28 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox27 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox26 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox25 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox24 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox23 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.laCheckBox37 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox36 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox35 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row4 = new JalvaTia.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 422);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(773, 395);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "１面";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Location = new System.Drawing.Point(68, 84);
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.Cell = null;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Cream;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(658, 130);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laCheckBox22);
            this.tabPage2.Controls.Add(this.laCheckBox21);
            this.tabPage2.Controls.Add(this.laCheckBox20);
            this.tabPage2.Controls.Add(this.laCheckBox19);
            this.tabPage2.Controls.Add(this.laCheckBox18);
            this.tabPage2.Controls.Add(this.laCheckBox17);
            this.tabPage2.Controls.Add(this.laCheckBox16);
            this.tabPage2.Controls.Add(this.laCheckBox15);
            this.tabPage2.Controls.Add(this.laCheckBox14);
            this.tabPage2.Controls.Add(this.laCheckBox13);
            this.tabPage2.Controls.Add(this.laCheckBox12);
            this.tabPage2.Controls.Add(this.laCheckBox11);
            this.tabPage2.Controls.Add(this.laCheckBox10);
            this.tabPage2.Controls.Add(this.laCheckBox9);
            this.tabPage2.Controls.Add(this.laCheckBox8);
            this.tabPage2.Controls.Add(this.laCheckBox7);
            this.tabPage2.Controls.Add(this.laCheckBox6);
            this.tabPage2.Controls.Add(this.laCheckBox5);
            this.tabPage2.Controls.Add(this.laCheckBox4);
            this.tabPage2.Controls.Add(this.laCheckBox3);
            this.tabPage2.Controls.Add(this.laCheckBox2);
            this.tabPage2.Controls.Add(this.laCheckBox1);
            this.tabPage2.Controls.Add(this.laComboBox1);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(773, 395);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "２面";
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Location = new System.Drawing.Point(554, 706);
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox22.TabIndex = 24;
            this.laCheckBox22.Text = "その他";
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Location = new System.Drawing.Point(554, 685);
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox21.TabIndex = 23;
            this.laCheckBox21.Text = "借入金を返済するため";
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Location = new System.Drawing.Point(359, 726);
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox20.TabIndex = 22;
            this.laCheckBox20.Text = "事業資金を捻出するため";
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Location = new System.Drawing.Point(359, 706);
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox19.TabIndex = 21;
            this.laCheckBox19.Text = "他の資産を購入するため";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Location = new System.Drawing.Point(359, 685);
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox18.TabIndex = 20;
            this.laCheckBox18.Text = "買主から頼まれたため";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Location = new System.Drawing.Point(295, 246);
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox17.TabIndex = 19;
            this.laCheckBox17.Text = "その他";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Location = new System.Drawing.Point(295, 225);
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox16.TabIndex = 18;
            this.laCheckBox16.Text = "未利用";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Location = new System.Drawing.Point(295, 205);
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox15.TabIndex = 17;
            this.laCheckBox15.Text = "貸付用";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Location = new System.Drawing.Point(295, 185);
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox14.TabIndex = 16;
            this.laCheckBox14.Text = "自己の事業用";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Location = new System.Drawing.Point(295, 166);
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox13.TabIndex = 15;
            this.laCheckBox13.Text = "自己の居住用";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Location = new System.Drawing.Point(104, 266);
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox12.TabIndex = 14;
            this.laCheckBox12.Text = "事務所";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Location = new System.Drawing.Point(104, 228);
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(68, 30);
            this.laCheckBox11.TabIndex = 13;
            this.laCheckBox11.Text = "マン\r\nション";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Location = new System.Drawing.Point(104, 185);
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox10.TabIndex = 12;
            this.laCheckBox10.Text = "借地権";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Location = new System.Drawing.Point(104, 166);
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox9.TabIndex = 11;
            this.laCheckBox9.Text = "畑";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Location = new System.Drawing.Point(104, 147);
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox8.TabIndex = 10;
            this.laCheckBox8.Text = "田";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Location = new System.Drawing.Point(31, 266);
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox7.TabIndex = 9;
            this.laCheckBox7.Text = "その他";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Location = new System.Drawing.Point(31, 246);
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox6.TabIndex = 8;
            this.laCheckBox6.Text = "店舗";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Location = new System.Drawing.Point(31, 228);
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox5.TabIndex = 7;
            this.laCheckBox5.Text = "居宅";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Location = new System.Drawing.Point(31, 205);
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox4.TabIndex = 6;
            this.laCheckBox4.Text = "その他";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Location = new System.Drawing.Point(31, 185);
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox3.TabIndex = 5;
            this.laCheckBox3.Text = "雑種地";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Location = new System.Drawing.Point(31, 166);
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox2.TabIndex = 4;
            this.laCheckBox2.Text = "山林";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Location = new System.Drawing.Point(31, 147);
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox1.TabIndex = 3;
            this.laCheckBox1.Text = "宅地";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.Location = new System.Drawing.Point(385, 77);
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.Cell = null;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Location = new System.Drawing.Point(385, 40);
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.Cell = null;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Cream;
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells37")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells38")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells39")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells40")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells42")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells43")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells44")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells45")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells46")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells47")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells48")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells49")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells50")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells51")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells52")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells53")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells54")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells55")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells56")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells57")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells58")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells59")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells60")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells61")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells62")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells63")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells64")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells65")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells66")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells67")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells68")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells69")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells70")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells71")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells72")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells73")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells74")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells75")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells76")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells77")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells78")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells79")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells80")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells81")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells82")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells83")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells84")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells85")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells86")));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells56")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells57")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells58")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells59")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells60")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells61")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells62")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells63")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells64")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells65")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells66")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells67")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells68")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells69")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells70")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells71")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells72")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells73")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells74")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells75")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells76")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells77")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells78")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells79")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells80")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells81")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells82")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells83")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells84")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells85")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells86")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells87")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells88")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells89")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells90")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells91")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells92")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells93")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells94")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells95")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells96")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells97")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells98")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells99")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells100")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells101")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells102")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells103")));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(742, 749);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laCheckBox40);
            this.tabPage3.Controls.Add(this.laCheckBox39);
            this.tabPage3.Controls.Add(this.laCheckBox38);
            this.tabPage3.Controls.Add(this.laComboBox2);
            this.tabPage3.Controls.Add(this.laCheckBox34);
            this.tabPage3.Controls.Add(this.laCheckBox33);
            this.tabPage3.Controls.Add(this.laCheckBox32);
            this.tabPage3.Controls.Add(this.laCheckBox31);
            this.tabPage3.Controls.Add(this.laCheckBox30);
            this.tabPage3.Controls.Add(this.laCheckBox29);
            this.tabPage3.Controls.Add(this.laCheckBox28);
            this.tabPage3.Controls.Add(this.laCheckBox27);
            this.tabPage3.Controls.Add(this.laCheckBox26);
            this.tabPage3.Controls.Add(this.laCheckBox25);
            this.tabPage3.Controls.Add(this.laCheckBox24);
            this.tabPage3.Controls.Add(this.laCheckBox23);
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Controls.Add(this.row3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(773, 395);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            // 
            // laCheckBox40
            // 
            this.laCheckBox40.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox40.Location = new System.Drawing.Point(102, 1026);
            this.laCheckBox40.CurrentRecordNum = 0;
            this.laCheckBox40.Cell = null;
            this.laCheckBox40.DataItem = null;
            this.laCheckBox40.Name = "laCheckBox40";
            this.laCheckBox40.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox40.TabIndex = 17;
            this.laCheckBox40.Text = "震";
            this.laCheckBox40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox40.UseVisualStyleBackColor = true;
            // 
            // laCheckBox39
            // 
            this.laCheckBox39.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox39.Location = new System.Drawing.Point(102, 946);
            this.laCheckBox39.CurrentRecordNum = 0;
            this.laCheckBox39.Cell = null;
            this.laCheckBox39.DataItem = null;
            this.laCheckBox39.Name = "laCheckBox39";
            this.laCheckBox39.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox39.TabIndex = 16;
            this.laCheckBox39.Text = "震";
            this.laCheckBox39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox39.UseVisualStyleBackColor = true;
            // 
            // laCheckBox38
            // 
            this.laCheckBox38.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox38.Location = new System.Drawing.Point(102, 866);
            this.laCheckBox38.CurrentRecordNum = 0;
            this.laCheckBox38.Cell = null;
            this.laCheckBox38.DataItem = null;
            this.laCheckBox38.Name = "laCheckBox38";
            this.laCheckBox38.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox38.TabIndex = 15;
            this.laCheckBox38.Text = "震";
            this.laCheckBox38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox38.UseVisualStyleBackColor = true;
            // 
            // laComboBox2
            // 
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.Location = new System.Drawing.Point(373, 80);
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.Cell = null;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laCheckBox34
            // 
            this.laCheckBox34.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox34.Location = new System.Drawing.Point(72, 1026);
            this.laCheckBox34.CurrentRecordNum = 0;
            this.laCheckBox34.Cell = null;
            this.laCheckBox34.DataItem = null;
            this.laCheckBox34.Name = "laCheckBox34";
            this.laCheckBox34.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox34.TabIndex = 14;
            this.laCheckBox34.Text = "措";
            this.laCheckBox34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox34.UseVisualStyleBackColor = true;
            // 
            // laCheckBox33
            // 
            this.laCheckBox33.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox33.Location = new System.Drawing.Point(42, 1026);
            this.laCheckBox33.CurrentRecordNum = 0;
            this.laCheckBox33.Cell = null;
            this.laCheckBox33.DataItem = null;
            this.laCheckBox33.Name = "laCheckBox33";
            this.laCheckBox33.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox33.TabIndex = 13;
            this.laCheckBox33.Text = "所";
            this.laCheckBox33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox33.UseVisualStyleBackColor = true;
            // 
            // laCheckBox32
            // 
            this.laCheckBox32.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox32.Location = new System.Drawing.Point(72, 946);
            this.laCheckBox32.CurrentRecordNum = 0;
            this.laCheckBox32.Cell = null;
            this.laCheckBox32.DataItem = null;
            this.laCheckBox32.Name = "laCheckBox32";
            this.laCheckBox32.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox32.TabIndex = 12;
            this.laCheckBox32.Text = "措";
            this.laCheckBox32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox32.UseVisualStyleBackColor = true;
            // 
            // laCheckBox31
            // 
            this.laCheckBox31.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox31.Location = new System.Drawing.Point(42, 946);
            this.laCheckBox31.CurrentRecordNum = 0;
            this.laCheckBox31.Cell = null;
            this.laCheckBox31.DataItem = null;
            this.laCheckBox31.Name = "laCheckBox31";
            this.laCheckBox31.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox31.TabIndex = 11;
            this.laCheckBox31.Text = "所";
            this.laCheckBox31.UseVisualStyleBackColor = true;
            // 
            // laCheckBox30
            // 
            this.laCheckBox30.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox30.Location = new System.Drawing.Point(72, 866);
            this.laCheckBox30.CurrentRecordNum = 0;
            this.laCheckBox30.Cell = null;
            this.laCheckBox30.DataItem = null;
            this.laCheckBox30.Name = "laCheckBox30";
            this.laCheckBox30.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox30.TabIndex = 10;
            this.laCheckBox30.Text = "措";
            this.laCheckBox30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox30.UseVisualStyleBackColor = true;
            // 
            // laCheckBox29
            // 
            this.laCheckBox29.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox29.Location = new System.Drawing.Point(42, 866);
            this.laCheckBox29.CurrentRecordNum = 0;
            this.laCheckBox29.Cell = null;
            this.laCheckBox29.DataItem = null;
            this.laCheckBox29.Name = "laCheckBox29";
            this.laCheckBox29.Size = new System.Drawing.Size(24, 35);
            this.laCheckBox29.TabIndex = 9;
            this.laCheckBox29.Text = "所";
            this.laCheckBox29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox29.UseVisualStyleBackColor = true;
            // 
            // laCheckBox28
            // 
            this.laCheckBox28.AutoSize = true;
            this.laCheckBox28.Location = new System.Drawing.Point(8, 463);
            this.laCheckBox28.CurrentRecordNum = 0;
            this.laCheckBox28.Cell = null;
            this.laCheckBox28.DataItem = null;
            this.laCheckBox28.Name = "laCheckBox28";
            this.laCheckBox28.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox28.TabIndex = 8;
            this.laCheckBox28.Text = "標準";
            this.laCheckBox28.UseVisualStyleBackColor = true;
            // 
            // laCheckBox27
            // 
            this.laCheckBox27.AutoSize = true;
            this.laCheckBox27.Location = new System.Drawing.Point(204, 365);
            this.laCheckBox27.CurrentRecordNum = 0;
            this.laCheckBox27.Cell = null;
            this.laCheckBox27.DataItem = null;
            this.laCheckBox27.Name = "laCheckBox27";
            this.laCheckBox27.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox27.TabIndex = 7;
            this.laCheckBox27.Text = "その他";
            this.laCheckBox27.UseVisualStyleBackColor = true;
            // 
            // laCheckBox26
            // 
            this.laCheckBox26.AutoSize = true;
            this.laCheckBox26.Location = new System.Drawing.Point(121, 365);
            this.laCheckBox26.CurrentRecordNum = 0;
            this.laCheckBox26.Cell = null;
            this.laCheckBox26.DataItem = null;
            this.laCheckBox26.Name = "laCheckBox26";
            this.laCheckBox26.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox26.TabIndex = 6;
            this.laCheckBox26.Text = "金属造";
            this.laCheckBox26.UseVisualStyleBackColor = true;
            // 
            // laCheckBox25
            // 
            this.laCheckBox25.AutoSize = true;
            this.laCheckBox25.Location = new System.Drawing.Point(320, 345);
            this.laCheckBox25.CurrentRecordNum = 0;
            this.laCheckBox25.Cell = null;
            this.laCheckBox25.DataItem = null;
            this.laCheckBox25.Name = "laCheckBox25";
            this.laCheckBox25.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox25.TabIndex = 5;
            this.laCheckBox25.Text = "(鉄骨)鉄筋";
            this.laCheckBox25.UseVisualStyleBackColor = true;
            // 
            // laCheckBox24
            // 
            this.laCheckBox24.AutoSize = true;
            this.laCheckBox24.Location = new System.Drawing.Point(204, 345);
            this.laCheckBox24.CurrentRecordNum = 0;
            this.laCheckBox24.Cell = null;
            this.laCheckBox24.DataItem = null;
            this.laCheckBox24.Name = "laCheckBox24";
            this.laCheckBox24.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox24.TabIndex = 4;
            this.laCheckBox24.Text = "木骨モルタル";
            this.laCheckBox24.UseVisualStyleBackColor = true;
            // 
            // laCheckBox23
            // 
            this.laCheckBox23.AutoSize = true;
            this.laCheckBox23.Location = new System.Drawing.Point(121, 345);
            this.laCheckBox23.CurrentRecordNum = 0;
            this.laCheckBox23.Cell = null;
            this.laCheckBox23.DataItem = null;
            this.laCheckBox23.Name = "laCheckBox23";
            this.laCheckBox23.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox23.TabIndex = 3;
            this.laCheckBox23.Text = "木造";
            this.laCheckBox23.UseVisualStyleBackColor = true;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Location = new System.Drawing.Point(373, 53);
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.Cell = null;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Cream;
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells39")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells40")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells41")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells42")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells43")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells44")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells45")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells46")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells47")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells48")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells49")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells50")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells51")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells52")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells53")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells54")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells55")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells56")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells57")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells58")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells59")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells60")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells61")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells62")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells63")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells64")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells65")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells66")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells67")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells68")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells69")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells70")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells71")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells72")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells73")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells74")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells75")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells76")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells77")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells78")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells79")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells80")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells81")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells82")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells83")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells84")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells85")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells86")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells87")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells88")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells89")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells90")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells91")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells92")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells93")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells94")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells95")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells96")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells97")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells98")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells99")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells100")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells101")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells102")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells103")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells104")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells105")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells106")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells107")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells108")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells109")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells110")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells111")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells112")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells113")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells114")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells115")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells116")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells117")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells118")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells119")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells120")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells121")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells122")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells123")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells124")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells125")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells126")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells127")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells128")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells129")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells130")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells131")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells132")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells133")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells134")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells135")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells136")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells137")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells138")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells139")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells140")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells141")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells142")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells143")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells144")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells145")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells146")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells147")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells148")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells149")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells150")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells151")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells152")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells153")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells154")));
            this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells155")));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells36")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells37")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells38")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells39")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells40")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells41")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells42")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells43")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells44")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells45")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells46")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells47")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells48")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells49")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells50")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells51")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells52")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells53")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells54")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells55")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells56")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells57")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells58")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells59")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells60")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells61")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells62")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells63")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells64")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells65")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells66")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells67")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells68")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells69")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells70")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells71")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells72")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells73")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells74")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells75")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells76")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells77")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells78")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells79")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells80")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells81")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells82")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells83")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells84")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells85")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells86")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells87")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells88")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells89")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells90")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells91")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells92")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells93")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells94")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells95")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells96")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells97")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells98")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells99")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells100")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells101")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells102")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells103")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells104")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells105")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells106")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells107")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells108")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells109")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells110")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells111")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells112")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells113")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells114")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells115")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells116")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells117")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells118")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells119")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells120")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells121")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells122")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells123")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells124")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells125")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells126")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells127")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells128")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells129")));
            this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells130")));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(739, 1107);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Controls.Add(this.laCheckBox37);
            this.tabPage4.Controls.Add(this.laComboBox3);
            this.tabPage4.Controls.Add(this.laCheckBox36);
            this.tabPage4.Controls.Add(this.laCheckBox35);
            this.tabPage4.Controls.Add(this.laTextBox4);
            this.tabPage4.Controls.Add(this.row4);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(773, 395);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "４面";
            // 
            // laCheckBox37
            // 
            this.laCheckBox37.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox37.Location = new System.Drawing.Point(77, 585);
            this.laCheckBox37.CurrentRecordNum = 0;
            this.laCheckBox37.Cell = null;
            this.laCheckBox37.DataItem = null;
            this.laCheckBox37.Name = "laCheckBox37";
            this.laCheckBox37.Size = new System.Drawing.Size(22, 34);
            this.laCheckBox37.TabIndex = 5;
            this.laCheckBox37.Text = "震";
            this.laCheckBox37.UseVisualStyleBackColor = true;
            // 
            // laComboBox3
            // 
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.Location = new System.Drawing.Point(495, 684);
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.Cell = null;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 2;
            // 
            // laCheckBox36
            // 
            this.laCheckBox36.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox36.Location = new System.Drawing.Point(57, 585);
            this.laCheckBox36.CurrentRecordNum = 0;
            this.laCheckBox36.Cell = null;
            this.laCheckBox36.DataItem = null;
            this.laCheckBox36.Name = "laCheckBox36";
            this.laCheckBox36.Size = new System.Drawing.Size(22, 34);
            this.laCheckBox36.TabIndex = 4;
            this.laCheckBox36.Text = "措";
            this.laCheckBox36.UseVisualStyleBackColor = true;
            // 
            // laCheckBox35
            // 
            this.laCheckBox35.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.laCheckBox35.Location = new System.Drawing.Point(37, 585);
            this.laCheckBox35.CurrentRecordNum = 0;
            this.laCheckBox35.Cell = null;
            this.laCheckBox35.DataItem = null;
            this.laCheckBox35.Name = "laCheckBox35";
            this.laCheckBox35.Size = new System.Drawing.Size(22, 34);
            this.laCheckBox35.TabIndex = 3;
            this.laCheckBox35.Text = "所";
            this.laCheckBox35.UseVisualStyleBackColor = true;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Location = new System.Drawing.Point(256, 113);
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.Cell = null;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Cream;
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells17")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells18")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells19")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells20")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells21")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells22")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells23")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells24")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells25")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells26")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells27")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells28")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells29")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells30")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells31")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells32")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells33")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells34")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells35")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells36")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells37")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells38")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells39")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells40")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells41")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells42")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells43")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells44")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells45")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells46")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells47")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells48")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells49")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells50")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells51")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells52")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells53")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells54")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells55")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells56")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells57")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells58")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells59")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells60")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells61")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells62")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells63")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells64")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells65")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells66")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells67")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells68")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells69")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells70")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells71")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells72")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells73")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells74")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells75")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells76")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells77")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells78")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells79")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells80")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells81")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells82")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells83")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells84")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells85")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells86")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells87")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells88")));
            this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells89")));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells17")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells18")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells19")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells20")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells21")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells22")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells23")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells24")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells25")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells26")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells27")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells28")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells29")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells30")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells31")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells32")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells33")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells34")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells35")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells36")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells37")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells38")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells39")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells40")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells41")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells42")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells43")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells44")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells45")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells46")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells47")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells48")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells49")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells50")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells51")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells52")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells53")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells54")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells55")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells56")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells57")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells58")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells59")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells60")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells61")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells62")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells63")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells64")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells65")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells66")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells67")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells68")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells69")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells70")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells71")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells72")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells73")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells74")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells75")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells76")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells77")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells78")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells79")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells80")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells81")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells82")));
            this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells83")));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(655, 810);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // Table_KOC052
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(781, 422);
            this.Controls.Add(this.tabControl1);
            this.DefaultFieldNo = "KOC052_T_1_0_1";
            this.Name = "Table_KOC052";
            this.Load += new System.EventHandler(this.Table_KOC052_Load);
            this.BackColorChanged += new System.EventHandler(this.Table_KOC052_BackColorChanged);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Table_KOC052()
        {
            InitializeComponent();
        }

        public Table_KOC052(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();

            // DataManagerをセット
            this.D = dataManager_;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.isShiftTabMove)
                {
                    int index = tabControl1.SelectedIndex;
                    switch (index)
                    {
                        case 0:
                            MoveFieldNo("KOC052_T_1_0_1");
                            break;
                        case 1:
                            MoveFieldNo("KOC052_T_2_1_1");
                            break;
                        case 2:
                            MoveFieldNo("KOC052_T_7_2_1");
                            break;
                        case 3:
                            MoveFieldNo("KOC052_T_11_1_1");
                            break;
                    }
                }
                else
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOC052_T_1_1_2");
                            break;
                        case 1:
                            MoveFieldNo("KOC052_T_6_3_6");
                            break;
                        case 2:
                            MoveFieldNo("KOC052_T_10_12_6");
                            break;
                    }
                }

                this.isShiftTabMove = false;
            }
            catch
            {
            }
        }

        public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "KOC052_T_1_4_3":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC052_T_6_3_6":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC052_T_10_12_6":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC052_T_2_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = true;
                            tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC052_T_7_2_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = true;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC052_T_11_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            this.isShiftTabMove = true;
                            tabControl1.SelectedIndex = 2;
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

        private void Table_KOC052_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TabPage t in tabControl1.TabPages)
                {
                    if (t.BackColor != this.BackColor)
                    {
                        t.BackColor = this.BackColor;
                    }
                }
            }
            catch
            {
            }
        }

        private void Table_KOC052_Load(object sender, EventArgs e)
        {
            try
            {
                DummyScrollControl.Location = new System.Drawing.Point(this.DummyScrollControl.Location.X - 4, this.DummyScrollControl.Location.Y - 3);
            }
            catch
            {
            }
        }
    }
}
