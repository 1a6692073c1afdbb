using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.Shotoku27
{
    public partial class PrintHakushiDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraLabel labelTitle;
        private Inji_Kessan inji_Kessan1;
        private Inji_Shinkoku inji_Shinkoku1;
        private Inji_Keisan inji_Keisan1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.inji_Keisan1 = new JalvaTia.Shotoku27.Inji_Keisan();
            this.inji_Kessan1 = new JalvaTia.Shotoku27.Inji_Kessan();
            this.inji_Shinkoku1 = new JalvaTia.Shotoku27.Inji_Shinkoku();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPrintList
            // 
            this.tabPrintList.Margin = new System.Windows.Forms.Padding(4);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage2
            // 
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage3
            // 
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage4
            // 
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage5
            // 
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4);
            // 
            // tabPage6
            // 
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4);
            // 
            // checkBoxExceptColor
            // 
            this.checkBoxExceptColor.Location = new System.Drawing.Point(380, 0);
            this.checkBoxExceptColor.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxExceptColor.Size = new System.Drawing.Size(238, 28);
            this.checkBoxExceptColor.Text = "カラー帳票（提出用）は印刷しない";
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(8);
            // 
            // buttonClose
            // 
            this.buttonClose.Margin = new System.Windows.Forms.Padding(8);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(8);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Margin = new System.Windows.Forms.Padding(4);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.inji_Keisan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Kessan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Shinkoku1);
            this.ultraTabPageControl1.Controls.Add(this.labelTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(141, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 491);
            // 
            // inji_Keisan1
            // 
            this.inji_Keisan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Keisan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Keisan1.Location = new System.Drawing.Point(259, 292);
            this.inji_Keisan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Name = "inji_Keisan1";
            this.inji_Keisan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Size = new System.Drawing.Size(360, 190);
            this.inji_Keisan1.TabIndex = 4;
            // 
            // inji_Kessan1
            // 
            this.inji_Kessan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Kessan1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.inji_Kessan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Kessan1.Location = new System.Drawing.Point(2, 299);
            this.inji_Kessan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Name = "inji_Kessan1";
            this.inji_Kessan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Size = new System.Drawing.Size(618, 190);
            this.inji_Kessan1.TabIndex = 3;
            // 
            // inji_Shinkoku1
            // 
            this.inji_Shinkoku1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Shinkoku1.Dock = System.Windows.Forms.DockStyle.Top;
            this.inji_Shinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji_Shinkoku1.Location = new System.Drawing.Point(2, 40);
            this.inji_Shinkoku1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.inji_Shinkoku1.Name = "inji_Shinkoku1";
            this.inji_Shinkoku1.Padding = new System.Windows.Forms.Padding(2);
            this.inji_Shinkoku1.Size = new System.Drawing.Size(618, 389);
            this.inji_Shinkoku1.TabIndex = 2;
            // 
            // labelTitle
            // 
            appearance64.BackColor = System.Drawing.Color.Navy;
            appearance64.BackColor2 = System.Drawing.Color.White;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.FontData.BoldAsString = "True";
            appearance64.ForeColor = System.Drawing.Color.White;
            appearance64.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance64;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(2, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(618, 40);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "印字する項目を選択します";
            this.labelTitle.UseAppStyling = false;
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.MinimumSize = new System.Drawing.Size(780, 450);
            this.Name = "PrintHakushiDialog";
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
