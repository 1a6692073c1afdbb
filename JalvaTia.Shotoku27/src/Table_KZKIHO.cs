/*
 * Shows and edits the preparing accountant's details, which are held in the DataManager D. The
 * row1 grid label at column 0, row 2 switches between 事務所名 and 税理士法人名 through ChangeZeirihiType.
 * That method runs at construction and whenever X_ZEIRISHIKBN is recalculated. The copy button
 * fills D from the accountant master and then relabels and redraws. The save button writes D and
 * row1 back to the master.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	public class Table_KZKIHO : FormMDIBase
	{
		private JalvaTia.VelsaLia.MessageManager messageManagerLambda;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
		private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
		private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private System.Windows.Forms.Button btnCopy;
		private System.Windows.Forms.Button btnSave;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		#region コンストラクタ／デストラクタ

		public Table_KZKIHO()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		public Table_KZKIHO( DataManager dataManager_ )
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			// D must be assigned before ChangeZeirihiType, because that method reads X_ZEIRISHIKBN
			// from D.
			this.D = dataManager_;
			ChangeZeirihiType();
		}
		
		public override void DPISizeChange()
		{
			base.DPISizeChange ();

			// 事務所名、税理士法人名列の列幅を更新
			this.row1.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
		}

		#endregion

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell (fno_);

			switch ( fno_ )
			{
				case "X_ZEIRISHIKBN":
					ChangeZeirihiType();
					break;
			}
		}

		/// <summary>
		/// 税理士区分の値に応じて、項目名を変更する。
		/// </summary>
		protected virtual void ChangeZeirihiType()
		{
			// A value of 0 is the individual case, and every other value is treated as a
			// corporation.
			if ( this.D["X_ZEIRISHIKBN"].C == 0 )
			{
				// 個人の場合。
				foreach( FixedCell fc in this.row1.FixedCells )
				{
					if ( fc.Location.X == 0 && fc.Location.Y == 2 )
					{
						// The label is rewritten only when it holds the other label. Any other
						// text is kept, though the row is still refreshed.
						if ( fc.Text == "税理士法人名" )
						{
							fc.Text = "事務所名";
						}
						this.row1.Refresh ();
						// Only the first fixed cell at (0, 2) is handled.
						break;
					}
				}
			}
			else
			{
				// 法人の場合。
				foreach( FixedCell fc in this.row1.FixedCells )
				{
					if ( fc.Location.X == 0 && fc.Location.Y == 2 )
					{
						if ( fc.Text == "事務所名" )
						{
							fc.Text = "税理士法人名";
						}
						this.row1.Refresh ();
						break;
					}
				}
			}
		}

		public JalvaTia.VelsaLia.MessageManager MessageManagerLambda
		{
			get
			{
				return this.messageManagerLambda;
			}
			set
			{
				this.messageManagerLambda = value;
			}
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ( FormZeirishiMaster.MasterToDataManager(this.D, this.MessageManagerLambda) == DialogResult.OK )
				{
					this.ChangeZeirihiType ();
					this.ReDraw();
					// The sibling MDI children are redrawn only when the grandparent is a
					// FormMainBase, because they may show the copied values.
					if ( this.Parent.Parent is JalvaTia.Lambda.FormMainBase )
					{
						( this.Parent.Parent as JalvaTia.Lambda.FormMainBase).RedrawMDIChildren();
					}
				}
			}
			catch(Exception)
			{}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			FormZeirishiMaster.DataManagerToMaster( this.D, this.MessageManagerLambda, this.row1 );
		}

		private void Table_KZKIHO_Shown(object sender, System.EventArgs e)
		{
			try
			{
				float dpi = ControlsManager.GetInstance().DPI;

				if ( dpi != 96 )
				{
					// The width growth is measured from the widths before scaling, so it must be
					// computed before those widths change. At 144 DPI each button grows 244 − 163
					// = 81 px.
					int btnCopyWidthAdujustuent = (int)(dpi / 96 * btnCopy.Width) - btnCopy.Width;
					int btnSaveWidthAdujustuent = (int)(dpi / 96 * btnSave.Width) - btnSave.Width;

					// The scaled X is shifted left by both growths combined. For example, 1.5 ×
					// 115 − 162 gives 10.
					btnCopy.Location = new Point((int)(dpi / 96 * btnCopy.Location.X) - btnCopyWidthAdujustuent - btnSaveWidthAdujustuent
													, btnCopy.Location.Y);
					btnCopy.Width = (int)(dpi / 96 * btnCopy.Width);

					btnSave.Location = new Point((int)(dpi / 96 * btnSave.Location.X) - btnCopyWidthAdujustuent - btnSaveWidthAdujustuent
													, btnSave.Location.Y);
					btnSave.Width = (int)(dpi / 96 * btnSave.Width);
				}
			}
			catch
			{}
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// The components field is null unless the designer created components.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZKIHO));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.btnCopy = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Location = new System.Drawing.Point(0, 37);
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Password;
			this.row1.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")))});
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")))});
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 38);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(463, 212);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(4, 39);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(432, 19);
			this.laRadioGroup1.TabIndex = 1;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(2, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "税理士";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(112, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "税理士法人";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(119, 221);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox1.TabIndex = 2;
			this.laCheckBox1.Text = "税理士法30条";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(243, 221);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(124, 17);
			this.laCheckBox2.TabIndex = 3;
			this.laCheckBox2.Text = "税理士法33の２";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(267, 73);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// btnCopy
			// 
			this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnCopy.Location = new System.Drawing.Point(115, 6);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(163, 25);
			this.btnCopy.TabIndex = 6;
			this.btnCopy.Text = "税理士マスターから転記";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnSave.Location = new System.Drawing.Point(280, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(163, 25);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "税理士マスターへ登録";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(301, 183);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 8;
			// 
			// Table_KZKIHO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(487, 256);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KZKIHO_T_1_1_1";
			this.Name = "Table_KZKIHO";
			this.Shown += new System.EventHandler(this.Table_KZKIHO_Shown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.btnCopy, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
