/*
 * Defines an MDI child form holding one grid row, whose 162 cells and 102 fixed cells are loaded
 * from the form's resources. It replaces the default Tab/Return navigation for four fields,
 * KOA214_T_1_0_1 to KOA214_T_1_0_4, which appear in two blocks split at X = 50.
 * FormMDIBase_MovingCell works out which block the editing cell sits in and the current field's
 * position in the navigation order, then passes both to NextMoveFieldNo or PrevMoveFieldNo. Those
 * helpers pick a movable field and call MoveFieldNo, and keys left unhandled go to the base class.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	public class Table_KOA214 : FormMDIBase
    {
        /// <summary>
        /// Y coordinate shared by every Table_KOA013.GetCell lookup here; only the X coordinate
        /// differs between fields and blocks.
        /// </summary>
        private const int PointY = 3;

        private IContainer components = null;
        private Row row1;
        private laTextBox laTextBox1;

        public Table_KOA214()
        {
            InitializeComponent();
        }

        /// <summary>
        /// D is assigned after InitializeComponent, which itself leaves row1.DataManager set to
        /// null.
        /// </summary>
        public Table_KOA214( DataManager dataManager_ )
        {
            InitializeComponent();
            D = dataManager_;
        }

        /// <summary>
        /// Walks forward through 0_3, 0_4, 0_1, 0_2 (positions 1 to 4) and tries a candidate only
        /// if its position is above _startIndex and row1.IsMoveCell allows it. Example: from 0_4
        /// (_startIndex 2) in the left block, it tries 0_1 at X 26, then 0_2 at X 31, then
        /// KOA214_T_1_2_1. A _startIndex of 0 starts with 0_3.
        /// </summary>
        private void NextMoveFieldNo(bool isAssets_,int _startIndex)
        {
            if( isAssets_ )
            {
                if( row1.IsMoveCell( "KOA214_T_1_0_3" ) && _startIndex < 1 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_3", 14, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_4" ) && _startIndex < 2 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_4", 19, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_1" ) && _startIndex < 3 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_1", 26, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_2" ) && _startIndex < 4 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_2", 31, PointY));
                }
                else
                {
                    MoveFieldNo( "KOA214_T_1_2_1" );
                }
            }
            else
            {
                // The right block uses the same order with X values 51, 56, 63 and 68, and falls
                // back to KOA214_T_1_5_1.
                if( row1.IsMoveCell( "KOA214_T_1_0_3" ) && _startIndex < 1 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_3", 51, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_4" ) && _startIndex < 2 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_4", 56, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_1" ) && _startIndex < 3 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_1", 63, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_2" ) && _startIndex < 4 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_2", 68, PointY));
                }
                else
                {
                    MoveFieldNo( "KOA214_T_1_5_1" );
                }
            }
        }

        /// <summary>
        /// Mirrors NextMoveFieldNo by walking 0_2, 0_1, 0_4, 0_3 (positions 1 to 4) under the same
        /// _startIndex rule. In the left block no fallback follows 0_3, so when no candidate
        /// qualifies this method makes no move.
        /// </summary>
        private void PrevMoveFieldNo(bool isAssets_,int _startIndex)
        {
            if( isAssets_ )
            {
                if( row1.IsMoveCell( "KOA214_T_1_0_2" ) && _startIndex < 1 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_2", 31, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_1" ) && _startIndex < 2 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_1", 26, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_4" ) && _startIndex < 3 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_4", 19, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_3" ) && _startIndex < 4 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_3", 14, PointY));
                }
            }
            else
            {
                if( row1.IsMoveCell( "KOA214_T_1_0_2" ) && _startIndex < 1 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_2", 68, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_1" ) && _startIndex < 2 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_1", 63, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_4" ) && _startIndex < 3 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_4", 56, PointY));
                }
                else if( row1.IsMoveCell( "KOA214_T_1_0_3" ) && _startIndex < 4 )
                {
                    MoveFieldNo(Table_KOA013.GetCell(row1, "KOA214_T_1_0_3", 51, PointY));
                }
                else
                {
                    // Leaving the right block backwards goes to KOA214_T_1_3_25, the field whose
                    // forward Tab re-enters this block at 0_3.
                    MoveFieldNo( "KOA214_T_1_3_25", CellMove.Last );
                }      
            }
        }

        public override void FormMDIBase_MovingCell( MoveEventArgs e_ )
        {
            try
            {
                switch( e_.FNo )
                {
                    case "KOA214_T_1_0_1":
                    case "KOA214_T_1_0_2":
                    case "KOA214_T_1_0_3":
                    case "KOA214_T_1_0_4":
                        // Custom navigation runs only when Row.Editor is a laTextBox, because its
                        // Cell supplies the block position; otherwise the key goes to the base
                        // class.
                        if( Row.Editor is laTextBox )
                        {
                            Cell cell = ( Row.Editor as laTextBox ).Cell;
                            // Cells left of X = 50 belong to the left block, matching the X values
                            // 14 to 31 versus 51 to 68 used in the move helpers.
                            bool isAssets = ( cell.Location.X < 50 );
                            // Tab or Return without Shift moves forward; any other key is left to
                            // the base class.
                            if( ( ! e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ) ||
                                ( ! e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return ) )
                            {
                                // The number passed is the field's position in the forward order,
                                // so the helper only considers the fields after it.
                                switch( e_.FNo )
                                {
                                    case "KOA214_T_1_0_3":
                                        NextMoveFieldNo( isAssets, 1 );
                                        break;
                                    case "KOA214_T_1_0_4":
                                        NextMoveFieldNo( isAssets, 2);
                                        break;
                                    case "KOA214_T_1_0_1":
                                        NextMoveFieldNo( isAssets, 3 );
                                        break;
                                    case "KOA214_T_1_0_2":
                                        NextMoveFieldNo( isAssets, 4 );
                                        break;
                                }
                                // Handled is set even if the helper made no move, which stops the
                                // base class from also moving.
                                e_.Handled = true;
                            }
                            else if( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ) ||
                                     ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return ) )
                            {
                                // Positions here count in the backward order 0_2, 0_1, 0_4, 0_3.
                                switch( e_.FNo )
                                {
                                    case "KOA214_T_1_0_2":
                                        PrevMoveFieldNo( isAssets, 1 );
                                        break;
                                    case "KOA214_T_1_0_1":
                                        PrevMoveFieldNo( isAssets, 2 );
                                        break;
                                    case "KOA214_T_1_0_4":
                                        PrevMoveFieldNo( isAssets, 3 );
                                        break;
                                    case "KOA214_T_1_0_3":
                                        PrevMoveFieldNo( isAssets, 4 );
                                        break;
                                }
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA214_T_1_3_25":
                        if( ( ! e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ) ||
                            ( ! e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return ) )
                        {
                            // Moving forward from KOA214_T_1_3_25 enters the right block at its
                            // first movable field.
                            NextMoveFieldNo( false, 0 );
                            e_.Handled = true;
                        }
                        break;
                    case "KOA214_T_1_2_1":
                    case "KOA214_T_1_5_1":
                        if( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ) ||
                            ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return ) )
                        {
                            // KOA214_T_1_2_1 follows the left block and KOA214_T_1_5_1 follows the
                            // right, so Shift+Tab or Shift+Return re-enters the matching block,
                            // starting from 0_2.
                            PrevMoveFieldNo( ( e_.FNo == "KOA214_T_1_2_1" )? true : false, 0 );
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch{}

            // Any key not handled above, including one whose handling threw before Handled was
            // set, falls through to the base navigation.
            if( ! e_.Handled )
            {
                base.FormMDIBase_MovingCell( e_ );
            }
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base form's cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds row1 by loading the resources row1.Cells, row1.Cells1 through row1.Cells161 and
        /// row1.FixedCells through row1.FixedCells101 in index order, along with
        /// MinusCancelFNoList, then adds the text box and the row. Each SetChildIndex(…, 0) brings
        /// its control to the front, so the final front-to-back order is DummyScrollControl,
        /// laTextBox1, row1. DefaultFieldNo names KOA214_T_1_2_1, the left block's forward exit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( Table_KOA214 ) );
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Green;
            for( int i = 0; i < 162; i++ )
            {
                this.row1.Cells.Add( ( Cell )resources.GetObject( "row1.Cells" + ( ( i == 0 ) ? "" : i.ToString() ) ) );
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for( int i = 0; i < 102; i++ )
            {
                this.row1.FixedCells.Add( ( FixedCell )resources.GetObject( "row1.FixedCells" + ( ( i == 0 ) ? "" : i.ToString() ) ) );
            }
            this.row1.Font = new Font( "ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point( 1, 1 );
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ( ArrayList )resources.GetObject( "row1.MinusCancelFNoList" );
            this.row1.Name = "row1";
            this.row1.Size = new Size( 848, 630 );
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
            this.laTextBox1.Location = new Point( 353, 168 );
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size( 100, 20 );
            this.laTextBox1.TabIndex = 2;
            // 
            // Table_KOA214
            // 
            this.AutoScaleDimensions = new SizeF( 7F, 13F );
            this.ClientSize = new Size( 859, 641 );
            this.Controls.Add( this.laTextBox1 );
            this.Controls.Add( this.row1 );
            this.DefaultFieldNo = "KOA214_T_1_2_1";
            this.Name = "Table_KOA214";
            this.Controls.SetChildIndex( this.row1, 0 );
            this.Controls.SetChildIndex( this.laTextBox1, 0 );
            this.Controls.SetChildIndex( this.DummyScrollControl, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
	}
}
