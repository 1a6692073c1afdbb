/*
 * Sets up a form with five grid rows, whose cells are loaded from resources, and a name column in
 * row5 that is filled from data. The constructor that takes a data manager stores it in D and then
 * fills that column. Each Paint fills it again from the same lookup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
  public class Table_KODE06 : FormMDIBase
  {
		#region セルの数など
		public static int ROWCOUNT = 10;
		public static int ROWCOUNT_AO = 10;
		public static int ROWCOUNT_SIRO = 9;
		#endregion

    #region Windows フォーム デザイナで生成されたコード
    private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.Row row3;
		private JalvaTia.Lambda.Controls.Row row4;
		private JalvaTia.Lambda.Controls.Row row5;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
    #endregion

    public Table_KODE06()
    {
      InitializeComponent();

    }
		public Table_KODE06( DataManager dataManager_ )
		{
			InitializeComponent();

			// Must come before the fill call, which reads its key from D.
			this.D = dataManager_;
			SetResetNameFno();
		}

    private void Table_KODE06_Paint( object sender, System.Windows.Forms.PaintEventArgs e )
    {
			SetResetNameFno();
    }

		private void SetResetNameFno() 
		{
			MynumberItemClass[] mynumbers = ShotokuUtility.GetMynumberIDArray( D["KODE06_T_11_0_0"].I );
			foreach ( FixedCell fc in row5.FixedCells ) {
				if ( fc.Location.X == 3 ) {
					if ( 2 <= fc.Location.Y && fc.Location.Y <= 23 ) {
						// Cells past the end of the array are cleared and slashed. With 3 entries,
						// rows Y 2–4 show names and rows Y 5–23 are slashed.
						if ( fc.Location.Y-2 < mynumbers.Length ) {
							fc.Text = mynumbers[ fc.Location.Y-2 ].ShimeiFno;
							fc.Slash = CrossBorderStyle.None;
						}
						else {
							fc.Text = "";
							fc.Slash = CrossBorderStyle.Slash;
						}
					}
				}
			}
		}


    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Container components are released only when disposing is true.
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// Cells come from the resource file, so row5's fixed cells exist before any fill call.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KODE06));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.row4 = new JalvaTia.Lambda.Controls.Row();
			this.row5 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Empty;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells87")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells88")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells89")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells90")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells91")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells92")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells93")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells94")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells95")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells96")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells97")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells98")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells99")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells100")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells101")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells102")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells103")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells104")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells105")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells106")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells107")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells108")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells109")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells110")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells111")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells112")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells113")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells114")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells115")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells116")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells117")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells118")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells119")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells120")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells121")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells122")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells123")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells124")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells125")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells126")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells127")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells128")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells129")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells130")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells131")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells132")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells133")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells134")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells135")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells136")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells137")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells138")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells139")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells140")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells141")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells142")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells143")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells144")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells145")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells146")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells147")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells148")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells149")));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(1220, 245);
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
			this.laTextBox1.Location = new System.Drawing.Point(288, 110);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Empty;
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells37")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells38")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells39")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells40")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells42")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells43")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells44")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells45")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells46")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells47")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells48")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells49")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells50")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells51")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells52")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells53")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells54")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells55")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells56")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells57")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells58")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells59")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells60")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells61")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells62")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells63")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells64")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells65")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells66")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells67")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells68")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells69")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells70")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells71")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells72")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells73")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells74")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells75")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells76")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells77")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells78")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells79")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells80")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells81")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells82")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells83")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells84")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells85")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells86")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells87")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells88")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells89")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells90")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells91")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells92")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells93")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells94")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells95")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells96")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells97")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells98")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells99")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells100")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells101")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells102")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells103")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells104")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells105")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells106")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells107")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells108")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells109")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells110")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells111")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells112")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells113")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells114")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells115")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells116")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells117")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells118")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells119")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells120")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells121")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells122")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells123")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells124")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells125")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells126")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells127")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells128")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells129")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells130")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells131")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells132")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells133")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells134")));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49")));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 250);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(1220, 230);
			this.row2.TabIndex = 3;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Empty;
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells39")));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14")));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(1, 493);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(550, 230);
			this.row3.TabIndex = 4;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Empty;
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells17")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells18")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells19")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells20")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells21")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells22")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells23")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells24")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells25")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells26")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells27")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells28")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells29")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells30")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells31")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells32")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells33")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells34")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells35")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells36")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells37")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells38")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells39")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells40")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells41")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells42")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells43")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells44")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells45")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells46")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells47")));
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16")));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(571, 493);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(550, 268);
			this.row4.TabIndex = 5;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// row5
			// 
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Empty;
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells1")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells2")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells3")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells4")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells5")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells6")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells7")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells8")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells9")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells10")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells11")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells12")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells13")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells14")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells15")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells16")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells17")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells18")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells19")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells20")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells21")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells22")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells23")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells24")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells25")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells26")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells27")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells28")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells29")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells30")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells31")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells32")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells33")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells34")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells35")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells36")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells37")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells38")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells39")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells40")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells41")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells42")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells43")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells44")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells45")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells46")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells47")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells48")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells49")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells50")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells51")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells52")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells53")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells54")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells55")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells56")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells57")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells58")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells59")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells60")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells61")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells62")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells63")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells64")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells65")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells66")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells67")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells68")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells69")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells70")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells71")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells72")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells73")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells74")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells75")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells76")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells77")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells78")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells79")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells80")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells81")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells82")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells83")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells84")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells85")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells86")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells87")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells88")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells89")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells90")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells91")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells92")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells93")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells94")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells95")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells96")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells97")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells98")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells99")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells100")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells101")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells102")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells103")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells104")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells105")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells106")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells107")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells108")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells109")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells110")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells111")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells112")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells113")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells114")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells115")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells116")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells117")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells118")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells119")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells120")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells121")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells122")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells123")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells124")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells125")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells126")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells127")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells128")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells129")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells130")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells131")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells132")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells133")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells134")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells135")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells136")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells137")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells138")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells139")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells140")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells141")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells142")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells143")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells144")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells145")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells146")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells147")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells148")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells149")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells150")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells151")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells152")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells153")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells154")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells155")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells156")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells157")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells158")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells159")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells160")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells161")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells162")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells163")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells164")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells165")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells166")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells167")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells168")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells169")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells170")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells171")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells172")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells173")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells174")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells175")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells176")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells177")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells178")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells179")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells180")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells181")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells182")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells183")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells184")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells185")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells186")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells187")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells188")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells189")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells190")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells191")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells192")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells193")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells194")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells195")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells196")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells197")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells198")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells199")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells200")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells201")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells202")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells203")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells204")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells205")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells206")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells207")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells208")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells209")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells210")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells211")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells212")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells213")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells214")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells215")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells216")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells217")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells218")));
			this.row5.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells219")));
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells2")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells3")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells4")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells5")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells6")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells7")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells8")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells9")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells10")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells11")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells12")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells13")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells14")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells15")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells16")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells17")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells18")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells19")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells20")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells21")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells22")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells23")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells24")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells25")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells26")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells27")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells28")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells29")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells30")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells31")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells32")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells33")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells34")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells35")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells36")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells37")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells38")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells39")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells40")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells41")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells42")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells43")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells44")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells45")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells46")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells47")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells48")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells49")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells50")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells51")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells52")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells53")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells54")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells55")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells56")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells57")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells58")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells59")));
			this.row5.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells60")));
			this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row5.IsAtrCalc = false;
			this.row5.IsMoveControl = true;
			this.row5.IsScrollEx = false;
			this.row5.IsStopPaint = false;
			this.row5.Location = new System.Drawing.Point(1255, 21);
			this.row5.MDI = null;
			this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
			this.row5.Name = "row5";
			this.row5.Size = new System.Drawing.Size(818, 487);
			this.row5.TabIndex = 6;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(320, 401);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 7;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(354, 596);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 8;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(762, 649);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(67, 20);
			this.laTextBox4.TabIndex = 9;
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(1579, 323);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(67, 20);
			this.laTextBox5.TabIndex = 10;
			// 
			// Table_KODE06
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1258, 815);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row5);
			this.Controls.Add(this.row4);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_KODE06";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_KODE06_Paint);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.row4, 0);
			this.Controls.SetChildIndex(this.row5, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

    }
    #endregion


		#region ユーザ定義変数


		#endregion

		#region ローカルメソッド


		#endregion


  }
}
