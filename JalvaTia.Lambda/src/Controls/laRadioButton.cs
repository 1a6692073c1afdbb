/*
 * Radio button meant to sit inside a laRadioGroup. When its parent is one, it reports checked
 * changes, key presses and mouse downs to the group, and it keeps focus cues and arrow keys for
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace JalvaTia.Lambda.Controls
{

    [
    DesignTimeVisible(false)
    ]
    public class laRadioButton : System.Windows.Forms.RadioButton
    {
        public laRadioButton()
        {
        }

        /// <summary>
        /// Always true, so the focus rectangle is drawn even when Windows would hide keyboard cues.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                bool retvalue = base.ShowFocusCues;
                return true;
            }
        }


        // 2015/8/27 機能増強  入力コントロールへのフォーカス制御を修正（機種統合情報機能を活用
        // ファンクション254
        protected override bool IsInputKey(Keys keys_)
        {
            // Tab, Shift+Tab, Up and Down count as input keys, so they reach OnKeyDown and the
            // group's movement logic instead of changing focus.
            try
            {
                // Tabキー又は、shiftキー又は矢印の時はフォーカスをマスクする
                if (keys_ == Keys.Tab ||
                    keys_ == (Keys.LButton | Keys.Back | Keys.Shift) ||
                    keys_ == Keys.Up ||
                    keys_ == Keys.Down)
                {
                    return (true);
                }

                return (base.IsInputKey(keys_));
            }
            catch
            {
                return (base.IsInputKey(keys_));
            }

        }

        /// <summary>
        /// The base is not called, so the button's own CheckedChanged event is not raised; the
        /// group handles the change.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            try
            {
                if (this.Parent != null && this.Parent is laRadioGroup)
                {
                    (this.Parent as laRadioGroup).OnCheckedChangedEx(e);
                }
            }
            catch
            {
                throw;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                if (this.Parent != null && this.Parent is laRadioGroup)
                {
                    (this.Parent as laRadioGroup).OnKeyDownEx(e);
                }
            }
            catch
            {
            }
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            try
            {
                if (this.Parent != null && this.Parent is laRadioGroup)
                {
                    (this.Parent as laRadioGroup).OnMouseDownEx(mevent);
                }
            }
            catch
            {
            }
            // The base runs after the group's handler, then focus is forced onto the button.
            base.OnMouseDown(mevent);
            this.Focus();
        }

        /// <summary>
        /// Lets other code simulate a mouse down through the same path, with errors ignored.
        /// </summary>
        public void PerformMouseDown(MouseEventArgs mevent)
        {
            try
            {
                this.OnMouseDown(mevent);
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laRadioButton
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }

    }
}
