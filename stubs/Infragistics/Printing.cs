// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.Printing), written from the calling code, not from the vendor's library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.Printing
{
    /// <summary>
    /// Runs a PrintDocument through a PreviewPrintController into page images and draws a Rows x
    /// Columns grid of them, starting at the 1-based CurrentPage and scaled by Settings.Zoom and
    /// the screen DPI. InvalidatePreview only sets a pending flag and posts Generate with
    /// BeginInvoke, or waits for OnHandleCreated to post it, so several requests before it runs
    /// lead to a single print. The preview's settings events refresh its scroll range and repaint
    /// it. The thumbnail control subscribes to the preview's PreviewGenerated, CurrentPageChanged
    /// and Settings.Changed events and lays out every page in columns, each sized like the first
    /// page. It frames the pages the preview currently shows, and a click sets the preview's
    /// CurrentPage.
    /// </summary>
    public enum PageNumberDisplayStyle { None, PageNumberOnly, PageNumberAndCount }
    public enum ZoomMode { Standard, WholePage, PageWidth, WholeColumns, AutoFlow }

    public class PreviewSettings
    {
        int columns = 1, rows = 1;
        double zoom = 1.0;
        internal event EventHandler Changed, ZoomChanged;
        public int Columns { get { return columns; } set { columns = Math.Max(1, value); Changed?.Invoke(this, EventArgs.Empty); } }
        public int Rows { get { return rows; } set { rows = Math.Max(1, value); Changed?.Invoke(this, EventArgs.Empty); } }
        public ScrollMode ScrollMode { get; set; }
        public double Zoom { get { return zoom; } set { if (zoom == value) return; zoom = value; Changed?.Invoke(this, EventArgs.Empty); ZoomChanged?.Invoke(this, EventArgs.Empty); } }
    }

    public class ThumbnailSettings
    {
        internal event EventHandler Changed;
        int columns = 1; double zoom = 0.2;
        public int Columns { get { return columns; } set { columns = Math.Max(1, value); Changed?.Invoke(this, EventArgs.Empty); } }
        public double Zoom { get { return zoom; } set { zoom = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public PageNumberDisplayStyle PageNumberDisplayStyle { get; set; }
        public ScrollBarDisplayStyle ShowHorizontalScrollBar { get; set; }
        public ZoomMode ZoomMode { get; set; }
    }

    /// <summary>Prints a PrintDocument into page images (as the framework's PrintPreviewControl does) and
    /// shows Rows x Columns of them from CurrentPage (1-based) at Settings.Zoom.</summary>
    public class UltraPrintPreviewControl : ScrollableControl, ISupportInitialize
    {
        PrintDocument document;
        PreviewPageInfo[] pages = new PreviewPageInfo[0];
        int currentPage = 1;
        bool pending;
        const int Gap = 10;

        public UltraPrintPreviewControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoScroll = true;
            SetStyle(ControlStyles.Selectable, true);
            Settings.Changed += (s, e) => { UpdateScrollSize(); Invalidate(); };
            Settings.ZoomChanged += (s, e) => CurrentZoomChanged?.Invoke(this, EventArgs.Empty);
        }

        public PreviewSettings Settings { get; } = new PreviewSettings();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool DisplayPreviewStatus { get; set; }
        public event EventHandler CurrentPageChanged, CurrentZoomChanged, PreviewGenerated;
        internal PreviewPageInfo[] Pages { get { return pages; } }

        public PrintDocument Document { get { return document; } set { document = value; InvalidatePreview(); } }
        public int PageCount { get { return pages.Length; } }

        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                int p = Math.Max(1, Math.Min(value, Math.Max(1, pages.Length)));
                if (p == currentPage) return;
                currentPage = p;
                Invalidate();
                CurrentPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Prints the document again (once the control has a window).</summary>
        public void InvalidatePreview()
        {
            if (pending) return;
            pending = true;
            if (IsHandleCreated) BeginInvoke((Action)Generate);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (pending) BeginInvoke((Action)Generate); }

        void Generate()
        {
            if (!pending) return;
            pending = false;
            if (document == null) { pages = new PreviewPageInfo[0]; }
            else
            {
                PrintController old = document.PrintController;
                var pc = new PreviewPrintController { UseAntiAlias = true };
                document.PrintController = pc;
                try { document.Print(); } finally { document.PrintController = old; }
                pages = pc.GetPreviewPageInfo();
            }
            if (currentPage > pages.Length) currentPage = Math.Max(1, pages.Length);
            UpdateScrollSize();
            Invalidate();
            PreviewGenerated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The size on screen of a page at the zoom (page sizes are in hundredths of an inch).</summary>
        internal static Size PageSize(PreviewPageInfo p, double zoom, Graphics g)
        {
            return new Size((int)(p.PhysicalSize.Width * zoom * g.DpiX / 100), (int)(p.PhysicalSize.Height * zoom * g.DpiY / 100));
        }

        Size CellSize()
        {
            if (pages.Length == 0) return Size.Empty;
            using (Graphics g = CreateGraphics()) return PageSize(pages[currentPage - 1], Settings.Zoom, g);
        }

        void UpdateScrollSize()
        {
            Size c = CellSize();
            AutoScrollMinSize = c.IsEmpty ? Size.Empty : new Size(Settings.Columns * (c.Width + Gap) + Gap, Settings.Rows * (c.Height + Gap) + Gap);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pages.Length == 0) return;
            Size c = CellSize();
            int w = Settings.Columns * (c.Width + Gap) + Gap, h = Settings.Rows * (c.Height + Gap) + Gap;
            int x0 = Math.Max(0, (ClientSize.Width - w) / 2) + AutoScrollPosition.X, y0 = Math.Max(0, (ClientSize.Height - h) / 2) + AutoScrollPosition.Y;
            for (int r = 0; r < Settings.Rows; r++)
                for (int col = 0; col < Settings.Columns; col++)
                {
                    int i = currentPage - 1 + r * Settings.Columns + col;
                    if (i >= pages.Length) return;
                    var rect = new Rectangle(x0 + Gap + col * (c.Width + Gap), y0 + Gap + r * (c.Height + Gap), c.Width, c.Height);
                    e.Graphics.FillRectangle(Brushes.White, rect);
                    e.Graphics.DrawImage(pages[i].Image, rect);
                    e.Graphics.DrawRectangle(Pens.Black, rect);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Without a vertical scroll range the wheel turns the pages.
            if (AutoScrollMinSize.Height <= ClientSize.Height) CurrentPage += e.Delta < 0 ? Settings.Rows * Settings.Columns : -Settings.Rows * Settings.Columns;
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData & Keys.KeyCode) == Keys.PageDown || (keyData & Keys.KeyCode) == Keys.PageUp || base.IsInputKey(keyData); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            int step = Settings.Rows * Settings.Columns;
            if (e.KeyCode == Keys.PageDown) CurrentPage += step;
            else if (e.KeyCode == Keys.PageUp) CurrentPage -= step;
            else if (e.KeyCode == Keys.Home) CurrentPage = 1;
            else if (e.KeyCode == Keys.End) CurrentPage = PageCount;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Small pictures of all pages of a preview control, in Settings.Columns columns; the pages
    /// shown in the preview are framed, and clicking a page shows it there.</summary>
    public class UltraPrintPreviewThumbnail : ScrollableControl, ISupportInitialize
    {
        UltraPrintPreviewControl preview;
        const int Gap = 8, Label = 16;

        public UltraPrintPreviewThumbnail()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoScroll = true;
            Settings.Changed += (s, e) => Relayout();
        }

        public ThumbnailSettings Settings { get; } = new ThumbnailSettings();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public Appearance ViewBoxAppearance { get; set; }

        public UltraPrintPreviewControl PreviewControl
        {
            get { return preview; }
            set
            {
                if (preview != null) { preview.PreviewGenerated -= Changed; preview.CurrentPageChanged -= Changed; preview.Settings.Changed -= Changed; }
                preview = value;
                if (preview != null) { preview.PreviewGenerated += Changed; preview.CurrentPageChanged += Changed; preview.Settings.Changed += Changed; }
                Relayout();
            }
        }
        void Changed(object sender, EventArgs e) { Relayout(); }

        /// <summary>The thumbnail size: whole columns fill the width, else the zoom applies.</summary>
        Size Thumb(Graphics g)
        {
            var p = preview.Pages[0];
            if (Settings.ZoomMode == ZoomMode.WholeColumns)
            {
                int w = Math.Max(10, (ClientSize.Width - Gap * (Settings.Columns + 1)) / Settings.Columns);
                return new Size(w, (int)((long)w * p.PhysicalSize.Height / Math.Max(1, p.PhysicalSize.Width)));
            }
            return UltraPrintPreviewControl.PageSize(p, Settings.Zoom, g);
        }

        Rectangle PageRect(int i, Size t)
        {
            int col = i % Settings.Columns, row = i / Settings.Columns;
            return new Rectangle(Gap + col * (t.Width + Gap) + AutoScrollPosition.X, Gap + row * (t.Height + Gap + Label) + AutoScrollPosition.Y, t.Width, t.Height);
        }

        void Relayout()
        {
            if (preview == null || preview.PageCount == 0) { AutoScrollMinSize = Size.Empty; Invalidate(); return; }
            using (Graphics g = CreateGraphics())
            {
                Size t = Thumb(g);
                int rows = (preview.PageCount + Settings.Columns - 1) / Settings.Columns;
                AutoScrollMinSize = new Size(Settings.ZoomMode == ZoomMode.WholeColumns ? 0 : Gap + Settings.Columns * (t.Width + Gap), Gap + rows * (t.Height + Gap + Label));
            }
            Invalidate();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (preview == null || preview.PageCount == 0) return;
            Size t = Thumb(e.Graphics);
            int first = preview.CurrentPage - 1, shown = preview.Settings.Rows * preview.Settings.Columns;
            Color frame = ViewBoxAppearance != null && !ViewBoxAppearance.BorderColor.IsEmpty ? ViewBoxAppearance.BorderColor : Color.Orange;
            using (var framePen = new Pen(frame, 3))
                for (int i = 0; i < preview.PageCount; i++)
                {
                    Rectangle r = PageRect(i, t);
                    if (!new Rectangle(r.X, r.Y, r.Width, r.Height + Label).IntersectsWith(e.ClipRectangle)) continue;
                    e.Graphics.FillRectangle(Brushes.White, r);
                    e.Graphics.DrawImage(preview.Pages[i].Image, r);
                    e.Graphics.DrawRectangle(i >= first && i < first + shown ? framePen : Pens.Black, r);
                    if (Settings.PageNumberDisplayStyle != PageNumberDisplayStyle.None)
                        TextRenderer.DrawText(e.Graphics, (i + 1).ToString(), Font, new Rectangle(r.X, r.Bottom, r.Width, Label), ForeColor, TextFormatFlags.HorizontalCenter);
                }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (preview == null || preview.PageCount == 0) return;
            using (Graphics g = CreateGraphics())
            {
                Size t = Thumb(g);
                for (int i = 0; i < preview.PageCount; i++) if (PageRect(i, t).Contains(e.Location)) { preview.CurrentPage = i + 1; return; }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
