// Stand-in for the Android host (Mono.Android): members of the host's views, graphics and context
// that the access point app calls beyond the host's core. Views keep what they are given (colours,
// sizes, drawables, typeface); the canvas records nothing; bitmaps keep their size and pixels.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}
}

namespace Android.Views
{
	[Flags]
	public enum StatusBarVisibility
	{
		Visible = 0,
		Hidden = 1,
	}

	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		LowProfile = 1,
		HideNavigation = 2,
		Fullscreen = 4,
		LayoutStable = 256,
		LayoutHideNavigation = 512,
		LayoutFullscreen = 1024,
		Immersive = 2048,
		ImmersiveSticky = 4096,
	}

	public partial class View
	{
		public virtual Drawable Background { get; set; }
		public virtual Android.Graphics.Color HostBackgroundColor { get; private set; }
		public virtual StatusBarVisibility SystemUiVisibility { get; set; }
		public virtual int Left { get; set; }
		public virtual int Top { get; set; }
		public virtual int Right { get; set; }
		public virtual int Bottom { get; set; }
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		public virtual bool DrawingCacheEnabled { get; set; }
		/// <summary>
		/// Each read gives a new blank bitmap of the view's size, at least 1x1, rather than the
		/// view's drawn content as on Android.
		/// </summary>
		public virtual Bitmap DrawingCache => DrawingCacheEnabled ? Bitmap.CreateBitmap (Math.Max (1, Width), Math.Max (1, Height), Bitmap.Config.Argb8888) : null;
		public virtual float Elevation { get; set; }
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float ScaleX { get; set; } = 1;
		public virtual float ScaleY { get; set; } = 1;

		// A view attached to a shown window has a window token; here every view is in its activity.
		public virtual IBinder WindowToken => Context is Android.App.Activity ? HostWindowToken.Instance : null;

		public virtual void SetBackgroundDrawable (Drawable d) => Background = d;
		public virtual int MinimumHeight { get; private set; }
		public virtual void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;
		public virtual void SetBackgroundColor (Android.Graphics.Color color) { HostBackgroundColor = color; Background = new ColorDrawable (color); }
		public virtual void SetBackground (Drawable d) => Background = d;
		// Whether a click listener or handler is set (not whether the view takes clicks).
		public virtual bool HasOnClickListeners => Click != null || clickListener != null;
		/// <summary>
		/// Building and destroying the cache do nothing here, so DrawingCache never holds the
		/// view's drawing.
		/// </summary>
		public virtual void BuildDrawingCache () { }
		public virtual void DestroyDrawingCache () { }
		public virtual void SetLayerType (LayerType layerType, Paint paint) { }
	}

	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	sealed partial class HostWindowToken : Java.Lang.Object, IBinder
	{
		public static readonly HostWindowToken Instance = new HostWindowToken ();
	}

	public partial class Window
	{
		public virtual View DecorView => hostDecor;
		internal View hostDecor;
		public virtual void SetSoftInputMode (SoftInput mode) { }
		public virtual void SetBackgroundDrawable (Drawable d) { }
		public virtual void SetLayout (int width, int height) { }
		/// <summary>
		/// Window flags have no effect and are not stored, unlike Android, where they change the
		/// window's attributes.
		/// </summary>
		public virtual void AddFlags (WindowManagerFlags flags) { }
		public virtual void ClearFlags (WindowManagerFlags flags) { }
		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
		Fullscreen = 1024,
		Secure = 8192,
		ShowWhenLocked = 524288,
		TurnScreenOn = 2097152,
	}

	// The window of a dialog: its decor view is the dialog's content.
	sealed partial class HostDialogWindow : Window
	{
		public HostDialogWindow (View decor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { hostDecor = decor; }
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Implicit = 1,
		Forced = 2,
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	// No keyboard here: the calls report that nothing changed on screen.
	public sealed partial class InputMethodManager
	{
		public bool IsActive => false;
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
		public bool ShowSoftInput (View view, ShowFlags flags) => false;
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
	}
}

namespace Android.Text
{
	public static partial class TextUtils
	{
		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);

		public enum TruncateAt
		{
			Start = 0,
			Middle = 1,
			End = 2,
			Marquee = 3,
		}
	}

	public enum FromHtmlOptions
	{
		ModeLegacy = 0,
		ModeCompact = 63,
	}

	public partial class Html
	{
		// The text of the HTML (tags dropped, line breaks kept) as a spanned string.
		public static ISpanned FromHtml (string source) => FromHtml (source, FromHtmlOptions.ModeLegacy);

		/// <summary>
		/// Formatting such as bold or links is dropped rather than kept as spans, as Android would
		/// keep it.
		/// </summary>
		public static ISpanned FromHtml (string source, FromHtmlOptions flags)
		{
			var text = System.Text.RegularExpressions.Regex.Replace (source ?? string.Empty, @"<br\s*/?>|</p>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			text = System.Text.RegularExpressions.Regex.Replace (text, "<[^>]+>", string.Empty);
			return new HostSpanned (System.Net.WebUtility.HtmlDecode (text).Trim ());
		}
	}

	[Register ("android/text/Spanned", "", "")]
	public partial interface ISpanned : Java.Lang.ICharSequence
	{
	}

	sealed partial class HostSpanned : Java.Lang.Object, ISpanned
	{
		readonly string text;
		public HostSpanned (string text) { this.text = text; }
		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public Java.Lang.ICharSequence SubSequence (int start, int end) => new HostSpanned (text.Substring (start, end - start));
		public override string ToString () => text;
	}

	public abstract partial class Layout
	{
		public enum Alignment
		{
			AlignNormal = 0,
			AlignOpposite = 1,
			AlignCenter = 2,
		}
	}

	[Register ("android/text/InputFilter", "", "")]
	public partial interface IInputFilter : IJavaObject
	{
	}

	[Register ("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
	public partial class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter (int max) { Max = max; }
		public int Max { get; }
	}

	[Register ("android/text/InputFilter$AllCaps", DoNotGenerateAcw = true)]
	public partial class InputFilterAllCaps : Java.Lang.Object, IInputFilter
	{
		public InputFilterAllCaps () { }
	}
}

namespace Android.Text.Method
{
	[Register ("android/text/method/MovementMethod", "", "")]
	public partial interface IMovementMethod : IJavaObject
	{
	}

	public partial class LinkMovementMethod : IMovementMethod
	{
		public static IMovementMethod Instance { get; } = new LinkMovementMethod ();
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public virtual Android.Graphics.Color HostTextColor { get; private set; } = Android.Graphics.Color.Black;
		public virtual int CurrentTextColor => HostTextColor.ToArgb ();
		public virtual Typeface Typeface { get; set; } = Typeface.Default;
		public virtual IMovementMethod MovementMethod { get; set; }
		public virtual TextUtils.TruncateAt Ellipsize { get; set; }
		public virtual bool AllCaps { get; private set; }
		public virtual PaintFlags PaintFlags { get; set; }
		/// <summary>
		/// Only explicit line breaks are counted, with no wrapping by width: "a\nb" gives 2 however
		/// narrow the view is. Android counts laid-out lines.
		/// </summary>
		public virtual int LineCount => string.IsNullOrEmpty (Text) ? 0 : Text.Split ('\n').Length;
		IInputFilter [] hostFilters = new IInputFilter [0];

		public virtual Java.Lang.ICharSequence TextFormatted {
			get => new Java.Lang.String (Text ?? string.Empty);
			set => Text = value?.ToString ();
		}

		public virtual void SetTextColor (Android.Graphics.Color color) => HostTextColor = color;
		/// <summary>
		/// Only the list's default colour is kept, so colours for pressed, disabled and other
		/// states are lost.
		/// </summary>
		public virtual void SetTextColor (ColorStateList colors) => HostTextColor = new Android.Graphics.Color (colors?.DefaultColor ?? 0);
		public virtual void SetLinkTextColor (Android.Graphics.Color color) { }
		public virtual void SetHintTextColor (Android.Graphics.Color color) { }

		// The size in scaled pixels, as TextSize keeps it.
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = unit == ComplexUnitType.Px ? size / Math.Max (0.1f, Context.Resources.DisplayMetrics.ScaledDensity) : size;

		public virtual void SetTypeface (Typeface tf) => Typeface = tf;
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create (tf, style);
		public virtual void SetMaxLines (int maxLines) => MaxLines = maxLines;
		/// <summary>
		/// Android's SetLines also fixes the minimum line count. Here only MaxLines is set.
		/// </summary>
		public virtual void SetLines (int lines) => MaxLines = lines;
		public virtual void SetSingleLine (bool singleLine) => MaxLines = singleLine ? 1 : int.MaxValue;
		public virtual void SetAllCaps (bool allCaps) => AllCaps = allCaps;
		/// <summary>
		/// Filters are only stored. A length or all-caps filter never trims or changes the text
		/// here, while Android applies it to each edit.
		/// </summary>
		public virtual void SetFilters (IInputFilter [] filters) => hostFilters = filters ?? new IInputFilter [0];
		public virtual IInputFilter [] GetFilters () => hostFilters;
		public virtual void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom) { }
		public virtual void SetCompoundDrawablesWithIntrinsicBounds (Drawable left, Drawable top, Drawable right, Drawable bottom) { }
	}

	public partial class ImageView
	{
		public virtual Drawable Drawable { get; private set; }
		public virtual Bitmap HostBitmap { get; private set; }
		public virtual void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		/// <summary>
		/// On Android, SetImageBitmap also replaces Drawable. Here Drawable keeps its old value.
		/// </summary>
		public virtual void SetImageBitmap (Bitmap bm) => HostBitmap = bm;
		public virtual void SetColorFilter (Android.Graphics.Color color) { }
		public virtual void SetScaleType (ScaleType scaleType) { }

		public enum ScaleType
		{
			Matrix = 0,
			FitXy = 1,
			FitStart = 2,
			FitCenter = 3,
			FitEnd = 4,
			Center = 5,
			CenterCrop = 6,
			CenterInside = 7,
		}
	}
}

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		UnderlineText = 8,
		StrikeThruText = 16,
	}

	public partial struct Color
	{
		public static Color LightSeaGreen => new Color (0xff20b2aa);
		public static Color LightGreen => new Color (0xff90ee90);
		public static Color DarkGreen => new Color (0xff006400);
	}

	public partial class Paint
	{
		public virtual float TextSize { get; set; } = 12;
		public virtual Color Color { get; set; } = Color.Black;
		public virtual float StrokeWidth { get; set; }
		public virtual bool AntiAlias { get; set; }
		public virtual Typeface Typeface { get; private set; } = Typeface.Default;
		public virtual Style HostStyle { get; private set; } = Style.Fill;
		public virtual Align TextAlign { get; set; } = Align.Left;
		public Paint (PaintFlags flags) : this () { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; }
		public virtual Typeface SetTypeface (Typeface typeface) { Typeface = typeface; return typeface; }
		public virtual void SetStyle (Style style) => HostStyle = style;
		public virtual void SetARGB (int a, int r, int g, int b) => Color = Color.Argb (a, r, g, b);
		/// <summary>
		/// The width is an estimate of 0.55 × TextSize per character, with no glyph measuring:
		/// "abc" at size 12 gives 19.8.
		/// </summary>
		public virtual float MeasureText (string text) => (text?.Length ?? 0) * TextSize * 0.55f;
		/// <summary>
		/// Android puts the top of the bounds above the baseline, as a negative value. Here the
		/// bounds always run from 0,0 down to TextSize.
		/// </summary>
		public virtual void GetTextBounds (string text, int start, int end, Rect bounds) => bounds.Set (0, 0, (int) MeasureText (text?.Substring (start, end - start)), (int) TextSize);

		public sealed partial class Style : Java.Lang.Object
		{
			Style (string name) { Name = name; }
			public string Name { get; }
			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");
		}

		public sealed partial class Align : Java.Lang.Object
		{
			Align (string name) { Name = name; }
			public string Name { get; }
			public static Align Left { get; } = new Align ("LEFT");
			public static Align Center { get; } = new Align ("CENTER");
			public static Align Right { get; } = new Align ("RIGHT");
		}
	}

	public partial class Canvas
	{
		readonly Bitmap hostBitmap;
		public Canvas (Bitmap bitmap) : this () { hostBitmap = bitmap; }
		public virtual int Width => hostBitmap?.Width ?? 0;
		public virtual int Height => hostBitmap?.Height ?? 0;
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint paint) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawRect (Rect r, Paint paint) { }
		public virtual void DrawRect (RectF r, Paint paint) { }
		public virtual void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public virtual void DrawColor (Color color) { }
		public virtual void DrawPath (Path path, Paint paint) { }
		public virtual void Translate (float dx, float dy) { }
		public virtual void Scale (float sx, float sy) { }
		public virtual int Save () => 1;
		public virtual void Restore () { }
	}

	public partial class Matrix : Java.Lang.Object
	{
		public Matrix () { }
		public virtual bool PostRotate (float degrees) => true;
		public virtual bool PostScale (float sx, float sy) => true;
		public virtual bool PreScale (float sx, float sy) => true;
		public virtual void SetRotate (float degrees) { }
	}

	// A bitmap of ARGB pixels.
	public sealed partial class Bitmap
	{
		int [] hostPixels;

		Bitmap (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Width = width;
			Height = height;
			hostPixels = new int [Math.Max (0, width) * Math.Max (0, height)];
		}

		public int Width { get; private set; }
		public int Height { get; private set; }
		public int ByteCount => hostPixels.Length * 4;
		public bool IsRecycled { get; private set; }

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			return new Bitmap (width, height);
		}

		/// <summary>
		/// The matrix and filter are ignored, so the copied region is never rotated or scaled as
		/// Android would do.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var b = new Bitmap (width, height);
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					b.hostPixels [row * width + col] = source.GetPixel (x + col, y + row);
			return b;
		}

		public static Bitmap CreateBitmap (Bitmap source) => CreateBitmap (source, 0, 0, source.Width, source.Height, null, false);

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var b = new Bitmap (dstWidth, dstHeight);
			for (int row = 0; row < dstHeight; row++)
				for (int col = 0; col < dstWidth; col++)
					b.hostPixels [row * dstWidth + col] = src.GetPixel (col * src.Width / dstWidth, row * src.Height / dstHeight);
			return b;
		}

		public int GetPixel (int x, int y) => hostPixels [y * Width + x];
		public void SetPixel (int x, int y, int color) => hostPixels [y * Width + x] = color;

		public void SetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					hostPixels [(y + row) * Width + x + col] = pixels [offset + row * stride + col];
		}

		public void GetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					pixels [offset + row * stride + col] = hostPixels [(y + row) * Width + x + col];
		}

		public void EraseColor (int color) { for (int i = 0; i < hostPixels.Length; i++) hostPixels [i] = color; }
		/// <summary>
		/// Android throws when pixels of a recycled bitmap are read. Here only the flag is set and
		/// the pixels stay usable.
		/// </summary>
		public void Recycle () => IsRecycled = true;

		// Writes the pixels as an uncompressed 32-bit BMP image (what the host can show or keep).
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			int rowBytes = Width * 4;
			int size = 54 + rowBytes * Height;
			var w = new BinaryWriter (stream);
			w.Write ((byte) 'B'); w.Write ((byte) 'M'); w.Write (size); w.Write (0); w.Write (54);
			w.Write (40); w.Write (Width); w.Write (-Height); w.Write ((short) 1); w.Write ((short) 32); w.Write (0); w.Write (rowBytes * Height);
			w.Write (2835); w.Write (2835); w.Write (0); w.Write (0);
			foreach (var p in hostPixels)
				w.Write (p);
			w.Flush ();
			return true;
		}

		public sealed partial class Config : Java.Lang.Object
		{
			Config (string name) { Name = name; }
			public string Name { get; }
			public static Config Argb8888 { get; } = new Config ("ARGB_8888");
			public static Config Rgb565 { get; } = new Config ("RGB_565");
			public static Config Alpha8 { get; } = new Config ("ALPHA_8");
		}

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			CompressFormat (string name) { Name = name; }
			public string Name { get; }
			public static CompressFormat Png { get; } = new CompressFormat ("PNG");
			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG");
			public static CompressFormat Webp { get; } = new CompressFormat ("WEBP");
		}

		// Reads a BMP written by Compress; other encodings give a 1x1 bitmap of their bytes' size
		// unknown, so callers see a bitmap rather than null.
		internal static Bitmap HostDecode (byte [] data)
		{
			// For PNG and GIF only the header's size is read, and every pixel stays 0. Android
			// decodes the real pixels.
			if (data == null || data.Length == 0)
				return null;
			if (data.Length >= 54 && data [0] == 'B' && data [1] == 'M') {
				int width = BitConverter.ToInt32 (data, 18);
				int height = Math.Abs (BitConverter.ToInt32 (data, 22));
				var b = new Bitmap (width, height);
				for (int i = 0; i < b.hostPixels.Length && 54 + i * 4 + 3 < data.Length; i++)
					b.hostPixels [i] = BitConverter.ToInt32 (data, 54 + i * 4);
				return b;
			}
			if (data.Length >= 24 && data [0] == 0x89 && data [1] == 'P' && data [2] == 'N' && data [3] == 'G') {
				int width = (data [16] << 24) | (data [17] << 16) | (data [18] << 8) | data [19];
				int height = (data [20] << 24) | (data [21] << 16) | (data [22] << 8) | data [23];
				return new Bitmap (width, height);
			}
			if (data.Length >= 10 && data [0] == 'G' && data [1] == 'I' && data [2] == 'F')
				return new Bitmap (data [6] | (data [7] << 8), data [8] | (data [9] << 8));
			return null;
		}
	}

	// Decodes the images the app gets (PNG, GIF and BMP headers give the size).
	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			var slice = new byte [length];
			Array.Copy (data, offset, slice, 0, length);
			return Bitmap.HostDecode (slice);
		}

		public static Task<Bitmap> DecodeByteArrayAsync (byte [] data, int offset, int length) => Task.FromResult (DecodeByteArray (data, offset, length));

		public static Bitmap DecodeStream (Stream stream)
		{
			using (var ms = new MemoryStream ()) {
				stream.CopyTo (ms);
				return Bitmap.HostDecode (ms.ToArray ());
			}
		}

		/// <summary>
		/// The id is ignored and the result is always a blank 1x1 bitmap, unlike Android, which
		/// decodes the resource's image.
		/// </summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888);
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable
	{
		public virtual int IntrinsicHeight => -1;
		public virtual int IntrinsicWidth => -1;
		public virtual Rect Bounds { get; private set; } = new Rect ();
		public virtual void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);
		public virtual void Draw (Canvas canvas) { }
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		// Drawables are blank placeholders here: one colour drawable per request.
		public virtual Drawable GetDrawable (int id) => GetDrawable (id, null);
		public virtual Drawable GetDrawable (int id, Theme theme)
		{
			GetResourceEntryName (id);
			// A transparent drawable is returned for every id, not the resource's image.
			return new ColorDrawable (Android.Graphics.Color.Transparent);
		}

		public virtual void UpdateConfiguration (Configuration config, Android.Util.DisplayMetrics metrics)
		{
			// Android's UpdateConfiguration changes the resources' locale, not the process
			// default. Here it sets Java.Util.Locale.Default, and ignores the metrics and every
			// other setting.
			if (config?.HostLocale != null)
				Java.Util.Locale.Default = config.HostLocale;
		}
	}

	public partial class Configuration
	{
		internal Java.Util.Locale HostLocale;
		public virtual Java.Util.Locale Locale { get => HostLocale ?? Java.Util.Locale.Default; set => HostLocale = value; }
		public virtual void SetLocale (Java.Util.Locale loc) => HostLocale = loc;
	}

	// The theme's values for the asked attributes: the host has no theme, so each is unset.
	public partial class TypedArray
	{
		internal TypedArray () { }
		public virtual Drawable GetDrawable (int index) => null;
		public virtual void Recycle () { }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File FilesDir {
			get {
				var path = System.IO.Path.Combine (Android.App.ActivityHost.DataDirectory, "files");
				Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}

		// The app's own folder on external storage: Android/data/<package>/files[/type].
		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			var path = System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "data", Android.App.ActivityHost.PackageName, "files", type ?? string.Empty);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual TypedArray ObtainStyledAttributes (int [] attrs) => new TypedArray ();
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		public static Uri Parse (string uriString) => new HostUri (uriString);
		public static Uri FromParts (string scheme, string ssp, string fragment) => new HostUri (scheme + ":" + ssp + (fragment == null ? string.Empty : "#" + fragment));

		sealed partial class HostUri : Uri
		{
			readonly string value;
			public HostUri (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.value = value; }
			public override string ToString () => value;
		}
	}
}

namespace Android.Runtime
{
	public static partial class HostObjectExtensions
	{
		// A system service the host hands out is the object itself.
		public static TResult JavaCast<TResult> (this object instance) where TResult : class => instance as TResult;
	}
}
