// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinEditors), written from the calling code, not from the vendor's library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance appearance;
        public new Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseAppStyling { get; set; }
        public bool UseMnemonics { get { return UseMnemonic; } set { UseMnemonic = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box for a number: Value parses the text as the numeric type; the text is
    /// limited to the mask's digits, kept within MinValue..MaxValue and shown with FormatString.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        object minValue = int.MinValue, maxValue = int.MaxValue, lastValue;
        string maskInput;
        public NumericType NumericType { get; set; }
        public string FormatString { get; set; }
        public string NullText { get; set; }
        public char PromptChar { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool UseAppStyling { get; set; }
        public MaskMode MaskClipMode { get; set; }
        /// <summary>
        /// Only stored: no spin buttons are drawn here, whereas the real editor shows spin buttons
        /// according to this setting. The Up and Down keys step the value instead.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object MinValue { get { return minValue; } set { minValue = value; } }
        public object MaxValue { get { return maxValue; } set { maxValue = value; } }
        public event EventHandler ValueChanged;

        /// <summary>"nnn" allows three digits; "{double:-3.1}" a sign, three integer and one decimal digit.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (!string.IsNullOrEmpty(value) && value.Trim('n', ',').Length == 0) MaxLength = value.Replace(",", "").Length;
            }
        }

        public object Value
        {
            get { return Convert(Clamp(Parse(Text))); }
            set { Text = Format(Clamp(value == null || value is DBNull || value as string == "" ? 0m : System.Convert.ToDecimal(value, CultureInfo.InvariantCulture))); }
        }

        static decimal Parse(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }
        decimal Clamp(decimal d)
        {
            decimal min = System.Convert.ToDecimal(minValue), max = System.Convert.ToDecimal(maxValue);
            d = NumericType == NumericType.Integer ? Math.Truncate(d) : d;
            return d < min ? min : d > max ? max : d;
        }
        object Convert(decimal d)
        {
            switch (NumericType)
            {
                case NumericType.Double: return (double)d;
                case NumericType.Decimal: return d;
                default: return (int)d;
            }
        }
        string Format(decimal d)
        {
            object v = Convert(d);
            return string.IsNullOrEmpty(FormatString) || (AlwaysInEditMode && Focused) ? ((IFormattable)v).ToString(null, CultureInfo.CurrentCulture) : ((IFormattable)v).ToString(FormatString, CultureInfo.CurrentCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only digits, a minus sign and (for non-integers) a decimal point are typed in.
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '-' && !(c == '.' && NumericType != NumericType.Integer)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The arrow keys step the value as the spin buttons do.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Value = Clamp(Parse(Text)) + (e.KeyCode == Keys.Up ? 1 : -1);
                SelectAll();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            object v = Value;
            if (!Equals(v, lastValue)) { lastValue = v; ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnLeave(EventArgs e)
        {
            // On leaving, the text is brought within range and formatted.
            string t = Format(Clamp(Parse(Text)));
            if (Text != t) Text = t;
            base.OnLeave(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A set of option buttons made from Items; CheckedIndex is the checked one (-1 for none).</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        int checkedIndex = -1, spacingH, spacingV, minColumnWidth;
        bool building;
        public UltraOptionSet()
        {
            Items.Changed += (s, e) => Build();
        }
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        /// <summary>
        /// Only stored: the panel draws no border for it, whereas the real option set draws the
        /// chosen border style.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingHorizontal { get { return spacingH; } set { spacingH = value; Build(); } }
        public int ItemSpacingVertical { get { return spacingV; } set { spacingV = value; Build(); } }
        public int MinColumnWidth { get { return minColumnWidth; } set { minColumnWidth = value; Build(); } }
        public int TextIndentation { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                building = true;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                building = false;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Lays the items out left to right, wrapping to a new row when the width runs out.</summary>
        void Build()
        {
            building = true;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int x = 0, y = 0, rowH = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                var rb = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex, Tag = i };
                Size sz = rb.GetPreferredSize(Size.Empty);
                int w = Math.Max(sz.Width, minColumnWidth);
                if (x > 0 && x + w > ClientSize.Width) { x = 0; y += rowH + spacingV; rowH = 0; }
                rb.Location = new Point(x, y);
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!building && r.Checked) CheckedIndex = (int)r.Tag; };
                Controls.Add(rb);
                x += w + spacingH;
                rowH = Math.Max(rowH, sz.Height);
            }
            ResumeLayout();
            building = false;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Items.Count > 0) Build(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list whose entries are ValueListItems.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public UltraComboEditor()
        {
            Items.Changed += (s, e) => { base.Items.Clear(); foreach (var i in Items) base.Items.Add(i); };
        }
        public new ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        /// <summary>A read-only combo keeps its selection: the drop-down does not open and keys are ignored.</summary>
        public bool ReadOnly { get; set; }
        protected override void OnDropDown(EventArgs e) { if (ReadOnly) DroppedDown = false; base.OnDropDown(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (ReadOnly) e.SuppressKeyPress = e.Handled = true; base.OnKeyDown(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A picture box that shows DefaultImage while no other image is set.</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        Appearance appearance;
        Image defaultImage;
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.CenterImage; }
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        public Color BorderShadowColor { get; set; }
        /// <summary>
        /// Only stored, like BorderShadowColor: nothing draws a border here, whereas the real
        /// picture box draws the chosen border.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Bitmap DefaultImage
        {
            get { return (Bitmap)defaultImage; }
            set { if (Image == null || Image == defaultImage) Image = value; defaultImage = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
