namespace JalvaTia.Lambda.Controls
{
	partial class RowList
	{
		#region コンポーネント デザイナで生成されたコード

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RowList));
			this.scrollArea = new System.Windows.Forms.ScrollableControl();
			this.header = new JalvaTia.Lambda.Controls.Row();
			this.footer = new JalvaTia.Lambda.Controls.Row();
			this.meisai = new JalvaTia.Lambda.Controls.Rows();
			this.SuspendLayout();
			//
			// scrollArea
			//
			this.scrollArea.AutoScroll = true;
			this.scrollArea.BackColor = System.Drawing.Color.LightGray;
			this.scrollArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollArea.ForeColor = System.Drawing.SystemColors.Control;
			this.scrollArea.Location = new System.Drawing.Point(0, 0);
			this.scrollArea.Name = "scrollArea";
			this.scrollArea.Size = new System.Drawing.Size(100, 100);
			this.scrollArea.TabIndex = 0;
			this.scrollArea.Text = "scrollArea";
			this.scrollArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scrollArea_MouseDown);
			//
			// header
			//
			this.header.BackColor = System.Drawing.Color.LightGray;
			this.header.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.header.DataManager = null;
			this.header.Dock = System.Windows.Forms.DockStyle.Top;
			this.header.Editor = null;
			this.header.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.header.ForeColor = System.Drawing.SystemColors.ControlText;
			this.header.IsAtrCalc = false;
			this.header.IsMoveControl = true;
			this.header.IsScrollEx = false;
			this.header.IsStopPaint = false;
			this.header.Location = new System.Drawing.Point(0, 0);
			this.header.MDI = null;
			this.header.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("header.MinusCancelFNoList")));
			this.header.Name = "header";
			this.header.Size = new System.Drawing.Size(50, 100);
			this.header.TabIndex = 0;
			this.header.TabStop = false;
			this.header.Text = "header";
			//
			// footer
			//
			this.footer.BackColor = System.Drawing.Color.LightGray;
			this.footer.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.footer.DataManager = null;
			this.footer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.footer.Editor = null;
			this.footer.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.footer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.footer.IsAtrCalc = false;
			this.footer.IsMoveControl = true;
			this.footer.IsScrollEx = false;
			this.footer.IsStopPaint = false;
			this.footer.Location = new System.Drawing.Point(0, 0);
			this.footer.MDI = null;
			this.footer.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("footer.MinusCancelFNoList")));
			this.footer.Name = "footer";
			this.footer.Size = new System.Drawing.Size(50, 100);
			this.footer.TabIndex = 0;
			this.footer.TabStop = false;
			this.footer.Text = "footer";
			//
			// meisai
			//
			this.meisai.AllRows = null;
			this.meisai.AlternatingRowColor = System.Drawing.Color.White;
			this.meisai.BackColor = System.Drawing.Color.LightGray;
			this.meisai.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.meisai.CurrentPage = 0;
			this.meisai.CurrentRowNum = 0;
			this.meisai.DataManager = null;
			this.meisai.DataRows = null;
			this.meisai.DesignRowCount = 1;
			this.meisai.Dock = System.Windows.Forms.DockStyle.Top;
			this.meisai.Editor = null;
			this.meisai.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.meisai.ForeColor = System.Drawing.SystemColors.ControlText;
			this.meisai.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.meisai.IsAtrCalc = false;
			this.meisai.IsMoveControl = true;
			this.meisai.IsPageChange = false;
			this.meisai.IsScrollEx = false;
			this.meisai.IsStopPaint = false;
			this.meisai.Location = new System.Drawing.Point(0, 0);
			this.meisai.MaxMeisaiCount = 0;
			this.meisai.MaxPage = 0;
			this.meisai.MDI = null;
			this.meisai.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("meisai.MinusCancelFNoList")));
			this.meisai.Name = "meisai";
			this.meisai.RowsCount = 50;
			this.meisai.Size = new System.Drawing.Size(200, 200);
			this.meisai.TabIndex = 0;
			this.meisai.TabStop = false;
			this.meisai.Text = "rows1";
			this.meisai.UnitHeight = 0;
			this.meisai.UnitWidth = 0F;
			this.meisai.LocationChanged += new System.EventHandler(this.meisai_LocationChanged);
			//
			// RowList
			//
			this.BackColor = System.Drawing.SystemColors.HotTrack;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

		public JalvaTia.Lambda.Controls.Row header;
		public JalvaTia.Lambda.Controls.Row footer;
		public System.Windows.Forms.ScrollableControl scrollArea;
		public JalvaTia.Lambda.Controls.Rows meisai;
	}
}
