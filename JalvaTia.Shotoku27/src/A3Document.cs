/*
 * Prints the first two DrawClass entries of DrawClassList side by side on one landscape sheet,
 * which is taken from the printer's default page settings. OnBeginPrint builds a fresh progress
 * dialog and gives both entries an HSS_A3 printer config and the current print action. OnPrintPage
 * draws entry 0 at the left edge and entry 1 210.820 mm to its right, pumping messages between the
 * two so the dialog's cancel can register. OnEndPrint turns that cancel into e.Cancel and closes
 * the dialog. DrawClassList must hold at least two DrawClass items before printing starts.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 申告書と決算書を A3 用紙 1 枚に印刷するドキュメントです。
	/// </summary>
	class A3Document : PrintDocument
	{
		#region プロパティ

		#region IsAbort
		/// <summary>
		/// Reset to false by each OnBeginPrint and set by OnPrintPage after a cancel; OnEndPrint
		/// reads it.
		/// </summary>
		private bool isAbort;
		public bool IsAbort
		{
			get { return this.isAbort; }
			set { this.isAbort = value; }
		}
		#endregion

		#region DrawClassList
		private ArrayList _drawClasslist;
		public ArrayList DrawClassList
		{
			get { return this._drawClasslist; }
		}
		#endregion

		#endregion
		public HandPrintingDialog PrintingDlg = new HandPrintingDialog();	//PrintingDlgの宣言と初期化
		#region メソッド
		public A3Document()
		{
			this.PrintController = new StandardPrintController();
			this._drawClasslist = new ArrayList();
		}
		public void Dispose()
		{
			this.PrintingDlg.Close();	//PrintingDlgを閉じる。
		}
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			// 印刷動作: told by the controller (Mono leaves e.PrintAction at PrintToFile)
			PrintAction printAction = this.PrintController.IsPreview ? PrintAction.PrintToPreview : PrintAction.PrintToPrinter;
			// The sheet is the printer's page (A3), as .NET's PrinterSettings setter makes it and Mono's does not,
			// turned landscape so that the two A4 halves stand side by side.
			this.DefaultPageSettings = (PageSettings)this.PrinterSettings.DefaultPageSettings.Clone();
			this.DefaultPageSettings.Landscape = true;
			this.IsAbort = false;
			this.PrintingDlg = new HandPrintingDialog();
			this.PrintingDlg.PrintAction = printAction;

			this.PrintingDlg.StartValue = 0;
			this.PrintingDlg.EndValue = 2;
			// Index 0 must already exist here, so an empty list throws before any page is drawn.
			this.PrintingDlg.Caption = ((DrawClass)this.DrawClassList[0]).DocumentName;
			this.PrintingDlg.Show();

			for (int i = 0; i < 2; i++)
			{
				// プリンタ設定の取得
				((DrawClass)this.DrawClassList[i]).Config = new PrinterConfig(PrintMode.HSS_A3);

				// Only the second entry swaps PrinterAdjust for PrinterAdjust2, so the right-hand
				// layout uses the second adjustment value.
				if (i > 0)
				{
					((DrawClass)this.DrawClassList[i]).Config.PrinterAdjust = ((DrawClass)this.DrawClassList[i]).Config.PrinterAdjust2;
				}

				((DrawClass)this.DrawClassList[i]).PrintAction = printAction;
				((DrawClass)this.DrawClassList[i]).TargetFlags = 0;
			}
		}
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			//座標系をmmにセット
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;

			//申告書のDrawClass
			((DrawClass)this.DrawClassList[0]).Margin = new PointF(0f, 0f);
			((DrawClass)this.DrawClassList[0]).Draw(e.Graphics, 8);			//申告書を描画

			Application.DoEvents();

			if (!this.PrintingDlg.IsCancel)
			{
				//決算書のDrawClass
				((DrawClass)this.DrawClassList[1]).Margin = new PointF(210.820f, 0f);
				((DrawClass)this.DrawClassList[1]).Draw(e.Graphics, 8);		//決算書を描画
				Application.DoEvents();
			}

			e.HasMorePages = false;		//Pageは１枚
			if (this.PrintingDlg.IsCancel)
			{
				this.IsAbort = true;
			}
		}
		protected override void OnEndPrint(PrintEventArgs e)
		{
			if (this.IsAbort)
			{
				e.Cancel = true;
			}
			this.PrintingDlg.Close();
			base.OnEndPrint (e);
		}
		#endregion
	}
}
