namespace JalvaTia.ZendaTro
{
	partial class DialogPasswordInput
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
			this.label1 = new System.Windows.Forms.Label();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.textBoxPwd = new JalvaTia.ZendaTro.Controls.PasswordTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxIsShow = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.checkBoxIsShow);
			this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
			this.ultraGroupBox2.Controls.Add(this.label1);
			this.ultraGroupBox2.Size = new System.Drawing.Size(490, 244);
			// 
			// titleLabel
			// 
			this.titleLabel.Text = "パスワードの入力";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(26, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(397, 60);
			this.label1.TabIndex = 1;
			this.label1.Text = "マイナンバーの{0}を行うためには、パスワードを入力する必要が\r" + "\n" + "あります。\r\n「キャンセル」を押した場合には、上記の処理を行えません。\r\n";
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Controls.Add(this.textBoxPwd);
			this.ultraGroupBox3.Controls.Add(this.label2);
			this.ultraGroupBox3.Location = new System.Drawing.Point(17, 103);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(454, 69);
			this.ultraGroupBox3.TabIndex = 2;
			// 
			// textBoxPwd
			// 
			this.textBoxPwd.IsConfirm = false;
			this.textBoxPwd.IsShowPassword = true;
			this.textBoxPwd.Location = new System.Drawing.Point(165, 21);
			this.textBoxPwd.Name = "textBoxPwd";
			this.textBoxPwd.Size = new System.Drawing.Size(263, 27);
			this.textBoxPwd.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(22, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 20);
			this.label2.TabIndex = 1;
			this.label2.Text = "パスワード";
			// 
			// checkBoxIsShow
			// 
			this.checkBoxIsShow.AutoSize = true;
			this.checkBoxIsShow.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxIsShow.Location = new System.Drawing.Point(30, 196);
			this.checkBoxIsShow.Name = "checkBoxIsShow";
			this.checkBoxIsShow.Size = new System.Drawing.Size(197, 24);
			this.checkBoxIsShow.TabIndex = 4;
			this.checkBoxIsShow.Text = "パスワードの文字を表示する";
			this.checkBoxIsShow.UseVisualStyleBackColor = false;
			this.checkBoxIsShow.CheckedChanged += new System.EventHandler(this.checkBoxIsShow_CheckedChanged);
			// 
			// DialogPasswordInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(490, 332);
			this.Name = "DialogPasswordInput";
			this.Text = "パスワードの入力";
			this.Load += new System.EventHandler(this.DialogPasswordInput_Load);
			this.Shown += new System.EventHandler(this.DialogPasswordInput_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		protected System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Controls.PasswordTextBox textBoxPwd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxIsShow;
	}
}
