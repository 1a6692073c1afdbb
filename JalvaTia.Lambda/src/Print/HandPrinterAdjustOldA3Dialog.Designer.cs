namespace JalvaTia.Lambda.Print
{
    partial class HandPrinterAdjustOldA3Dialog
    {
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.labelTodo = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.numeditW = new HandNumericEditor();
            this.numeditX = new HandNumericEditor();
            this.labelWAdjust = new System.Windows.Forms.Label();
            this.labelXAdjust = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GroupBoxPrinter = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelPrinterName = new System.Windows.Forms.Label();
            this.numeditH2 = new HandNumericEditor();
            this.numeditY2 = new HandNumericEditor();
            this.numeditH1 = new HandNumericEditor();
            this.numeditY1 = new HandNumericEditor();
            this.labelH2Adjust = new System.Windows.Forms.Label();
            this.labelY2Adjust = new System.Windows.Forms.Label();
            this.labelH1Adjust = new System.Windows.Forms.Label();
            this.labelY1Adjust = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelW = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPaper = new System.Windows.Forms.Panel();
            this.pictureBoxPaper = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).BeginInit();
            this.GroupBoxPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY1)).BeginInit();
            this.panelPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 478);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(684, 45);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = "次へ.png";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonPrint.Appearance = appearance2;
            this.buttonPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonPrint.Location = new System.Drawing.Point(350, 7);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(105, 30);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "テスト印刷(&P)";
            this.buttonPrint.WrapText = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance4.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 4);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(572, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(461, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "完了(&X)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelTodo
            // 
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.labelTodo.Appearance = appearance5;
            this.labelTodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTodo.Location = new System.Drawing.Point(0, 0);
            this.labelTodo.Name = "labelTodo";
            this.labelTodo.Padding = new System.Drawing.Size(4, 0);
            this.labelTodo.Size = new System.Drawing.Size(684, 30);
            this.labelTodo.TabIndex = 1;
            this.labelTodo.Text = "印字位置調整を行います";
            this.labelTodo.UseAppStyling = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.numeditW);
            this.panel1.Controls.Add(this.numeditX);
            this.panel1.Controls.Add(this.labelWAdjust);
            this.panel1.Controls.Add(this.labelXAdjust);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.GroupBoxPrinter);
            this.panel1.Controls.Add(this.numeditH2);
            this.panel1.Controls.Add(this.numeditY2);
            this.panel1.Controls.Add(this.numeditH1);
            this.panel1.Controls.Add(this.numeditY1);
            this.panel1.Controls.Add(this.labelH2Adjust);
            this.panel1.Controls.Add(this.labelY2Adjust);
            this.panel1.Controls.Add(this.labelH1Adjust);
            this.panel1.Controls.Add(this.labelY1Adjust);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelH);
            this.panel1.Controls.Add(this.labelW);
            this.panel1.Controls.Add(this.labelY);
            this.panel1.Controls.Add(this.labelX);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panelPaper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(684, 448);
            this.panel1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 344);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 20);
            this.label3.TabIndex = 20;
            this.label3.Text = "（左右調整）";
            // 
            // numeditW
            // 
            this.numeditW.AlwaysInEditMode = true;
            this.numeditW.FormatString = "";
            this.numeditW.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditW.Location = new System.Drawing.Point(429, 409);
            this.numeditW.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditW.MaskInput = "{double:-3.1}";
            this.numeditW.MaxValue = 999.9D;
            this.numeditW.MinValue = -999.9D;
            this.numeditW.Name = "numeditW";
            this.numeditW.NullText = "0.0";
            this.numeditW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditW.PromptChar = ' ';
            this.numeditW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditW.Size = new System.Drawing.Size(60, 29);
            this.numeditW.TabIndex = 26;
            this.numeditW.Tag = "W";
            this.numeditW.UseAppStyling = false;
            this.numeditW.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditW.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditX
            // 
            this.numeditX.AlwaysInEditMode = true;
            this.numeditX.FormatString = "";
            this.numeditX.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditX.Location = new System.Drawing.Point(429, 367);
            this.numeditX.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditX.MaskInput = "{double:-3.1}";
            this.numeditX.MaxValue = 999.9D;
            this.numeditX.MinValue = -999.9D;
            this.numeditX.Name = "numeditX";
            this.numeditX.NullText = "0.0";
            this.numeditX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditX.PromptChar = ' ';
            this.numeditX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditX.Size = new System.Drawing.Size(60, 29);
            this.numeditX.TabIndex = 22;
            this.numeditX.Tag = "X";
            this.numeditX.UseAppStyling = false;
            this.numeditX.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditX.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // labelWAdjust
            // 
            this.labelWAdjust.AutoSize = true;
            this.labelWAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelWAdjust.Location = new System.Drawing.Point(542, 413);
            this.labelWAdjust.Name = "labelWAdjust";
            this.labelWAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelWAdjust.TabIndex = 28;
            this.labelWAdjust.Text = "＿";
            // 
            // labelXAdjust
            // 
            this.labelXAdjust.AutoSize = true;
            this.labelXAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelXAdjust.Location = new System.Drawing.Point(542, 371);
            this.labelXAdjust.Name = "labelXAdjust";
            this.labelXAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelXAdjust.TabIndex = 24;
            this.labelXAdjust.Text = "＿";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(498, 413);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 20);
            this.label10.TabIndex = 27;
            this.label10.Text = "mm";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(498, 371);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 20);
            this.label11.TabIndex = 23;
            this.label11.Text = "mm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(326, 413);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 20);
            this.label12.TabIndex = 25;
            this.label12.Text = "⑥右側";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(326, 371);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 20);
            this.label13.TabIndex = 21;
            this.label13.Text = "⑤左側";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "（上下調整）";
            // 
            // GroupBoxPrinter
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.GroupBoxPrinter.Appearance = appearance6;
            this.GroupBoxPrinter.Controls.Add(this.labelPrinterName);
            this.GroupBoxPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.GroupBoxPrinter.HeaderAppearance = appearance7;
            this.GroupBoxPrinter.Location = new System.Drawing.Point(4, 4);
            this.GroupBoxPrinter.Name = "GroupBoxPrinter";
            this.GroupBoxPrinter.Size = new System.Drawing.Size(676, 58);
            this.GroupBoxPrinter.TabIndex = 0;
            this.GroupBoxPrinter.Text = "使用するプリンタ";
            this.GroupBoxPrinter.UseAppStyling = false;
            // 
            // labelPrinterName
            // 
            this.labelPrinterName.BackColor = System.Drawing.Color.Transparent;
            this.labelPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterName.Location = new System.Drawing.Point(3, 24);
            this.labelPrinterName.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrinterName.Name = "labelPrinterName";
            this.labelPrinterName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 4);
            this.labelPrinterName.Size = new System.Drawing.Size(670, 31);
            this.labelPrinterName.TabIndex = 0;
            this.labelPrinterName.Text = "使用するプリンタ名";
            this.labelPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numeditH2
            // 
            this.numeditH2.AlwaysInEditMode = true;
            this.numeditH2.FormatString = "";
            this.numeditH2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditH2.Location = new System.Drawing.Point(429, 295);
            this.numeditH2.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditH2.MaskInput = "{double:-3.1}";
            this.numeditH2.MaxValue = 999.9D;
            this.numeditH2.MinValue = -999.9D;
            this.numeditH2.Name = "numeditH2";
            this.numeditH2.NullText = "0.0";
            this.numeditH2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditH2.PromptChar = ' ';
            this.numeditH2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditH2.Size = new System.Drawing.Size(60, 29);
            this.numeditH2.TabIndex = 17;
            this.numeditH2.Tag = "H2";
            this.numeditH2.UseAppStyling = false;
            this.numeditH2.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditH2.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditY2
            // 
            this.numeditY2.AlwaysInEditMode = true;
            this.numeditY2.FormatString = "";
            this.numeditY2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditY2.Location = new System.Drawing.Point(429, 253);
            this.numeditY2.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditY2.MaskInput = "{double:-3.1}";
            this.numeditY2.MaxValue = 999.9D;
            this.numeditY2.MinValue = -999.9D;
            this.numeditY2.Name = "numeditY2";
            this.numeditY2.NullText = "0.0";
            this.numeditY2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditY2.PromptChar = ' ';
            this.numeditY2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditY2.Size = new System.Drawing.Size(60, 29);
            this.numeditY2.TabIndex = 13;
            this.numeditY2.Tag = "Y2";
            this.numeditY2.UseAppStyling = false;
            this.numeditY2.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditY2.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditH1
            // 
            this.numeditH1.AlwaysInEditMode = true;
            this.numeditH1.FormatString = "";
            this.numeditH1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditH1.Location = new System.Drawing.Point(429, 211);
            this.numeditH1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditH1.MaskInput = "{double:-3.1}";
            this.numeditH1.MaxValue = 999.9D;
            this.numeditH1.MinValue = -999.9D;
            this.numeditH1.Name = "numeditH1";
            this.numeditH1.NullText = "0.0";
            this.numeditH1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditH1.PromptChar = ' ';
            this.numeditH1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditH1.Size = new System.Drawing.Size(60, 29);
            this.numeditH1.TabIndex = 9;
            this.numeditH1.Tag = "H1";
            this.numeditH1.UseAppStyling = false;
            this.numeditH1.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditH1.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditY1
            // 
            this.numeditY1.AlwaysInEditMode = true;
            this.numeditY1.FormatString = "";
            this.numeditY1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditY1.Location = new System.Drawing.Point(429, 169);
            this.numeditY1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditY1.MaskInput = "{double:-3.1}";
            this.numeditY1.MaxValue = 999.9D;
            this.numeditY1.MinValue = -999.9D;
            this.numeditY1.Name = "numeditY1";
            this.numeditY1.NullText = "0.0";
            this.numeditY1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditY1.PromptChar = ' ';
            this.numeditY1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditY1.Size = new System.Drawing.Size(60, 29);
            this.numeditY1.TabIndex = 5;
            this.numeditY1.Tag = "Y1";
            this.numeditY1.UseAppStyling = false;
            this.numeditY1.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditY1.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // labelH2Adjust
            // 
            this.labelH2Adjust.AutoSize = true;
            this.labelH2Adjust.ForeColor = System.Drawing.Color.Navy;
            this.labelH2Adjust.Location = new System.Drawing.Point(542, 299);
            this.labelH2Adjust.Name = "labelH2Adjust";
            this.labelH2Adjust.Size = new System.Drawing.Size(22, 20);
            this.labelH2Adjust.TabIndex = 19;
            this.labelH2Adjust.Text = "＿";
            // 
            // labelY2Adjust
            // 
            this.labelY2Adjust.AutoSize = true;
            this.labelY2Adjust.ForeColor = System.Drawing.Color.Navy;
            this.labelY2Adjust.Location = new System.Drawing.Point(543, 257);
            this.labelY2Adjust.Name = "labelY2Adjust";
            this.labelY2Adjust.Size = new System.Drawing.Size(22, 20);
            this.labelY2Adjust.TabIndex = 15;
            this.labelY2Adjust.Text = "＿";
            // 
            // labelH1Adjust
            // 
            this.labelH1Adjust.AutoSize = true;
            this.labelH1Adjust.ForeColor = System.Drawing.Color.Navy;
            this.labelH1Adjust.Location = new System.Drawing.Point(542, 215);
            this.labelH1Adjust.Name = "labelH1Adjust";
            this.labelH1Adjust.Size = new System.Drawing.Size(22, 20);
            this.labelH1Adjust.TabIndex = 11;
            this.labelH1Adjust.Text = "＿";
            // 
            // labelY1Adjust
            // 
            this.labelY1Adjust.AutoSize = true;
            this.labelY1Adjust.ForeColor = System.Drawing.Color.Navy;
            this.labelY1Adjust.Location = new System.Drawing.Point(542, 173);
            this.labelY1Adjust.Name = "labelY1Adjust";
            this.labelY1Adjust.Size = new System.Drawing.Size(22, 20);
            this.labelY1Adjust.TabIndex = 7;
            this.labelY1Adjust.Text = "＿";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 299);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 20);
            this.label6.TabIndex = 18;
            this.label6.Text = "mm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(498, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 20);
            this.label7.TabIndex = 14;
            this.label7.Text = "mm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(498, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "mm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(498, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 20);
            this.label9.TabIndex = 6;
            this.label9.Text = "mm";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(326, 299);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(74, 20);
            this.labelH.TabIndex = 16;
            this.labelH.Text = "④二頁下側";
            // 
            // labelW
            // 
            this.labelW.AutoSize = true;
            this.labelW.Location = new System.Drawing.Point(326, 257);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(74, 20);
            this.labelW.TabIndex = 12;
            this.labelW.Text = "③二頁上側";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(326, 215);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(74, 20);
            this.labelY.TabIndex = 8;
            this.labelY.Text = "②一頁下側";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(326, 173);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(74, 20);
            this.labelX.TabIndex = 4;
            this.labelX.Text = "①一頁上側";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(326, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(258, 80);
            this.label1.TabIndex = 2;
            this.label1.Text = "調整値を入力してください。\r\n\r\n左又は上へ調整する場合にはマイナス入力\r\n右又は下へ調整する場合にはプラス入力";
            // 
            // panelPaper
            // 
            this.panelPaper.BackColor = System.Drawing.Color.White;
            this.panelPaper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPaper.Controls.Add(this.pictureBoxPaper);
            this.panelPaper.Location = new System.Drawing.Point(40, 64);
            this.panelPaper.Name = "panelPaper";
            this.panelPaper.Size = new System.Drawing.Size(212, 380);
            this.panelPaper.TabIndex = 1;
            // 
            // pictureBoxPaper
            // 
            this.pictureBoxPaper.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPaper.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPaper.Name = "pictureBoxPaper";
            this.pictureBoxPaper.Size = new System.Drawing.Size(210, 378);
            this.pictureBoxPaper.TabIndex = 20;
            this.pictureBoxPaper.TabStop = false;
            this.pictureBoxPaper.MouseLeave += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            this.pictureBoxPaper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseMove);
            this.pictureBoxPaper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseUp);
            this.pictureBoxPaper.Paint += new System.Windows.Forms.PaintEventHandler(this.HandPrinterAdjustOldA3Dialog_Paint);
            // 
            // HandPrinterAdjustOldA3Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(684, 523);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.labelTodo);
            this.MinimumSize = new System.Drawing.Size(690, 550);
            this.Name = "HandPrinterAdjustOldA3Dialog";
            this.Text = "印字位置調整";
            this.Load += new System.EventHandler(this.HandPrinterAdjustOldA3Dialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HandPrinterAdjustOldA3Dialog_Paint);
            this.Shown += new System.EventHandler(this.HandPrinterAdjustOldA3Dialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPrinterAdjustOldA3Dialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).EndInit();
            this.GroupBoxPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numeditH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY1)).EndInit();
            this.panelPaper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonPrint;
        public Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel labelTodo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxPrinter;
        private System.Windows.Forms.Label labelPrinterName;
        private HandNumericEditor numeditH2;
        private HandNumericEditor numeditY2;
        private HandNumericEditor numeditH1;
        private HandNumericEditor numeditY1;
        private System.Windows.Forms.Label labelH2Adjust;
        private System.Windows.Forms.Label labelY2Adjust;
        private System.Windows.Forms.Label labelH1Adjust;
        private System.Windows.Forms.Label labelY1Adjust;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelPaper;
        private System.Windows.Forms.PictureBox pictureBoxPaper;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private HandNumericEditor numeditW;
        private HandNumericEditor numeditX;
        private System.Windows.Forms.Label labelWAdjust;
        private System.Windows.Forms.Label labelXAdjust;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
    }
}
