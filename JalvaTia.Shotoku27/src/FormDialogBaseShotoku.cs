/*
 * Builds the common dialog layout: a title label docked at the top and a group box filling the
 * rest. Derived dialogs add their controls to the group box and set the title text.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 所得税のダイアログの基底。上に見出し（titleLabel）、中に内容の枠（ultraGroupBox1）、下に
    /// FormDialogBase2 の OK・キャンセル・ヘルプのボタンを置く。dataManager は派生画面が扱うデータ。
    /// </summary>
    public class FormDialogBaseShotoku : FormDialogBase2
    {
        /// <summary> 派生画面が扱うデータ </summary>
        protected DataManager dataManager;

        protected UltraLabel titleLabel;
        protected UltraGroupBox ultraGroupBox1;

        public FormDialogBaseShotoku()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance titleAppearance = new Infragistics.Win.Appearance();
            this.titleLabel = new UltraLabel();
            this.ultraGroupBox1 = new UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            titleAppearance.BackColor = Color.RoyalBlue;
            titleAppearance.BackColor2 = Color.MidnightBlue;
            titleAppearance.BackGradientStyle = GradientStyle.GlassTop37Bright;
            titleAppearance.FontData.SizeInPoints = 14F;
            titleAppearance.ForeColor = Color.White;
            titleAppearance.TextHAlignAsString = "Center";
            titleAppearance.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = titleAppearance;
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(624, 38);
            this.titleLabel.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // FormDialogBaseShotoku
            // 
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.ultraGroupBox1);
            // 内容の枠は最後に配置して、見出しと下のボタン欄の残りを占める
            this.ultraGroupBox1.BringToFront();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormDialogBaseShotoku";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
