/*
 * A print preview dialog that adds two actions to its base: printing through a separate print
 * dialog, and a settings dialog whose kind depends on the report ID. Printing copies the chosen
 * printer back into the shared Document and redraws the preview. The settings button opens one of
 * four dialogs by ID, edits the DataManager or the kept print items, and redraws the preview on
 * OK. DataManager and, for one branch, MainForm must be set before the buttons are used.
 */
#region using

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

#endregion

namespace JalvaTia.Shotoku27
{
	public class PrintPreviewDialog : HandPreviewDialog
	{
		/// <summary>
		/// Only ever passed to Dialog_SINKOKU; if MainForm was never set, that dialog receives
		/// null.
		/// </summary>
		private FormMain _mainForm;
		private System.ComponentModel.IContainer components;

		#region DataManager プロパティ
		private DataManager dataManager = null;
		public JalvaTia.Lambda.DataManager DataManager
		{
			get{return this.dataManager;}
			set{this.dataManager = value;}
		}
		#endregion
		#region Option1 プロパティ
		/// <summary>
		/// Visibility and enablement always change together, so a hidden option button is also
		/// disabled.
		/// </summary>
		public bool Option1
		{
			set
			{
				ButtonPrintOption1.Visible = value;
				ButtonPrintOption1.Enabled = value;
			}
		}
		#endregion
		#region Option2 プロパティ
		public bool Option2
		{
			set
			{
				ButtonPrintOption2.Visible = value;
				ButtonPrintOption2.Enabled = value;
			}
		}
		#endregion
		#region Option3 プロパティ
		public bool Option3
		{
			set
			{
				ButtonPrintOption3.Visible = value;
				ButtonPrintOption3.Enabled = value;
			}
		}
		#endregion

		/// <summary>
		/// Created once per dialog, so settings chosen in the CFMLST settings dialog carry over
		/// between openings.
		/// </summary>
		InjiSetteiItemCFMLST injiItem = new InjiSetteiItemCFMLST();

		public PrintPreviewDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			ButtonPrintOut.Click += new EventHandler(this.ButtonPrintOut_Click);
			ButtonPrintOption2.Click += new EventHandler(this.ButtonPrintOption2_Click);
			// This caption is the default; the Load handler replaces it for CFMLST.
			ButtonPrintOption2.Text = "印字設定(&Q)";
		}

		private void PrintPreviewDialog_Load(object sender, System.EventArgs e)
		{
			// ID is read at Load rather than in the constructor, so it must be assigned before the
			// dialog is shown.
			if ((base.ID == "CFMLST"))
			{
				ButtonPrintOption2.ToolTipText = ("印刷の設定をします");
				ButtonPrintOption2.Text = "印刷の設定(&L)";
			}
		}

		private void ButtonPrintOut_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				using (JalvaTia.Shotoku27.PrintKobetsuDialog dlg = new JalvaTia.Shotoku27.PrintKobetsuDialog())
				{
					dlg.ID = base.ID;
					dlg.Document = base.Document;
					dlg.DataManager = this.DataManager;
					dlg.MessageMan = base.MessageMan;
					dlg.CurrentPageNo = base.CurrentPageNo;
					dlg.Printer = base.Printer;
					// The printer is copied back only on OK with a valid printer name; otherwise
					// the preview keeps its previous printer and is not redrawn.
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						if (dlg.Printer.IsValid(dlg.Printer.PrinterName))
						{
							base.Printer = dlg.Printer;
							Document.PrinterSettings = dlg.Printer.PrinterSettings;
							Document.PrintableRect = dlg.Printer.PrintableRect;
							PreviewControl.InvalidatePreview();
						}
					}
				}
			}
			catch
			{
				// Any exception while opening or applying the print dialog shows message "M64"
				// instead of propagating; the cursor is still reset in finally.
				MessageMan.MessageShow("M64");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void ButtonPrintOption2_Click(object sender, System.EventArgs e)
		{
			// Starts as Cancel, so a dialog closed without OK leaves the data and preview
			// untouched.
			DialogResult result = DialogResult.Cancel ;

			if(this.ID != "CFMLST"){

				switch (this.ID)
				{
					case "KOP001":
					case "KOP002":
					case "KOP011":
					case "KOP012":
					case "KOP003":
					case "KOA011":
					case "KOA012":
					case "KOA013":
					case "KOA021":
					case "KOA022":
					case "KOA023":
					case "KOA024":
					case "KOA025":
					case "KOA026":
					case "KOA027":
					case "KOA028":
					case "KOA128":
					case "KOA029":
					case "KOA080":
					case "KOA027F":
					case "KOA028F":
						Dialog_SINKOKU dlgSinkoku = new Dialog_SINKOKU(DataManager);
						try
						{
							dlgSinkoku.MainForm = this._mainForm;
							if (dlgSinkoku.ShowDialog() == DialogResult.OK)
							{
								result = DialogResult.OK;
							}
						}
						finally
						{
							if (dlgSinkoku != null) ((IDisposable)dlgSinkoku).Dispose();
						}
						break;

					case "KOC081":
					case "KOC082":
					case "KOC111":
					case "KOC112":
					case "KOC050":
					case "KOC050_1":
					case "KOC050_2":
					case "KOC050_3":
					case "KOC051":
					case "KOC051_1":
					case "KOC051_2":
					case "KOC051_3":
					case "KOC052":
					case "KOC052_1":
					case "KOC052_2":
					case "KOC052_3":
					case "KOC020":
					case "KOC021":
					case "KOC022":
					case "HSZ900":
					case "HSZ901":
					case "HSZ910":
					case "HSZ911":
						Dialog_KEISAN dlgKeisan = new Dialog_KEISAN(DataManager, this.ID);
						try
						{
							if (dlgKeisan.ShowDialog() == DialogResult.OK)
							{
								result = DialogResult.OK;
							}
						}
						finally
						{
							if (dlgKeisan != null) ((IDisposable)dlgKeisan).Dispose();
						}
						break;

					default :
				Dialog_KESSAN dlgKessan = new Dialog_KESSAN(DataManager);
				try
				{
					// A field value of 0 selects the first title; any other value selects the
					// second.
					dlgKessan.Text = DataManager["X_KKIHON_T_1_23_1"].I.Equals(0)? "青色決算書":"収支内訳書";

					result = (dlgKessan.ShowDialog() == DialogResult.OK) ? DialogResult.OK : DialogResult.Cancel;
				}
				finally
				{
					if (dlgKessan != null) ((IDisposable)dlgKessan).Dispose();
				}
						break;
				}

					
				if(result == DialogResult.OK){
					// After any accepted dialog, a value of 3 or 4 in this field clears both parts
					// of KODE91_T_A_A_A and then deletes that field before the redraw.
					int iX_WRITE_CLS = DataManager["X_KKIHON_T_1_22_1"].I;
					if(iX_WRITE_CLS.Equals(3) || DataManager["X_KKIHON_T_1_22_1"].I.Equals(4)) {
						DataManager["KODE91_T_A_A_A"].SS = "";
						DataManager["KODE91_T_A_A_A"].SC = "1";
						DataManager.DeleteField("KODE91_T_A_A_A");
					}

					PreviewControl.InvalidatePreview();
				}
				
			}else{
				
				FormPrintSettingCFMLST dlgCFMLST = new FormPrintSettingCFMLST(injiItem);
				try
				{
					if (dlgCFMLST.ShowDialog() == DialogResult.OK)
					{
						result = DialogResult.OK ;
					}
					// Copied whether the dialog ended with OK or not, so a cancelled change to
					// this flag is still kept.
					injiItem.IsPrintMynumber = dlgCFMLST.InjiItem.IsPrintMynumber;
				}
				finally
				{
					if (dlgCFMLST != null) ((IDisposable)dlgCFMLST).Dispose();
				}
				if(result == DialogResult.OK){										
					// The data set is copied from the first draw class before the list is cleared,
					// so the list must not be empty. For example, one draw class is replaced by
					// whatever draw classes PrintShotoku.Load builds from that copy and the
					// current injiItem.
					DataSet ds = ((JalvaTia.Lambda.Print.DrawClass)base.Document.DrawClassList[0]).DataSetManager.Copy();
					base.Document.DrawClassList.Clear();	
					JalvaTia.Lambda.Print.PrintClass printClass = PrintShotoku.Load(base.ID, ds,DataManager,injiItem);
					base.Document.DrawClassList.AddRange(printClass.DrawClasses);

					PreviewControl.InvalidatePreview();
				}

			}
		}

		public FormMain MainForm
		{
			set { this._mainForm = value; }
		}

		/// <summary>
		/// CleanUp
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
			this.SuspendLayout();
			// 
			// PreviewControl
			// 
			this.PreviewControl.Settings.Columns = 1;
			this.PreviewControl.Settings.Rows = 1;
			this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Deferred;
			// 
			// PrintPreviewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size( 1712, 1043);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "PrintPreviewDialog";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PrintPreviewDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
