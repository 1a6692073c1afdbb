// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinStatusBar), written from the calling code, not from the vendor's library.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Text, AutoStatusText, Button, StateButton, Date, Time, Progress, MDIList, ControlContainer, CapsLock, NumLock }
    public enum ViewStyle { Default, Standard, Office2007 }

    /// <summary>A panel of the status bar, shown as a status label (Text style) or as a drop-down of the MDI
    /// children that shows the active one and activates the one picked (MDIList style).</summary>
    public class UltraStatusPanel : KeyedSubObjectBase
    {
        PanelSizingMode sizingMode;
        PanelStyle style;
        int width = 100;
        internal ToolStripItem Item { get; private set; } = new ToolStripStatusLabel { AutoSize = false, Width = 100, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        public UIElementBorderStyle BorderStyle { get; set; }
        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; if (Item is ToolStripStatusLabel l) l.Spring = value == PanelSizingMode.Spring; Item.AutoSize = value == PanelSizingMode.Automatic; }
        }
        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                ToolStripItem old = Item;
                Item = value == PanelStyle.MDIList ? (ToolStripItem)new ToolStripDropDownButton() : new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
                old.Owner?.Items.Insert(old.Owner.Items.IndexOf(old), Item);
                old.Dispose();
                Width = width;
                SizingMode = sizingMode;
                if (Item is ToolStripDropDownButton b) b.DropDownOpening += (s, e) => FillMdiList(b);
            }
        }
        public int Width { get { return width; } set { width = value; Item.Width = value; } }

        /// <summary>Lists the owning form's MDI children; picking one activates it.</summary>
        static void FillMdiList(ToolStripDropDownButton b)
        {
            Form f = b.Owner?.FindForm();
            b.DropDownItems.Clear();
            if (f == null) return;
            foreach (Form child in f.MdiChildren)
            {
                Form c = child;
                b.DropDownItems.Add(new ToolStripMenuItem(c.Text, null, (s, e) => c.Activate()) { Checked = c == f.ActiveMdiChild });
            }
        }
        internal void ShowActive(Form f) { if (style == PanelStyle.MDIList) Item.Text = f?.ActiveMdiChild?.Text ?? ""; }
    }

    /// <summary>Panels of a status bar by position or key.</summary>
    public class StatusPanelsCollection : Collection<UltraStatusPanel>
    {
        readonly UltraStatusBar owner;
        internal StatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }
        public UltraStatusPanel this[string key] { get { return this.First(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void AddRange(UltraStatusPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, UltraStatusPanel item) { base.InsertItem(index, item); owner.Items.Insert(index, item.Item); }
        protected override void RemoveItem(int index) { owner.Items.Remove(this[index].Item); base.RemoveItem(index); }
        protected override void ClearItems() { owner.Items.Clear(); base.ClearItems(); }
    }

    /// <summary>A status bar at the bottom of a form.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        Form mdiForm;
        public UltraStatusBar() { Panels = new StatusPanelsCollection(this); SizingGrip = false; }
        public StatusPanelsCollection Panels { get; }
        public UIElementBorderStyle BorderStylePanel { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public bool WrapText { get; set; }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        protected override void OnParentChanged(EventArgs e)
        {
            // The MDI list panel follows the active child of the form the bar sits on.
            base.OnParentChanged(e);
            if (mdiForm != null) mdiForm.MdiChildActivate -= MdiChildActivated;
            mdiForm = FindForm();
            if (mdiForm != null) mdiForm.MdiChildActivate += MdiChildActivated;
        }
        void MdiChildActivated(object sender, EventArgs e) { foreach (var p in Panels) p.ShowActive(mdiForm); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
