/*
 * Builds one grid row of entry cells and fixed cells loaded from embedded resources, plus a text
 * box and a combo box. When the text box is bound to field KOA111_T_6_3_20, its typed hyphens are
 * stripped. ChangeRowEditStateEx reads the active field number and finds the row index in it. It
 * enables the row actions only for a field on that row, then clears IsTop on the first row,
 * IsBottom on the last, and IsInsert on the last row or when the last row already holds input.
 */
namespace JalvaTia.Shotoku27
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;

    public class Table_KOA111 : FormMDIBase
    {
        private IContainer components;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private Row row1;

        public Table_KOA111()
        {
            this.InitializeComponent();
        }

        public Table_KOA111(DataManager dataManager_)
        {
            this.InitializeComponent();
            // D is the data manager that ChangeRowEditStateEx passes to IsInputtedLastRow.
            base.D = dataManager_;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Table_KOA111));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            base.SuspendLayout();
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.DEL;
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells7"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells8"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells9"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells10"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells11"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells12"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells13"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells14"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells15"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells16"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells17"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells18"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells19"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells20"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells21"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells22"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells23"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells24"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells25"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells26"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells27"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells28"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells29"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells30"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells31"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells32"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells33"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells34"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells35"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells36"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells37"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells38"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells39"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells40"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells41"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells42"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells43"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells44"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells45"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells46"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells47"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells48"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells49"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells50"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells51"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells52"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells53"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells54"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells55"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells56"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells57"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells58"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells59"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells60"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells61"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells62"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells63"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells64"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells65"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells66"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells67"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells68"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells69"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells70"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells71"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells72"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells73"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells74"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells75"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells76"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells77"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells78"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells79"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells80"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells81"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells82"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells83"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells84"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells85"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells86"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells87"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells88"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells89"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells90"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells91"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells92"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells93"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells94"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells95"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells96"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells97"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells98"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells99"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells100"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells101"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells102"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells103"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells104"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells105"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells106"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells107"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells108"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells109"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells110"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells111"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells112"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells113"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells114"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells115"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells116"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells117"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells118"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells119"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells120"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells121"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells122"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells123"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells124"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells125"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells126"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells127"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells128"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells129"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells130"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells131"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells132"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells133"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells20"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells21"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells22"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells23"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells24"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells25"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells26"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells27"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells28"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells29"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells30"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells31"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells32"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells33"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells34"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells35"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells36"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells37"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells38"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells39"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells40"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells41"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells42"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells43"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells44"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells45"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells46"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells47"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells48"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells49"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells50"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells51"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells52"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells53"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells54"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells55"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells56"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells57"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells58"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells59"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells60"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells61"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells62"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells63"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells64"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells65"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells66"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells67"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells68"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells69"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells70"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells71"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells72"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells73"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells74"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells75"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells76"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells77"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells78"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells79"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells80"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells81"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells82"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells83"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells84"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells85"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells86"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells87"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells88"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells89"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells90"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells91"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells92"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells93"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells94"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells95"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells96"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells97"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells98"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells99"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells100"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells101"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells102"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells103"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells104"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells105"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells106"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells107"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells108"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells109"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells110"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells111"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells112"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells113"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells114"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells115"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells116"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells117"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells118"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells119"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells120"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells121"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells122"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells123"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells124"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells125"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells126"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells127"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells128"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells129"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells130"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells131"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells132"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells133"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells134"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells135"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells136"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells137"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells138"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells139"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells140"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells141"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells142"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells143"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells144"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells145"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells146"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells147"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells148"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells149"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells150"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells151"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells152"));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList) manager.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(0x2be, 0x415);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0x110, 0x59);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.laTextBox1.TextChanged += new EventHandler(this.laTextBox1_TextChanged);
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0x110, 0x74);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0x79, 0x15);
            this.laComboBox1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.ClientSize = new Size(0x2c7, 0x41b);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.row1);
            this.Name = "Table_KOA111";
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            base.Controls.SetChildIndex(base.DummyScrollControl, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string str = this.laTextBox1.GetFldNo();
                if ((str != null) && (str == "KOA111_T_6_3_20"))
                {
                    if (this.laTextBox1.Text.IndexOf("-") != -1)
                    {
                        // Setting Text raises TextChanged again; that second pass finds no hyphen
                        // and stops, so "12-34" settles as "1234".
                        this.laTextBox1.Text = this.laTextBox1.Text.Replace("-", "");
                    }
                }
            }
            catch
            {
            }
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // The prefix is the form name up to its first underscore, which selects the row
                // range and row fields.
                string name = base.Name.Split(new char[] { '_' })[0];
                string activeFldNo = base.GetActiveFldNo();
                RowEditState state = new RowEditState();
                string[] strArray = activeFldNo.Split(new char[] { '_' });
                if (strArray.Length < 5)
                {
                    // Without a fifth part there is no row index, so the new state is returned
                    // unchanged.
                    return state;
                }
                int firstElm3 = ShotokuUtility.GetFirstElm3(name);
                int lastElm3 = ShotokuUtility.GetLastElm3(name);
                // A non-numeric fifth part throws here and falls through to the base result.
                int num3 = Convert.ToInt32(strArray[4]);
                if ((num3 < firstElm3) || (lastElm3 < num3))
                {
                    return state;
                }
                string[] rowFieldNo = ShotokuUtility.GetRowFieldNo(name, num3);
                foreach (string str3 in rowFieldNo)
                {
                    string[] strArray3 = str3.Split(new char[] { '_' });
                    // Parts 0, 2 and 3 must match, and parts 1 and 4 are ignored, so any column of
                    // the same row qualifies.
                    if (((strArray[0] == strArray3[0]) && (strArray[2] == strArray3[2])) && (strArray[3] == strArray3[3]))
                    {
                        state.IsLength = true;
                        state.IsTop = true;
                        state.IsBottom = true;
                        state.IsInsert = true;
                        state.IsDelete = true;
                        state.IsCopy = true;
                        state.IsPaste = true;
                        break;
                    }
                }
                // For example, with rows 1 to 10, row 1 loses IsTop and row 10 loses IsBottom and
                // IsInsert.
                if (num3 == firstElm3)
                {
                    state.IsTop = false;
                }
                if (num3 == lastElm3)
                {
                    state.IsBottom = false;
                }
                if (ShotokuUtility.IsInputtedLastRow(name, base.D) || (num3 == lastElm3))
                {
                    state.IsInsert = false;
                }
                return state;
            }
            catch
            {
                // Any failure, such as a null active field number, hands the decision to the base
                // class.
                return base.ChangeRowEditStateEx();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
