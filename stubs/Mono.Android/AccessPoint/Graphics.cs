// Stand-in for the Android host (Mono.Android): the graphics value types the access point app uses
// (colours, rectangles, drawables of one colour, colour state lists, typefaces). Nothing is drawn:
// the values are kept and compared.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Graphics
{
	public partial struct Color : IEquatable<Color>
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (uint argb) { this.argb = unchecked ((int) argb); }
		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255) { }
		public Color (byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
		public Color (int r, int g, int b) : this ((byte) r, (byte) g, (byte) b) { }
		public Color (int r, int g, int b, int a) : this ((byte) r, (byte) g, (byte) b, (byte) a) { }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static implicit operator int (Color c) => c.argb;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);
		public static int GetAlphaComponent (int color) => (color >> 24) & 0xff;
		public static int GetRedComponent (int color) => (color >> 16) & 0xff;
		public static int GetGreenComponent (int color) => (color >> 8) & 0xff;
		public static int GetBlueComponent (int color) => color & 0xff;

		// "#RRGGBB" or "#AARRGGBB", as Android's Color.parseColor.
		public static Color ParseColor (string colorString)
		{
			// Colour names such as "red" are refused here, and bad hex digits make uint.Parse
			// throw a .NET FormatException. Android's parseColor accepts its named colours and
			// throws IllegalArgumentException in both cases.
			if (string.IsNullOrEmpty (colorString) || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			uint value = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			if (colorString.Length == 7)
				value |= 0xff000000;
			return new Color (value);
		}

		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color c && Equals (c);
		public override int GetHashCode () => argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override string ToString () => $"Color [A={A}, R={R}, G={G}, B={B}]";

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (0xff000000);
		public static Color White => new Color (0xffffffff);
		public static Color Red => new Color (0xffff0000);
		public static Color Green => new Color (0xff00ff00);
		public static Color Blue => new Color (0xff0000ff);
		public static Color Gray => new Color (0xff888888);
		public static Color DarkGray => new Color (0xff444444);
		public static Color LightGray => new Color (0xffcccccc);
		public static Color Yellow => new Color (0xffffff00);
		public static Color Orange => new Color (0xffffa500);
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }
		public int Left, Top, Right, Bottom;
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object
	{
		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public float Left, Top, Right, Bottom;
		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		internal Typeface (string family, TypefaceStyle style) { Family = family; Style = style; }
		public string Family { get; }
		public TypefaceStyle Style { get; }
		public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);
		public static Typeface DefaultBold { get; } = new Typeface ("sans-serif", TypefaceStyle.Bold);
		public static Typeface SansSerif { get; } = Default;
		public static Typeface Monospace { get; } = new Typeface ("monospace", TypefaceStyle.Normal);
		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
		/// <summary>
		/// A null family keeps a null Family here, while Android falls back to the default
		/// typeface.
		/// </summary>
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface (family?.Family, style);
	}

	[Flags]
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		public ColorDrawable (Android.Graphics.Color color) : this () { Color = color; }
		public Android.Graphics.Color Color { get; set; }
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		/// <summary>
		/// The states are ignored and only a default colour is kept: the last colour, or 0 when
		/// there are none. Android picks the colour of the last empty state spec, and otherwise the
		/// first colour.
		/// </summary>
		public ColorStateList (int [][] states, int [] colors) { DefaultColor = colors != null && colors.Length > 0 ? colors [colors.Length - 1] : 0; }
		public int DefaultColor { get; private set; }
		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (new [] { new int [0] }, new [] { color.ToArgb () });
	}
}
