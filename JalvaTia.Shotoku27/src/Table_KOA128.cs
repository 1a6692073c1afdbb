/*
 * Shows a tax-return sheet as a Windows Forms MDI child. InitializeComponent builds one grid row
 * of editable and fixed cells from the form's resources and places a text box over it. While the
 * text box holds one of seven listed field numbers, any hyphens typed into it are removed. Before
 * a calculation, each entry goes to CalcCommon.InputCheck. A returned message blocks the entry and
 * is shown on that field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// スタイル（KOA128：(令和３年分)市民税・都民税（特別区民税）及び県民税申告書）
	/// </summary>
	public class Table_KOA128 : FormMDIBase
	{
		/// <summary>
		/// Released in Dispose only when disposing is true and it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid whose cells and fixed cells are read from resources; InitializeComponent sets its
        /// DataManager, Editor and MDI to null.
        /// </summary>
        private Row row1;
        /// <summary>
        /// Its TextChanged event is wired to laTextBox1_TextChanged in InitializeComponent.
        /// </summary>
        private laTextBox laTextBox1;

        public Table_KOA128()
            : base()
        {
            this.InitializeComponent();
        }
        public Table_KOA128(DataManager dataManager_)
			: base()
		{
			this.InitializeComponent();

			// The parameterless constructor leaves D unset.
			D = dataManager_;
        }

        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Any exception here is swallowed, so a failure leaves the text as typed.
            try
            {
                // Only the seven field numbers listed below strip hyphens; any other number falls
                // to default and leaves the text as it is.
                switch (laTextBox1.GetFldNo())
                {
                    // Two of the listed numbers start with KOA028 rather than KOA128; the first is
                    // also the form's DefaultFieldNo.
                    case "KOA028_T_1_6_2":
                    case "KOA028_T_3_1_2":
                    case "KOA128_T_1_2_1":            
                    case "KOA128_T_1_2_2":                  
                    case "KOA128_T_1_3_1":              
                    case "KOA128_T_1_4_1":               
                    case "KOA128_T_2_1_1":
                        //（　　　　-　　　　　　）マイナスをはずす。
                        if (this.laTextBox1.Text.IndexOf("-") != -1)
                        {
                            // Assigning Text raises TextChanged again. That second pass finds no
                            // hyphen and stops, so the loop ends after one extra call. For
                            // example, "123-4567" becomes "1234567".
                            this.laTextBox1.Text = this.laTextBox1.Text.Replace("-", "");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// 計算前事前のコントロールチェック
        /// </summary>
        /// <param name="e">計算イベント</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            string sMes = CalcCommon.InputCheck(e.FNo, e.Value);
            // An empty message means the entry passed, and the event is left as it came. Otherwise
            // the event is marked handled, the message is stored in the field's SC, and the cell
            // is redrawn.
            if (sMes != string.Empty)
            {
                // Setting Handled is the only signal this override gives the caller that the entry
                // was rejected.
                e.Handled = true;
                this.D[e.FNo].SC = sMes;
                FormMDIBase_CalculatedCell(e.FNo);
            }
        }

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components was disposed, so base cleanup always happens.
            base.Dispose(disposing);
        }

		#region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA128));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aspen;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells55"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells56"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells57"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells58"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells59"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells60"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells61"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells62"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells63"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells64"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells65"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells66"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells67"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells68"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells69"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells70"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells71"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells72"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells73"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells74"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells75"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells76"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells77"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells78"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells79"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells80"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells81"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells82"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells83"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells84"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells85"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells86"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells87"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells88"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells89"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells90"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells91"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells92"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells93"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells94"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells95"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells96"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells97"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells98"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells99"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells100"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells101"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells102"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells103"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells104"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells105"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells106"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells107"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells108"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells109"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells110"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells111"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells112"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells113"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells114"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells115"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells116"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells117"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells118"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells119"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells120"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells121"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells122"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells123"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells124"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells125"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells126"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells127"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells128"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells129"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells130"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells131"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells132"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells133"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells134"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells135"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells136"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells137"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells138"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells139"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells140"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells141"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells142"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells143"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells144"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells145"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells146"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells147"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells148"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells149"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells150"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells151"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells152"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells153"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells154"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells155"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells156"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells157"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells158"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells159"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells160"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells161"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells162"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells163"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells164"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells165"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells166"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells167"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells168"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells169"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells170"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells171"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells172"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells173"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells174"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells175"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells176"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells177"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells178"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells179"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells180"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells181"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells182"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells183"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells184"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells185"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells186"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells187"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells188"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells189"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells190"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells191"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells192"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells193"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells194"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells195"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells196"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells197"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells198"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells199"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells200"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells201"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells202"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells203"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells204"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells205"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells206"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells207"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells208"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells209"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells210"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells211"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells212"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells213"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells214"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells215"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells216"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells217"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells218"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells219"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells220"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells221"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells222"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells223"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells224"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells225"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells226"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells227"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells228"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells229"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells230"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells231"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells232"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells233"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells234"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells235"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells236"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells237"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells238"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells239"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells240"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells241"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells242"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells243"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells244"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells245"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells246"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells247"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells248"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells249"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells250"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells251"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells252"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells253"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells254"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells255"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells256"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells257"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells258"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells259"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells260"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells261"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells262"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells263"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells264"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells265"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells266"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells267"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells268"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells269"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells270"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells271"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells272"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells273"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells274"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells275"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells276"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells277"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells278"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells279"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells280"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells281"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells282"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells283"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells284"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells285"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells286"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells287"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells288"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells289"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells52"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells53"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells54"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells55"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells56"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells57"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells58"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells59"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells60"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells61"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells62"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells63"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells64"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells65"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells66"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells67"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells68"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells69"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells70"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells71"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells72"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells73"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells74"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells75"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells76"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells77"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells78"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells79"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells80"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells81"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells82"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells83"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells84"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells85"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells86"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells87"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells88"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells89"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells90"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells91"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells92"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells93"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells94"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells95"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells96"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells97"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells98"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells99"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells100"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells101"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells102"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells103"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells104"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells105"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells106"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells107"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells108"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells109"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells110"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells111"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells112"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells113"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells114"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells115"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells116"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells117"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells118"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells119"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells120"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells121"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells122"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells123"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells124"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells125"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells126"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells127"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells128"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells129"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells130"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells131"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells132"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells133"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells134"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells135"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells136"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells137"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells138"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells139"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells140"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells141"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells142"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells143"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells144"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells145"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells146"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells147"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells148"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells149"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells150"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells151"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells152"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells153"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells154"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells155"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells156"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells157"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells158"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells159"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells160"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells161"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells162"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells163"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells164"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells165"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells166"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells167"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells168"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells169"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells170"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells171"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells172"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells173"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells174"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells175"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells176"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells177"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells178"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells179"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells180"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells181"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells182"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells183"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells184"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells185"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells186"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells187"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells188"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells189"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells190"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells191"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells192"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells193"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells194"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells195"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells196"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells197"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells198"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells199"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells200"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells201"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells202"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells203"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells204"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells205"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells206"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells207"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells208"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells209"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells210"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells211"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells212"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells213"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells214"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells215"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells216"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells217"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells218"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells219"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells220"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells221"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells222"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells223"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells224"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells225"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells226"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells227"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells228"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells229"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells230"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells231"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells232"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells233"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells234"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells235"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells236"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells237"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells238"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells239"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells240"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells241"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells242"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells243"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells244"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells245"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells246"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells247"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells248"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells249"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells250"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells251"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells252"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells253"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells254"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells255"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells256"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells257"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells258"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells259"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells260"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells261"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells262"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells263"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells264"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells265"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells266"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells267"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells268"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells269"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells270"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells271"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells272"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells273"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells274"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells275"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells276"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells277"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells278"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells279"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells280"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells281"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(1115, 1994);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(575, 187);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.laTextBox1.TextChanged += new System.EventHandler(this.laTextBox1_TextChanged);
            // 
            // Table_KOA128
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1054, 1045);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA028_T_1_6_2";
            this.Name = "Table_KOA128";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
    }
}
