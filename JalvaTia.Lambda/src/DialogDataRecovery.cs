/*
 * Asks whether leftover recovery data should be opened or discarded, and shows that data's details
 * in an embedded property control. The file name reaches the control through RecoveryFileName, and
 * the Shown handler then loads and redraws the details, closing with Cancel if that fails.
 * FormBase's Load calls BeforeLoadFormSetting to size the window before it is centered. The caller
 * reads the answer from DialogResult, which the OK and discard buttons set and which Enter and Esc
 * reach through AcceptButton and CancelButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalvaTia.Lambda {
    /// <summary>
    /// Recovery prompt. OK means open the recovery data, and Cancel means discard it, both through
    /// the buttons' DialogResult.
    /// </summary>
    public class DialogDataRecovery : FormBase {
        public DialogDataRecovery() {
            InitializeComponent();

            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltip(buttonOK, "保存されている回復用データを開きます", "開く");
            SetTooltip(buttonCancel, "保存されている回復用データを破棄します", "破棄する");


            // Must come after the SetTooltip calls, since only tooltips already registered are
            // toggled. The setting is read once per construction.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// Runs from the base Load before centering, so this size is final before the window is
        /// positioned.
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(630, 469));
            // No fixed border style is set, so the base form's Shown handler may still replace
            // this size with saved settings, and closing saves it again.
            Utility.FormSizeChange(this, new System.Drawing.Size(630, 469));


            try
            {
                // Scales the detail control at non-96 DPI. For example, at 144 DPI the height is
                // 144/96×229 = 343 and the width is 144/96×544 = 816. Any failure is swallowed and
                // the designer size is kept.
                float dpiX = Utility.GetDpiX(this.Handle);
                if (dpiX != 96)
                {
                    // The factor is a float and the int cast truncates, so at 120 DPI 1.25×229 =
                    // 286.25 becomes 286.
                    userControlDataProperty1.Height = (int)(dpiX / 96f * 229);
                    userControlDataProperty1.Width = (int)(dpiX / 96f * 544);
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Write-only. Failures are rethrown as LambdaException with the original exception as
        /// inner.
        /// </summary>
        public string RecoveryFileName
        {
            set
            {
                try
                {
                    userControlDataProperty1.FileName = value;
                }
                catch (Exception e)
                {
                    // The message text is always the same, so the real cause is available only
                    // through InnerException.
                    throw new VelsaLia.LambdaException("データ回復失敗", e);
                }
                
            }
        }

        private void DialogDataRecovery_Shown(object sender, EventArgs e) {

            try
            {
                // This runs after the window is already visible, so a failure here closes an open
                // dialog rather than stopping construction.
                userControlDataProperty1.PropertySet();
                userControlDataProperty1.Refresh();
            }
            catch (Exception) {
                // If the details cannot be loaded, the caller gets Cancel, which is the same
                // result as the discard button.
                DialogResult = DialogResult.Cancel;
                // Closing from Shown still raises FormClosed, so the base form saves its size and
                // position as it does on any other close.
                Close();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e) {

        }

        private void DialogDataRecovery_KeyDown(object sender, KeyEventArgs e) {
        }

        #region デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄する場合 true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.userControlDataProperty1 = new JalvaTia.Lambda.UserControlDataProperty();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "回復用データが残っています。\r\n\r\nこのファイルを開きますか？";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 392);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(622, 50);
            this.ultraGroupBox7.TabIndex = 7;
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance18.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance18;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(511, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "破棄する(&D)";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(400, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "開く(&O)";
            // 
            // ultraLabel17
            // 
            appearance21.FontData.BoldAsString = "True";
            appearance21.FontData.UnderlineAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.DarkCyan;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance21;
            this.ultraLabel17.Location = new System.Drawing.Point(23, 99);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(114, 35);
            this.ultraLabel17.TabIndex = 0;
            this.ultraLabel17.Text = "データの詳細";
            // 
            // ultraPictureBox1
            // 
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.Appearance = appearance11;
            this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraPictureBox1.DefaultImage = global::JalvaTia.Lambda.Properties.Resources.警告;
            this.ultraPictureBox1.Location = new System.Drawing.Point(13, 12);
            this.ultraPictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(56, 75);
            this.ultraPictureBox1.TabIndex = 8;
            // 
            // userControlDataProperty1
            // 
            this.userControlDataProperty1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlDataProperty1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.userControlDataProperty1.FileName = null;
            this.userControlDataProperty1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataProperty1.IsStatusEditable = false;
            this.userControlDataProperty1.IsStatusPanelVisible = false;
            this.userControlDataProperty1.Location = new System.Drawing.Point(33, 144);
            this.userControlDataProperty1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlDataProperty1.Name = "userControlDataProperty1";
            this.userControlDataProperty1.SinkokuKubunVisible = true;
            this.userControlDataProperty1.Size = new System.Drawing.Size(552, 238);
            this.userControlDataProperty1.TabIndex = 9;
            // 
            // DialogDataRecovery
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(622, 442);
            this.Controls.Add(this.userControlDataProperty1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ultraLabel17);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "DialogDataRecovery";
            this.Text = "データの回復";
            this.Shown += new System.EventHandler(this.DialogDataRecovery_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogDataRecovery_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        /// <summary>
        /// The detail control is written by RecoveryFileName, filled and redrawn in Shown, and
        /// rescaled for DPI in BeforeLoadFormSetting.
        /// </summary>
        private UserControlDataProperty userControlDataProperty1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;

        #endregion

    }
}
