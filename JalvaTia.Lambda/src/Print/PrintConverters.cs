/*
 * Converters for the property grid. PrintPartConverter turns a drawing value into comma-separated
 * numbers through Parts and back through Create, and each subclass supplies those two for one
 * type. PaperDstConverter instead offers a fixed list of two strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// Shows a drawing property in the property grid as one line of comma-separated numbers and
    /// expands it into its parts; a typed line is read back through the grid-facing setters, so
    /// every part counts as entered.
    /// </summary>
    public abstract class PrintPartConverter<T> : ExpandableObjectConverter where T : class
    {
        /// <summary>
        /// Parts and Create must use the same order of numbers, since the text from ConvertTo is
        /// split and handed to Create by position.
        /// </summary>
        protected abstract float[] Parts(T value_);
        protected abstract T Create(float[] parts_);

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(T))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is T)
            {
                // Each number is formatted with the grid's culture and joined with commas; for
                // example, a ColorClass of 255,0,0 with 透明度 50 shows as "255,0,0,50".
                return string.Join(",", Array.ConvertAll(Parts((T)value), p => p.ToString(culture)));
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        // 文字列からの変換: exactly as many numbers as the type has parts, or FormatException.
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                string[] buf = ((string)value).Split(',');
                // Spaces around each part are trimmed, so "10, 20" reads as 10 and 20; a part that
                // is not a number, or an empty one, makes float.Parse throw.
                return Create(Array.ConvertAll(buf, s => float.Parse(s.Trim(), culture)));
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>色: "R,G,B,透明度"</summary>
    public class ColorClassConverter : PrintPartConverter<ColorClass>
    {
        protected override float[] Parts(ColorClass c_) { return new float[] { c_.色.R, c_.色.G, c_.色.B, c_.透明度 }; }
        protected override ColorClass Create(float[] p_)
        {
            // The alpha of 色 is not one of the parts: FromArgb with three values makes it opaque,
            // and 透明度 is kept apart. The casts cut off fractions, so 12.7 becomes 12, and a part
            // outside 0 to 255 makes FromArgb throw.
            return new ColorClass { 色 = Color.FromArgb((int)p_[0], (int)p_[1], (int)p_[2]), 透明度 = (int)p_[3] };
        }
    }

    /// <summary>描画領域: "X座標,Y座標,横幅,縦幅" [0.1㎜]</summary>
    public class RectFClassConverter : PrintPartConverter<RectFClass>
    {
        protected override float[] Parts(RectFClass r_) { return new float[] { r_.X座標, r_.Y座標, r_.横幅, r_.縦幅 }; }
        protected override RectFClass Create(float[] p_)
        {
            // The zero rectangle is only a start; the four setters then take the parsed values in
            // the order of Parts.
            return new RectFClass(0, 0, 0, 0) { X座標 = p_[0], Y座標 = p_[1], 横幅 = p_[2], 縦幅 = p_[3] };
        }
    }

    /// <summary>描画サイズ: "横,縦" [0.1㎜]</summary>
    public class SizeFClassConverter : PrintPartConverter<SizeFClass>
    {
        protected override float[] Parts(SizeFClass s_) { return new float[] { s_.横, s_.縦 }; }
        protected override SizeFClass Create(float[] p_) { return new SizeFClass(0, 0) { 横 = p_[0], 縦 = p_[1] }; }
    }

    /// <summary>座標: "X座標,Y座標" [0.1㎜]</summary>
    public class PointFClassConverter : PrintPartConverter<PointFClass>
    {
        protected override float[] Parts(PointFClass p_) { return new float[] { p_.X座標, p_.Y座標 }; }
        protected override PointFClass Create(float[] p_) { return new PointFClass(0, 0) { X座標 = p_[0], Y座標 = p_[1] }; }
    }

    /// <summary>繰り返し: "移動量横,移動量縦,数"</summary>
    public class SerialClassConverter : PrintPartConverter<SerialClass>
    {
        protected override float[] Parts(SerialClass s_) { return new float[] { s_.移動量横, s_.移動量縦, s_.数 }; }
        protected override SerialClass Create(float[] p_)
        {
            // 数 is cut to a whole number, so "5,0,2.9" gives 数 = 2.
            return new SerialClass(0, 0, 1) { 移動量横 = p_[0], 移動量縦 = p_[1], 数 = (int)p_[2] };
        }
    }

    /// <summary>領域内移動方向: the drop-down of the two directions.</summary>
    public class PaperDstConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "横", "縦" });
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive values make the grid offer 横 and 縦 as a fixed list rather than as free
            // text.
            return true;
        }
    }
}
