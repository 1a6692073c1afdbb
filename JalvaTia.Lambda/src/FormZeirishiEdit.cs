/*
 * Edits one row of the tax-accountant master held by ZeirishiManager in a fixed dialog. Setting
 * ZeirishiID either adds a new row through ZeirishiManager.AddRow or fetches an existing one, then
 * copies its columns into the controls. OK checks the name, writes the controls back into the row,
 * clears other defaults when the default box is checked, and saves the master. The FormClosed
 * handler removes a row that was added here but never saved, so ZeirishiID must be set before the
 * dialog is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 税理士情報マスターの１件の登録・編集
    /// ZeirishiID に -1 を設定すると新しい行を作り（ZeirishiID はその行の番号になる）、
    /// OK で保存する。新しい行はキャンセルすると取り消す。
    /// </summary>
    public class FormZeirishiEdit : FormBase
    {
        /// <summary>
        /// Source for the load-from-data button; it may be null, which leaves that button disabled.
        /// It is assigned before InitializeComponent because that method reads it.
        /// </summary>
        private readonly DataManager dataManager;
        /// <summary>
        /// Id of the row being edited; it stays -1 when AddRow gives no row.
        /// </summary>
        private int zeirishiID = -1;
        /// <summary>
        /// True only while this form holds a row it added and has not saved; the closing handler
        /// removes the row while this is still set.
        /// </summary>
        private bool isNewRow;
        /// <summary>
        /// The row bound to the controls; it is null when AddRow or GetRow gave none, and OK then
        /// just cancels.
        /// </summary>
        private DataRow row;

        private RadioButton radioKojin;
        private RadioButton radioHojin;
        private TextBox textName, textCorpName, textKatagaki, textAddress, textTel1, textTel2, textTel3;
        private TextBox textSyozoku, textShibu, textZeirishiNo, textHojinNo, textFuki;
        private CheckBox checkDefault;
        private Button buttonFromData, buttonOK, buttonCancel;

        public FormZeirishiEdit(DataManager dataManager_)
        {
            dataManager = dataManager_;
            InitializeComponent();
            SetTooltip(buttonFromData, "開いているデータの税理士情報を読み込みます", "データから読込");
            SetTooltip(checkDefault, "新しいデータを作成する時にこの税理士情報を使います", "既定の税理士");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// 編集する税理士情報の番号（-1 は新規）。設定すると、その行を読み込む。
        /// </summary>
        public int ZeirishiID
        {
            get { return zeirishiID; }
            set
            {
                // Any negative value asks for a new row, so -1 and -5 both add one, and the id
                // becomes that row's id column, not the value passed.
                if (value < 0)
                {
                    row = ZeirishiManager.AddRow();
                    isNewRow = row != null;
                    zeirishiID = row == null ? -1 : Convert.ToInt32(row["id"]);
                }
                else
                {
                    zeirishiID = value;
                    // The id is kept even when GetRow returns null, so the getter can report an id
                    // that has no row.
                    row = ZeirishiManager.GetRow(value);
                }
                // This runs on every set; with a null row, the controls keep their earlier
                // contents.
                RowToControls();
            }
        }

        private void RowToControls()
        {
            if (row == null) return;
            int kubun;
            // A Kubun that does not parse, such as DBNull, leaves kubun at 0 and selects the
            // individual button; any non-zero value selects the corporation button.
            int.TryParse(row["Kubun"].ToString(), out kubun);
            radioHojin.Checked = kubun != 0;
            radioKojin.Checked = kubun == 0;
            textName.Text = row["Name"].ToString();
            textCorpName.Text = row["CorpName"].ToString();
            textKatagaki.Text = row["Katagaki"].ToString();
            textAddress.Text = row["Address"].ToString();
            textTel1.Text = row["Tel1"].ToString();
            textTel2.Text = row["Tel2"].ToString();
            textTel3.Text = row["Tel3"].ToString();
            textSyozoku.Text = row["Syozoku"].ToString();
            textShibu.Text = row["Shibu"].ToString();
            textZeirishiNo.Text = row["ZeirishiNo"].ToString();
            textHojinNo.Text = row["HojinNo"].ToString();
            textFuki.Text = row["Fuki"].ToString();
            // The default flag is stored as a marker string, so only an exact match with the
            // symbol checks the box.
            checkDefault.Checked = row["IsDefault"].ToString() == ZeirishiManager.ZEIRISHI_DEFAULT_SYMBOL;
        }

        /// <summary>
        /// Only the controls are overwritten, not the row, so nothing is stored until OK; the
        /// default check box is left as it is.
        /// </summary>
        private void buttonFromData_Click(object sender, EventArgs e)
        {
            radioHojin.Checked = dataManager[ZeirishiManager.ZEIRISHI_KUBUN].I != 0;
            radioKojin.Checked = !radioHojin.Checked;
            textName.Text = dataManager[ZeirishiManager.ZEIRISHI_NAME].S;
            textCorpName.Text = dataManager[ZeirishiManager.ZEIRISHI_JIMUSYO].S;
            textKatagaki.Text = dataManager[ZeirishiManager.ZEIRISHI_KATAGAKI].S;
            textAddress.Text = dataManager[ZeirishiManager.ZEIRISHI_ADRRESS].S;
            textTel1.Text = dataManager[ZeirishiManager.ZEIRISHI_TEL1].S;
            textTel2.Text = dataManager[ZeirishiManager.ZEIRISHI_TEL2].S;
            textTel3.Text = dataManager[ZeirishiManager.ZEIRISHI_TEL3].S;
            textSyozoku.Text = dataManager[ZeirishiManager.ZEIRISHI_SYOZOKU].S;
            textShibu.Text = dataManager[ZeirishiManager.ZEIRISHI_SHIBU].S;
            textZeirishiNo.Text = dataManager[ZeirishiManager.ZEIRISHI_NO].S;
            textHojinNo.Text = dataManager[ZeirishiManager.ZEIRISHI_HOJINNO].S;
            textFuki.Text = dataManager[ZeirishiManager.ZEIRISHI_FUKI].S;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With no row there is nothing to save, so OK acts like Cancel.
            if (row == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            // The name is the only required field, and a name of only spaces counts as empty.
            if (textName.Text.Trim() == "")
            {
                MessageBox.Show(this, "税理士の氏名又は名称を入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textName.Focus();
                return;
            }
            try
            {
                // DefaultClear runs before this row's IsDefault is written below, so the mark set
                // on this row is not cleared.
                if (checkDefault.Checked)
                {
                    ZeirishiManager.DefaultClear();
                }
                row.BeginEdit();
                row["Kubun"] = radioHojin.Checked ? 1 : 0;
                // These derived columns are computed from the row itself, so Kubun must be written
                // before KubunString, and Tel1 to Tel3 before Tel.
                row["KubunString"] = ZeirishiManager.GetZeirishiKubunString(row);
                row["Name"] = textName.Text;
                row["CorpName"] = textCorpName.Text;
                row["Katagaki"] = textKatagaki.Text;
                row["Address"] = textAddress.Text;
                row["Tel1"] = textTel1.Text;
                row["Tel2"] = textTel2.Text;
                row["Tel3"] = textTel3.Text;
                row["Tel"] = ZeirishiManager.GetTelNoString(row);
                row["Syozoku"] = textSyozoku.Text;
                row["Shibu"] = textShibu.Text;
                row["ZeirishiNo"] = textZeirishiNo.Text;
                row["HojinNo"] = textHojinNo.Text;
                row["Fuki"] = textFuki.Text;
                row["IsDefault"] = checkDefault.Checked ? ZeirishiManager.ZEIRISHI_DEFAULT_SYMBOL : "";
                row.EndEdit();
                // isNewRow is cleared only after Save succeeds, so a failed save leaves the new
                // row to be removed when the dialog closes.
                ZeirishiManager.Save();
                isNewRow = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is not set on failure, so the dialog stays open and OK can be
                // pressed again.
                if (MessageMan != null)
                {
                    MessageMan.MessageShow("M123", "保存", "保存する", ZeirishiManager.NewZeirishiFileName, ex.Message);
                }
            }
        }

        private void FormZeirishiEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 保存しなかった新しい行は取り消す
            if (isNewRow && row != null && row.RowState != DataRowState.Detached)
            {
                // This discards the row that AddRow created; clearing the flag makes a second
                // close do nothing.
                row.Table.Rows.Remove(row);
                isNewRow = false;
            }
        }

        /// <summary>
        /// Places a 120-pixel caption and a text box 124 pixels to its right on one line; for
        /// example, x 12 and y 44 put the label at (12, 47) and the box at (136, 44).
        /// </summary>
        private TextBox AddField(string caption_, int x_, int y_, int width_)
        {
            Label label = new Label { Text = caption_, Location = new Point(x_, y_ + 3), Size = new Size(120, 20) };
            TextBox text = new TextBox { Location = new Point(x_ + 124, y_), Size = new Size(width_, 24) };
            this.Controls.Add(label);
            this.Controls.Add(text);
            return text;
        }

        /// <summary>
        /// The load button's enabled state is read once here from dataManager, so it does not
        /// follow later changes to IsDataAlive while the dialog is open.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.MinimumSize = new Size(0, 0);
            this.radioKojin = new RadioButton { Text = "税理士", Location = new Point(136, 12), AutoSize = true, Checked = true };
            this.radioHojin = new RadioButton { Text = "税理士法人", Location = new Point(236, 12), AutoSize = true };
            this.Controls.Add(new Label { Text = "区分", Location = new Point(12, 15), Size = new Size(120, 20) });
            this.Controls.Add(this.radioKojin);
            this.Controls.Add(this.radioHojin);
            this.textName = AddField("氏名又は名称", 12, 44, 300);
            this.textCorpName = AddField("事務所名", 12, 74, 300);
            this.textKatagaki = AddField("肩書", 12, 104, 300);
            this.textAddress = AddField("所在地", 12, 134, 440);
            this.textTel1 = AddField("電話番号", 12, 164, 60);
            this.textTel2 = new TextBox { Location = new Point(206, 164), Size = new Size(60, 24) };
            this.textTel3 = new TextBox { Location = new Point(276, 164), Size = new Size(60, 24) };
            this.Controls.Add(this.textTel2);
            this.Controls.Add(this.textTel3);
            this.textSyozoku = AddField("所属税理士会", 12, 194, 200);
            this.textShibu = AddField("支部", 12, 224, 200);
            this.textZeirishiNo = AddField("登録番号", 12, 254, 120);
            this.textHojinNo = AddField("法人番号", 12, 284, 120);
            this.textFuki = AddField("付記", 12, 314, 300);
            this.checkDefault = new CheckBox { Text = "既定の税理士にする", Location = new Point(136, 346), AutoSize = true };
            this.buttonFromData = new Button { Text = "データから読込", Location = new Point(12, 384), Size = new Size(130, 30) };
            this.buttonFromData.Enabled = dataManager != null && dataManager.IsDataAlive;
            this.buttonFromData.Click += new EventHandler(this.buttonFromData_Click);
            this.buttonOK = new Button { Text = "OK", Location = new Point(380, 384), Size = new Size(90, 30) };
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel = new Button { Text = "キャンセル", Location = new Point(478, 384), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.checkDefault, this.buttonFromData, this.buttonOK, this.buttonCancel });
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(584, 426);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormZeirishiEdit";
            this.Text = "税理士情報の編集";
            this.FormClosed += new FormClosedEventHandler(this.FormZeirishiEdit_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
