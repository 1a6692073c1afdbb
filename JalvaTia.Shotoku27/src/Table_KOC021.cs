/*
 * Sizes this form's single data row for the display's DPI. After the base resize it widens row1.
 * When the base class reports a size change for an input cell, it sets a fixed width for chosen
 * field numbers and marks the event handled, leaving the base logic to size every other cell. Each
 * width is a base unit count multiplied by ControlsManager's AdjustmentWidth.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public partial class Table_KOC021 : FormMDIBase
    {
        public Table_KOC021()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls first, then keeps the given DataManager in the inherited D.
        /// </summary>
        public Table_KOC021( DataManager dataManager_ )
        {
            InitializeComponent();

            D = dataManager_;
        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // Adds 5 scaled units, rounded up, on top of the width the base call left; with
            // AdjustmentWidth 1.25 that is Ceiling(6.25) = 7 pixels.
            row1.Width += (int)Math.Ceiling( (double)( 5f * ControlsManager.GetInstance().AdjustmentWidth ) );
        }

        public override void FormMDIBase_InputAreaSizeChange( SizeChangeEventArgs e )
        {
            // Any exception during sizing is swallowed, leaving e as it stood when the error
            // occurred.
            try
            {
                switch (e.FNo)
                {
                    case "KOC021_T_2_8_6":
                        // Rounds to nearest, unlike the row's Ceiling: 22 units at AdjustmentWidth
                        // 1.5 gives 33.
                        e.Width = (int)Math.Round( (double)( 22f * ControlsManager.GetInstance().AdjustmentWidth ) );
                        e.Handled = true;
                        break;

                    case "KOC021_T_6_5_1":
                    case "KOC021_T_6_6_1":
                    case "KOC021_T_6_5_3":
                    case "KOC021_T_6_6_3":
                        // 18.5 is already a double, so no float cast is needed; at 1.25 it rounds
                        // 23.125 to 23.
                        e.Width = (int)Math.Round( 18.5 * ControlsManager.GetInstance().AdjustmentWidth );
                        e.Handled = true;
                        break;

                    case "KOC021_T_4_6_1":
                    case "KOC021_T_4_6_2":
                    case "KOC021_T_4_6_3":
                    case "KOC021_T_4_6_4":
                        e.Width = (int)Math.Round( (double)( 15f * ControlsManager.GetInstance().AdjustmentWidth ) );
                        e.Handled = true;
                        break;

                    case "KOC021_T_1_1_4":
                    case "KOC021_T_1_11_4":
                    case "KOC021_T_1_21_4":
                    case "KOC021_T_1_3_5":
                    case "KOC021_T_1_3_6":
                    case "KOC021_T_1_3_7":
                    case "KOC021_T_1_3_8":
                    case "KOC021_T_2_4_1":
                    case "KOC021_T_2_4_2":
                    case "KOC021_T_2_4_3":
                    case "KOC021_T_2_4_4":
                    case "KOC021_T_3_4_1":
                    case "KOC021_T_3_4_2":
                    case "KOC021_T_3_4_3":
                    case "KOC021_T_5_5_1":
                    case "KOC021_T_5_5_2":
                    case "KOC021_T_5_9_1":
                    case "KOC021_T_5_9_2":
                    case "KOC021_T_5_13_1":
                    case "KOC021_T_5_13_2":
                    case "KOC021_T_5_4_3":
                    case "KOC021_T_5_4_4":
                    case "KOC021_T_5_4_5":
                    case "KOC021_T_5_4_6":
                        // These cells get 3 scaled units only when DPI is not 96; at exactly 96
                        // the base sizing is kept.
                        if (ControlsManager.GetInstance().DPI != 96f)
                        {
                            e.Width = (int)Math.Round( (double)( 3f * ControlsManager.GetInstance().AdjustmentWidth ) );
                            e.Handled = true;
                        }
                        else
                        {
                            base.FormMDIBase_InputAreaSizeChange( e );
                        }
                        break;

                    default:
                        // Other field numbers leave both width and Handled to the base logic.
                        base.FormMDIBase_InputAreaSizeChange( e );
                        break;
                }
            }
            catch
            {
            }
        }
    }
}
