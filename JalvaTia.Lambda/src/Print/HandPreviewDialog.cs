/*
 * Shows a print preview of a HandDocument, with a page-navigation toolbar, a thumbnail strip
 * beside the preview, and a zoom control made of a track bar and a numeric editor that mirror each
 * other. The caller assigns Document, which copies the Printer's page settings onto it, resets its
 * draw classes and hands it to the preview control. On load, the dialog restores the saved layout,
 * zoom and thumbnail state from ConfigManager and attaches to the document's BeginPrint. Each
 * preview generation runs from BeginPrint, which disables the form, to PreviewGenerated, which
 * enables it again and picks the page to show. Every page change goes through CurrentPageNo and
 * SetCurrentPage, which keep the buttons, the page box and the control in step. Closing the dialog
 * writes the layout, zoom and thumbnail settings back to ConfigManager.
 */
namespace JalvaTia.Lambda.Print
{
    using JalvaTia.Lambda.Properties;
    using JalvaTia.VelsaLia;
    using Infragistics.Win.Printing;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Derives from FormBase, whose ConfigManager and IsLocationMemory members the load and close
    /// handlers use to restore and save the preview layout.
    /// </summary>
    public class HandPreviewDialog : FormBase
    {
        protected FormMainBase formMainBase;
        /// <summary>
        /// Backing field for Printer. Its PrinterSettings, PaperRect and PrintableRect are copied
        /// onto the document by SetDocument and by the load handler.
        /// </summary>
        private PrinterManager pmPrinter;
        /// <summary>
        /// Backing field for ID. It selects the help page for two product types and names the
        /// DrawClass whose first page the preview opens on.
        /// </summary>
        private string formID;
        private IContainer components;
        private Panel panelScale;
        public ToolStrip toolStrip1;
        public ToolStripButton ButtonLast;
        public ToolStripSeparator toolStripSeparator2;
        public ToolStripButton ButtonHelp;
        public ToolStripButton ButtonClose;
        protected ToolStripButton ButtonNext;
        public ToolStripButton ButtonPrintOut;
        public ToolStripSeparator toolStripSeparator4;
        public ToolStripButton ButtonSplit1;
        public ToolStripButton ButtonSplit2;
        public ToolStripSeparator toolStripSeparator1;
        public ToolStripButton ButtonFirst;
        public ToolStripButton ButtonPrev;
        public ToolStripTextBox TextBoxPageNo;
        public ToolStripLabel toolStripLabel1;
        public ToolStripLabel LabelMaxPage;
        public ToolStripComboBox comboBoxPage;
        public ToolStripButton ButtonPrintOption1;
        public ToolStripButton ButtonPrintOption2;
        public ToolStripButton ButtonPrintOption3;
        public StatusStrip statusStrip1;
        public ToolStripButton ButtonSplit2V;
        private UltraPrintPreviewThumbnail PreviewThumbnail;
        private Splitter splitter1;
        public UltraPrintPreviewControl PreviewControl;
        private TrackBar trackBarScale;
        private Panel panelThumbnail;
        private CheckBox checkBoxThumbnail;
        private HandNumericEditor numeditScale;
        private Label label1;
        /// <summary>
        /// The page to show after each preview generation. It is written by PreviewGenerated and
        /// refreshed from the page box in Document_BeginPrint.
        /// </summary>
        private int DefaultPageNo;

        public HandPreviewDialog()
        {
            // -1 marks that no start page has been chosen. See PreviewControl_PreviewGenerated.
            this.DefaultPageNo = -1;
            this.InitializeComponent();
            // Created here so that SetDocument and the load handler, which read its page settings,
            // always find a printer.
            this.Printer = new PrinterManager(PrintMode.白紙);
            // Both the form and the preview control route the wheel to the same handler.
            this.MouseWheel += new MouseEventHandler(this.PreviewControl_MouseWheel);
            this.PreviewControl.MouseWheel += new MouseEventHandler(this.PreviewControl_MouseWheel);
            // The global tooltip setting is read once, so a change made while the dialog is open
            // does not apply to it.
            this.toolStrip1.ShowItemToolTips = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, so the layout and zoom are saved on every close path,
            // including the Escape key and an aborted document.
            base.Close();
        }

        private void ButtonFirst_Click(object sender, EventArgs e)
        {
            // MinPageNo is always 1. The value still passes through SetCurrentPage, which also
            // updates the buttons and the page box.
            this.CurrentPageNo = this.MinPageNo;
        }

        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            // A product type with no case here opens no help.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.ANALY:
                    ShowHelp.ShowPDFHelp(0x25);
                    break;

                case ProductType.FR:
                    ShowHelp.ShowPDFHelp(0x1b);
                    break;

                case ProductType.LP:
                    ShowHelp.ShowPDFHelp(30);
                    break;

                case ProductType.東方:
                    // CFMLST opens a different help page for these two product types.
                    ShowHelp.ShowPDFHelp((this.ID == "CFMLST") ? 0x99 : 0x73);
                    break;

                case ProductType.西方:
                    ShowHelp.ShowPDFHelp((this.ID == "CFMLST") ? 0xa2 : 0x22);
                    break;

                case ProductType.神:
                    ShowHelp.ShowPDFHelp(0x1f);
                    break;

                case ProductType.魔神:
                    ShowHelp.ShowPDFHelp(0x33);
                    break;
            }
        }

        private void ButtonLast_Click(object sender, EventArgs e)
        {
            // MaxPageNo reads the control's PageCount, so this goes to the last page generated so
            // far.
            this.CurrentPageNo = this.MaxPageNo;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // The two-page layouts step two pages at a time, for example from 3 to 5.
            // SetCurrentPage clamps the result to the last page.
            this.CurrentPageNo = this.CurrentPageNo + (this.ButtonSplit1.Checked ? 1 : 2);
        }

        private void ButtonPrev_Click(object sender, EventArgs e)
        {
            // The step mirrors ButtonNext_Click. Stepping back from page 1 or 2 is clamped to page
            // 1.
            this.CurrentPageNo = this.CurrentPageNo - (this.ButtonSplit1.Checked ? 1 : 2);
        }

        private void ButtonSplit1_Click(object sender, EventArgs e)
        {
            // The three layout buttons act as one group. Each handler clears the other two and
            // sets its own button again, because CheckOnClick alone would uncheck a button that
            // was already checked when it is clicked again.
            this.ButtonSplit1.Checked = true;
            this.ButtonSplit2.Checked = false;
            this.ButtonSplit2V.Checked = false;
            // Only this single-page layout makes the Next and Prev buttons step one page at a
            // time.
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
        }

        private void ButtonSplit2_Click(object sender, EventArgs e)
        {
            this.ButtonSplit1.Checked = false;
            this.ButtonSplit2.Checked = true;
            this.ButtonSplit2V.Checked = false;
            // Two columns in one row show pages side by side. This layout is saved as code 2.
            this.PreviewControl.Settings.Columns = 2;
            this.PreviewControl.Settings.Rows = 1;
        }

        private void ButtonSplit2V_Click(object sender, EventArgs e)
        {
            this.ButtonSplit1.Checked = false;
            this.ButtonSplit2.Checked = false;
            this.ButtonSplit2V.Checked = true;
            // One column of two rows stacks the pages. ButtonSplit1 is unchecked here, so
            // navigation steps two pages.
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 2;
        }

        private void checkBoxThumbnail_CheckedChanged(object sender, EventArgs e)
        {
            // The thumbnail strip is detached from the preview while it is hidden and attached
            // again when it is shown.
            this.PreviewThumbnail.Visible = this.checkBoxThumbnail.Checked;
            this.PreviewThumbnail.PreviewControl = this.PreviewThumbnail.Visible ? this.PreviewControl : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Document_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The form stays disabled and on top until PreviewControl_PreviewGenerated enables it
            // again. This blocks navigation while pages are being generated.
            base.TopMost = true;
            base.Enabled = false;
            // The remaining steps apply only when rendering to the preview, not when printing to a
            // printer (told by the controller: Mono leaves e.PrintAction at PrintToFile).
            if (!this.Document.PrintController.IsPreview) {
                return;
            }
            // Once a start page exists, it is refreshed from the page box so a regenerated preview
            // returns to the page being viewed. A value that is not a number falls back to 1.
            if (this.DefaultPageNo != -1) {
                this.DefaultPageNo = int.TryParse(this.TextBoxPageNo.Text, out this.DefaultPageNo) ? this.DefaultPageNo : 1;
            }
            // Draw classes marked 提出用 get flag 1 and all others get flag 4 while previewing.
            // SetDocument sets every class to 1.
            foreach (DrawClass drawClass in this.Document.DrawClassList) {
                if (drawClass.Target.提出用) {
                    drawClass.TargetFlags = 1;
                }
                else
                {
                    drawClass.TargetFlags = 4;
                }
            }
        }

        private void HandPreviewDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The wait cursor covers the time spent writing the settings while the form closes.
            base.Cursor = Cursors.WaitCursor;
            // Rows is checked first because the vertical layout is 1 column by 2 rows. The saved
            // PreviewColumn codes are 1 for single, 2 for side by side and 3 for stacked.
            // HandPreviewDialog_Load reads the same codes.
            if (this.PreviewControl.Settings.Rows == 2)
            {
                base.ConfigManager.Setting.PreviewColumn = 3;
            }
            else if (this.PreviewControl.Settings.Columns == 2)
            {
                base.ConfigManager.Setting.PreviewColumn = 2;
            }
            else
            {
                base.ConfigManager.Setting.PreviewColumn = 1;
            }
            // The zoom is saved as a whole percent taken from the editor, not from the track bar.
            base.ConfigManager.Setting.PreviewScale = Convert.ToInt32(this.numeditScale.Value);
            base.ConfigManager.Setting.IsThumbnail = this.checkBoxThumbnail.Checked;
            // The saved width is applied again in HandPreviewDialog_Load, where the control's
            // 120..400 size limits clamp it.
            base.ConfigManager.Setting.ThumbnailWidth = this.PreviewThumbnail.Size.Width;
        }

        private void HandPreviewDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also wired to the toolbar's KeyDown, so F1 and Escape work while the
            // toolbar has focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    this.ButtonHelp_Click(sender, e);
                    break;

                case Keys.Escape:
                    base.Close();
                    break;
            }
        }

        /// <summary>
        /// Without a ConfigManager, the form keeps its designer defaults and no BeginPrint handler
        /// is attached to the document.
        /// </summary>
        private void HandPreviewDialog_Load(object sender, EventArgs e)
        {
            if (base.ConfigManager != null)
            {
                base.TopMost = true;
                // The form is disabled here just as in Document_BeginPrint, and PreviewGenerated
                // enables it again. Until then, SetCurrentPage ignores every call.
                base.Enabled = false;
                try
                {
                    // Any saved code other than 2 or 3 falls back to the single-page layout.
                    switch (base.ConfigManager.Setting.PreviewColumn)
                    {
                        case 2:
                            this.PreviewControl.Settings.Columns = 2;
                            this.PreviewControl.Settings.Rows = 1;
                            this.ButtonSplit2.Checked = true;
                            break;

                        case 3:
                            this.PreviewControl.Settings.Columns = 1;
                            this.PreviewControl.Settings.Rows = 2;
                            this.ButtonSplit2V.Checked = true;
                            break;

                        default:
                            this.PreviewControl.Settings.Columns = 1;
                            this.PreviewControl.Settings.Rows = 1;
                            this.ButtonSplit1.Checked = true;
                            break;
                    }
                    // Setting the editor raises numeditScale_ValueChanged. That moves the track
                    // bar, whose handler sets the preview zoom.
                    this.numeditScale.Value = base.ConfigManager.Setting.PreviewScale;
                    // CheckedChanged fires only when the value changes. A saved false therefore
                    // hides and detaches the thumbnail strip, and a saved true leaves the designer
                    // state as it is.
                    this.checkBoxThumbnail.Checked = base.ConfigManager.Setting.IsThumbnail;
                    // The thumbnail width is limited by the control's MinimumSize and MaximumSize
                    // of 120 to 400. The resize handler is called directly so the check box panel
                    // takes the same width.
                    this.PreviewThumbnail.Size = new System.Drawing.Size(base.ConfigManager.Setting.ThumbnailWidth, this.PreviewThumbnail.Size.Height);
                    this.PreviewThumbnail_Resize(this.PreviewThumbnail, new EventArgs());
                    // The default size is applied first and the saved form settings second.
                    // CenterToScreen runs last, so centring uses the final size.
                    Utility.FormDefaultSizeSet(this);
                    base.ConfigManager.Setting.LoadFormSetting(this, base.IsLocationMemory);
                    base.CenterToScreen();
                    // The printer's settings and rectangles are copied onto the document before
                    // the BeginPrint handler is attached, so the preview is laid out for that
                    // printer.
                    if (this.Document != null)
                    {
                        this.Document.PrinterSettings = this.Printer.PrinterSettings;
                        this.Document.PaperRect = this.Printer.PaperRect;
                        this.Document.PrintableRect = this.Printer.PrintableRect;
                        this.Document.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.Document_BeginPrint);
                    }
                }
                catch (Exception exception)
                {
                    // Any error while restoring is reported in a message box titled with the
                    // handler name, and the load then ends.
                    MessageBox.Show(exception.Message, "HandPreviewDialog_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void HandPreviewDialog_Resize(object sender, EventArgs e)
        {
            // After a resize the page shown in the page box is applied again. With no pages there
            // is nothing to apply.
            if (this.PreviewControl.PageCount > 0)
            {
                int result = 0;
                // The control's page is written directly. If the page changes, CurrentPageChanged
                // routes it back through SetCurrentPage. Text that is not a number leaves the page
                // as it is.
                if (int.TryParse(this.TextBoxPageNo.Text, out result))
                {
                    this.PreviewControl.CurrentPage = result;
                }
            }
        }

        private void HandPreviewDialog_Shown(object sender, EventArgs e)
        {
            if (this.Document != null)
            {
                // The title shows the document's name. Without a document, the designer title is
                // kept.
                this.Text = string.Format("印刷プレビュー《{0}》", this.Document.DocumentName);
            }
            // This resets the wait cursor set in InitializeComponent, which stayed in place while
            // the form loaded.
            base.Cursor = Cursors.Default;
            this.ButtonClose.Select();
        }

        /// <summary>
        /// Designer layout. The controls are added Fill first and the toolbar last, so the toolbar
        /// and the zoom panel dock at the top, the thumbnail docks left beside the splitter, and
        /// the preview fills the rest. The track bar and the editor share the 50..200 range and
        /// both start at 100. The track bar's ValueChanged and Scroll events both go to
        /// trackBarScale_Scroll. The form starts with a wait cursor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HandPreviewDialog));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.panelScale = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numeditScale = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.trackBarScale = new System.Windows.Forms.TrackBar();
            this.panelThumbnail = new System.Windows.Forms.Panel();
            this.checkBoxThumbnail = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButtonPrintOut = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption1 = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption2 = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrintOption3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonSplit1 = new System.Windows.Forms.ToolStripButton();
            this.ButtonSplit2 = new System.Windows.Forms.ToolStripButton();
            this.ButtonSplit2V = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonFirst = new System.Windows.Forms.ToolStripButton();
            this.ButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.TextBoxPageNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.LabelMaxPage = new System.Windows.Forms.ToolStripLabel();
            this.comboBoxPage = new System.Windows.Forms.ToolStripComboBox();
            this.ButtonNext = new System.Windows.Forms.ToolStripButton();
            this.ButtonLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.ButtonClose = new System.Windows.Forms.ToolStripButton();
            this.PreviewThumbnail = new Infragistics.Win.Printing.UltraPrintPreviewThumbnail();
            this.PreviewControl = new Infragistics.Win.Printing.UltraPrintPreviewControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelScale.SuspendLayout();
            this.numeditScale.BeginInit();
            this.trackBarScale.BeginInit();
            this.panelThumbnail.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.PreviewThumbnail.BeginInit();
            this.PreviewControl.BeginInit();
            base.SuspendLayout();
            this.panelScale.BackColor = System.Drawing.SystemColors.Control;
            this.panelScale.Controls.Add(this.label1);
            this.panelScale.Controls.Add(this.numeditScale);
            this.panelScale.Controls.Add(this.trackBarScale);
            this.panelScale.Controls.Add(this.panelThumbnail);
            this.panelScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScale.Location = new System.Drawing.Point(0, 0x27);
            this.panelScale.Margin = new System.Windows.Forms.Padding(0);
            this.panelScale.Name = "panelScale";
            this.panelScale.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelScale.Size = new System.Drawing.Size(0x3d8, 0x21);
            this.panelScale.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0x23c, 2);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label1.Size = new System.Drawing.Size(0x22, 0x16);
            this.label1.TabIndex = 0x19;
            this.label1.Text = "(%)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.numeditScale.AlwaysInEditMode = true;
            this.numeditScale.Dock = DockStyle.Left;
            this.numeditScale.ImeMode = ImeMode.Off;
            this.numeditScale.Location = new System.Drawing.Point(0x1f6, 2);
            this.numeditScale.MaskInput = "nnn";
            this.numeditScale.MaxValue = 200;
            this.numeditScale.MinValue = 50;
            this.numeditScale.Name = "numeditScale";
            this.numeditScale.PromptChar = ' ';
            this.numeditScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditScale.Size = new System.Drawing.Size(70, 0x1d);
            this.numeditScale.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numeditScale.TabIndex = 0x18;
            this.numeditScale.UseAppStyling = false;
            this.numeditScale.Value = "100";
            this.numeditScale.ValueChanged += new System.EventHandler(this.numeditScale_ValueChanged);
            this.numeditScale.Leave += new System.EventHandler(this.numeditScale_Leave);
            this.trackBarScale.AutoSize = false;
            this.trackBarScale.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBarScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarScale.Location = new System.Drawing.Point(200, 2);
            this.trackBarScale.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarScale.Maximum = 200;
            this.trackBarScale.Minimum = 50;
            this.trackBarScale.Name = "trackBarScale";
            this.trackBarScale.Size = new System.Drawing.Size(0x12e, 0x1f);
            this.trackBarScale.SmallChange = 5;
            this.trackBarScale.TabIndex = 0x15;
            this.trackBarScale.TickFrequency = 5;
            this.trackBarScale.Value = 100;
            this.trackBarScale.ValueChanged += new System.EventHandler(this.trackBarScale_Scroll);
            this.trackBarScale.Scroll += new System.EventHandler(this.trackBarScale_Scroll);
            this.panelThumbnail.Controls.Add(this.checkBoxThumbnail);
            this.panelThumbnail.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelThumbnail.Location = new System.Drawing.Point(0, 2);
            this.panelThumbnail.Name = "panelThumbnail";
            this.panelThumbnail.Size = new System.Drawing.Size(200, 0x1f);
            this.panelThumbnail.TabIndex = 1;
            this.checkBoxThumbnail.AutoSize = true;
            this.checkBoxThumbnail.Checked = true;
            this.checkBoxThumbnail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxThumbnail.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxThumbnail.Location = new System.Drawing.Point(0, 0);
            this.checkBoxThumbnail.Name = "checkBoxThumbnail";
            this.checkBoxThumbnail.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.checkBoxThumbnail.Size = new System.Drawing.Size(0x7f, 0x1f);
            this.checkBoxThumbnail.TabIndex = 1;
            this.checkBoxThumbnail.Text = "サムネイル表示";
            this.checkBoxThumbnail.UseVisualStyleBackColor = true;
            this.checkBoxThumbnail.CheckedChanged += new System.EventHandler(this.checkBoxThumbnail_CheckedChanged);
            this.statusStrip1.Location = new System.Drawing.Point(0, 0x281);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 0x12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(0x3d8, 0x16);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStrip1.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ButtonPrintOut, this.ButtonPrintOption1, this.ButtonPrintOption2, this.ButtonPrintOption3, this.toolStripSeparator4, this.ButtonSplit1, this.ButtonSplit2, this.ButtonSplit2V, this.toolStripSeparator1, this.ButtonFirst, this.ButtonPrev, this.TextBoxPageNo, this.toolStripLabel1, this.LabelMaxPage, this.comboBoxPage, this.ButtonNext, this.ButtonLast, this.toolStripSeparator2, this.ButtonHelp, this.ButtonClose });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(0x3d8, 0x27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPreviewDialog_KeyDown);
            this.ButtonPrintOut.Image = (Image)manager.GetObject("ButtonPrintOut.Image");
            this.ButtonPrintOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrintOut.ImageTransparentColor = Color.Magenta;
            this.ButtonPrintOut.Name = "ButtonPrintOut";
            this.ButtonPrintOut.Size = new System.Drawing.Size(0x5b, 0x24);
            this.ButtonPrintOut.Text = "印刷(&P)";
            this.ButtonPrintOut.ToolTipText = "印刷を実行します";
            this.ButtonPrintOption1.Image = (Image)manager.GetObject("ButtonPrintOption1.Image");
            this.ButtonPrintOption1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrintOption1.ImageTransparentColor = Color.Magenta;
            this.ButtonPrintOption1.Name = "ButtonPrintOption1";
            this.ButtonPrintOption1.Size = new System.Drawing.Size(0x7b, 0x24);
            this.ButtonPrintOption1.Text = "オプション１";
            this.ButtonPrintOption1.Visible = false;
            this.ButtonPrintOption2.Image = Resources.ページ設定;
            this.ButtonPrintOption2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrintOption2.ImageTransparentColor = Color.Magenta;
            this.ButtonPrintOption2.Name = "ButtonPrintOption2";
            this.ButtonPrintOption2.Size = new System.Drawing.Size(0x7b, 0x24);
            this.ButtonPrintOption2.Text = "オプション２";
            this.ButtonPrintOption2.Visible = false;
            this.ButtonPrintOption3.Image = Resources.プログラムの各種設定;
            this.ButtonPrintOption3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrintOption3.ImageTransparentColor = Color.Magenta;
            this.ButtonPrintOption3.Name = "ButtonPrintOption3";
            this.ButtonPrintOption3.Size = new System.Drawing.Size(0x7b, 0x24);
            this.ButtonPrintOption3.Text = "オプション３";
            this.ButtonPrintOption3.Visible = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 0x27);
            this.ButtonSplit1.CheckOnClick = true;
            this.ButtonSplit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSplit1.Image = (Image)manager.GetObject("ButtonSplit1.Image");
            this.ButtonSplit1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonSplit1.ImageTransparentColor = Color.Magenta;
            this.ButtonSplit1.Name = "ButtonSplit1";
            this.ButtonSplit1.Size = new System.Drawing.Size(0x17, 0x24);
            this.ButtonSplit1.Text = "1ページ分表示";
            this.ButtonSplit1.ToolTipText = "1ページ分を表示します";
            this.ButtonSplit1.Click += new System.EventHandler(this.ButtonSplit1_Click);
            this.ButtonSplit2.CheckOnClick = true;
            this.ButtonSplit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSplit2.Image = (Image)manager.GetObject("ButtonSplit2.Image");
            this.ButtonSplit2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonSplit2.ImageTransparentColor = Color.Magenta;
            this.ButtonSplit2.Name = "ButtonSplit2";
            this.ButtonSplit2.Size = new System.Drawing.Size(0x17, 0x24);
            this.ButtonSplit2.Text = "2ページ分表示";
            this.ButtonSplit2.ToolTipText = "2ページ分を表示します";
            this.ButtonSplit2.Click += new System.EventHandler(this.ButtonSplit2_Click);
            this.ButtonSplit2V.CheckOnClick = true;
            this.ButtonSplit2V.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSplit2V.Image = (Image)manager.GetObject("ButtonSplit2V.Image");
            this.ButtonSplit2V.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonSplit2V.ImageTransparentColor = Color.Magenta;
            this.ButtonSplit2V.Name = "ButtonSplit2V";
            this.ButtonSplit2V.Size = new System.Drawing.Size(0x17, 0x24);
            this.ButtonSplit2V.Text = "2ページ分表示（縦）";
            this.ButtonSplit2V.ToolTipText = "2ページ分を縦方向に表示します";
            this.ButtonSplit2V.Click += new System.EventHandler(this.ButtonSplit2V_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 0x27);
            this.ButtonFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonFirst.Image = (Image)manager.GetObject("ButtonFirst.Image");
            this.ButtonFirst.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonFirst.ImageTransparentColor = Color.White;
            this.ButtonFirst.Name = "ButtonFirst";
            this.ButtonFirst.Size = new System.Drawing.Size(0x18, 0x24);
            this.ButtonFirst.Text = "１ページ目へ";
            this.ButtonFirst.ToolTipText = "先頭ページへ";
            this.ButtonFirst.Click += new System.EventHandler(this.ButtonFirst_Click);
            this.ButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPrev.Image = (Image)manager.GetObject("ButtonPrev.Image");
            this.ButtonPrev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonPrev.ImageTransparentColor = Color.White;
            this.ButtonPrev.Name = "ButtonPrev";
            this.ButtonPrev.Size = new System.Drawing.Size(0x18, 0x24);
            this.ButtonPrev.Text = "前ページへ";
            this.ButtonPrev.Click += new System.EventHandler(this.ButtonPrev_Click);
            this.TextBoxPageNo.Name = "TextBoxPageNo";
            this.TextBoxPageNo.Size = new System.Drawing.Size(0x1f, 0x27);
            this.TextBoxPageNo.Text = "1";
            this.TextBoxPageNo.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxPageNo.ToolTipText = "現在表示中のページ番号です";
            this.TextBoxPageNo.Leave += new System.EventHandler(this.TextBoxPageNo_Leave);
            this.TextBoxPageNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxPageNo_KeyDown);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0x16, 0x24);
            this.toolStripLabel1.Text = "／";
            this.LabelMaxPage.Name = "LabelMaxPage";
            this.LabelMaxPage.Size = new System.Drawing.Size(0x21, 0x24);
            this.LabelMaxPage.Text = "999";
            this.comboBoxPage.Items.AddRange(new object[] { "申告書 第１表", "申告書 第２表", "申告書 第３表" });
            this.comboBoxPage.Name = "comboBoxPage";
            this.comboBoxPage.Size = new System.Drawing.Size(0x79, 0x27);
            this.comboBoxPage.Visible = false;
            this.ButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonNext.Image = (Image)manager.GetObject("ButtonNext.Image");
            this.ButtonNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonNext.ImageTransparentColor = Color.White;
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(0x18, 0x24);
            this.ButtonNext.Text = "次ページへ";
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            this.ButtonLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonLast.Image = (Image)manager.GetObject("ButtonLast.Image");
            this.ButtonLast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonLast.ImageTransparentColor = Color.White;
            this.ButtonLast.Name = "ButtonLast";
            this.ButtonLast.Size = new System.Drawing.Size(0x18, 0x24);
            this.ButtonLast.Text = "最終ページへ";
            this.ButtonLast.Click += new System.EventHandler(this.ButtonLast_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 0x27);
            this.ButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonHelp.Image = Resources.help2;
            this.ButtonHelp.ImageTransparentColor = Color.Magenta;
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(0x17, 0x24);
            this.ButtonHelp.ToolTipText = "ヘルプを表示します";
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            this.ButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ButtonClose.Image = (Image)manager.GetObject("ButtonClose.Image");
            this.ButtonClose.ImageTransparentColor = Color.Magenta;
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(0x49, 0x24);
            this.ButtonClose.Text = "閉じる(&C)";
            this.ButtonClose.ToolTipText = "プレビュー画面を閉じます";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            this.PreviewThumbnail.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.PreviewThumbnail.Dock = System.Windows.Forms.DockStyle.Left;
            this.PreviewThumbnail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.PreviewThumbnail.Location = new System.Drawing.Point(0, 0x48);
            this.PreviewThumbnail.MaximumSize = new System.Drawing.Size(400, 0);
            this.PreviewThumbnail.MinimumSize = new System.Drawing.Size(120, 0);
            this.PreviewThumbnail.Name = "PreviewThumbnail";
            this.PreviewThumbnail.PreviewControl = this.PreviewControl;
            this.PreviewThumbnail.Settings.Columns = 1;
            this.PreviewThumbnail.Settings.PageNumberDisplayStyle = PageNumberDisplayStyle.PageNumberOnly;
            this.PreviewThumbnail.Settings.ShowHorizontalScrollBar = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.PreviewThumbnail.Settings.Zoom = 0.2;
            this.PreviewThumbnail.Settings.ZoomMode = ZoomMode.WholeColumns;
            this.PreviewThumbnail.Size = new System.Drawing.Size(200, 0x239);
            this.PreviewThumbnail.TabIndex = 4;
            appearance.AlphaLevel = 0x80;
            appearance.BackColor = Color.WhiteSmoke;
            appearance.BorderColor = Color.Red;
            appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.PreviewThumbnail.ViewBoxAppearance = appearance;
            this.PreviewThumbnail.Resize += new System.EventHandler(this.PreviewThumbnail_Resize);
            this.PreviewThumbnail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviewControl_KeyDown);
            this.PreviewControl.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.PreviewControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.PreviewControl.DisplayPreviewStatus = false;
            this.PreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.PreviewControl.Location = new System.Drawing.Point(0xcb, 0x48);
            this.PreviewControl.Name = "PreviewControl";
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.ItemBased;
            this.PreviewControl.Size = new System.Drawing.Size(0x30d, 0x239);
            this.PreviewControl.TabIndex = 6;
            this.PreviewControl.CurrentPageChanged += new System.EventHandler(this.PreviewControl_CurrentPageChanged);
            this.PreviewControl.CurrentZoomChanged += new System.EventHandler(this.PreviewControl_CurrentZoomChanged);
            this.PreviewControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PreviewControl_MouseDoubleClick);
            this.PreviewControl.PreviewGenerated += new System.EventHandler(this.PreviewControl_PreviewGenerated);
            this.PreviewControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviewControl_KeyDown);
            this.splitter1.Location = new System.Drawing.Point(200, 0x48);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 0x239);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(0x3d8, 0x29f);
            base.Controls.Add(this.PreviewControl);
            base.Controls.Add(this.splitter1);
            base.Controls.Add(this.PreviewThumbnail);
            base.Controls.Add(this.panelScale);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.toolStrip1);
            base.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.IsLocationMemory = false;
            base.MaximizeBox = true;
            base.MinimumSize = new System.Drawing.Size(630, 0x17f);
            base.Name = "HandPreviewDialog";
            this.Text = "プレビュー";
            base.Load += new System.EventHandler(this.HandPreviewDialog_Load);
            base.Shown += new System.EventHandler(this.HandPreviewDialog_Shown);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPreviewDialog_FormClosing);
            base.Resize += new System.EventHandler(this.HandPreviewDialog_Resize);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPreviewDialog_KeyDown);
            this.panelScale.ResumeLayout(false);
            this.panelScale.PerformLayout();
            this.numeditScale.EndInit();
            this.trackBarScale.EndInit();
            this.panelThumbnail.ResumeLayout(false);
            this.panelThumbnail.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PreviewThumbnail.EndInit();
            this.PreviewControl.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The editor's three-digit mask allows values such as 30 or 999 to be typed. This handler
        /// restores the last accepted value when focus leaves the editor.
        /// </summary>
        private void numeditScale_Leave(object sender, EventArgs e)
        {
            double num;
            // Typed text outside 50..200 is replaced with the last accepted value. Text that is
            // not a number is left as it is.
            if (double.TryParse(this.numeditScale.Text, out num) && ((num < Convert.ToDouble(numeditScale.MinValue)) || (num > Convert.ToDouble(numeditScale.MaxValue))))
            {
                this.numeditScale.Text = this.numeditScale.Value.ToString();
            }
        }

        /// <summary>
        /// Together with trackBarScale_Scroll, this keeps the editor, the track bar and the preview
        /// zoom showing one value.
        /// </summary>
        private void numeditScale_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The track bar is only updated when the value differs from the current zoom,
                // which keeps the two controls from feeding each other in a loop. The track bar
                // handler then sets the zoom.
                double num = Convert.ToDouble(this.numeditScale.Value);
                if (num != (this.PreviewControl.Settings.Zoom * 100.0))
                {
                    // A value outside the track bar's 50..200 range makes this assignment throw,
                    // and the catch below reports it.
                    this.trackBarScale.Value = Convert.ToInt32(num);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "numeditScale_ValueChanged", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Takes a snapshot of the current preview state: document, page, page count, columns and
        /// printer.
        /// </summary>
        private HandPreviewDialog.PreviewArgs NewPreviewArgs()
        {
            // The document is read from the control, as the Document property does, so it is null
            // until one has been assigned.
            return new HandPreviewDialog.PreviewArgs { 
                ID = this.ID, 
                Document = (HandDocument) this.PreviewControl.Document, 
                CurrentPageNo = this.CurrentPageNo, 
                MaxPageNo = this.MaxPageNo, 
                Columns = this.PreviewControl.Settings.Columns, 
                Printer = this.Printer
             };
        }

        private void PreviewControl_CurrentPageChanged(object sender, EventArgs e)
        {
            // Page changes made in the control itself go through SetCurrentPage, so the buttons
            // and the page box follow them.
            this.CurrentPageNo = this.PreviewControl.CurrentPage;
        }

        private void PreviewControl_CurrentZoomChanged(object sender, EventArgs e)
        {
        }

        private void PreviewControl_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            // Space is swallowed so it does not reach the preview or the thumbnail strip.
            if (keyCode == Keys.Space)
            {
                e.Handled = true;
            }
        }

        private void PreviewControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicks on the scroll bars or the resize border are ignored, so only clicks on
            // the page change the zoom.
            if (e.X < (this.PreviewControl.Size.Width - (SystemInformation.VerticalScrollBarWidth + 2)))
            {
                if (e.Y <= (this.PreviewControl.Size.Height - (SystemInformation.HorizontalScrollBarHeight + SystemInformation.HorizontalResizeBorderThickness)))
                {
                    int num = Convert.ToInt32(this.numeditScale.Value);
                    // A left double-click zooms in by 10 and any other button zooms out by 10,
                    // clamped to the editor's range. For example, 195 becomes 200.
                    if (e.Button == MouseButtons.Left)
                    {
                        num += 10;
                        if (num > Convert.ToInt32(this.numeditScale.MaxValue))
                        {
                            num = Convert.ToInt32(this.numeditScale.MaxValue);
                        }
                    }
                    else
                    {
                        num -= 10;
                        if (num < Convert.ToInt32(this.numeditScale.MinValue))
                        {
                            num = Convert.ToInt32(this.numeditScale.MinValue);
                        }
                    }
                    // Setting the editor starts the same chain as typing a value: the editor's
                    // handler moves the track bar, and the track bar's handler sets the zoom.
                    this.numeditScale.Value = num;
                }
            }
        }

        private void PreviewControl_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        private void PreviewControl_PreviewGenerated(object sender, EventArgs e)
        {
            base.Enabled = true;
            base.TopMost = false;
            // Focus returns to the form, which was disabled during generation.
            base.Select();
            // An aborted document closes the dialog instead of showing an empty preview.
            if (this.Document.IsAbort)
            {
                // Closing here still raises FormClosing, so the layout is saved even for an
                // aborted document.
                base.Close();
            }
            else
            {
                // The form was disabled and set TopMost in Document_BeginPrint. It has to be
                // enabled again before any page is set, because SetCurrentPage does nothing while
                // the form is disabled.
                this.MaxPageNo = this.PreviewControl.PageCount;
                int num = 0;
                // -1 means no start page has been chosen yet. The start page is 1 plus the page
                // counts of every DrawClass listed before the one whose ID matches this dialog.
                // For example, classes of 2 and 3 pages ahead of the match give page 6. If that is
                // past the last page, or no class matches, page 1 is used instead.
                if (this.DefaultPageNo == -1)
                {
                    foreach (DrawClass drawClass in this.Document.DrawClassList)
                    {
                        if (this.ID.Equals(drawClass.ID))
                        {
                            break;
                        }
                        // Each DrawClass's MaxPageNo is the number of pages it adds ahead of the
                        // matching class.
                        num += drawClass.MaxPageNo;
                    }
                    this.CurrentPageNo = ((num + 1) > this.MaxPageNo) ? 1 : (num + 1);
                    // Remembering the chosen page lets later generations return to the page then
                    // being viewed, through the refresh in Document_BeginPrint.
                    this.DefaultPageNo = this.CurrentPageNo;
                }
                else if (this.DefaultPageNo <= this.MaxPageNo)
                {
                    // A stored page past the new last page leaves the control's current page
                    // unchanged.
                    this.CurrentPageNo = this.DefaultPageNo;
                }
            }
        }

        private void PreviewThumbnail_Resize(object sender, EventArgs e)
        {
            // The check-box panel takes the thumbnail's width, so the track bar that follows it
            // lines up with the splitter.
            this.panelThumbnail.Size = new System.Drawing.Size(this.PreviewThumbnail.Size.Width, this.panelThumbnail.Size.Height);
        }

        private void SetCurrentPage(int Value_)
        {
            // Calls made while the form is disabled, that is while a preview is being generated,
            // are ignored. The buttons are enabled from the unclamped value. The value is then
            // clamped to 1..MaxPageNo, in that order, so with zero pages it ends at 0.
            if (base.Enabled)
            {
                // For example, with 5 pages and a value of 7, Next and Last are disabled and the
                // page shown is 5.
                this.ButtonFirst.Enabled = Value_ > 1;
                this.ButtonPrev.Enabled = Value_ > 1;
                this.ButtonNext.Enabled = Value_ < this.MaxPageNo;
                this.ButtonLast.Enabled = Value_ < this.MaxPageNo;
                if (Value_ < 1)
                {
                    Value_ = 1;
                }
                if (Value_ > this.MaxPageNo)
                {
                    Value_ = this.MaxPageNo;
                }
                this.TextBoxPageNo.Text = Value_.ToString();
                // The page is only written back when it differs, so the CurrentPageChanged handler
                // does not feed the same value in again.
                if (this.PreviewControl.CurrentPage != Value_)
                {
                    this.PreviewControl.CurrentPage = Value_;
                }
                // The page box is disabled when the document has one page or none.
                this.TextBoxPageNo.Enabled = this.MaxPageNo > 1;
            }
        }

        private void SetDocument(HandDocument Document_)
        {
            // A null document is ignored, and the preview keeps whatever document it had.
            if (Document_ != null)
            {
                // The printer settings must be on the document before it is assigned to the
                // preview control, which lays out its pages from them.
                Document_.PrinterSettings = this.Printer.PrinterSettings;
                Document_.PaperRect = this.Printer.PaperRect;
                Document_.PrintableRect = this.Printer.PrintableRect;
                foreach (DrawClass drawClass in Document_.DrawClassList)
                {
                    // Every draw class starts with flag 1, and colour follows each class's
                    // IsColorForm.
                    drawClass.TargetFlags = 1;
                    // Colour is reset from each class's IsColorForm each time a document is
                    // assigned.
                    drawClass.IsColor = drawClass.IsColorForm;
                }
                this.PreviewControl.Document = Document_;
            }
        }

        /// <summary>
        /// Enter applies the page number the same way as leaving the box does.
        /// </summary>
        private void TextBoxPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Return)
            {
                // Enter reuses the Leave logic, so typing a page and pressing Enter moves there
                // without leaving the box.
                this.TextBoxPageNo_Leave(sender, e);
            }
        }

        private void TextBoxPageNo_Leave(object sender, EventArgs e)
        {
            int num;
            // Only whole numbers from 1 to the page count are accepted.
            if (int.TryParse(this.TextBoxPageNo.Text, out num) && ((num >= 1) && (num <= this.MaxPageNo)))
            {
                this.CurrentPageNo = num;
            }
            else
            {
                // Assigning the current page again rewrites the box with the control's page, which
                // discards the typed text. For example, "abc" or 0 on page 3 puts 3 back in the
                // box.
                this.CurrentPageNo = this.CurrentPageNo;
            }
        }

        private void trackBarScale_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The percent value becomes the zoom factor, for example 150 gives 1.5. This
                // handler is wired to both ValueChanged and Scroll.
                double num = Convert.ToDouble(this.trackBarScale.Value);
                // The zoom is set every time, even when the value has not changed.
                this.PreviewControl.Settings.Zoom = num / 100.0;
                if (Convert.ToDouble(this.numeditScale.Value) != num)
                {
                    // The editor's ValueChanged then compares against the zoom just set. Any track
                    // bar write it makes carries the same value, so the exchange stops.
                    this.numeditScale.Value = num;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "trackBarScale_Scroll", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads come straight from the control. Writes go through SetCurrentPage, which clamps
        /// them and ignores them while the form is disabled.
        /// </summary>
        public int CurrentPageNo
        {
            get
            {
                return this.PreviewControl.CurrentPage;
            }
            set
            {
                this.SetCurrentPage(value);
            }
        }

        /// <summary>
        /// Reads return the control's document. Writes copy the printer settings and reset the draw
        /// classes before assigning it.
        /// </summary>
        public HandDocument Document
        {
            get
            {
                return (HandDocument)this.PreviewControl.Document;
            }
            set
            {
                this.SetDocument(value);
            }
        }

        public FormMainBase FormMainBase
        {
            get
            {
                return this.formMainBase;
            }
            set
            {
                this.formMainBase = value;
            }
        }

        public string ID
        {
            get
            {
                return this.formID;
            }
            set
            {
                this.formID = value;
            }
        }

        protected int MaxPageNo
        {
            // The getter reads the control's page count, while the setter only updates the label.
            get
            {
                return this.PreviewControl.PageCount;
            }
            set
            {
                this.LabelMaxPage.Text = value.ToString();
            }
        }

        /// <summary>
        /// The page numbering always starts at 1.
        /// </summary>
        protected int MinPageNo
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Replacing the printer after a document is assigned does not change that document until
        /// SetDocument or the load handler copies the settings again.
        /// </summary>
        public PrinterManager Printer
        {
            get
            {
                return this.pmPrinter;
            }
            set
            {
                this.pmPrinter = value;
            }
        }

        /// <summary>
        /// Carries the preview state built by NewPreviewArgs.
        /// </summary>
        public class PreviewArgs : EventArgs
        {
            /// <summary>
            /// The preview's column count when the snapshot was taken: 1 for the single or stacked
            /// layout, 2 for side by side.
            /// </summary>
            public int Columns;
            public int CurrentPageNo;
            public HandDocument Document;
            public string ID;
            public int MaxPageNo;
            public PrinterManager Printer;
        }
    }
}
