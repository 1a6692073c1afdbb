using System.Drawing;
using System.Drawing.Drawing2D;

// Compiled into ZendaTro and (linked, with MYNUMBERAPI defined) into MyNumberAPI: each designer names its own assembly's Resources.
#if MYNUMBERAPI
namespace JalvaTia.MyNumberAPI.Properties
#else
namespace JalvaTia.ZendaTro.Properties
#endif
{
    /// <summary>
    /// このアセンブリの画像（ヘルプボタンの通常時・ホット時）。図柄は丸に「?」で描く。
    /// </summary>
    internal static class Resources
    {
        internal static Image help2
        {
            get { return HelpImage(Color.SteelBlue); }
        }

        internal static Image helpHot
        {
            get { return HelpImage(Color.DodgerBlue); }
        }

        private static Image HelpImage(Color color_)
        {
            Bitmap bitmap = new Bitmap(37, 37);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(color_))
            using (Font font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 3, 3, 30, 30);
                g.DrawString("?", font, Brushes.White, new RectangleF(3, 3, 30, 30), format);
            }
            return bitmap;
        }
    }
}
