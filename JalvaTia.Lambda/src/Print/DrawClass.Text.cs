using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace JalvaTia.Lambda.Print {
    public partial class DrawClass {
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// 文字列（横書き、水平の均等割付なし）: the lines one below the other from the item's range,
        /// placed in its height by the vertical alignment, or spread over it when vertically
        /// justified (isjustify_); each line is aligned in the range's width. A minus amount gets
        /// its sign (△, or the OCR minus sign in the OCR font) before the figures, and 丸括弧
        /// (kakko_) puts the text in parentheses.
        /// Each line is placed through the transform and drawn at the origin: Mono takes a string's
        /// layout rectangle in the surface's units whatever the page unit (shapes and the
        /// transform are right), so under Mono the width is given in points when printing and in
        /// the preview image's pixels when previewing. Mono also sizes a millimetre font at 96 dpi
        /// whatever the surface, so on paper (in points, 72 dpi) the font is given 72/96 of its size.
        /// </summary>
        private void DrawText(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_, bool kakko_) {
            if (text_.Length == 0) return;
            string fontname = isocrb_ ? Config.OcrFontName : font_.Name;
            float size = font_.Size * scaleW;
            float paper = isMono && printAction != PrintAction.PrintToPreview ? 72f / 96f : 1f;
            font_ = new Font(fontname, size * paper, font_.Style, GraphicsUnit.Millimeter);
            try {
                float height = size * stretch_;
                float len = height * text_.Length;
                if (isjustify_ && range_.Height > 0 && text_.Length > 1) {
                    // Example: Height 20, line height 4, 3 lines gives a pitch of (20-12)/2+4=8.
                    height = (range_.Height - len) / (text_.Length - 1) + height;
                } else {
                    switch (format_.LineAlignment) {
                        case StringAlignment.Center:
                            range_.Y = range_.Height > 0 ? range_.Y + (range_.Height - len) / 2 : range_.Y - len / 2;
                            break;
                        case StringAlignment.Far:
                            range_.Y = range_.Height > 0 ? range_.Y + (range_.Height - len) : range_.Y - len;
                            break;
                    }
                }
                format_.LineAlignment = StringAlignment.Near;
                // A right or centred line is one value placed by its alignment, so it stays on one
                // line: Mono breaks a line in a narrower width than it draws it.
                if (format_.Alignment != StringAlignment.Near) format_.FormatFlags |= StringFormatFlags.NoWrap;
                float width = range_.Width * (!isMono ? 1f : printAction == PrintAction.PrintToPreview ? canvas_.DpiX / 25.4f : 72f / 25.4f);
                for (int ii = 0; ii < text_.Length; ii++) {
                    string str = text_[ii] ?? string.Empty;
                    if (str.Length > 0) {
                        if (isminus_ && ii == 0) str = (isocrb_ ? Config.OcrMinusSign : "△") + str;
                        if (kakko_) str = "(" + str + ")";
                        Matrix save = canvas_.Transform;
                        canvas_.TranslateTransform(range_.X, range_.Y);
                        DrawString(canvas_, str, font_, color_, new RectangleF(0, 0, width, 0), format_, stretch_, rotate_);
                        canvas_.Transform = save;
                    }
                    range_.Y += height;
                }
            } finally {
                font_.Dispose();
            }
        }
    }
}
