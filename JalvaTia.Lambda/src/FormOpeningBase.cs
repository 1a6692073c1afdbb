/*
 * Start page dialog where the user either picks a recently opened data file or asks for new data,
 * and the choice is left in FileName for the caller. On Load it stores the list control currently
 * registered in the shared config, puts its own list in that slot, and then calls the recent-file
 * log listing, which fills the list through the setting. FormClosed puts the stored control back.
 * It uses configMan, which only Load assigns, so Load has to run first. The help buttons pass a
 * fixed value per product type to ShowHelp.ShowPDFHelp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	#region クラス FormOpeningBase

	/// <summary>
	/// 開始フォーム
	/// </summary>
	public partial class FormOpeningBase : FormBase
	{
		#region フォーム設定

		#region フォーム情報

		/// <summary>データマネージャ</summary>
		private DataManager dataManager;

		/// <summary>データマネージャ</summary>
		[System.ComponentModel.Browsable(false)]
		public DataManager DataManager
		{
			get { return dataManager; }
			set { dataManager = value;}
		}

		/// <summary>データファイル名</summary>
		/// <remarks>
		/// New の場合は、Newを返す
		/// </remarks>
		private string fileName = "";

		/// <summary>ファイル名</summary>
		public string FileName
		{
			get { return fileName; }
			set { fileName = value;}
		}

		#endregion

		#region	フォーム操作

		/// <summary>
		/// 生成処理
		/// </summary>
		public FormOpeningBase()
		{
			InitializeComponent();

			// The title and its gradient come from the product's properties. This replaces the
			// designer text and colors.
			ultraLabelSettingTitle.Text = "魔法陣 " + LambdaMainProperty.ProductName + " スタートページ";
			ultraLabelSettingTitle.Appearance.BackColor = LambdaMainProperty.MainColor;
			ultraLabelSettingTitle.Appearance.BackColor2 = LambdaMainProperty.SubColor;

			SetTooltip(buttonOpen,"選択したデータを開きます","OK");
			SetTooltip(buttonCancel,"この画面を閉じてメイン画面に移ります","閉じる");

			// Tooltips for the form and the list follow the same config flag.
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

			userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
		}

		/// <summary>ユーザ保存設定は行わない</summary>
		protected override void BeforeLoadFormSetting()
		{
			// The base setup runs before Utility.FormMinimumSizeChange adjusts this form.
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this);
		}

		#endregion

		#endregion

		#region コンポーネント

		private ConfigManager configMan;
		private UserControlDataList userControlTemp;

		#region 画面ロード

		/// <summary>
		/// ユーザーコントロールのロード
		/// </summary>
		private void FormOpeningBase_Load(object sender, System.EventArgs e)
		{
			try
			{
				configMan = ConfigManager.GetInstance();
				// The current control is kept so FormClosed can restore it after this form stops
				// using the slot.
				userControlTemp = configMan.Setting.OpenFileLogDataListControl;

				//常時表示
				configMan.Setting.OpenFileLogDataListControl = userControlDataList1;

				// 製品ごとのヘルプ処理
				switch (dataManager.Product)
				{
					// dataManager must be set before the form loads. If it is null, this switch
					// throws and the empty catch skips all the list setup below. For
					// BalanceCheckList, help 3 moves into help 2's slot so no gap is left. Only
					// the four products in the next group keep help 2 visible.
					case ProductType.BalanceCheckList:
						buttonHelp3.Location = new System.Drawing.Point(buttonHelp2.Location.X, buttonHelp2.Location.Y);
						buttonHelp2.Visible = false;
						break;
					case ProductType.CbCReport:
					case ProductType.CorporationTax:
					case ProductType.ConsumptionTax:
					case ProductType.TransferPricing:
						break;
					default:
						buttonHelp2.Visible = false;
						break;
				}

				// The list reads from the manager's storage and filters by the product extension.
				// Only single selection is allowed, and the path and memo columns are shown.
				userControlDataList1.Storage = dataManager.StorageForLoad;
				userControlDataList1.FileExtention = LambdaMainProperty.Extention;
				userControlDataList1.Check.IsUse = false;
				userControlDataList1.MultiSelect = false;
				userControlDataList1.FullPathName.IsUse = true;
				userControlDataList1.FullPathName.IsDefaultVisible = true;
				userControlDataList1.Memo.IsUse = true;
				userControlDataList1.Memo.IsDefaultVisible = true;

				userControlDataList1.HojinNo.DefaultSort = SortIndicator.None;
				// Initialize runs after the column flags are set, so it sees them.
				userControlDataList1.dataListColumnSettings1.Initialize();

				#region 最近のデータの復元

				//最近のデータの復元
				ConfigManager.GetInstance().Setting.OpenFileLogListUp();

				#endregion
			}
			catch (Exception)
			{ }
		}

		private void FormOpeningBase_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ユーザーコントロールのクローズ
		/// </summary>
		private void FormOpeningBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The slot returns to the control that was registered before this form opened.
			configMan.Setting.OpenFileLogDataListControl = userControlTemp;
		}

		#endregion

		#region イベント処理

		/// <summary>
		/// 開く処理
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// FileName only changes when exactly one row is selected. Otherwise it keeps its
			// previous value, which starts as an empty string. The OK button's dialog result
			// closes the form either way.
			if (userControlDataList1.SelectDatas.Count == 1)
			{
				fileName = userControlDataList1.SelectDatas[0];
			}
		}

		private void userControlDataList1_DataSelected(object sender)
		{
			// The selection is copied as the OK button would, then setting DialogResult closes the
			// modal dialog with OK.
			buttonOK_Click(sender,null);
			DialogResult = DialogResult.OK;
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			// "New" marks a new-data request. Close ends the dialog without an OK result, so
			// callers have to check FileName.
			fileName = "New";
			Close();
		}

		private void userControlDataList1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				// The grid is hit-tested at the mouse point. A double click on a header or on
				// empty space finds no row, and then nothing happens.
				UIElement uiel = userControlDataList1.ultraGridDataList.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

				if (uiel == null)
				{
					return;
				}

				UltraGridRow clickedRow = (UltraGridRow)uiel.GetContext(typeof(UltraGridRow));

				if (clickedRow != null)
				{
					// This copies the selection but does not close the form.
					buttonOK_Click(null, null);
				}
			}
			catch (Exception) {}
		}

		#endregion

		#region フォームイベント

		private void FormOpeningBase_KeyDown(object sender, KeyEventArgs e)
		{
		}

		#region ボタンイベント

		private void buttonHelp1_Click( object sender, EventArgs e )
		{
			// The product here comes from LambdaMainProperty, not from dataManager as in Load. A
			// product with no matching case does nothing.
			switch (LambdaMainProperty.ProductType)
			{
				case ProductType.BalanceCheckList:
					ShowHelp.ShowPDFHelp(160);
					break;
				case ProductType.CorporationTax:
					ShowHelp.ShowPDFHelp(98);
					break;
				case ProductType.ConsumptionTax:
					ShowHelp.ShowPDFHelp(122);
					break;
				case ProductType.LargeEnterpriseTaxReport:
					ShowHelp.ShowPDFHelp(162);
					break;
				case ProductType.TaxCremationDeduction:
					ShowHelp.ShowPDFHelp(166);
					break;
				case ProductType.TransferPricing:
					ShowHelp.ShowPDFHelp(116);
					break;
				case ProductType.CbCReport:
					ShowHelp.ShowPDFHelp(69);
					break;
				default:
					break;
			}
		}

		private void buttonHelp2_Click(object sender, EventArgs e)
		{
			// Only these four products have a value for help 2, which matches the products for
			// which Load keeps the button visible.
			switch (LambdaMainProperty.ProductType)
			{
				case ProductType.CorporationTax:
					ShowHelp.ShowPDFHelp(223);
					break;
				case ProductType.ConsumptionTax:
					ShowHelp.ShowPDFHelp(311);
					break;
				case ProductType.TransferPricing:
					ShowHelp.ShowPDFHelp(421);
					break;
				case ProductType.CbCReport:
					ShowHelp.ShowPDFHelp(321);
					break;

				case ProductType.BalanceCheckList:
				case ProductType.LargeEnterpriseTaxReport:
				case ProductType.TaxCremationDeduction:
				default:
					break;
			}
		}

		private void buttonHelp3_Click(object sender, EventArgs e)
		{
			// TransferPricing and any product not listed do nothing.
			switch (LambdaMainProperty.ProductType)
			{
				case ProductType.BalanceCheckList:
					ShowHelp.ShowPDFHelp(157);
					break;
				case ProductType.CorporationTax:
					ShowHelp.ShowPDFHelp(201);
					break;
				case ProductType.ConsumptionTax:
					ShowHelp.ShowPDFHelp(302);
					break;
				case ProductType.LargeEnterpriseTaxReport:
					ShowHelp.ShowPDFHelp(432);
					break;
				case ProductType.TaxCremationDeduction:
					ShowHelp.ShowPDFHelp(275);
					break;
				case ProductType.CbCReport:
					ShowHelp.ShowPDFHelp(309);
					break;

				case ProductType.TransferPricing:
				default:
					break;
			}
		}

		#endregion

		#endregion

		#endregion

	}
	#endregion

}
