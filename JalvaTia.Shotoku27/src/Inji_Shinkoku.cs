/*
 * A panel of check boxes, one per printable item of the return's first sheet, kept in step with
 * integer flags stored in a DataManager under keys "KOF001_T_1_1_1" to "KOF001_T_1_1_15".
 * LoadSettings fills the boxes from those keys and enables or disables two of them from other
 * stored values. SaveSettings writes the boxes back to the same keys and raises the manager's
 * Modified flag when InjiSettei is true or a stored flag differs. LoadSettings reads ParentForm,
 * so the control must already sit on a form, and MainForm must be set for SaveSettings to redraw
 * windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Shotoku27
{
    public partial class Inji_Shinkoku : UserControl
    {
        /// <summary>
        /// Set only through MainForm; SaveSettings uses it to redraw MDI children after the key 11
        /// flag changes, and skips the redraw while it is null.
        /// </summary>
        private FormMain _mainForm;
        //画面起動時のチェック状態を保存しておく
        private bool _injiSettei = true;
        public Inji_Shinkoku()
        {
            //この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();

        }
        public void LoadSettings(Lambda.DataManager DataManager_)
        {
            // A box is checked only when its stored value is exactly 1; 0, 2 or any other value
            // leaves it unchecked.
            checkJyusho.Checked = DataManager_["KOF001_T_1_1_1"].I.Equals(1);
            checkShimei.Checked = DataManager_["KOF001_T_1_1_2"].I.Equals(1);
            checkSeibetsu.Checked = DataManager_["KOF001_T_1_1_3"].I.Equals(1);
            checkShokugyo.Checked = DataManager_["KOF001_T_1_1_4"].I.Equals(1);
            checkYago.Checked = DataManager_["KOF001_T_1_1_5"].I.Equals(1);
            checkSetainushi.Checked = DataManager_["KOF001_T_1_1_6"].I.Equals(1);
            checkZokugara.Checked = DataManager_["KOF001_T_1_1_7"].I.Equals(1);
            checkJyusho11.Checked = DataManager_["KOF001_T_1_1_8"].I.Equals(1);
            checkBirthday.Checked = DataManager_["KOF001_T_1_1_9"].I.Equals(1);
            checkTel.Checked = DataManager_["KOF001_T_1_1_10"].I.Equals(1);
            // The box for key 11 is usable only when X_KKIHON_T_1_22_1 holds 3 or 4; otherwise it
            // is forced unchecked.
            checkSonshitsu.Enabled = (DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4));
            checkSonshitsu.Checked = checkSonshitsu.Enabled && DataManager_["KOF001_T_1_1_11"].I.Equals(1);
            // Only when KKIHON_T_1_21_1 is the string "確定" does key 12 set checkKanpu; any other
            // value disables and clears it, so SaveSettings then writes 0 there.
            if (DataManager_["KKIHON_T_1_21_1"].S.Equals("確定"))
            {
                checkKanpu.Checked = DataManager_["KOF001_T_1_1_12"].I.Equals(1);
            }
            else
            {
                checkKanpu.Enabled = false;
                checkKanpu.Checked = false;
            }
            checkZeirishiShimei.Checked = DataManager_["KOF001_T_1_1_13"].I.Equals(1);
            checkZeirishiTel.Checked = DataManager_["KOF001_T_1_1_14"].I.Equals(1);
            checkHojinName.Checked = DataManager_["KOF001_T_1_1_15"].I.Equals(1);
            // Throws if ParentForm is null; in a form that is not a fixed dialog, the designer's
            // bold, rectangular header styling is reset to library defaults.
            if (this.ParentForm.FormBorderStyle != FormBorderStyle.FixedDialog)
            {
                GroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
                GroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
                GroupBox1.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.Default;
                GroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Default;
            }
        }
        public void SaveSettings(Lambda.DataManager DataManager_)
        {
            // 前回と同じ指定かチェックする
            bool modified = false;
            // List order matches key suffixes: index i maps to "KOF001_T_1_1_" + (i + 1), so
            // checkTel at index 9 pairs with key 10.
            List<Infragistics.Win.UltraWinEditors.UltraCheckEditor> lsCheck
                = new List<Infragistics.Win.UltraWinEditors.UltraCheckEditor>();
            lsCheck.Add(checkJyusho);
            lsCheck.Add(checkShimei);
            lsCheck.Add(checkSeibetsu);
            lsCheck.Add(checkShokugyo);
            lsCheck.Add(checkYago);
            lsCheck.Add(checkSetainushi);
            lsCheck.Add(checkZokugara);
            lsCheck.Add(checkJyusho11);
            lsCheck.Add(checkBirthday);
            lsCheck.Add(checkTel);
            lsCheck.Add(checkSonshitsu);
            lsCheck.Add(checkKanpu);
            lsCheck.Add(checkZeirishiShimei);
            lsCheck.Add(checkZeirishiTel);
            lsCheck.Add(checkHojinName);
            if (_injiSettei)
            {
                modified = true;
            }
            else
            {
                // Runs before any write, so it sees the old values, and stops at the first
                // difference. Index 10 (key 11) is skipped, so toggling only that box does not set
                // modified here.
                for (int i = 0; i < lsCheck.Count; i++)
                {
                    if (i != lsCheck.IndexOf(checkSonshitsu))
                    {
                        if (DataManager_["KOF001_T_1_1_" + Convert.ToString(i + 1)].I != (lsCheck[i].Checked ? 1 : 0))
                        {
                            modified = true;
                            break;
                        }
                    }
                }
            }
            DataManager_["KOF001_T_1_1_1"].I = checkJyusho.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_2"].I = checkShimei.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_3"].I = checkSeibetsu.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_4"].I = checkShokugyo.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_5"].I = checkYago.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_6"].I = checkSetainushi.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_7"].I = checkZokugara.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_8"].I = checkJyusho11.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_9"].I = checkBirthday.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_10"].I = checkTel.Checked ? 1 : 0;
            // Uses the same 3-or-4 test as LoadSettings; otherwise key 11 keeps its stored value.
            if (DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4))
            {
                int w = DataManager_["KOF001_T_1_1_11"].I;
                DataManager_["KOF001_T_1_1_11"].I = checkSonshitsu.Checked ? 1 : 0;
                // Only a real change of the flag sets SS and SC on KODE91_T_A_A_A, deletes that
                // field and redraws MDI children.
                if (w != DataManager_["KOF001_T_1_1_11"].I )
                {
                    DataManager_["KODE91_T_A_A_A"].SS = "";
                    DataManager_["KODE91_T_A_A_A"].SC = "1";
                    DataManager_.DeleteField("KODE91_T_A_A_A");
                    if (_mainForm != null)
                    {
                        _mainForm.RedrawMDIChildren();
                    }
                }
            }
            DataManager_["KOF001_T_1_1_12"].I = checkKanpu.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_13"].I = checkZeirishiShimei.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_14"].I = checkZeirishiTel.Checked ? 1 : 0;
            DataManager_["KOF001_T_1_1_15"].I = checkHojinName.Checked ? 1 : 0;
            // Modified is only ever raised here, never reset, so an earlier true value survives an
            // unchanged save.
            if (modified)
            {
                DataManager_.Modified = true;
            }
        }
        public FormMain MainForm
        {
            set { _mainForm = value; }
        }
        //画面起動時のチェック状態
        public bool InjiSettei
        {
            set { _injiSettei = value; }
        }
    }
}
