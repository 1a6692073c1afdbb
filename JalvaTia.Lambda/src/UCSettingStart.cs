/*
 * A settings page control that shows three check boxes in two group boxes docked at the top:
 * automatic updates and proxy use in the first, and showing the start page in the second. The
 * constructor builds the controls, attaches a tooltip to each check box, and then turns the
 * tooltips on or off from the configuration. The three boolean properties have no backing fields;
 * they read and write the check box states directly, so callers load values into them and read
 * them back later.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// スタートページの設定画面
    /// </summary>
    public class UCSettingStart : SettingUserControlBase
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCSettingStart()
        {
            //デザイナ初期化
            InitializeComponent();

            //ツールチップ
            this.SetTooltip(this.checkBoxProxy, "インターネットの接続にプロキシサーバーを\r\n使用する場合はチェックを入れてください", "プロキシサーバー");
            this.SetTooltip(this.checkBoxUpdate, "起動時にインターネットで更新\r\nプログラムのチェックを行い、\r\n自動的にバージョンアップを\r\n行う場合はチェックを入れてください", "自動バージョンアップ");
            this.SetTooltip(this.checkBoxStartPage, "起動時の魔法陣スタートページの\r\n表示のON/OFFを切り替えます", "魔法陣スタートページ");
            // The tooltips take their on or off state from the configuration singleton only here,
            // at construction.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// 魔法陣スタートページの表示の有無
        /// </summary>
        public bool IsStartPageShow
        {
            // Until a caller sets this property, it returns the designer default of true.
            get { return checkBoxStartPage.Checked; }
            set { checkBoxStartPage.Checked = value; }
        }

        /// <summary>
        /// プロキシサーバー使用の有無
        /// </summary>
        public bool IsUseProxyServer
        {
            // This property defaults to false because the designer never checks the proxy box.
            get { return checkBoxProxy.Checked; }
            set { checkBoxProxy.Checked = value; }
        }

        /// <summary>
        /// 自動バージョンアップの有無
        /// </summary>
        public bool IsUpdatePageShow
        {
            // This property controls the automatic update check box, not a page; its designer
            // default is true.
            get { return checkBoxUpdate.Checked; }
            set { checkBoxUpdate.Checked = value; }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases, which also disposes the child controls.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxProxy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxStartPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftRectangle;
            appearance7.AlphaLevel = ((short)(1));
            this.ultraGroupBox1.ContentAreaAppearance = appearance7;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.checkBoxProxy);
            this.ultraGroupBox1.Controls.Add(this.checkBoxUpdate);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance5.BackColor2 = System.Drawing.Color.LightBlue;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 11F;
            appearance5.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(595, 162);
            this.ultraGroupBox1.TabIndex = 16;
            this.ultraGroupBox1.Text = "魔法陣Update";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(69, 115);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(417, 20);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "（プロキシ設定はOSの設定（インターネットオプション）を使用します）";
            // 
            // checkBoxProxy
            // 
            this.checkBoxProxy.Location = new System.Drawing.Point(30, 93);
            this.checkBoxProxy.Name = "checkBoxProxy";
            this.checkBoxProxy.Size = new System.Drawing.Size(437, 20);
            this.checkBoxProxy.TabIndex = 1;
            this.checkBoxProxy.Text = "プロキシサーバーを使用する(&X)";
            this.checkBoxProxy.UseMnemonics = true;
            // 
            // checkBoxUpdate
            // 
            this.checkBoxUpdate.Checked = true;
            this.checkBoxUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdate.Location = new System.Drawing.Point(30, 58);
            this.checkBoxUpdate.Name = "checkBoxUpdate";
            this.checkBoxUpdate.Size = new System.Drawing.Size(437, 20);
            this.checkBoxUpdate.TabIndex = 0;
            this.checkBoxUpdate.Text = "起動時に自動的にバージョンアップを行う(&V)";
            this.checkBoxUpdate.UseMnemonics = true;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftRectangle;
            appearance8.AlphaLevel = ((short)(1));
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.checkBoxStartPage);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance6.BackColor2 = System.Drawing.Color.LightBlue;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 11F;
            appearance6.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox2.HeaderAppearance = appearance6;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 162);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(595, 120);
            this.ultraGroupBox2.TabIndex = 17;
            this.ultraGroupBox2.Text = "魔法陣スタートページ";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // checkBoxStartPage
            // 
            this.checkBoxStartPage.Checked = true;
            this.checkBoxStartPage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStartPage.Location = new System.Drawing.Point(30, 58);
            this.checkBoxStartPage.Name = "checkBoxStartPage";
            this.checkBoxStartPage.Size = new System.Drawing.Size(437, 20);
            this.checkBoxStartPage.TabIndex = 1;
            this.checkBoxStartPage.Text = "起動時に魔法陣スタートページを表示する(&S)";
            this.checkBoxStartPage.UseMnemonics = true;
            // 
            // UCSettingStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "UCSettingStart";
            this.Size = new System.Drawing.Size(595, 424);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The second group box is added to Controls before the first, so top docking puts the
        /// first group box at y 0 and the second below it at y 162.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxUpdate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxStartPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxProxy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
