/*
 * Drives keyboard movement across a four-page tabbed entry form. FormMDIBase_MovingCell watches
 * the first and last field of each page; Tab or Return leaving the last field selects the next
 * page, and Shift+Tab or Shift+Return leaving the first field selects the previous page. Before
 * changing the page it records the direction in isShiftTabMove. tabControl1_SelectedIndexChanged
 * reads that flag to pick the field to focus, then clears it. The other handlers keep tab page
 * colours in step with the form and move DummyScrollControl when the form loads.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using JalvaTia;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	public partial class Table_KOC051 : FormMDIBase
	{

		//------------------------------------------------------
		// メンバ変数
		//------------------------------------------------------

		#region メンバ変数

		//-----------------
		// 各フォーム
		//-----------------

		public System.Windows.Forms.TabControl tabControl1;

		#endregion

		//------------------------------------------------------
		// 初期化メソッド
		//------------------------------------------------------

		#region 初期化メソッド

		/// <summary>
		/// デザイン用 コンストラクタ
		/// </summary>
		public Table_KOC051() : base()
        {
            // この呼び出しはデザイナに必要です。
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KOC051(DataManager dataManager_) : base()
        {
            // この呼び出しはデザイナに必要です。
            InitializeComponent();

            this.D = dataManager_;
        }

		#endregion

		//------------------------------------------------------
		// method
		//------------------------------------------------------

		#region method

		//-----------------
		// タブ移動
		//-----------------

		private bool isShiftTabMove;
		/// <summary>
		/// Chooses the entry field for the newly selected page. Going forward it picks the page's
		/// first field, and going back it picks the page's last field.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Example: Shift+Tab on "KOC051_T_7_2_1" sets the flag and selects index 1, so
				// focus goes to "KOC051_T_6_3_6".
				if (!this.isShiftTabMove)
				{
					switch (tabControl1.SelectedIndex)
					{
						case 0: MoveFieldNo("KOC051_T_1_0_1"); break;
						case 1: MoveFieldNo("KOC051_T_2_1_1"); break;
						case 2: MoveFieldNo("KOC051_T_7_2_1"); break;
						case 3: MoveFieldNo("KOC051_T_11_1_1"); break;
					}
				}
				else	// tabを戻るとき
				{
					// Going back only reaches pages 0 to 2, because the key handler never targets
					// page 3 in that direction.
					switch (tabControl1.SelectedIndex)
					{
                        case 0: MoveFieldNo("KOC051_T_1_1_2"); break;
                        case 1: MoveFieldNo("KOC051_T_6_3_6"); break;
                        case 2: MoveFieldNo("KOC051_T_10_12_6"); break;
					}
				}
				// Clearing the flag means the next page change made some other way, such as a
				// mouse click, is treated as forward.
				this.isShiftTabMove = false;
			}
			catch { }
		}

		//-----------------
		// キー押下時
		//-----------------
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
                    #region FNo

                    case "KOC051_T_1_4_3":
                        // Matches Tab or Return without Shift. Example: Tab here sets index 1, and
                        // the change handler then focuses "KOC051_T_2_1_1".
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            // The flag must be set before SelectedIndex, because changing the
                            // index raises SelectedIndexChanged straight away and that handler
                            // reads the flag.
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 1;
                            // Marking the key as handled stops the base class from also moving the
                            // cell.
                            e_.Handled = true;
                        }
                        break;

                    case "KOC051_T_6_3_6":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;

                    case "KOC051_T_10_12_6":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;

                    case "KOC051_T_2_1_1":
						// Matches only the Shift variants, so a plain Tab on a page's first field
						// is left to the base class.
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.isShiftTabMove = true;
							tabControl1.SelectedIndex = 0;
							e_.Handled = true;
						}
						break;

					case "KOC051_T_7_2_1":
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.isShiftTabMove = true;
							tabControl1.SelectedIndex = 1;
							e_.Handled = true;
						}
						break;

					case "KOC051_T_11_1_1":
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.isShiftTabMove = true;
							tabControl1.SelectedIndex = 2;
							e_.Handled = true;
						}
						break;

					#endregion
				}
			}
			catch { }

			// Only keys not consumed by the cases above reach the base class's default cell
			// movement.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		private void Table_KOC051_BackColorChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Copies the form's BackColor to every tab page whose colour differs, so the pages
				// keep matching the form.
				foreach (TabPage tabPage in this.tabControl1.TabPages)
				{
					if (tabPage.BackColor != this.BackColor)
					{
						tabPage.BackColor = this.BackColor;
					}
				}
			}
			catch
			{
			}
		}

		private void Table_KOC051_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Moves the control 4 pixels left and 3 pixels up from its designer position.
				DummyScrollControl.Location = new System.Drawing.Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
			}
			catch { }
		}
		#endregion
	}
}
