namespace JalvaTia.VelsaLia
{
    partial class DialogProxyPassword
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.textBoxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGroupBox7 ) ).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.textBoxPassword ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.textBoxUserName ) ).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add( this.buttonCancel );
            this.ultraGroupBox7.Controls.Add( this.buttonOK );
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point( 0, 165 );
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size( 412, 50 );
            this.ultraGroupBox7.TabIndex = 5;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point( 301, 12 );
            this.buttonCancel.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size( 105, 30 );
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point( 190, 12 );
            this.buttonOK.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 105, 30 );
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "&OK";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font( "メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.textBoxPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxPassword.Location = new System.Drawing.Point( 142, 107 );
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '●';
            this.textBoxPassword.Size = new System.Drawing.Size( 228, 29 );
            this.textBoxPassword.TabIndex = 4;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Font = new System.Drawing.Font( "メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.textBoxUserName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxUserName.Location = new System.Drawing.Point( 143, 61 );
            this.textBoxUserName.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size( 228, 29 );
            this.textBoxUserName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 42, 111 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 94, 20 );
            this.label3.TabIndex = 3;
            this.label3.Text = "パスワード(&P)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 42, 65 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 95, 20 );
            this.label1.TabIndex = 1;
            this.label1.Text = "ユーザー名(&U)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 24, 27 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 282, 20 );
            this.label2.TabIndex = 0;
            this.label2.Text = "ユーザー名とパスワードを入力してください。";
            // 
            // DialogProxyPassword
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size( 412, 215 );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.textBoxUserName );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.textBoxPassword );
            this.Controls.Add( this.ultraGroupBox7 );
            this.Font = new System.Drawing.Font( "メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogProxyPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ユーザー認証";
            this.Shown += new System.EventHandler( this.DialogProxyPassword_Shown );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGroupBox7 ) ).EndInit();
            this.ultraGroupBox7.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.textBoxPassword ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.textBoxUserName ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
