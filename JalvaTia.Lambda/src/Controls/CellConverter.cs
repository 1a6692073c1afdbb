using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// Builds a Cell from the one-line text a screen layout stores in the form's resources:
	/// FieldName;X,Y;W,H;Attribute;ValueType;MaxInt;MaxDec;ControlType;Control;MoveNext;MovePrev;Alignment;BorderOff
	/// (Location and Size in the grid units Row draws with).
	/// </summary>
	public class CellConverter : LayoutLineConverter
	{
		public CellConverter(Type type)
			: base(type, "FieldName", "Location", "Size", "Attribute", "ValueType", "MaxInt", "MaxDec",
				"ControlType", "Control", "MoveNext", "MovePrev", "Alignment", "BorderOff")
		{
		}
	}

	/// <summary>
	/// Builds a FixedCell (a label) from its one-line resource text: Text;X,Y;W,H;Alignment;Evenness;BorderOff.
	/// </summary>
	public class FixedCellConverter : LayoutLineConverter
	{
		public FixedCellConverter(Type type)
			: base(type, "Text", "Location", "Size", "Alignment", "Evenness", "BorderOff")
		{
		}
	}

	/// <summary>
	/// Reads one ';'-separated line into the named properties of a new object of the converted type.
	/// An empty or missing part keeps the object's default. Points and sizes are "a,b", enums are
	/// member names, booleans are "1" for true.
	/// </summary>
	public abstract class LayoutLineConverter : TypeConverter
	{
		private readonly Type _type;
		private readonly string[] _names;

		protected LayoutLineConverter(Type type, params string[] names)
		{
			_type = type;
			_names = names;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			if (s == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			object o = Activator.CreateInstance(_type);
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(_type);
			string[] p = s.Split(';');
			for (int i = 0; i < p.Length && i < _names.Length; i++)
			{
				if (p[i].Length > 0)
				{
					PropertyDescriptor pd = props[_names[i]];
					pd.SetValue(o, Parse(pd.PropertyType, p[i]));
				}
			}
			return o;
		}

		private static object Parse(Type t, string s)
		{
			if (t == typeof(string)) return s;
			if (t == typeof(bool)) return s == "1";
			if (t.IsEnum) return Enum.Parse(t, s);
			if (t == typeof(Point) || t == typeof(Size))
			{
				string[] v = s.Split(',');
				int a = int.Parse(v[0], CultureInfo.InvariantCulture);
				int b = int.Parse(v[1], CultureInfo.InvariantCulture);
				return t == typeof(Point) ? (object)new Point(a, b) : new Size(a, b);
			}
			return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
		}
	}
}
