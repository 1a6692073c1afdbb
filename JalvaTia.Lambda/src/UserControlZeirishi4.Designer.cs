namespace JalvaTia.Lambda
{
	public partial class UserControlZeirishi4
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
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

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(42, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "税理士基本情報の変更を正常に完了しました。";
			// 
			// UserControlZeirishi4
			// 
			this.Controls.Add(this.label1);
			this.MessageString = "完了しました";
			this.Name = "UserControlZeirishi4";
			this.Size = new System.Drawing.Size(989, 637);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private int _backButtonWidth;
	}
}
