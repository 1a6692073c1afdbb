/*
 * A settings panel where the user picks, separately for the header and the footer, whether it
 * prints, its alignment and its text, for one PrintMode. The controls themselves hold the
 * settings, and every public property reads or writes them directly. Assigning PrintMode copies a
 * PrinterConfig's values into the controls. Save writes the control values back through a new
 * PrinterConfig, and IsChange compares them with a freshly built one. Item buttons append
 * placeholders such as ＆[日付] to the text boxes. The constructor must call InitializeComponent
 * before it touches any control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using JalvaTia.Lambda.Properties;

namespace JalvaTia.Lambda.Print
{
    public class HandHeaderFooter  : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The remaining designer fields come in pairs: names ending in 1 belong to the header
		/// group and names ending in 2 to the footer group, and each pair is handled by mirrored
		/// code.
		/// </summary>
		private UltraLabel labelTitle;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.CheckBox checkBoxHeader;
		private UltraGroupBox groupBoxHeader;
		private System.Windows.Forms.TextBox textBoxHeader;
		private System.Windows.Forms.RadioButton radioButtonRight1;
		private System.Windows.Forms.RadioButton radioButtonCenter1;
		private System.Windows.Forms.RadioButton radioButtonLeft1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkBoxFooter;
		private UltraGroupBox groupBoxFooter;
		private System.Windows.Forms.TextBox textBoxFooter;
		private System.Windows.Forms.RadioButton radioButtonRight2;
		private System.Windows.Forms.RadioButton radioButtonCenter2;
		private System.Windows.Forms.RadioButton radioButtonLeft2;

        /// <summary>
        /// The mode whose configuration SetPrintMode, Save and IsChange use; it stays 白紙 until the
        /// PrintMode property is assigned.
        /// </summary>
        private PrintMode pmPrintMode = PrintMode.白紙;
        /// <summary>
        /// Read by the two name-button handlers to decide between inserting a ＆[...] placeholder
        /// and inserting the raw tag text.
        /// </summary>
        private bool isZeirishi = true;
        /// <summary>
        /// 税理士税理でフラグ
        /// </summary>
        public bool IsZeirishi
        {
            get { return this.isZeirishi; }
            set { this.isZeirishi = value; }
        }


        #region プロパティ


        /// <summary>
        /// 設定する印刷物
        /// </summary>
        public PrintMode PrintMode { set { SetPrintMode(value); } }
        /// <summary>
        /// ヘッダーを出力の有無
        /// </summary>
        public bool IsHeader
        {
            get { return this.checkBoxHeader.Checked; }
            set { this.checkBoxHeader.Checked = value; }
        }
        /// <summary>
        /// ヘッダーの位置
        /// </summary>
        public StringAlignment HeaderAlign
        {
            // Derived from whichever radio button is checked, testing center, then right, with
            // left as the fallback, so even a state with no button checked reads as Near.
            get
            {
                if (this.radioButtonCenter1.Checked)
                    return StringAlignment.Center;
                else if (this.radioButtonRight1.Checked)
                    return StringAlignment.Far;
                else
                    return StringAlignment.Near;
            }
            set
            {
                // Far and any value outside the enum both select the right button, so
                // (StringAlignment)5 reads back as Far. The three buttons share a parent, so
                // checking one unchecks the others.
                switch (value)
                {
                    case StringAlignment.Near:
                        this.radioButtonLeft1.Checked = true;
                        break;
                    case StringAlignment.Center:
                        this.radioButtonCenter1.Checked = true;
                        break;
                    case StringAlignment.Far:
                    default:
                        this.radioButtonRight1.Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// ヘッダーのテキスト
        /// </summary>
        public string HeaderText
        {
            get { return this.textBoxHeader.Text; }
            set { this.textBoxHeader.Text = value; }
        }
        /// <summary>
        /// フッターを出力の有無
        /// </summary>
        public bool IsFooter
        {
            get { return this.checkBoxFooter.Checked; }
            set { this.checkBoxFooter.Checked = value; }
        }
        /// <summary>
        /// フッターの位置
        /// </summary>
        public StringAlignment FooterAlign
        {
            get
            {
                if (this.radioButtonCenter2.Checked)
                    return StringAlignment.Center;
                else if (this.radioButtonRight2.Checked)
                    return StringAlignment.Far;
                else
                    return StringAlignment.Near;
            }
            set
            {
                switch(value)
                {
                    case StringAlignment.Near:
                        this.radioButtonLeft2.Checked = true;
                        break;
                    case StringAlignment.Center:
                        this.radioButtonCenter2.Checked = true;
                        break;
                    case StringAlignment.Far:
                    default:
                        this.radioButtonRight2.Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// フッターのテキスト
        /// </summary>
        public string FooterText
        {
            get { return this.textBoxFooter.Text; }
            set { this.textBoxFooter.Text = value; }
        }
        /// <summary>
        /// 今の設定内容は変更されているか
        /// </summary>
        public bool IsChange
        {
            get
            {
                // A new PrinterConfig is built on every read, so the comparison is against
                // whatever that config reports for the current mode. For example, if its
                // HeaderText is "＆[日付]" and the user appended "x", the result is true.
                var pc = new PrinterConfig(this.pmPrintMode);
                return pc.IsHeader != this.IsHeader || pc.HeaderAlign != this.HeaderAlign || pc.HeaderText != this.HeaderText
                    || pc.IsFooter != this.IsFooter || pc.FooterAlign != this.FooterAlign || pc.FooterText != this.FooterText;
            }
        }

        #endregion


        public HandHeaderFooter()
		{
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            //-
            // 印刷アイテム ボタンに項目名を設定
            //-
            this.buttonHojin1.Tag = this.buttonHojin2.Tag = LambdaMainProperty.NameCaption;
            // These assignments replace the designer's Tag strings with LambdaMainProperty
            // captions, and the item click handlers insert the Tag. The buttonName tags are not
            // overwritten and keep their designer value.
            this.buttonNendo1.Tag = this.buttonNendo2.Tag = LambdaMainProperty.JigyoNendoCaption;
            this.buttonKubun1.Tag = this.buttonKubun2.Tag = LambdaMainProperty.SinkokuKubunCaption;
            //-
            // テキスト チップ表示
            //-
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonHojin1, LambdaMainProperty.NameCaption + "を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonHojin2, LambdaMainProperty.NameCaption + "を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonNendo1, LambdaMainProperty.JigyoNendoCaption + "を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonNendo2, LambdaMainProperty.JigyoNendoCaption + "を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonKubun1, LambdaMainProperty.SinkokuKubunCaption + "を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonKubun2, LambdaMainProperty.SinkokuKubunCaption + "を出力します");

            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.checkBoxHeader, "ヘッダーを出力する場合はチェックを入れてください");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonName1, "税理士事務所名を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonRight1, "ヘッダーを右上に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonCenter1, "ヘッダーを中央上に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonLeft1, "ヘッダーを左上に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonTime1, "印刷時の時刻を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonDate1, "印刷時の日付を出力します");

            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.checkBoxFooter, "フッターを出力する場合はチェックを入れてください");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonDate2, "印刷時の日付を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonName2, "税理士事務所名を出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonRight2, "フッターを右下に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonCenter2, "フッターを中央下に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.radioButtonLeft2, "フッターを左下に出力します");
            VelsaLia.CommonUtility.SetTooltip(this.ultraToolTipManagerBase, this.buttonTime2, "印刷時の時刻を出力します");
            // The tooltip setting is read once here, so a later change to IsTooltipShow does not
            // affect an already constructed panel.
            bool b = ConfigManager.GetInstance().Setting.IsTooltipShow;
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHojin1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHojin2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonNendo1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonNendo2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonKubun1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonKubun2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.checkBoxHeader, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonName1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonRight1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonCenter1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonLeft1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonTime1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonDate1, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.checkBoxFooter, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonDate2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonName2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonRight2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonCenter2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.radioButtonLeft2, b);
            VelsaLia.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonTime2, b);
        }


        private void SetPrintMode(PrintMode pm_) 
        {
            // The mode is stored before the values are copied so that later Save and IsChange
            // calls use the same mode. Setting IsHeader or IsFooter raises CheckedChanged only
            // when the value actually changes, and that event keeps the group box's Enabled state
            // in step.
            this.pmPrintMode = pm_;
            var pc = new PrinterConfig(this.pmPrintMode);
            this.IsHeader = pc.IsHeader;
            this.HeaderAlign = pc.HeaderAlign;
            this.HeaderText = pc.HeaderText;
            this.IsFooter = pc.IsFooter;
            this.FooterAlign = pc.FooterAlign;
            this.FooterText = pc.FooterText;
        }


        /// <summary>
        /// 設定内容保存
        /// </summary>
        public void Save()
        {
            // The object initializer runs after the constructor, so the control values override
            // any values the config loaded for the mode.
            var pc = new PrinterConfig(this.pmPrintMode)
            {
                IsHeader = this.IsHeader,
                HeaderAlign = this.HeaderAlign,
                HeaderText = this.HeaderText,
                IsFooter = this.IsFooter,
                FooterAlign = this.FooterAlign,
                FooterText = this.FooterText
            };
            pc.Save();
        }


        private void checkBoxHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            // The group boxes start disabled in the designer, matching the unchecked boxes, so
            // this handler keeps the alignment, text and item buttons usable only while output is
            // enabled.
            this.groupBoxHeader.Enabled = ((CheckBox)sender).Checked;
        }

        private void buttonItemHeader_Click(object sender, System.EventArgs e)
        {
            // Appends rather than inserts at the caret. For example, clicking buttonDate1 on text
            // "A" gives "A＆[日付]". MaxLength limits only typing, so repeated clicks can push the
            // text past 100 characters.
            this.textBoxHeader.Text += string.Format("＆[{0}]", ((Button)sender).Tag);
        }

        private void checkBoxFooter_CheckedChanged(object sender, System.EventArgs e)
        {
            this.groupBoxFooter.Enabled = ((CheckBox)sender).Checked;
        }

        private void buttonFooterItem_Click(object sender, System.EventArgs e)
        {
            this.textBoxFooter.Text += string.Format("＆[{0}]", ((Button)sender).Tag);
        }


        private void buttonName1_Click(object sender, EventArgs e)
        {
            // With IsZeirishi true this appends "＆[税理士事務所名]"; otherwise it appends the bare tag
            // text "税理士事務所名".
            this.textBoxHeader.Text += this.IsZeirishi ? string.Format("＆[{0}]", ((Button)sender).Tag) : ((Button)sender).Tag;
        }

        private void buttonName2_Click(object sender, EventArgs e)
        {
            this.textBoxFooter.Text += this.IsZeirishi ? string.Format("＆[{0}]", ((Button)sender).Tag) : ((Button)sender).Tag;
        }

        private void textEditor_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

       
        /// <summary>
        /// [Enter]で次のコントロールへ移動
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is handled; every other key passes through unchanged.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    //[Enter]

                    bool bForward = (e.Modifiers != Keys.Shift); //[Shift]が押されていなかったら次へ

                    //次・前コントロールへ移動
                    TopLevelControl.SelectNextControl(this.ActiveControl, bForward, true, true, true);
                    // Marking the key as handled stops the text box or radio button from
                    // processing the Return itself after focus has moved. Moving is limited to tab
                    // stops, descends into nested containers and wraps around. Shift together with
                    // another modifier such as Ctrl still moves forward, because Modifiers then
                    // differs from Keys.Shift.
                    e.Handled = true;
                    break;
            }
        }

	

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The container owns the tooltip manager, which is created with it in
                // InitializeComponent, so disposing the container also disposes the manager.
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region フィールド

        /// <summary>
        /// Created in InitializeComponent and used by the constructor to attach and enable a
        /// tooltip for each item button, check box and radio button.
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;
        public System.Windows.Forms.Button buttonHojin1;
        public System.Windows.Forms.Button buttonName1;
        public System.Windows.Forms.Button buttonNendo1;
        public System.Windows.Forms.Button buttonKubun1;
        public System.Windows.Forms.Button buttonTime1;
        public System.Windows.Forms.Button buttonDate1;
        public System.Windows.Forms.Button buttonName2;
        public System.Windows.Forms.Button buttonNendo2;
        public System.Windows.Forms.Button buttonKubun2;
        public System.Windows.Forms.Button buttonTime2;
        public System.Windows.Forms.Button buttonHojin2;
        public System.Windows.Forms.Button buttonDate2;
		#endregion

        /// <summary>
        /// Builds the layout. The title, the header panel and the footer panel are all docked Top
        /// and are added in reverse order, so they stack at y = 0, 40 and 184. Each group box
        /// starts disabled, and each right-aligned radio button starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandHeaderFooter));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.checkBoxHeader = new System.Windows.Forms.CheckBox();
            this.groupBoxHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonName1 = new System.Windows.Forms.Button();
            this.buttonNendo1 = new System.Windows.Forms.Button();
            this.buttonKubun1 = new System.Windows.Forms.Button();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.radioButtonRight1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCenter1 = new System.Windows.Forms.RadioButton();
            this.radioButtonLeft1 = new System.Windows.Forms.RadioButton();
            this.buttonHojin1 = new System.Windows.Forms.Button();
            this.buttonTime1 = new System.Windows.Forms.Button();
            this.buttonDate1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxFooter = new System.Windows.Forms.CheckBox();
            this.groupBoxFooter = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonDate2 = new System.Windows.Forms.Button();
            this.buttonHojin2 = new System.Windows.Forms.Button();
            this.buttonName2 = new System.Windows.Forms.Button();
            this.buttonNendo2 = new System.Windows.Forms.Button();
            this.buttonKubun2 = new System.Windows.Forms.Button();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.radioButtonRight2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCenter2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLeft2 = new System.Windows.Forms.RadioButton();
            this.buttonTime2 = new System.Windows.Forms.Button();
            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxHeader)).BeginInit();
            this.groupBoxHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFooter)).BeginInit();
            this.groupBoxFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance1;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Location = new System.Drawing.Point(2, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(496, 40);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "ヘッダー／フッターを設定します";
            this.labelTitle.UseAppStyling = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.checkBoxHeader);
            this.panelHeader.Controls.Add(this.groupBoxHeader);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(2, 40);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(2);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.panelHeader.Size = new System.Drawing.Size(496, 144);
            this.panelHeader.TabIndex = 1;
            // 
            // checkBoxHeader
            // 
            this.checkBoxHeader.AutoSize = true;
            this.checkBoxHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.checkBoxHeader.Location = new System.Drawing.Point(10, 4);
            this.checkBoxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxHeader.Name = "checkBoxHeader";
            this.checkBoxHeader.Size = new System.Drawing.Size(145, 24);
            this.checkBoxHeader.TabIndex = 0;
            this.checkBoxHeader.Text = "ヘッダーを出力する";
            this.checkBoxHeader.UseVisualStyleBackColor = true;
            this.checkBoxHeader.CheckedChanged += new System.EventHandler(this.checkBoxHeader_CheckedChanged);
            this.checkBoxHeader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxHeader
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxHeader.Appearance = appearance2;
            this.groupBoxHeader.Controls.Add(this.buttonName1);
            this.groupBoxHeader.Controls.Add(this.buttonNendo1);
            this.groupBoxHeader.Controls.Add(this.buttonKubun1);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader);
            this.groupBoxHeader.Controls.Add(this.radioButtonRight1);
            this.groupBoxHeader.Controls.Add(this.radioButtonCenter1);
            this.groupBoxHeader.Controls.Add(this.radioButtonLeft1);
            this.groupBoxHeader.Controls.Add(this.buttonHojin1);
            this.groupBoxHeader.Controls.Add(this.buttonTime1);
            this.groupBoxHeader.Controls.Add(this.buttonDate1);
            this.groupBoxHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxHeader.Enabled = false;
            this.groupBoxHeader.Location = new System.Drawing.Point(0, 12);
            this.groupBoxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.Size = new System.Drawing.Size(496, 132);
            this.groupBoxHeader.TabIndex = 1;
            this.groupBoxHeader.UseAppStyling = false;
            // 
            // buttonName1
            // 
            this.buttonName1.Image = global::JalvaTia.Lambda.Properties.Resources.会計事務所;
            this.buttonName1.Location = new System.Drawing.Point(133, 18);
            this.buttonName1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonName1.Name = "buttonName1";
            this.buttonName1.Size = new System.Drawing.Size(30, 30);
            this.buttonName1.TabIndex = 3;
            this.buttonName1.Tag = "税理士事務所名";
            this.buttonName1.UseVisualStyleBackColor = true;
            this.buttonName1.Click += new System.EventHandler(this.buttonName1_Click);
            // 
            // buttonNendo1
            // 
            this.buttonNendo1.Image = global::JalvaTia.Lambda.Properties.Resources.事業年度;
            this.buttonNendo1.Location = new System.Drawing.Point(95, 18);
            this.buttonNendo1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNendo1.Name = "buttonNendo1";
            this.buttonNendo1.Size = new System.Drawing.Size(30, 30);
            this.buttonNendo1.TabIndex = 2;
            this.buttonNendo1.Tag = "事業年度";
            this.buttonNendo1.UseVisualStyleBackColor = true;
            this.buttonNendo1.Click += new System.EventHandler(this.buttonItemHeader_Click);
            // 
            // buttonKubun1
            // 
            this.buttonKubun1.Image = global::JalvaTia.Lambda.Properties.Resources.申告区分;
            this.buttonKubun1.Location = new System.Drawing.Point(57, 18);
            this.buttonKubun1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKubun1.Name = "buttonKubun1";
            this.buttonKubun1.Size = new System.Drawing.Size(30, 30);
            this.buttonKubun1.TabIndex = 1;
            this.buttonKubun1.Tag = "申告区分";
            this.buttonKubun1.UseVisualStyleBackColor = true;
            this.buttonKubun1.Click += new System.EventHandler(this.buttonItemHeader_Click);
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHeader.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxHeader.Location = new System.Drawing.Point(19, 60);
            this.textBoxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHeader.MaxLength = 100;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(460, 27);
            this.textBoxHeader.TabIndex = 6;
            this.textBoxHeader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.textBoxHeader.Enter += new System.EventHandler(this.textEditor_Enter);
            // 
            // radioButtonRight1
            // 
            this.radioButtonRight1.AutoSize = true;
            this.radioButtonRight1.Checked = true;
            this.radioButtonRight1.Location = new System.Drawing.Point(219, 94);
            this.radioButtonRight1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight1.Name = "radioButtonRight1";
            this.radioButtonRight1.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRight1.TabIndex = 9;
            this.radioButtonRight1.TabStop = true;
            this.radioButtonRight1.Text = "右上";
            this.radioButtonRight1.UseVisualStyleBackColor = true;
            this.radioButtonRight1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonCenter1
            // 
            this.radioButtonCenter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonCenter1.AutoSize = true;
            this.radioButtonCenter1.Location = new System.Drawing.Point(117, 94);
            this.radioButtonCenter1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCenter1.Name = "radioButtonCenter1";
            this.radioButtonCenter1.Size = new System.Drawing.Size(66, 24);
            this.radioButtonCenter1.TabIndex = 8;
            this.radioButtonCenter1.Text = "中央上";
            this.radioButtonCenter1.UseVisualStyleBackColor = true;
            this.radioButtonCenter1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonLeft1
            // 
            this.radioButtonLeft1.AutoSize = true;
            this.radioButtonLeft1.Location = new System.Drawing.Point(21, 94);
            this.radioButtonLeft1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft1.Name = "radioButtonLeft1";
            this.radioButtonLeft1.Size = new System.Drawing.Size(53, 24);
            this.radioButtonLeft1.TabIndex = 7;
            this.radioButtonLeft1.Text = "左上";
            this.radioButtonLeft1.UseVisualStyleBackColor = true;
            this.radioButtonLeft1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // buttonHojin1
            // 
            this.buttonHojin1.Image = global::JalvaTia.Lambda.Properties.Resources.法人名;
            this.buttonHojin1.Location = new System.Drawing.Point(19, 18);
            this.buttonHojin1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHojin1.Name = "buttonHojin1";
            this.buttonHojin1.Size = new System.Drawing.Size(30, 30);
            this.buttonHojin1.TabIndex = 0;
            this.buttonHojin1.Tag = "法人名";
            this.buttonHojin1.UseVisualStyleBackColor = true;
            this.buttonHojin1.Click += new System.EventHandler(this.buttonItemHeader_Click);
            // 
            // buttonTime1
            // 
            this.buttonTime1.Image = global::JalvaTia.Lambda.Properties.Resources.Time;
            this.buttonTime1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTime1.Location = new System.Drawing.Point(209, 18);
            this.buttonTime1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTime1.Name = "buttonTime1";
            this.buttonTime1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonTime1.Size = new System.Drawing.Size(30, 30);
            this.buttonTime1.TabIndex = 5;
            this.buttonTime1.Tag = "時刻";
            this.buttonTime1.UseVisualStyleBackColor = true;
            this.buttonTime1.Click += new System.EventHandler(this.buttonItemHeader_Click);
            // 
            // buttonDate1
            // 
            this.buttonDate1.Image = ((System.Drawing.Image)(resources.GetObject("buttonDate1.Image")));
            this.buttonDate1.Location = new System.Drawing.Point(171, 18);
            this.buttonDate1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDate1.Name = "buttonDate1";
            this.buttonDate1.Size = new System.Drawing.Size(30, 30);
            this.buttonDate1.TabIndex = 4;
            this.buttonDate1.Tag = "日付";
            this.buttonDate1.UseVisualStyleBackColor = true;
            this.buttonDate1.Click += new System.EventHandler(this.buttonItemHeader_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxFooter);
            this.panel1.Controls.Add(this.groupBoxFooter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 184);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.panel1.Size = new System.Drawing.Size(496, 144);
            this.panel1.TabIndex = 2;
            // 
            // checkBoxFooter
            // 
            this.checkBoxFooter.AutoSize = true;
            this.checkBoxFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.checkBoxFooter.Location = new System.Drawing.Point(10, 4);
            this.checkBoxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFooter.Name = "checkBoxFooter";
            this.checkBoxFooter.Size = new System.Drawing.Size(145, 24);
            this.checkBoxFooter.TabIndex = 0;
            this.checkBoxFooter.Text = "フッターを出力する";
            this.checkBoxFooter.UseVisualStyleBackColor = true;
            this.checkBoxFooter.CheckedChanged += new System.EventHandler(this.checkBoxFooter_CheckedChanged);
            this.checkBoxFooter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxFooter
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxFooter.Appearance = appearance3;
            this.groupBoxFooter.Controls.Add(this.buttonDate2);
            this.groupBoxFooter.Controls.Add(this.buttonHojin2);
            this.groupBoxFooter.Controls.Add(this.buttonName2);
            this.groupBoxFooter.Controls.Add(this.buttonNendo2);
            this.groupBoxFooter.Controls.Add(this.buttonKubun2);
            this.groupBoxFooter.Controls.Add(this.textBoxFooter);
            this.groupBoxFooter.Controls.Add(this.radioButtonRight2);
            this.groupBoxFooter.Controls.Add(this.radioButtonCenter2);
            this.groupBoxFooter.Controls.Add(this.radioButtonLeft2);
            this.groupBoxFooter.Controls.Add(this.buttonTime2);
            this.groupBoxFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFooter.Enabled = false;
            this.groupBoxFooter.Location = new System.Drawing.Point(0, 12);
            this.groupBoxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFooter.Name = "groupBoxFooter";
            this.groupBoxFooter.Size = new System.Drawing.Size(496, 132);
            this.groupBoxFooter.TabIndex = 1;
            this.groupBoxFooter.UseAppStyling = false;
            // 
            // buttonDate2
            // 
            this.buttonDate2.Image = ((System.Drawing.Image)(resources.GetObject("buttonDate2.Image")));
            this.buttonDate2.Location = new System.Drawing.Point(171, 18);
            this.buttonDate2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDate2.Name = "buttonDate2";
            this.buttonDate2.Size = new System.Drawing.Size(30, 30);
            this.buttonDate2.TabIndex = 4;
            this.buttonDate2.Tag = "日付";
            this.buttonDate2.UseVisualStyleBackColor = true;
            this.buttonDate2.Click += new System.EventHandler(this.buttonFooterItem_Click);
            // 
            // buttonHojin2
            // 
            this.buttonHojin2.Image = global::JalvaTia.Lambda.Properties.Resources.法人名;
            this.buttonHojin2.Location = new System.Drawing.Point(19, 18);
            this.buttonHojin2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHojin2.Name = "buttonHojin2";
            this.buttonHojin2.Size = new System.Drawing.Size(30, 30);
            this.buttonHojin2.TabIndex = 0;
            this.buttonHojin2.Tag = "法人名";
            this.buttonHojin2.UseVisualStyleBackColor = true;
            this.buttonHojin2.Click += new System.EventHandler(this.buttonFooterItem_Click);
            // 
            // buttonName2
            // 
            this.buttonName2.Image = global::JalvaTia.Lambda.Properties.Resources.会計事務所;
            this.buttonName2.Location = new System.Drawing.Point(133, 18);
            this.buttonName2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonName2.Name = "buttonName2";
            this.buttonName2.Size = new System.Drawing.Size(30, 30);
            this.buttonName2.TabIndex = 3;
            this.buttonName2.Tag = "税理士事務所名";
            this.buttonName2.UseVisualStyleBackColor = true;
            this.buttonName2.Click += new System.EventHandler(this.buttonName2_Click);
            // 
            // buttonNendo2
            // 
            this.buttonNendo2.Image = global::JalvaTia.Lambda.Properties.Resources.事業年度;
            this.buttonNendo2.Location = new System.Drawing.Point(95, 18);
            this.buttonNendo2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNendo2.Name = "buttonNendo2";
            this.buttonNendo2.Size = new System.Drawing.Size(30, 30);
            this.buttonNendo2.TabIndex = 2;
            this.buttonNendo2.Tag = "事業年度";
            this.buttonNendo2.UseVisualStyleBackColor = true;
            this.buttonNendo2.Click += new System.EventHandler(this.buttonFooterItem_Click);
            // 
            // buttonKubun2
            // 
            this.buttonKubun2.Image = global::JalvaTia.Lambda.Properties.Resources.申告区分;
            this.buttonKubun2.Location = new System.Drawing.Point(57, 18);
            this.buttonKubun2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonKubun2.Name = "buttonKubun2";
            this.buttonKubun2.Size = new System.Drawing.Size(30, 30);
            this.buttonKubun2.TabIndex = 1;
            this.buttonKubun2.Tag = "申告区分";
            this.buttonKubun2.UseVisualStyleBackColor = true;
            this.buttonKubun2.Click += new System.EventHandler(this.buttonFooterItem_Click);
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFooter.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxFooter.Location = new System.Drawing.Point(19, 60);
            this.textBoxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFooter.MaxLength = 100;
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(460, 27);
            this.textBoxFooter.TabIndex = 6;
            this.textBoxFooter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.textBoxFooter.Enter += new System.EventHandler(this.textEditor_Enter);
            // 
            // radioButtonRight2
            // 
            this.radioButtonRight2.AutoSize = true;
            this.radioButtonRight2.Checked = true;
            this.radioButtonRight2.Location = new System.Drawing.Point(219, 94);
            this.radioButtonRight2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight2.Name = "radioButtonRight2";
            this.radioButtonRight2.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRight2.TabIndex = 9;
            this.radioButtonRight2.TabStop = true;
            this.radioButtonRight2.Text = "右下";
            this.radioButtonRight2.UseVisualStyleBackColor = true;
            this.radioButtonRight2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonCenter2
            // 
            this.radioButtonCenter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonCenter2.AutoSize = true;
            this.radioButtonCenter2.Location = new System.Drawing.Point(117, 94);
            this.radioButtonCenter2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCenter2.Name = "radioButtonCenter2";
            this.radioButtonCenter2.Size = new System.Drawing.Size(66, 24);
            this.radioButtonCenter2.TabIndex = 8;
            this.radioButtonCenter2.Text = "中央下";
            this.radioButtonCenter2.UseVisualStyleBackColor = true;
            this.radioButtonCenter2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonLeft2
            // 
            this.radioButtonLeft2.AutoSize = true;
            this.radioButtonLeft2.Location = new System.Drawing.Point(21, 94);
            this.radioButtonLeft2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft2.Name = "radioButtonLeft2";
            this.radioButtonLeft2.Size = new System.Drawing.Size(53, 24);
            this.radioButtonLeft2.TabIndex = 7;
            this.radioButtonLeft2.Text = "左下";
            this.radioButtonLeft2.UseVisualStyleBackColor = true;
            this.radioButtonLeft2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // buttonTime2
            // 
            this.buttonTime2.Image = global::JalvaTia.Lambda.Properties.Resources.Time;
            this.buttonTime2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTime2.Location = new System.Drawing.Point(209, 18);
            this.buttonTime2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTime2.Name = "buttonTime2";
            this.buttonTime2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonTime2.Size = new System.Drawing.Size(30, 30);
            this.buttonTime2.TabIndex = 5;
            this.buttonTime2.Tag = "時刻";
            this.buttonTime2.UseVisualStyleBackColor = true;
            this.buttonTime2.Click += new System.EventHandler(this.buttonFooterItem_Click);
            // 
            // ultraToolTipManagerBase
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManagerBase.Appearance = appearance4;
            this.ultraToolTipManagerBase.ContainingControl = this;
            this.ultraToolTipManagerBase.InitialDelay = 300;
            appearance5.FontData.SizeInPoints = 12F;
            this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance5;
            // 
            // HandHeaderFooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HandHeaderFooter";
            this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.Size = new System.Drawing.Size(500, 336);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxHeader)).EndInit();
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFooter)).EndInit();
            this.groupBoxFooter.ResumeLayout(false);
            this.groupBoxFooter.PerformLayout();
            this.ResumeLayout(false);

        }
    }



}
