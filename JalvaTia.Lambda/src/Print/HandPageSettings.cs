/*
 * Lets the user adjust, for one print mode, the output scale and a signed page offset, and stores
 * them in a PrinterConfig for that mode. Assigning PrintMode loads that mode's saved values into
 * the controls, Save writes the control values back, and IsChange compares the two. An offset is
 * kept as one signed number per axis: negative X means left, positive X right, negative Y up and
 * positive Y down. The radio buttons pick the direction on each axis and the editor beside them
 * holds its magnitude.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;

namespace JalvaTia.Lambda.Print
{
    public partial class HandPageSettings : UserControl
    {
        /// <summary>
        /// Component クラスの新しいインスタンスを初期化します。
        /// </summary>
        public HandPageSettings()
        {
            InitializeComponent();
        }
        #region private フィールド
        /// <summary>
        /// 印刷モード
        /// </summary>
        private PrintMode pmPrintMode = PrintMode.白紙;
        /// <summary>
        /// 印刷モード設定
        /// </summary>
        /// <param name="pm_">印刷モード</param>
        private void SetPrintMode(PrintMode pm_)
        {
            // The field must be set before the config is built, because this.PrintMode reads it
            // back; otherwise the previous mode's settings would load.
            pmPrintMode = pm_;

            // Assigning PageScale sets numericUpDownScale.Value, which throws if the stored scale
            // is outside the spinner's Minimum..Maximum.
            PrinterConfig pcConfig = new PrinterConfig(this.PrintMode);
            PageScale = pcConfig.PageScale;
            PageLocation = pcConfig.PageLocation;
        }
        /// <summary>
        /// 変更を保存
        /// </summary>
        public void Save()
        {
            // A fresh config for the current mode is overwritten with both values from the
            // controls and then persisted.
            PrinterConfig pcConfig = new PrinterConfig(this.PrintMode);
            pcConfig.PageScale = this.PageScale;
            pcConfig.PageLocation = this.PageLocation;
            pcConfig.Save();
        }
        #endregion
        #region public プロパティ
        /// <summary>
        /// The setter does more than store the mode: through SetPrintMode it reloads the scale and
        /// offset for the new mode.
        /// </summary>
        public PrintMode PrintMode
        {
            get
            {
                return pmPrintMode;
            }
            set
            {
                SetPrintMode(value);
            }
        }
        /// <summary>
        /// 画面サイズ比記録
        /// </summary>
        public decimal PageScale
        {
            get
            {
                return numericUpDownScale.Value;
            }
            set
            {
                numericUpDownScale.Value = value;
            }
        }
        /// <summary>
        /// ページ開始位置
        /// </summary>
        public PointF PageLocation
        {
            get
            {
                return GetLocaiton();
            }
            set
            {
                SetLocation(value);
            }
        }
        /// <summary>
        /// 左端、上端座標セット
        /// </summary>
        /// <param name="location_"></param>
        private void SetLocation(PointF location_)
        {
            // The sign picks the radio button and the editor holds the magnitude. For example,
            // (-3.5, 2) checks Left with EditLeft 3.5 and checks Bottom with EditBottom 2. A zero
            // on an axis leaves both of its buttons unchecked and both editors at 0.
            radioButtonLeft.Checked = location_.X < 0;
            EditLeft.Value = (location_.X < 0 ? Math.Abs(location_.X) : 0);
            radioButtonRight.Checked = location_.X > 0;
            EditRight.Value = (location_.X > 0 ? location_.X : 0);
            radioButtonTop.Checked = location_.Y < 0;
            EditTop.Value = (location_.Y < 0 ? Math.Abs(location_.Y) : 0);
            radioButtonBottom.Checked = location_.Y > 0;
            EditBottom.Value = (location_.Y > 0 ? location_.Y : 0);
        }
        /// <summary>
        /// 左端、上端座標取得
        /// </summary>
        /// <returns></returns>
        private PointF GetLocaiton()
        {
            // Each editor value goes to a string and is parsed back as a float; text that does not
            // parse makes that axis 0. With neither button on an axis checked, that axis stays 0.
            float x = 0;
            // 左向き
            if (radioButtonLeft.Checked)
            {
                // Left is negative, so EditLeft 12.5 gives x = -12.5.
                x = float.TryParse(EditLeft.Value.ToString(), out x) ? -x : 0;
            }
            // 右向き
            else if (radioButtonRight.Checked)
            {
                x = float.TryParse(EditRight.Value.ToString(), out x) ? +x : 0;
            }
            float y = 0;
            // 上向き
            if (radioButtonTop.Checked)
            {
                // Up is negative, matching how SetLocation splits Y.
                y = float.TryParse(EditTop.Value.ToString(), out y) ? -y : 0;
            }
            // 下向き
            else if (radioButtonBottom.Checked)
            {
                y = float.TryParse(EditBottom.Value.ToString(), out y) ? +y : 0;
            }
            return new PointF(x, y);
        }
        /// <summary>
        /// Re-reads the saved config for the current mode each time it is called. PointF equality
        /// compares X and Y exactly, so any difference in either float counts as a change.
        /// </summary>
        public bool IsChange
        {
            get
            {
                // 設定取得
                PrinterConfig pcConfig = new PrinterConfig(this.PrintMode);
                return pcConfig.PageScale != PageScale ||
                    pcConfig.PageLocation != PageLocation;
            }
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// The two buttons on an axis share one group box, so checking one unchecks the other. That
        /// fires the other handler, which disables and zeroes its editor, so only the chosen
        /// direction keeps a value.
        /// </summary>
        private void radioButtonLeft_CheckedChanged(object sender, EventArgs e)
        {
            EditLeft.Enabled = labelLeft.Enabled = ((RadioButton)sender).Checked;
            if (!EditLeft.Enabled)
            {
                EditLeft.Value = 0d;
            }
        }

        private void radioButtonRight_CheckedChanged(object sender, EventArgs e)
        {
            EditRight.Enabled = labelRight.Enabled = ((RadioButton)sender).Checked;
            if (!EditRight.Enabled)
            {
                EditRight.Value = 0d;
            }
        }

        private void radioButtonTop_CheckedChanged(object sender, EventArgs e)
        {
            EditTop.Enabled = labelTop.Enabled = ((RadioButton)sender).Checked;
            if (!EditTop.Enabled)
            {
                EditTop.Value = 0d;
            }
        }

        private void radioButtonBottom_CheckedChanged(object sender, EventArgs e)
        {
            EditBottom.Enabled = labelBottom.Enabled = ((RadioButton)sender).Checked;
            if (!EditBottom.Enabled)
            {
                EditBottom.Value = 0d;
            }
        }
        #endregion

        #region Control_KeyDown
        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping around and including nested controls.
        /// Only Shift alone with Enter goes backward, so Ctrl+Shift+Enter still moves forward.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Shift キーが押されているかチェック
                    bool forward = !(e.Modifiers == Keys.Shift);
                    // 次のコントロールにフォーカスを移動
                    SelectNextControl(this.ActiveControl, forward, true, true, true);
                    // 既定の動作をキャンセルする
                    e.Handled = true;
                    break;

                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Typed text above Maximum or below Minimum is clamped to that bound. Text that is not a
        /// number is replaced with the current Value, and in-range text is left to the spinner
        /// itself.
        /// </summary>
        private void numericUpDownScale_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(numericUpDownScale.Text);
                if (d < numericUpDownScale.Minimum)
                {
                    numericUpDownScale.Value = numericUpDownScale.Minimum;
                }
                else if (d > numericUpDownScale.Maximum)
                {
                    numericUpDownScale.Value = numericUpDownScale.Maximum;
                }
            }
            catch
            {
                numericUpDownScale.Text = numericUpDownScale.Value.ToString();
            }
        }
    }
}
