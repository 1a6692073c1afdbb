/*
 * Provides a status-editing form built on FormOpenBase. The constructor builds the designer
 * layout, then turns off the data list's check feature and hides the inherited "Open" toolbar
 * tool. Before loading, the form runs the base setup and then the shared minimum-size change; on
 * load it marks itself status-editable. Help can be opened two ways, through the toolbar tool
 * keyed "ヘルプ" and through the F1 key. Both paths map LambdaMainProperty.ProductType to the same
 * PDF help numbers, so the two switch tables must be changed together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// ステータス編集畫面ベース。
    /// </summary>
    public class FormStatusEditBase : FormOpenBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constractor
        /// </summary>
        public FormStatusEditBase()
        {
            // InitializeComponent has to run first, because the lines below change inherited
            // controls that it configures.
            InitializeComponent();

            // ボタン表示のカスタマイズ
            this.userControlDataList1.Check.IsUse = false;
            // Only the tool's shared visibility is turned off, so the "Open" tool stays registered
            // but is not shown.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
        }

        /// <summary>
        /// 起動時の設定
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first, so the minimum-size change is applied on top of whatever
            // the base form has already set.
            base.BeforeLoadFormSetting();

            // 最小サイズの変更
            Utility.FormMinimumSizeChange(this);
        }

        /// <summary>
        /// FormStatusEdit Load event
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void FormStatusEdit_Load(object sender, EventArgs e)
        {
            // InitializeComponent already sets this flag to true; setting it again here makes it
            // true again when the form loads.
            this.IsStatusEditable = true;

        }

        /// <summary>
        /// UltraToolbarsManager1 ToolClick event
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "ヘルプ" key is handled in this method; any other tool click falls through
            // with no action.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    // Each product type picks its own help number, so ProductType.Cis opens help
                    // 61 and ProductType.Dms opens help 41.
                    switch (LambdaMainProperty.ProductType)
                    {
                        case ProductType.Its:
                            ShowHelp.ShowPDFHelp(76);
                            break;
                        case ProductType.Iks:
                            ShowHelp.ShowPDFHelp(54);
                            break;
                        case ProductType.Cis:
                            ShowHelp.ShowPDFHelp(61);
                            break;
                        case ProductType.Sis:
                            ShowHelp.ShowPDFHelp(62);
                            break;
                        case ProductType.Hcs:
                            ShowHelp.ShowPDFHelp(78);
                            break;
                        case ProductType.Sks:
                            ShowHelp.ShowPDFHelp(63);
                            break;
                        case ProductType.Dms:
                            ShowHelp.ShowPDFHelp(41);
                            break;
                        // A product type with no case opens no help at all.
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// FormStatusEditBase KeyDown event
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void FormStatusEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            //ヘルプ(PDF)表示
            if (Keys.F1 == e.KeyCode)
            {
                // The numbers here match the toolbar handler case for case, so F1 and the help
                // tool open the same PDF.
                switch (LambdaMainProperty.ProductType)
                {
                    case ProductType.Its:
                        ShowHelp.ShowPDFHelp(76);
                        break;
                    case ProductType.Iks:
                        ShowHelp.ShowPDFHelp(54);
                        break;
                    case ProductType.Cis:
                        ShowHelp.ShowPDFHelp(61);
                        break;
                    case ProductType.Sis:
                        ShowHelp.ShowPDFHelp(62);
                        break;
                    case ProductType.Hcs:
                        ShowHelp.ShowPDFHelp(78);
                        break;
                    case ProductType.Sks:
                        ShowHelp.ShowPDFHelp(63);
                        break;
                    case ProductType.Dms:
                        ShowHelp.ShowPDFHelp(41);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose always runs, so the inherited controls are released even when
            // components is null.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.userControlDataList1.Size = new System.Drawing.Size(756, 601);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 567);
            // 
            // FormStatusEditBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.IsAllDataShow = true;
            this.IsStatusEditable = true;
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "FormStatusEditBase";
            this.Text = "ステータス変更";
            this.Load += new System.EventHandler(this.FormStatusEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStatusEditBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
