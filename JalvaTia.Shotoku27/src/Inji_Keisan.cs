/*
 * Shows three check boxes that map one to one onto the flags KOF003_T_1_1_1 to KOF003_T_1_1_3 in a
 * DataManager, stored as 1 for checked and 0 for unchecked. LoadSettings copies the flags into the
 * boxes and restyles the group box by the parent form's border style, so it must run after the
 * control is on a form. SaveSettings writes the boxes back and may mark the data modified.
 * InjiSettei decides whether that marking happens every time or only when a flag changed.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using JalvaTia.Lambda;

#endregion

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 印刷画面の計算書・明細書の印字設定です（依頼税理士等の欄: 事務所名, 氏名, 電話番号 = KOF003_T_1_1_1～3）。
    /// </summary>
    public class Inji_Keisan : UserControl
    {
        #region 非公開フィールド

        private Infragistics.Win.Misc.UltraGroupBox GroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkHojinName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkTel;

        /// <summary>
        /// The default true makes SaveSettings mark the data modified every time; false makes it do
        /// so only when a stored flag differs from its box.
        /// </summary>
        private bool _injiSettei = true;        // この画面が印刷微調整画面から表示された場合、true。

        #endregion

        #region 公開プロパティ

        // 印刷微調整画面から表示された場合、trueを設定してください。
        public bool InjiSettei
        {
            set { _injiSettei = value; }
        }

        #endregion

        public Inji_Keisan()
        {
            InitializeComponent();
        }

        #region 公開関数

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void LoadSettings(DataManager DataManager_)
        {
            if (DataManager_ != null)
            {
                // Only a stored 1 checks a box; 0 or any other value unchecks it, and with a null
                // DataManager the designer default (checked) stays.
                checkHojinName.Checked = DataManager_["KOF003_T_1_1_1"].I.Equals(1);
                checkName.Checked = DataManager_["KOF003_T_1_1_2"].I.Equals(1);
                checkTel.Checked = DataManager_["KOF003_T_1_1_3"].I.Equals(1);
            }

            // Inside a fixed dialog the designer's rounded border and bold blue header are kept;
            // in any other form they fall back to default styling.
            if (this.ParentForm.FormBorderStyle != FormBorderStyle.FixedDialog)
            {
                GroupBox2.BorderStyle = GroupBoxBorderStyle.Default;
                GroupBox2.HeaderPosition = GroupBoxHeaderPosition.Default;
                GroupBox2.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void SaveSettings(DataManager DataManager_)
        {
            // KOF003_T_1_1_(i+1) in the order of the list.
            List<UltraCheckEditor> checkList = new List<UltraCheckEditor> { checkHojinName, checkName, checkTel };

            // Starting from _injiSettei skips the loop entirely when it is true; when false, the
            // loop stops at the first difference, e.g. stored 1 with the box unchecked.
            bool changed = _injiSettei;
            for (int i = 0; !changed && i < checkList.Count; i++)
            {
                changed = DataManager_["KOF003_T_1_1_" + Convert.ToString(i + 1)].I != (checkList[i].Checked ? 1 : 0);
            }

            // Values are written even when nothing changed; only the Modified flag depends on the
            // comparison above.
            for (int i = 0; i < checkList.Count; i++)
            {
                DataManager_["KOF003_T_1_1_" + Convert.ToString(i + 1)].I = checkList[i].Checked ? 1 : 0;
            }

            if (changed)
            {
                // Modified is only set here and never cleared, so a change marked earlier is not
                // undone.
                DataManager_.Modified = true;
            }
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// The loop places each box checked at x 111, with y starting at 35 and stepping 31 (35,
        /// 66, 97), which gives TabIndex 0, 1 and 2.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.GroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkHojinName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).BeginInit();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            this.GroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.GroupBox2.Controls.Add(this.checkHojinName);
            this.GroupBox2.Controls.Add(this.checkName);
            this.GroupBox2.Controls.Add(this.checkTel);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.GroupBox2.HeaderAppearance = appearance1;
            this.GroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.GroupBox2.Location = new System.Drawing.Point(4, 5);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(352, 180);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.Text = "依頼税理士等の印刷";
            this.GroupBox2.UseAppStyling = false;
            // 
            // checkHojinName / checkName / checkTel
            // 
            int y = 35;
            foreach (UltraCheckEditor check in new UltraCheckEditor[] { this.checkHojinName, this.checkName, this.checkTel })
            {
                check.Checked = true;
                check.Location = new System.Drawing.Point(111, y);
                check.Size = new System.Drawing.Size(281, 31);
                check.TabIndex = (y - 35) / 31;
                check.UseAppStyling = false;
                y += 31;
            }
            this.checkHojinName.Name = "checkHojinName";
            this.checkHojinName.Text = "事務所名又は税理士法人名";
            this.checkName.Name = "checkName";
            this.checkName.Text = "氏名（肩書・付記含む）";
            this.checkTel.Name = "checkTel";
            this.checkTel.Text = "電話番号";
            // 
            // Inji_Keisan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox2);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Inji_Keisan";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Size = new System.Drawing.Size(360, 190);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
