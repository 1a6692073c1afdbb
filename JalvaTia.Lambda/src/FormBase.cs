/*
 * A shared base window for the program's forms. A static constructor installs one process-wide
 * message filter. On Load (outside the designer) the form runs the BeforeLoadFormSetting hook,
 * centres itself, fetches the ConfigManager instance and may append the product name to its title.
 * On Shown a resizable form restores its saved bounds, and on FormClosed it saves them, so both
 * rely on the ConfigManager that Load assigned. Tooltips added through SetTooltip are remembered
 * so that SetTooltipEnable can switch them all on or off together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda {
    public class FormBase : Form {

        /// <summary>
        /// Mono makes a click on one control a double-click when the click before it, within the double-click
        /// time, was at the same spot of another control, and a double-click does not take the focus as a click
        /// does: the control clicked that way takes it here, for every window of the program.
        /// </summary>
        private sealed class DoubleClickFocus : IMessageFilter {
            public bool PreFilterMessage(ref Message m) {
                // Only a left-button double-click yields a control; every other message gives
                // null, and the filter then leaves it alone.
                Control c = m.Msg == 0x203 ? Control.FromHandle(m.HWnd) : null;   // WM_LBUTTONDBLCLK
                // CanSelect skips controls that cannot take focus, and the ContainsFocus test
                // keeps focus on a child that already holds it.
                if (c != null && c.CanSelect && !c.ContainsFocus) c.Select();
                // Returning false lets the message be dispatched as usual, so the control still
                // receives its double-click.
                return false;
            }
        }

        /// <summary>
        /// A static constructor runs once for FormBase, so the filter is added once however many
        /// forms or subclasses are created.
        /// </summary>
        static FormBase() { Application.AddMessageFilter(new DoubleClickFocus()); }

        #region メッセージマネージャ

        private MessageManager messageMan;

        [Category("Lambda Original")]
        public MessageManager MessageMan {
            get { return messageMan; }
            set {
                messageMan = value;
                // The hook runs on every assignment, null included.
                MessageManagerSet();
            }
        }

        private MessageManager messageManKobetu;

        [Category("Lambda Original")]
        public MessageManager MessageManKobetu {
            get { return messageManKobetu; }
            set {
                messageManKobetu = value;
                MessageManagerKobetuSet();
            }
        }


        protected virtual void MessageManagerSet() {
            
        }

        protected virtual void MessageManagerKobetuSet()
        {

        }

        #endregion

        #region 画面制御

        /// <summary>
        /// Holds each tooltip info made by SetTooltip; setting the same control twice adds two
        /// entries.
        /// </summary>
        private List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();

        protected void SetTooltip(Control control_, string tooltipText_, string tooltipTitle_) {
            // In the designer no tooltip is registered or remembered.
            if (!DesignMode) {
                var info = new UltraToolTipInfo(tooltipText_, ToolTipImage.Default, tooltipTitle_, DefaultableBoolean.Default);
                ultraToolTipManagerBase.SetUltraToolTip(control_, info);
                tooltipInfoList.Add(info);
            }

        }

        protected void SetTooltipEnable(bool enabled_) {
            foreach (var info in tooltipInfoList) {
                // Explicit True or False overrides the Default state that SetTooltip gave each
                // tooltip.
                info.Enabled = enabled_ ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
        }

        private ConfigManager configManager;

        public ConfigManager ConfigManager {
			get { return configManager; }
			set { configManager = value; }
		}

        private bool productNameTitleAdded = false;

        private bool isLocationMemory = true;

        [Category("Lambda Original")]
        public bool IsLocationMemory
        {
            get { return isLocationMemory; }
            set { isLocationMemory = value; }
        }

        public FormBase() {
            InitializeComponent();
        }

        /// <summary>
        /// Sizable, SizableToolWindow and None count as not fixed, so only forms with those styles
        /// save and restore their settings.
        /// </summary>
        bool IsFixedSize() {
			return (FormBorderStyle == FormBorderStyle.Fixed3D) || (FormBorderStyle == FormBorderStyle.FixedDialog) || (FormBorderStyle == FormBorderStyle.FixedSingle) || (FormBorderStyle == FormBorderStyle.FixedToolWindow);
        }

        private void FormBase_Load(object sender, EventArgs e) {

            if (!this.DesignMode) {

                // The hook runs before this method assigns configManager and before the form is
                // centred.
                BeforeLoadFormSetting();


                CenterToScreen();


                // Replaces any value set through the ConfigManager property; Shown and FormClosed
                // use this one.
                configManager = ConfigManager.GetInstance();

                if (!productNameTitleAdded && isAddProductNameInTitle) {
                    Text = Text + "　　(" + System.Windows.Forms.Application.ProductName.Replace("魔法陣 ","") + ")";
                    productNameTitleAdded = true;

                }

            }

            // Runs even in the designer; a later SetIcon call can replace it.
            Icon = LambdaMainProperty.ProgramIcon;

        }

        private bool isAddProductNameInTitle;

        public bool IsAddProductNameInTitle
        {
            get { return isAddProductNameInTitle; }
            set { isAddProductNameInTitle = value; }
        }

        protected void SetIcon(ProductType type_) {

            // A failing resource load is swallowed and leaves the current icon, as the default
            // case does for other product types.
            try {
                switch (type_) {
                    case ProductType.ButuryuCalculate:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Hojin;
                        break;
                    case ProductType.Fudosan:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Uchi;
                        break;
                    case ProductType.Shouhikazei:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Shotoku;
                        break;
                    case ProductType.Jyuumin:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Sozok;
                        break;
                    case ProductType.Hotei:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Hotei;
                        break;
                    case ProductType.Shikyu:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Shohi;
                        break;
                    case ProductType.Kakushin:
                        Icon = global::JalvaTia.Lambda.Properties.Resources.Genka;
                        break;
                    default:
                        break;
                }
            }
            catch {

            }

        }

        private void FormBase_FormClosed(object sender, FormClosedEventArgs e) {

            // Uses the same test as Shown, so only bounds that were restored get saved.
            if (!IsFixedSize()) {
                configManager.Setting.SaveFormSetting(this);
            }
        
        }

        private void FormBase_KeyDown(object sender, KeyEventArgs e) {

        }

        protected virtual void BeforeLoadFormSetting() {

        }

        private void FormBase_Resize(object sender, EventArgs e) {
            // Wired to ResizeEnd, so this runs once after the user finishes a move or resize, not
            // for each step of it.
            CommonUtility.FormSizeAdjust(this);
        }

        private void FormBase_Shown(object sender, EventArgs e) {

            if (!this.DesignMode) {
                if (!IsFixedSize()) {
                    // Runs after Load centred the form, so a remembered location overrides that
                    // centring.
                    configManager.Setting.LoadFormSetting(this, isLocationMemory);
                }

                if (!isLocationMemory) {
                    // Centres again, because the restored size may have moved the form off centre.
                    CenterToScreen();
                }

            }

            // Set even in the designer, after any restore, so IsShown is true only once the form
            // is on screen.
            isShown = true;
        }

        private bool isShown = false;

        public bool IsShown {
            get {
                return isShown;
            }
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄する場合 true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();

            this.components = new System.ComponentModel.Container();

            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);

            this.SuspendLayout();

            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.PowderBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManagerBase.Appearance = appearance1;
            this.ultraToolTipManagerBase.ContainingControl = this;

            this.ultraToolTipManagerBase.InitialDelay = 300;
            appearance135.FontData.SizeInPoints = 12F;
            this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance135;
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(624, 446);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 469);
            this.Name = "FormBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBase";
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.Shown += new System.EventHandler(this.FormBase_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBase_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBase_KeyDown);
            this.ResizeEnd += new System.EventHandler(this.FormBase_Resize);
            this.ResumeLayout(false);
        }

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;
        #endregion

    }
}
