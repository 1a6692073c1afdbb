/*
 * Shows four check boxes in one group box that choose which parts of the engaged tax accountant's
 * details get printed, and moves them to and from four integer flags in a DataManager.
 * LoadSettings copies the flags into the boxes and, when the host form is not a fixed dialog,
 * drops the group box's designer styling. SaveSettings writes the boxes back as 0 or 1.
 * InjiSettei, set by the host before SaveSettings, decides whether saving always marks the data as
 * modified or only when a flag really differs.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// 印刷画面の申告書等社印設定ボタンが押下されたときの設定画面です。
    /// </summary>
    public class Inji_Kessan : UserControl
    {
        #region 非公開フィールド

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts all four check boxes and fills the control; LoadSettings may reset its border,
        /// header position and bold header.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkTel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAddress;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkHojinName;

        private bool _injiSettei = true;        // この画面が印刷微調整画面から表示された場合、true。

        #endregion

        #region 公開プロパティ

        // 印刷微調整画面から表示された場合、trueを設定してください。
        public bool InjiSettei
        {
            // The default is true, and in that case SaveSettings marks the document as modified
            // even when no check box changed.
            set { _injiSettei = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// After construction every box is checked, which is what a host sees if LoadSettings gets
        /// no data.
        /// </summary>
        public Inji_Kessan()
        {
            InitializeComponent();
        }

        #endregion

        #region 公開関数

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void LoadSettings(DataManager DataManager_)
        {
            // With no data, the check boxes keep their designer state of all checked.
            if (DataManager_ != null)
            {
                // Only a stored 1 gives a checked box; any other value leaves it unchecked.
                checkAddress.Checked = DataManager_["KOF002_T_1_1_1"].I.Equals(1) ? true : false;
                // Keys follow each box's position in the SaveSettings list, so the office or firm
                // name box uses suffix 4 even though it sits second on screen.
                checkHojinName.Checked = DataManager_["KOF002_T_1_1_4"].I.Equals(1) ? true : false;
                checkName.Checked = DataManager_["KOF002_T_1_1_2"].I.Equals(1) ? true : false;
                checkTel.Checked = DataManager_["KOF002_T_1_1_3"].I.Equals(1) ? true : false;
            }

            // ParentForm is read without a null check, so the control must already be on a form.
            // Any host that is not a fixed dialog gets the library's default group box border,
            // header position and boldness instead of the designer styling.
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
            // Stays false in the comparison branch when every stored flag already equals its box.
            bool changed = false;

            // 変更チェック用のリスト作成
            List<UltraCheckEditor> checkList = new List<UltraCheckEditor>();
            // The order of this list fixes the key suffix in the loop below: position i is
            // compared with suffix i + 1, so i = 1 gives KOF002_T_1_1_2 for checkName, and
            // reordering these adds would compare boxes against the wrong flags.
            checkList.Add(checkAddress);
            checkList.Add(checkName);
            checkList.Add(checkTel);
            checkList.Add(checkHojinName);

            // 設定変更チェック
            if (_injiSettei == true)
            {
                // 印刷設定画面からまだ一度も表示されていない場合は、ボタンを押すだけで変更があったとする
                changed = true;
            }
            else
            {
                // This comparison must run before the values are written below; once they are
                // stored, the document would always match the check boxes and no change would be
                // found.
                for (int i = 
            0; i < checkList.Count; i++)
                {
                    // Any stored value other than 0 or 1, such as 2, never equals the box value
                    // and so always counts as a change.
                    if (DataManager_["KOF002_T_1_1_" + Convert.ToString(i + 1)].I != (checkList[i].Checked ? 1 : 0))
                    {
                        changed = true;
                        break;
                    }
                }
            }

            // 社印設定保存
            DataManager_["KOF002_T_1_1_1"].I = this.checkAddress.Checked ? 1 : 0;
            // Every flag is written on each save, whether or not a change was found, so stored
            // values other than 0 or 1 become 0 or 1.
            DataManager_["KOF002_T_1_1_4"].I = this.checkHojinName.Checked ? 1 : 0;
            DataManager_["KOF002_T_1_1_2"].I = this.checkName.Checked ? 1 : 0;
            DataManager_["KOF002_T_1_1_3"].I = this.checkTel.Checked ? 1 : 0;

            // Modified is only ever set here, never cleared, so an earlier change flag survives.
            if (changed == true)
            {
                DataManager_.Modified = true;
            }
        }

        #endregion

        #region 非公開関数

        /// <summary>
        /// 使用中のリソースに対してクリーンアップを実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true。破棄されない場合は、false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing true and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をソース コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.GroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkHojinName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkAddress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkHojinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkName)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            this.GroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.GroupBox2.Controls.Add(this.checkHojinName);
            this.GroupBox2.Controls.Add(this.checkAddress);
            this.GroupBox2.Controls.Add(this.checkTel);
            this.GroupBox2.Controls.Add(this.checkName);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.GroupBox2.HeaderAppearance = appearance1;
            this.GroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.GroupBox2.Location = new System.Drawing.Point(4, 5);
            this.GroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(352, 180);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.Text = "依頼税理士等の印刷";
            this.GroupBox2.UseAppStyling = false;
            // 
            // checkHojinName
            // 
            this.checkHojinName.Checked = true;
            this.checkHojinName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHojinName.Location = new System.Drawing.Point(111, 66);
            this.checkHojinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkHojinName.Name = "checkHojinName";
            this.checkHojinName.Size = new System.Drawing.Size(281, 31);
            this.checkHojinName.TabIndex = 1;
            this.checkHojinName.Text = "事務所名又は税理士法人名";
            this.checkHojinName.UseAppStyling = false;
            // 
            // checkAddress
            // 
            this.checkAddress.Checked = true;
            this.checkAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAddress.Location = new System.Drawing.Point(111, 35);
            this.checkAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkAddress.Name = "checkAddress";
            this.checkAddress.Size = new System.Drawing.Size(180, 31);
            this.checkAddress.TabIndex = 0;
            this.checkAddress.Text = "事務所所在地";
            this.checkAddress.UseAppStyling = false;
            // 
            // checkTel
            // 
            this.checkTel.Checked = true;
            this.checkTel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTel.Location = new System.Drawing.Point(111, 128);
            this.checkTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkTel.Name = "checkTel";
            this.checkTel.Size = new System.Drawing.Size(180, 31);
            this.checkTel.TabIndex = 3;
            this.checkTel.Text = "電話番号";
            this.checkTel.UseAppStyling = false;
            // 
            // checkName
            // 
            this.checkName.Checked = true;
            this.checkName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkName.Location = new System.Drawing.Point(111, 97);
            this.checkName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkName.Name = "checkName";
            this.checkName.Size = new System.Drawing.Size(281, 31);
            this.checkName.TabIndex = 2;
            this.checkName.Text = "氏名（肩書・付記含む）";
            this.checkName.UseAppStyling = false;
            // 
            // Inji_Kessan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox2);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Inji_Kessan";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Size = new System.Drawing.Size(360, 190);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkHojinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
