namespace JalvaTia.ZendaTro
{
    partial class FormDialogPasswordBase
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogPasswordBase));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonForgetPwd = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.messageManager1 = new JalvaTia.VelsaLia.MessageManager(this.components);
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
            this.messageSetting11 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting12 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting13 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting14 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting15 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting16 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting17 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting18 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton2 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton3 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton4 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton5 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton6 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton7 = new JalvaTia.VelsaLia.MessageButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonForgetPwd);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 322);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(490, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonForgetPwd
            // 
            this.buttonForgetPwd.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonForgetPwd.Location = new System.Drawing.Point(55, 12);
            this.buttonForgetPwd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonForgetPwd.Name = "buttonForgetPwd";
            this.buttonForgetPwd.Size = new System.Drawing.Size(171, 30);
            this.buttonForgetPwd.TabIndex = 3;
            this.buttonForgetPwd.Text = "パスワードを忘れた場合";
            this.buttonForgetPwd.Visible = false;
            this.buttonForgetPwd.Click += new System.EventHandler(this.buttonForgetPwd_Click);
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = global::JalvaTia.ZendaTro.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance2.ImageBackground = global::JalvaTia.ZendaTro.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.ZendaTro.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(262, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(373, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // titleLabel
            // 
            appearance3.BackColor = System.Drawing.Color.RoyalBlue;
            appearance3.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance3;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(490, 38);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "パスワードの設定";
            // 
            // ultraToolTipManagerBase
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.ultraToolTipManagerBase.Appearance = appearance4;
            this.ultraToolTipManagerBase.ContainingControl = this;
            appearance5.FontData.SizeInPoints = 12F;
            this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance5;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularEtched;
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 38);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(490, 284);
            this.ultraGroupBox2.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCut,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemPaste});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            this.toolStripMenuItemCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.toolStripMenuItemCut.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemCut.Text = "切り取り(&T)";
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemCopy.Text = "コピー(&C)";
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            this.toolStripMenuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.toolStripMenuItemPaste.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemPaste.Text = "貼り付け(&P)";
            // 
            // messageManager1
            // 
            this.messageManager1.IsDetailMessageDisp = true;
            this.messageManager1.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
            this.messageButton1,
            this.messageButton2,
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7});
            this.messageManager1.MessageCheck = false;
            this.messageManager1.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11,
            this.messageSetting12,
            this.messageSetting13,
            this.messageSetting14,
            this.messageSetting15,
            this.messageSetting16,
            this.messageSetting17,
            this.messageSetting18});
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "P01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting1.ID = "P01";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "パスワードは4桁～16桁の間で入力してください";
            this.messageSetting1.Title = "桁数の制限";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "P01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting2.ID = "P02";
            this.messageSetting2.MessageDetail = "パスワードに使える文字は以下の通りです。\r\n\r\n・a～z\r\n・A～Z\r\n・0～9\r\n・`~!" +
    "@#$%^&*()_+={}|\\:\";\'<>?,./-\r\n\r\n※半角スペースは使用できません";
            this.messageSetting2.MessageMain = "パスワードに使用できない文字が含まれています";
            this.messageSetting2.Title = "文字の制限";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "P01OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting3.ID = "P03";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "パスワードには大文字・小文字・数字・記号のうち\r\n3種類以上を使用してください";
            this.messageSetting3.Title = "文字種類の制限";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "P01OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting4.ID = "P04";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "パスワードと確認用パスワードが一致しません";
            this.messageSetting4.Title = "パスワードの不一致";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "P05Yes";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "P05No";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting5.ID = "P05";
            this.messageSetting5.MessageDetail = "";
            this.messageSetting5.MessageMain = "パスワードを設定しない場合、入力されたデータは保存されません\r\nよろしいですか？" +
    "";
            this.messageSetting5.Title = "確認";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "P01OK";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting6.ID = "P06";
            this.messageSetting6.MessageDetail = "入力されたパスワードが正しくないため、データを開けません";
            this.messageSetting6.MessageMain = "入力されたパスワードが設定されているものと一致しません";
            this.messageSetting6.Title = "パスワードの不一致";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "P01OK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting7.ID = "P07";
            this.messageSetting7.MessageDetail = "";
            this.messageSetting7.MessageMain = "パスワードを変更しました";
            this.messageSetting7.Title = "変更完了";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "P01OK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting8.ID = "P08";
            this.messageSetting8.MessageDetail = "<0>";
            this.messageSetting8.MessageMain = "入力されたパスワードが設定されているものと一致しません";
            this.messageSetting8.Title = "パスワードの不一致";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "P01OK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting9.ID = "P00";
            this.messageSetting9.MessageDetail = "<1>";
            this.messageSetting9.MessageMain = "<0>";
            this.messageSetting9.Title = "エラー";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "P01OK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting10.ID = "P09";
            this.messageSetting10.MessageDetail = "";
            this.messageSetting10.MessageMain = "パスワードの認証が完了しました";
            this.messageSetting10.Title = "認証完了";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "P01OK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting11.ID = "P10";
            this.messageSetting11.MessageDetail = "このデータは以下のような状態であるため、パスワードの変更ができません。\r\n\r\n" +
    "\r\n<0>\r\n";
            this.messageSetting11.MessageMain = "パスワードの変更ができませんでした";
            this.messageSetting11.Title = "確認";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "P11Yes";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "P11No";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting12.ID = "P11";
            this.messageSetting12.MessageDetail = "";
            this.messageSetting12.MessageMain = "パスワードを忘れた場合には、マイナンバーの登録や印刷を\r\n行うことができません\r\n\r" +
    "\nマイナンバーをすべて登録し直しますか？";
            this.messageSetting12.Title = "確認";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "P12No";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting13.ID = "P12";
            this.messageSetting13.MessageDetail = "";
            this.messageSetting13.MessageMain = "再登録を行うと、これまでに登録していたこの事業者の\r\nマイナンバーを利用できなく" +
    "なります\r\n\r\n本当に再登録を行いますか？";
            this.messageSetting13.Title = "確認";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "P01OK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting14.ID = "P13";
            this.messageSetting14.MessageDetail = "";
            this.messageSetting14.MessageMain = "読み取り専用データのため\r\n以降の処理を行えません";
            this.messageSetting14.Title = "確認";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "P01OK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting15.ID = "P14";
            this.messageSetting15.MessageDetail = "新しい暗号化方式で保存したマイナンバーデータを、古いバージョンのプログラムで開" +
    "くことはできません。\r\n最新のプログラムをインストールしてください。\r\n" +
    "\r\nエラー内容：<0>";
            this.messageSetting15.MessageMain = "マイナンバーデータは読み込みできない暗号化方式のデータです";
            this.messageSetting15.Title = "暗号化方式チェックエラー";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "P11Yes";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "P11No";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting16.ID = "P15";
            this.messageSetting16.MessageDetail = "パスワードとマイナンバーを削除する場合は＜はい＞をクリックしてください。";
            this.messageSetting16.MessageMain = "パスワードを忘れた場合は、マイナンバーの入力や印刷を行えません。\r\nパスワードを" +
    "削除して、マイナンバーを再登録しますか？";
            this.messageSetting16.Title = "確認";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "P12No";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting17.ID = "P16";
            this.messageSetting17.MessageDetail = "マイナンバーデータを完全に削除する場合は、管理プログラムから削除を行ってくだ" +
    "さい。";
            this.messageSetting17.MessageMain = "一度削除すると、元に戻せません。\r\nパスワードとマイナンバーを本当に削除しますか？" +
    "";
            this.messageSetting17.Title = "確認";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "P01OK";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = JalvaTia.VelsaLia.MessageIconType.None;
            this.messageSetting18.ID = "P17";
            this.messageSetting18.MessageDetail = "新しいプログラムで作成したマイナンバーデータを、古いバージョンのプログラムで開" +
    "くことはできません。\r\n最新のプログラムをインストールしてください。\r\n\r\n（" +
    "例：バージョン２．０で作成したマイナンバーデータはバージョン１．０のプログラムで" +
    "は開くことができません。）";
            this.messageSetting18.MessageMain = "マイナンバーデータに読み込みできないバージョンのデータが含まれています。";
            this.messageSetting18.Title = "バージョンチェックエラー";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "P01OK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.Enable = false;
            this.messageButton2.ID = "P05No";
            this.messageButton2.Text = "いいえ(&N)";
            this.messageButton2.Tooltip = "";
            // 
            // messageButton3
            // 
            this.messageButton3.Enable = false;
            this.messageButton3.ID = "P05Yes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "";
            // 
            // messageButton4
            // 
            this.messageButton4.Enable = false;
            this.messageButton4.ID = "P11No";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "";
            // 
            // messageButton5
            // 
            this.messageButton5.Enable = false;
            this.messageButton5.ID = "P11Yes";
            this.messageButton5.Text = "はい(&Y)";
            this.messageButton5.Tooltip = "";
            // 
            // messageButton6
            // 
            this.messageButton6.Enable = false;
            this.messageButton6.ID = "P12No";
            this.messageButton6.Text = "いいえ(&N)";
            this.messageButton6.Tooltip = "";
            // 
            // messageButton7
            // 
            this.messageButton7.Enable = false;
            this.messageButton7.ID = "P12Yes";
            this.messageButton7.Text = "はい(&Y)";
            this.messageButton7.Tooltip = "";
            // 
            // FormDialogPasswordBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(490, 372);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDialogPasswordBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パスワードの設定";
            this.Load += new System.EventHandler(this.FormDialogPasswordBase_Load);
            this.Shown += new System.EventHandler(this.FormDialogPasswordBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDialogPasswordBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonCancel;
        protected Infragistics.Win.Misc.UltraButton buttonOK;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
        protected Infragistics.Win.Misc.UltraLabel titleLabel;
        private JalvaTia.VelsaLia.MessageManager messageManager1;
        protected Infragistics.Win.Misc.UltraButton buttonForgetPwd;
        private JalvaTia.VelsaLia.MessageButton messageButton1;
        private JalvaTia.VelsaLia.MessageButton messageButton2;
        private JalvaTia.VelsaLia.MessageButton messageButton3;
        private JalvaTia.VelsaLia.MessageButton messageButton4;
        private JalvaTia.VelsaLia.MessageButton messageButton5;
        private JalvaTia.VelsaLia.MessageButton messageButton6;
        private JalvaTia.VelsaLia.MessageButton messageButton7;
        private JalvaTia.VelsaLia.MessageSetting messageSetting1;
        private JalvaTia.VelsaLia.MessageSetting messageSetting2;
        private JalvaTia.VelsaLia.MessageSetting messageSetting3;
        private JalvaTia.VelsaLia.MessageSetting messageSetting4;
        private JalvaTia.VelsaLia.MessageSetting messageSetting5;
        private JalvaTia.VelsaLia.MessageSetting messageSetting6;
        private JalvaTia.VelsaLia.MessageSetting messageSetting7;
        private JalvaTia.VelsaLia.MessageSetting messageSetting8;
        private JalvaTia.VelsaLia.MessageSetting messageSetting9;
        private JalvaTia.VelsaLia.MessageSetting messageSetting10;
        private JalvaTia.VelsaLia.MessageSetting messageSetting11;
        private JalvaTia.VelsaLia.MessageSetting messageSetting12;
        private JalvaTia.VelsaLia.MessageSetting messageSetting13;
        private JalvaTia.VelsaLia.MessageSetting messageSetting14;
        private JalvaTia.VelsaLia.MessageSetting messageSetting15;
        private JalvaTia.VelsaLia.MessageSetting messageSetting16;
        private JalvaTia.VelsaLia.MessageSetting messageSetting17;
        private JalvaTia.VelsaLia.MessageSetting messageSetting18;
    }
}
