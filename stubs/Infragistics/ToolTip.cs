// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinToolTip), written from the calling code, not from the vendor's library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Title and text of a control's tooltip.</summary>
    public class UltraToolTipInfo
    {
        string text, title;
        DefaultableBoolean enabled;
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public UltraToolTipInfo() { }
        /// <summary>
        /// The image argument is ignored, so this stub's tooltip shows only its title and text,
        /// where the suite can also show the given image.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText; title = toolTipTitle; this.enabled = enabled;
        }
        public string ToolTipText { get { return text; } set { text = value; Raise(); } }
        public string ToolTipTitle { get { return title; } set { title = value; Raise(); } }
        public DefaultableBoolean Enabled { get { return enabled; } set { enabled = value; Raise(); } }
        internal bool IsShown { get { return enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(text); } }
        internal void Reset() { text = title = null; enabled = DefaultableBoolean.Default; Raise(); }
    }

    /// <summary>Gives controls tooltips with a title, through a Windows Forms ToolTip.</summary>
    public class UltraToolTipManager : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        Control shownOn;

        public UltraToolTipManager() { tip.Popup += OnPopup; }
        public UltraToolTipManager(IContainer container) : this() { container.Add(this); }

        /// <summary>
        /// Appearance and ToolTipTitleAppearance are only stored and never applied to the Windows
        /// Forms tooltip, whereas the suite styles its tooltip and title by them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance ToolTipTitleAppearance { get; set; }
        public object ContainingControl { get; set; }
        public bool Enabled { get { return tip.Active; } set { tip.Active = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }

        /// <summary>The control's tooltip info, made (empty) on first use.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            UltraToolTipInfo old;
            if (infos.TryGetValue(control, out old)) old.Changed -= Refresh;
            infos[control] = info;
            if (info != null) info.Changed += Refresh;
            Update(control);
        }

        public void ResetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (infos.TryGetValue(control, out info) && info != null) info.Reset();
        }

        /// <summary>Shows the control's tooltip at a screen point.</summary>
        public void ShowToolTip(Control control, Point location)
        {
            UltraToolTipInfo info;
            if (control == null || !tip.Active || !infos.TryGetValue(control, out info) || info == null || !info.IsShown) return;
            shownOn = control;
            tip.Show(info.ToolTipText, control, control.PointToClient(location), tip.AutoPopDelay);
        }

        public void HideToolTip() { if (shownOn != null) { tip.Hide(shownOn); shownOn = null; } }

        void Refresh(object sender, EventArgs e)
        {
            foreach (var kv in infos) if (kv.Value == sender) Update(kv.Key);
        }
        void Update(Control control)
        {
            UltraToolTipInfo info = infos[control];
            tip.SetToolTip(control, info != null && info.IsShown ? info.ToolTipText : null);
        }
        void OnPopup(object sender, PopupEventArgs e)
        {
            UltraToolTipInfo info;
            tip.ToolTipTitle = e.AssociatedControl != null && infos.TryGetValue(e.AssociatedControl, out info) && info != null ? info.ToolTipTitle ?? "" : "";
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
