namespace JalvaTia.Shotoku27
{
    partial class Table_KOA013
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA013));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LaGreen;
            this.row1.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells87"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells88"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells89"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells90"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells91")))});
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells111"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells112"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells113"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells114"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells115"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells116"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells117"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells118"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells119"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells120"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells121"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells122"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells123"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells124"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells125"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells126"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells127"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells128"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells129"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells130"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells131"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells132"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells133"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells134"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells135"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells136"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells137"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells138"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells139"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells140"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells141"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells142"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells143"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells144"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells145"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells146"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells147"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells148"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells149"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells150"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells151"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells152"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells153"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells154"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells155"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells156"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells157")))});
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(780, 799);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(3, 623);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(24, 145);
            this.laRadioGroup1.TabIndex = 11;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(3, 32);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(14, 13);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(3, 114);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(14, 13);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(289, 61);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.Size = new System.Drawing.Size(434, 59);
            this.laRadioGroup2.TabIndex = 12;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(4, 3);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(333, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "所得の内訳書からの自動計算（所得の種類ごと）";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(4, 22);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(291, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "所得の内訳書からの自動計算（内訳ごと）";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(4, 41);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton5.TabIndex = 2;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "手入力";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(359, 212);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 13;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(349, 264);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 14;
            // 
            // Table_KOA013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(835, 767);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA013";
            this.Load += new System.EventHandler(this.Table_KOA013_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup2;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton3;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton4;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton5;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
    }
}
