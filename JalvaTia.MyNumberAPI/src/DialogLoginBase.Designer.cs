namespace JalvaTia.MyNumberAPI
{
    partial class DialogLoginBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogLoginBase));
            this.messageManager = new JalvaTia.VelsaLia.MessageManager(this.components);
            this.messageSetting1 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting2 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting3 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting4 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting5 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting6 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting7 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting8 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting9 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting10 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.SuspendLayout();
            // 
            // messageManager
            // 
            this.messageManager.IsDetailMessageDisp = true;
            this.messageManager.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
            this.messageButton1});
            this.messageManager.MessageCheck = false;
            this.messageManager.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10});
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "A01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting1.ID = "A01";
            this.messageSetting1.MessageDetail = "ユーザーID、パスワードをお忘れの方（魔法陣会員サイトにアクセスします）\r\nhttp://members.example/login/passwordresetform.php";
            this.messageSetting1.MessageMain = "ユーザーIDまたはパスワードに誤りがあります\r\nもう一度、入力し直してください";
            this.messageSetting1.Title = "ログインエラー";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "A01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting2.ID = "A02";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "自動ログインに失敗しました\r\n再度ログイン画面からログインしてください";
            this.messageSetting2.Title = "ログインエラー";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "A01OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting3.ID = "A03";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "会員サイトにご登録のメールアドレスに問題があります\r\n" + "\r\n" + "会員サイトの管理者に確認してください";
            this.messageSetting3.Title = "二段階認証エラー";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "A01OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting4.ID = "A04";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "<0>を入力してください";
            this.messageSetting4.Title = "確認";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "A01OK";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting5.ID = "A05";
            this.messageSetting5.MessageDetail = "<0>";
            this.messageSetting5.MessageMain = "エラーが発生しました";
            this.messageSetting5.Title = "APIエラー";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "A01OK";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting6.ID = "A06";
            this.messageSetting6.MessageDetail = "（考えられる原因）\r\n　・インターネットに接続されていない\r\n　・通信が切断された\r\n　・魔法陣会員サイトがメンテナンス中である";
            this.messageSetting6.MessageMain = "魔法陣会員サイトにアクセスすることができませんでした\r\nしばらく経過した後に再度サインインを行ってください";
            this.messageSetting6.Title = "ネットワークエラー";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "A01OK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting7.ID = "A99";
            this.messageSetting7.MessageDetail = "<0>";
            this.messageSetting7.MessageMain = "エラーが発生しました";
            this.messageSetting7.Title = "エラー";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "A01OK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting8.ID = "A07";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "魔法陣の設定ファイルが別のプロセスで使用されているため、\r\n二段階認証済みであることをファイルに保存すること" +
                "ができませんでした\r\n" + "\r\n" + "次回サインインを行う時に再度二段階認証を行う必要があります";
            this.messageSetting8.Title = "確認";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "A01OK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting9.ID = "A08";
            this.messageSetting9.MessageDetail = "この事業者のデータが、他の管理グループによって既に魔法陣会員サイトに登録されている場合、マイナンバー\r\n" + "に関する処理を行うことはできません。";
            this.messageSetting9.MessageMain = "他の管理グループによって魔法陣会員サイトに登録されたデータについては\r\nアクセスすることができません";
            this.messageSetting9.Title = "確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "A01OK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting10.ID = "A09";
            this.messageSetting10.MessageDetail = "（考えられる原因）\r\n　・インターネットに接続されていない\r\n　・通信が切断された\r\n　・魔" +
                "法陣会員サイトがメンテナンス中である";
            this.messageSetting10.MessageMain = "魔法陣会員サイトにアクセスすることができませんでした\r\nそのため、帳票にマイナンバーを印刷する" +
                "ことはできません\r\n" + "\r\n" + "マイナンバーを印刷するためには、しばらく経過した後に再度サインインを行ってください";
            this.messageSetting10.Title = "ネットワークエラー";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "A01OK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // DialogLoginBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 408);
            this.Name = "DialogLoginBase";
            this.ResumeLayout(false);

        }

        #endregion
        public JalvaTia.VelsaLia.MessageManager messageManager;
        private VelsaLia.MessageButton messageButton1;
        private VelsaLia.MessageSetting messageSetting1;
        private VelsaLia.MessageSetting messageSetting2;
        private VelsaLia.MessageSetting messageSetting3;
        private VelsaLia.MessageSetting messageSetting4;
        private VelsaLia.MessageSetting messageSetting5;
        private VelsaLia.MessageSetting messageSetting6;
        private VelsaLia.MessageSetting messageSetting7;
        private VelsaLia.MessageSetting messageSetting8;
        private VelsaLia.MessageSetting messageSetting9;
        private VelsaLia.MessageSetting messageSetting10;
    }
}
