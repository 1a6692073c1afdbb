/*
 * Offers a choice between writing names to a CSV file and reading personal numbers from one, then
 * runs that choice in DialogMynumberIO2 as a modal dialog. The grid, data manager and filter flag
 * from the constructor go to the second dialog unchanged. The help button and F1 open one of two
 * help pages, chosen by the selected radio button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// マイナンバーの CSV ファイル入出力の選択画面。出力（氏名を書き出す）か読込（個人番号を
    /// 取り込む）を選ぶと、DialogMynumberIO2 でその処理を行う。
    /// </summary>
    public class DialogMynumberIO : FormDialogBaseShotoku
    {
        private MynumberGrid mynumberGrid;
        private bool isFilterInput;

        private RadioButton radioOutput;
        private RadioButton radioInput;

        /// <param name="mynumberGrid_">マイナンバー入力画面の一覧</param>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="isFilterInput_">未入力の方だけを対象にするか</param>
        public DialogMynumberIO(MynumberGrid mynumberGrid_, DataManager dataManager_, bool isFilterInput_)
        {
            InitializeComponent();

            this.mynumberGrid = mynumberGrid_;
            // The base class keeps this field.
            this.dataManager = dataManager_;
            this.isFilterInput = isFilterInput_;

            SetTooltip(this.radioOutput, "氏名を CSV ファイルに出力します", "CSVファイルへ出力");
            SetTooltip(this.radioInput, "CSV ファイルの個人番号を読み込みます", "CSVファイルから読込");
            // The tooltips are registered first, then turned on or off by the saved setting.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A checked radioOutput selects output mode. radioOutput starts checked, so clicking
            // OK without touching the choice runs the output. The second dialog is disposed when
            // it closes.
            using (DialogMynumberIO2 dialog = new DialogMynumberIO2(this.radioOutput.Checked, this.mynumberGrid, this.dataManager, this.isFilterInput))
            {
                // The message manager is handed over before ShowDialog so the second dialog has it
                // while it is shown.
                dialog.MessageManKobetu = this.MessageManKobetu;
                dialog.ShowDialog(this);
            }
        }

        /// <summary> ヘルプ（出力・読込の画面と同じページ） </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(this.radioOutput.Checked ? 147 : 148);
        }

        private void DialogMynumberIO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // The click handler reads neither of its arguments, so null can stand in for the
                // event arguments.
                this.buttonHelp_Click(sender, null);
            }
        }

        /// <summary>
        /// titleLabel, ultraGroupBox1, buttonOK and buttonHelp already exist from the base classes.
        /// This method only adds the two radio buttons and wires the events.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioOutput = new RadioButton();
            this.radioInput = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.radioOutput);
            this.ultraGroupBox1.Controls.Add(this.radioInput);
            // 
            // radioOutput
            // 
            this.radioOutput.AutoSize = true;
            this.radioOutput.BackColor = Color.Transparent;
            this.radioOutput.Checked = true;
            this.radioOutput.Location = new Point(60, 30);
            this.radioOutput.Name = "radioOutput";
            this.radioOutput.TabIndex = 0;
            this.radioOutput.TabStop = true;
            this.radioOutput.Text = "CSVファイルへ出力する（氏名）";
            // 
            // radioInput
            // 
            this.radioInput.AutoSize = true;
            this.radioInput.BackColor = Color.Transparent;
            this.radioInput.Location = new Point(60, 70);
            this.radioInput.Name = "radioInput";
            this.radioInput.TabIndex = 1;
            this.radioInput.Text = "CSVファイルから読み込む（個人番号）";
            // 
            // buttons
            // 
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "CSVファイルの入出力";
            // 
            // DialogMynumberIO
            // 
            this.MinimumSize = new Size(566, 258);
            this.ClientSize = new Size(550, 220);
            this.Name = "DialogMynumberIO";
            this.Text = "CSVファイルの入出力";
            this.KeyDown += new KeyEventHandler(this.DialogMynumberIO_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
