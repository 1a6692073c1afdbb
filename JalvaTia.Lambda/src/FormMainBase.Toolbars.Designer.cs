namespace JalvaTia.Lambda
{
    public partial class FormMainBase
    {
        /// <summary>
        /// Page, recalculation and inheritance-tax record toolbars start hidden and unlisted.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ファイル");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票メニューの設定");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("オプション");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ウィンドウ");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ヘルプ");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("デバッグ");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("FileToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新規作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("開く");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("保存");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ管理");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印刷プレビュー");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("EditToolBar");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("上書き", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("項目の編集");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("HojinInfoToolBar");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("読み取り専用モード");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人No");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人名");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("区分");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("申告の種類");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("青白区分");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("事業年度");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("翌年度準備");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool9 = new Infragistics.Win.UltraWinToolbars.LabelTool("マイナンバー状態");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Gyo_Edit_ToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar6 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Retu_Edit_ToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar7 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("OptionToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("処理選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("小計の設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印字設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票名の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("設定");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar8 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ページ変更ツールバー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPrev");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool10 = new Infragistics.Win.UltraWinToolbars.LabelTool("DBPageNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBNext");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar9 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("再計算ツールバー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar10 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("相続税個別処理ツールバー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tテキスト出力");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar11 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("レコード選択ツールバー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ一覧");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最後");
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem9.Text = "コピー(&C)";
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem8.Text = "削除(&D)";            
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 188);
            this.windowDockingArea2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(205, 322);
            this.windowDockingArea2.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.panel2);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(928, 164);
            this.dockableWindow1.TabIndex = 56;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
											this.切り取りToolStripMenuItem,
											this.コピーToolStripMenuItem,
											this.貼り付けToolStripMenuItem,
											this.toolStripMenuItem1,
											this.行の編集ToolStripMenuItem,
											this.列の編集toolStripMenuItem,
											this.toolStripMenuItem2,
											this.上書きToolStripMenuItem,
											this.toolStripSeparator1,
											this.項目の編集toolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 176);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.切り取りToolStripMenuItem.Tag = "切り取り";
            this.切り取りToolStripMenuItem.Text = "切り取り(&X)";
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.コピーToolStripMenuItem.Tag = "コピー";
            this.コピーToolStripMenuItem.Text = "コピー(&C)";
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.貼り付けToolStripMenuItem.Tag = "貼り付け";
            this.貼り付けToolStripMenuItem.Text = "貼り付け(&P)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
            // 
            // 行の編集ToolStripMenuItem
            // 
            this.行の編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
												this.行の挿入IToolStripMenuItem,
												this.行の削除DToolStripMenuItem,
												this.行のコピーCToolStripMenuItem,
												this.行の貼付けVToolStripMenuItem,
												this.上へ移動UToolStripMenuItem,
												this.下へ移動BToolStripMenuItem});
            this.行の編集ToolStripMenuItem.Name = "行の編集ToolStripMenuItem";
            this.行の編集ToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.行の編集ToolStripMenuItem.Tag = "行の編集";
            this.行の編集ToolStripMenuItem.Text = "行の編集(&G)";
            this.行の編集ToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.行の編集ToolStripMenuItem_DropDownItemClicked);
            // 
            // 行の挿入IToolStripMenuItem
            // 
            this.行の挿入IToolStripMenuItem.Name = "行の挿入IToolStripMenuItem";
            this.行の挿入IToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.行の挿入IToolStripMenuItem.Tag = "行の挿入";
            this.行の挿入IToolStripMenuItem.Text = "行の挿入(&I)";
            //
            // 行の削除DToolStripMenuItem
            // 
            this.行の削除DToolStripMenuItem.Name = "行の削除DToolStripMenuItem";
            this.行の削除DToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.行の削除DToolStripMenuItem.Tag = "行の削除";
            this.行の削除DToolStripMenuItem.Text = "行の削除(&D)";
            // 
            // 行のコピーCToolStripMenuItem
            // 
            this.行のコピーCToolStripMenuItem.Name = "行のコピーCToolStripMenuItem";
            this.行のコピーCToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.行のコピーCToolStripMenuItem.Tag = "行のコピー";
            this.行のコピーCToolStripMenuItem.Text = "行のコピー(&C)";
            // 
            // 行の貼付けVToolStripMenuItem
            // 
            this.行の貼付けVToolStripMenuItem.Name = "行の貼付けVToolStripMenuItem";
            this.行の貼付けVToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.行の貼付けVToolStripMenuItem.Tag = "行の貼付け";
            this.行の貼付けVToolStripMenuItem.Text = "行の貼付け(&Y)";
            // 
            // 上へ移動UToolStripMenuItem
            // 
            this.上へ移動UToolStripMenuItem.Name = "上へ移動UToolStripMenuItem";
            this.上へ移動UToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.上へ移動UToolStripMenuItem.Tag = "上へ移動";
            this.上へ移動UToolStripMenuItem.Text = "上へ移動(&U)";
            // 
            // 下へ移動BToolStripMenuItem
            // 
            this.下へ移動BToolStripMenuItem.Name = "下へ移動BToolStripMenuItem";
            this.下へ移動BToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.下へ移動BToolStripMenuItem.Tag = "下へ移動";
            this.下へ移動BToolStripMenuItem.Text = "下へ移動(&B)";
            // 
            // 列の編集toolStripMenuItem
            // 
            this.列の編集toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
												this.列の挿入IToolStripMenuItem,
												this.列の削除DToolStripMenuItem,
												this.列のコピーCToolStripMenuItem,
												this.列の貼付けVToolStripMenuItem,
												this.左へ移動UToolStripMenuItem1,
												this.右へ移動RToolStripMenuItem});
            this.列の編集toolStripMenuItem.Name = "列の編集toolStripMenuItem";
            this.列の編集toolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.列の編集toolStripMenuItem.Tag = "列の編集";
            this.列の編集toolStripMenuItem.Text = "列の編集(&R)";
            this.列の編集toolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.列の編集toolStripMenuItem_DropDownItemClicked);
            // 
            // 列の挿入IToolStripMenuItem
            // 
            this.列の挿入IToolStripMenuItem.Name = "列の挿入IToolStripMenuItem";
            this.列の挿入IToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.列の挿入IToolStripMenuItem.Tag = "列の挿入";
            this.列の挿入IToolStripMenuItem.Text = "列の挿入(&I)";
            // 
            // 列の削除DToolStripMenuItem
            // 
            this.列の削除DToolStripMenuItem.Name = "列の削除DToolStripMenuItem";
            this.列の削除DToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.列の削除DToolStripMenuItem.Tag = "列の削除";
            this.列の削除DToolStripMenuItem.Text = "列の削除(&D)";
            // 
            // 列のコピーCToolStripMenuItem
            // 
            this.列のコピーCToolStripMenuItem.Name = "列のコピーCToolStripMenuItem";
            this.列のコピーCToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.列のコピーCToolStripMenuItem.Tag = "列のコピー";
            this.列のコピーCToolStripMenuItem.Text = "列のコピー(&C)";
            // 
            // 列の貼付けVToolStripMenuItem
            // 
            this.列の貼付けVToolStripMenuItem.Name = "列の貼付けVToolStripMenuItem";
            this.列の貼付けVToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.列の貼付けVToolStripMenuItem.Tag = "列の貼付け";
            this.列の貼付けVToolStripMenuItem.Text = "列の貼付け(&Y)";
            // 
            // 左へ移動UToolStripMenuItem1
            // 
            this.左へ移動UToolStripMenuItem1.Name = "左へ移動UToolStripMenuItem1";
            this.左へ移動UToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.左へ移動UToolStripMenuItem1.Tag = "左へ移動";
            this.左へ移動UToolStripMenuItem1.Text = "左へ移動(&L)";
            // 
            // 右へ移動RToolStripMenuItem
            // 
            this.右へ移動RToolStripMenuItem.Name = "右へ移動RToolStripMenuItem";
            this.右へ移動RToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.右へ移動RToolStripMenuItem.Tag = "右へ移動";
            this.右へ移動RToolStripMenuItem.Text = "右へ移動(&R)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 6);
            // 
            // 上書きToolStripMenuItem
            // 
            this.上書きToolStripMenuItem.Name = "上書きToolStripMenuItem";
            this.上書きToolStripMenuItem.ShortcutKeyDisplayString = "F9";
            this.上書きToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.上書きToolStripMenuItem.Tag = "上書き";
            this.上書きToolStripMenuItem.Text = "上書き(&K)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 項目の編集toolStripMenuItem
            // 
            this.項目の編集toolStripMenuItem.Name = "項目の編集toolStripMenuItem";
            this.項目の編集toolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.項目の編集toolStripMenuItem.Tag = "項目の編集";
            this.項目の編集toolStripMenuItem.Text = "項目の編集(&M)";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList2.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList2.Images.SetKeyName(2, "データを開く.png");
            this.imageList2.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList2.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList2.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList2.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList2.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList2.Images.SetKeyName(8, "データのリストア.png");
            this.imageList2.Images.SetKeyName(9, "データを管理する.png");
            this.imageList2.Images.SetKeyName(10, "データを削除.png");
            this.imageList2.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList2.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList2.Images.SetKeyName(13, "印刷.png");
            this.imageList2.Images.SetKeyName(14, "個別印刷.png");
            this.imageList2.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList2.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList2.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList2.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList2.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList2.Images.SetKeyName(20, "行の挿入.png");
            this.imageList2.Images.SetKeyName(21, "行の削除.png");
            this.imageList2.Images.SetKeyName(22, "行のコピー.png");
            this.imageList2.Images.SetKeyName(23, "行の貼付.png");
            this.imageList2.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList2.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList2.Images.SetKeyName(26, "列を挿入.png");
            this.imageList2.Images.SetKeyName(27, "列を削除.png");
            this.imageList2.Images.SetKeyName(28, "列をコピー.png");
            this.imageList2.Images.SetKeyName(29, "列の貼付.png");
            this.imageList2.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList2.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList2.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList2.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList2.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList2.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList2.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList2.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList2.Images.SetKeyName(38, "処理の選択.png");
            this.imageList2.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList2.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList2.Images.SetKeyName(41, "ページ設定.png");
            this.imageList2.Images.SetKeyName(42, "次へL.png");
            this.imageList2.Images.SetKeyName(43, "戻るL.png");
            this.imageList2.Images.SetKeyName(44, "help32.gif");
            // 
            // ultraToolTipManager1
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraToolTipManager1.Appearance = appearance7;
            this.ultraToolTipManager1.AutoPopDelay = 1000;
            this.ultraToolTipManager1.ContainingControl = this;
            appearance8.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance8;
            // 
            // _FormMainBase_Toolbars_Dock_Area_Left
            // 
            this._FormMainBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._FormMainBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormMainBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 188);
            this._FormMainBase_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBase_Toolbars_Dock_Area_Left.Name = "_FormMainBase_Toolbars_Dock_Area_Left";
            this._FormMainBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 322);
            this._FormMainBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ImageListLarge = this.imageList2;
            this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Draw;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.XML;
            this.ultraToolbarsManager1.SettingsKey = "MainForm.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ShowShortcutsInToolTips = true;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingSize = new System.Drawing.Size(487, 21);
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        popupMenuTool1,
                        popupMenuTool2,
                        buttonTool1,
                        popupMenuTool3,
                        popupMenuTool4,
                        popupMenuTool5,
                        popupMenuTool6});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Settings.ToolSpacing = 3;
            ultraToolbar1.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Text = "メインメニュー";
            // 
            // FileToolBar
            // 
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            popupMenuTool8.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool2,
                             buttonTool3,
                             buttonTool4,
                             popupMenuTool7,
                             popupMenuTool8,
                             buttonTool5});
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar2.Text = "ファイルツールバー";
            // 
            // EditToolBar
            // 
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 3;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             stateButtonTool1,
                             buttonTool6});
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar3.Text = "編集ツールバー";
            //
            // ToolDataInfo
            //
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 6;
            labelTool2.InstanceProps.IsFirstInGroup = true;
            labelTool3.InstanceProps.IsFirstInGroup = true;
            labelTool4.InstanceProps.IsFirstInGroup = true;
            labelTool5.InstanceProps.IsFirstInGroup = true;
            labelTool6.InstanceProps.IsFirstInGroup = true;
            labelTool7.InstanceProps.IsFirstInGroup = true;
            labelTool8.InstanceProps.IsFirstInGroup = true;
            labelTool9.InstanceProps.IsFirstInGroup = true;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             labelTool1,
                             labelTool2,
                             labelTool3,
                             labelTool4,
                             labelTool5,
                             labelTool6,
                             labelTool7,
                             labelTool8,
                             labelTool9});
            appearance9.BackColor = System.Drawing.Color.LightGray;
            appearance9.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.TextHAlignAsString = "Center";
            ultraToolbar4.Settings.Appearance = appearance9;
            ultraToolbar4.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar4.Text = "データ情報ツールバー";
            // 
            // Gyo_Edit_ToolBar
            // 
            ultraToolbar5.DockedColumn = 0;
            ultraToolbar5.DockedRow = 4;
            ultraToolbar5.FloatingSize = new System.Drawing.Size(525, 24);
            ultraToolbar5.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool7,
                             buttonTool8,
                             buttonTool9,
                             buttonTool10,
                             buttonTool11,
                             buttonTool12});
            ultraToolbar5.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar5.Text = "行の編集ツールバー";
            // 
            // Retu_Edit_ToolBar
            // 
            ultraToolbar6.DockedColumn = 0;
            ultraToolbar6.DockedRow = 5;
            ultraToolbar6.FloatingSize = new System.Drawing.Size(524, 24);
            ultraToolbar6.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool13,
                             buttonTool14,
                             buttonTool15,
                             buttonTool16,
                             buttonTool17,
                             buttonTool18});
            ultraToolbar6.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar6.Text = "列の編集ツールバー";
            // 
            // OptionToolBar
            // 
            ultraToolbar7.DockedColumn = 0;
            ultraToolbar7.DockedRow = 2;
            ultraToolbar7.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool19,
                             buttonTool20,
                             buttonTool21,
                             buttonTool22,
                             buttonTool23});
            ultraToolbar7.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
            ultraToolbar7.Text = "オプションツールバー";
            //
            //　PageToolBar
            //
            ultraToolbar8.DockedColumn = 0;
            ultraToolbar8.DockedRow = 6;
            ultraToolbar8.FloatingLocation = new System.Drawing.Point(492, 292);
            ultraToolbar8.FloatingSize = new System.Drawing.Size(265, 24);
            labelTool10.InstanceProps.Width = 49;
            ultraToolbar8.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool24,
                             labelTool10,
                             buttonTool25});
            ultraToolbar8.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Khaki;
            appearance10.BackColor2 = System.Drawing.Color.Gold;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraToolbar8.Settings.Appearance = appearance10;
            ultraToolbar8.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar8.ShowInToolbarList = false;
            ultraToolbar8.Text = "ページ変更ツールバー";
            ultraToolbar8.Visible = false;
            //
            // 再計算Toolbar
            //
            ultraToolbar9.DockedColumn = 1;
            ultraToolbar9.DockedRow = 1;
            ultraToolbar9.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool26});
            ultraToolbar9.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.Khaki;
            appearance11.BackColor2 = System.Drawing.Color.Gold;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraToolbar9.Settings.Appearance = appearance11;
            ultraToolbar9.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar9.ShowInToolbarList = false;
            ultraToolbar9.Text = "再計算ツールバー";
            ultraToolbar9.Visible = false;
            //
            // ToolSOZOK
            //
            ultraToolbar10.DockedColumn = 1;
            ultraToolbar10.DockedRow = 2;
            ultraToolbar10.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool27,
                             buttonTool28});
            ultraToolbar10.ShowInToolbarList = false;
            ultraToolbar10.Text = "相続税個別処理ツールバー";
            ultraToolbar10.Visible = false;
            //
            // ToolSOZOK_RecSet
            //
            ultraToolbar11.DockedColumn = 1;
            ultraToolbar11.DockedRow = 3;
            ultraToolbar11.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                             buttonTool29,
                             buttonTool30,
                             buttonTool31,
                             buttonTool32,
                             buttonTool33});
            ultraToolbar11.ShowInToolbarList = false;
            ultraToolbar11.Text = "レコード選択ツールバー";
            ultraToolbar11.Visible = false;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                    ultraToolbar1,
                    ultraToolbar2,
                    ultraToolbar3,
                    ultraToolbar4,
                    ultraToolbar5,
                    ultraToolbar6,
                    ultraToolbar7,
                    ultraToolbar8,
                    ultraToolbar9,
                    ultraToolbar10,
                    ultraToolbar11});
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRight;
        }
    }
}
