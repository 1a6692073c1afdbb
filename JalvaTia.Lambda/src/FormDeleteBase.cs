/*
 * Delete dialog built on FormOpenBase. It turns on checking and the button panel in the data list,
 * hides the Open tool, and keeps the Delete tool enabled only while the list has at least one
 * selected item. That check runs again after a folder is picked in the tree and after any grid
 * cell update. F1 and the help tool both pass a product-specific number to ShowHelp.ShowPDFHelp.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using Infragistics.Win.Misc;

namespace JalvaTia.Lambda
{
    public partial class FormDeleteBase : FormOpenBase
    {
        public FormDeleteBase()
        {
            // InitializeComponent runs first so the designer settings are in place before the list
            // and toolbar are adjusted below: folder-tree delete mode, trash box visibility, and
            // the tool-click, load and key handlers.
            InitializeComponent();
            
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.IsUseButtonPanel = true;
            // Hiding the Open tool means this form offers no open action from the toolbar.
            ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
            
            // Both events lead to the same enable check, so the Delete tool's state follows both
            // grid edits and folder changes.
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
        }

        /// <summary>
        /// Enables Delete when SelectDatas has any entries. For example, a count of 0 disables it
        /// and a count of 2 enables it. The sender is never read, so other handlers can call this
        /// directly.
        /// </summary>
        void userControlFolderTree_AfterFolderSelected(Object sender)
        {
            if (userControlDataList1.SelectDatas.Count > 0)
            {
                ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = true;
            }
            else
            {
                ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
            }
        }

        void ultraGridDataList_AfterCellUpdate(Object sender, CellEventArgs e)
        {
            // A cell edit, such as ticking a check, can change the selection, so the Delete state
            // is recomputed.
            userControlFolderTree_AfterFolderSelected(sender);
        }

        private void FormDelete_Load(object sender, EventArgs e)
        {
            userControlDataList1.MultiSelect = true;
            userControlDataList1.PropertyPanelVisible = true;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the "ヘルプ" key is handled; clicks on any other tool do nothing here.
            switch(e.Tool.Key)
            {
                case "ヘルプ":
                // A product type not listed below opens no help. This mapping must match the F1
                // handler.
                switch (LambdaMainProperty.ProductType)
                {
                    case ProductType.LAMBDA_EXPRESS:
                        ShowHelp.ShowPDFHelp(73);
                        break;
                    case ProductType.LAMBDA_LIGHT:
                        ShowHelp.ShowPDFHelp(51);
                        break;
                    case ProductType.LAMBDA_RhinoBird:
                        ShowHelp.ShowPDFHelp(58);
                        break;
                    case ProductType.LAMBDA_FLAGSHIP:
                        ShowHelp.ShowPDFHelp(59);
                        break;
                    case ProductType.LAMBDA_GB_EXPRESS:
                        ShowHelp.ShowPDFHelp(75);
                        break;
                    case ProductType.LAMBDA_GB_FLAGSHIP:
                        ShowHelp.ShowPDFHelp(60);
                        break;
                    case ProductType.LAMBDA:
                        ShowHelp.ShowPDFHelp(39);
                        break;
                }
                break;
            }
        }

        protected override void BeforeLoadFormSetting()
        {
            // The base settings are applied before the two size adjustments.
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this);
            Utility.FormSizeChange(this);
        }

        private void FormDeleteBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Same product-to-number mapping as the help tool, so change both together.
            if (Keys.F1 == e.KeyCode)
            {
                switch (LambdaMainProperty.ProductType)
                {
                    case ProductType.LAMBDA_EXPRESS:
                        ShowHelp.ShowPDFHelp(73);
                        break;
                    case ProductType.LAMBDA_LIGHT:
                        ShowHelp.ShowPDFHelp(51);
                        break;
                    case ProductType.LAMBDA_RhinoBird:
                        ShowHelp.ShowPDFHelp(58);
                        break;
                    case ProductType.LAMBDA_FLAGSHIP:
                        ShowHelp.ShowPDFHelp(59);
                        break;
                    case ProductType.LAMBDA_GB_EXPRESS:
                        ShowHelp.ShowPDFHelp(75);
                        break;
                    case ProductType.LAMBDA_GB_FLAGSHIP:
                        ShowHelp.ShowPDFHelp(60);
                        break;
                    case ProductType.LAMBDA:
                        ShowHelp.ShowPDFHelp(39);
                        break;
                }
            }
        }
    }
}
