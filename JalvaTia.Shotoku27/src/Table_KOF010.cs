/*
 * Holds a form with three tabs, each holding a Row grid, and links keyboard movement across tab
 * boundaries. When a cell move passes beyond a tab's edge, FormMDIBase_MovingCell sets
 * isShiftTabMove and changes tabControl1.SelectedIndex. That raises
 * tabControl1_SelectedIndexChanged, which uses the flag to pick the field that receives focus on
 * the new tab. Other handlers keep the tab pages' background in step with the form and restrict
 * laComboBox2 to digits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
  public partial class Table_KOF010 : FormMDIBase
  {

    /// <summary>
    /// Written by FormMDIBase_MovingCell just before it changes the tab, then read and cleared by
    /// tabControl1_SelectedIndexChanged; it is true only for a backward move.
    /// </summary>
    private bool isShiftTabMove = false;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private JalvaTia.Lambda.Controls.Row row1;
    private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
    private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
    private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
    private JalvaTia.Lambda.Controls.Row row2;
    private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
    private JalvaTia.Lambda.Controls.Row row3;
    public System.Windows.Forms.TabControl tabControl1;
    private JalvaTia.Lambda.Controls.laComboBox laComboBox2;





    #region コンストラクタ
    public Table_KOF010()
    {
      // この呼び出しは、Windows Form デザイナで必要です。
      InitializeComponent();
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="dataManager_">自らが使用するデータマネージャ</param>
    /// 
    public Table_KOF010(JalvaTia.Lambda.DataManager dataManager_)
    {
      // この呼び出しは、Windows Form デザイナで必要です。
      InitializeComponent();

      // データマネジャーを取得する
      this.D = dataManager_;
    } 
    #endregion






    #region タブ切り替えイベントハンドラ
    /// <summary>
    /// タブ切り替えイベント発生
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      try
      {
        // A forward move or a mouse click lands on the tab's first field; a backward move lands on
        // the field listed for that tab in the else branch.
        if (this.isShiftTabMove == false)
        {
          switch (this.tabControl1.SelectedIndex)
          {
            case 0:
              this.MoveFieldNo("KOF010_T_1_1_1");
              break;
            case 1:
              this.MoveFieldNo("KOF010_T_2_1_1");
              break;
            case 2:
              this.MoveFieldNo("KOF010_T_3_1_1");
              break;
          }
        }
        else
        {
          switch (this.tabControl1.SelectedIndex)
          {
            case 0:
              this.MoveFieldNo("KOF010_T_1_1_9");
              break;
            case 1:
              this.MoveFieldNo("KOF010_T_2_3_10");
              break;
            case 2:
              this.MoveFieldNo("KOF010_T_4_3_18");
              break;
          }
        }
        // Cleared after every tab change, so a later click on a tab header starts at the first
        // field again.
        this.isShiftTabMove = false;
      }
      catch
      {
      }
    }
    #endregion

    #region セル移動時イベントハンドラ
    /// <summary>
    /// 開始項目以外にセルを移動
    /// </summary>
    /// <param name="e_"></param>
    public override void FormMDIBase_MovingCell(MoveEventArgs e_)
    {
      try
      {
        // Each case acts only on the key direction that leaves its tab. Any other key, or any
        // other field, leaves Handled false and falls through to the base navigation below.
        switch (e_.FNo)
        {
          case "KOF010_T_1_1_10":
            if ((e_.KeyEventArgs.Shift == false
                 && e_.KeyEventArgs.KeyCode == Keys.Tab)
                || (e_.KeyEventArgs.Shift == false
                    && e_.KeyEventArgs.KeyCode == Keys.Return))
            {
              this.isShiftTabMove = false;
              // Setting SelectedIndex raises tabControl1_SelectedIndexChanged synchronously; with
              // the flag false, focus goes to KOF010_T_2_1_1.
              this.tabControl1.SelectedIndex = 1;
              e_.Handled = true;
            }
            break;
          case "KOF010_T_2_3_14":
            if ((e_.KeyEventArgs.Shift == false
                 && e_.KeyEventArgs.KeyCode == Keys.Tab)
                || (e_.KeyEventArgs.Shift == false
                    && e_.KeyEventArgs.KeyCode == Keys.Return))
            {
              this.isShiftTabMove = false;
              this.tabControl1.SelectedIndex = 2;
              e_.Handled = true;
            }
            break;
          case "KOF010_T_2_1_1":
            if ((e_.KeyEventArgs.Shift == true
                 && e_.KeyEventArgs.KeyCode == Keys.Tab)
                || (e_.KeyEventArgs.Shift == true
                    && e_.KeyEventArgs.KeyCode == Keys.Return))
            {
              // The flag must be set before the index changes, because the handler reads it during
              // the assignment on the next line.
              this.isShiftTabMove = true;
              this.tabControl1.SelectedIndex = 0;
              e_.Handled = true;
            }
            break;
          case "KOF010_T_3_0_1":
            if ((e_.KeyEventArgs.Shift == true
                 && e_.KeyEventArgs.KeyCode == Keys.Tab)
                || (e_.KeyEventArgs.Shift == true
                    && e_.KeyEventArgs.KeyCode == Keys.Return))
            {
              this.isShiftTabMove = true;
              this.tabControl1.SelectedIndex = 1;
              e_.Handled = true;
            }
            break;

        }
      }
      catch
      {
      }

      // Runs the base handler only when no case above claimed the key. If the try block throws
      // before Handled is set, the base handler still runs.
      if (e_.Handled != true)
      {
        base.FormMDIBase_MovingCell(e_);
      }
    } 
    #endregion

    #region フォームロード処理
    /// <summary>
    /// フォームロード処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Table_KOF010_Load(object sender, System.EventArgs e)
    {
      try
      {
        // Moves the control 4 pixels left and 3 pixels up from its designer position, once on each
        // Load.
        this.DummyScrollControl.Location = new System.Drawing.Point(this.DummyScrollControl.Location.X - 4, this.DummyScrollControl.Location.Y - 3);
      }
      catch
      {
      }
    } 
    #endregion

    #region イベント
    private void Table_KOF010_BackColorChanged(object sender, System.EventArgs e)
    {
      try
      {
        // The designer gives every tab page LightGray; this loop makes each page follow the form's
        // new BackColor.
        foreach (TabPage tp in this.tabControl1.TabPages)
        {
          if (tp.BackColor != this.BackColor)
          {
            tp.BackColor = this.BackColor;
          }
        }
      }
      catch
      { }
    } 
    #endregion

    private void laComboBox2_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Acts only while the combo box is bound to field KOF010_T_4_0_13.
        if (this.laComboBox2.GetFldNo() == "KOF010_T_4_0_13")
        {
          string wk = this.laComboBox2.Text;
          wk = Regex.Replace(wk, "[^0-9]*", "");
          if (wk.Length > 2)
          {
            wk = wk.Substring(0, 2);
          }
          // For example, "a07x9" becomes "079", is cut to "07", and int.Parse turns it into "7".
          // Assigning Text fires this handler again, and that pass leaves "7" unchanged. Empty
          // input stays empty, so int.Parse is never given "".
          this.laComboBox2.Text = (wk == "") ? wk : int.Parse(wk).ToString();
        }
      }
      catch
      { }
    }






  }
}
