// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinTabbedMdi), written from the calling code, not from the vendor's library.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }

    public class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class MdiTabSettings
    {
        public Appearance ActiveTabAppearance { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
    }

    /// <summary>Shows the MDI children of its form as tabs above the MDI area (children maximized); a tab click activates
    /// its child, the close button closes the active one. Disabled, the children are plain MDI windows again.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        bool enabled = true, syncing;
        readonly Panel strip = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly Button close = new Button { Dock = DockStyle.Right, Width = 24, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };

        public UltraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            strip.Controls.Add(tabs); strip.Controls.Add(close);
            // Mono's TabControl takes the focus on a tab change; the active child has it back before the clicked one is
            // activated, as Mono deactivates a child only while it holds the main window's focus, and raises a child's
            // Activated again only after its Deactivate.
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (syncing || !(tabs.SelectedTab?.Tag is Form f)) return;
                if (parent.ActiveMdiChild != null) parent.ActiveControl = parent.ActiveMdiChild;
                f.Activate();
            };
            close.Click += (s, e) => parent?.ActiveMdiChild?.Close();
        }

        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public bool AllowHorizontalTabGroups { get; set; }
        public bool AllowVerticalTabGroups { get; set; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowToolTips { get { return tabs.ShowToolTips; } set { tabs.ShowToolTips = value; } }
        public ViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { Sync(); }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) { parent.MdiChildActivate -= OnActivate; parent.Controls.Remove(strip); }
                parent = value;
                if (parent == null) return;
                parent.MdiChildActivate += OnActivate;
                parent.Controls.Add(strip);
                parent.Controls.SetChildIndex(strip, 0);
            }
        }

        /// <summary>Follows the children added to the form's MDI area (once it has one).</summary>
        void HookClient()
        {
            MdiClient c = parent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (c == null || c == client) return;
            client = c;
            c.ControlAdded += (s, e) => { if (e.Control is Form f) Hook(f); };
            foreach (Form f in parent.MdiChildren) Hook(f);
        }
        MdiClient client;

        /// <summary>On: children maximized under the tab strip; off: the strip goes and the children are normal windows.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (!value && parent != null) foreach (Form f in parent.MdiChildren) if (f.WindowState == FormWindowState.Maximized) f.WindowState = FormWindowState.Normal;
                OnActivate(this, EventArgs.Empty);
            }
        }

        void Hook(Form f)
        {
            f.TextChanged += OnChange; f.VisibleChanged += OnChange;
            f.FormClosed += (s, e) => { if (parent != null && parent.IsHandleCreated) parent.BeginInvoke((Action)Sync); };
        }
        void OnChange(object sender, EventArgs e) { Sync(); }
        /// <summary>Maximizes the child that becomes active: Mono marks a child shown while another is maximized as
        /// maximized but leaves it at its normal bounds, so such a child is restored and maximized again.</summary>
        void OnActivate(object sender, EventArgs e)
        {
            Form f = parent?.ActiveMdiChild;
            if (enabled && f != null && (f.WindowState != FormWindowState.Maximized || !f.Bounds.Contains(f.Parent.ClientRectangle)))
            {
                f.WindowState = FormWindowState.Normal;
                f.WindowState = FormWindowState.Maximized;
            }
            Sync();
            // Mono raises a child's Activated before this event (or not at all for a first child its Show made active),
            // and the layout here and the bars' rebuild resize the child afterwards, whose OnResize takes the keyboard
            // from the cell editor; the suite activates a child once it is laid out, so Activated runs again after that.
            if (f == null || reactivating || !parent.IsHandleCreated) return;
            reactivating = true;
            parent.BeginInvoke((Action)(() => { reactivating = false; if (parent?.ActiveMdiChild == f) onActivated.Invoke(f, new object[] { EventArgs.Empty }); }));
        }
        bool reactivating;
        static readonly MethodInfo onActivated = typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance);

        void Sync()
        {
            if (parent == null || syncing) return;
            HookClient();
            syncing = true;
            try
            {
                var kids = parent.MdiChildren.Where(f => f.Visible && !f.IsDisposed && !f.Disposing).ToList();
                foreach (TabPage p in tabs.TabPages.Cast<TabPage>().Where(p => !kids.Contains(p.Tag)).ToList()) tabs.TabPages.Remove(p);
                foreach (Form f in kids)
                {
                    TabPage page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == f);
                    if (page == null) tabs.TabPages.Add(page = new TabPage { Tag = f });
                    page.Text = f.Text;
                    page.ToolTipText = f.Text;
                }
                TabPage active = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == parent.ActiveMdiChild);
                if (active != null) tabs.SelectedTab = active;
                close.Visible = TabSettings.AllowClose != DefaultableBoolean.False;
                strip.Height = tabs.ItemSize.Height + 6;
                strip.Visible = enabled && kids.Count > 0;
            }
            finally { syncing = false; }
        }
    }
}
