// Stand-in for the Android host (Mono.Android): more of the platform the access point app uses
// beyond the host's core: value conversions of Java.Lang.Object (as Xamarin.Android has them), the
// Java runtime's memory figures (the .NET process's), the ICU calendar (.NET's clock), dialog
// windows, text spans and static layouts (text kept, nothing drawn), the stream invoker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Java.Lang
{
	public sealed partial class Long
	{
		readonly long hostValue;
		public Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { hostValue = value; }
		public long LongValue () => hostValue;
		public override string ToString () => hostValue.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	public partial class Object
	{
		public static implicit operator Java.Lang.Object (int value) => new Java.Lang.Integer (value);
		public static implicit operator Java.Lang.Object (long value) => new Java.Lang.Long (value);
		public static implicit operator Java.Lang.Object (double value) => new Java.Lang.Double (value);
		public static implicit operator Java.Lang.Object (bool value) => new Java.Lang.Boolean (value);
		public static implicit operator Java.Lang.Object (string value) => value == null ? null : new Java.Lang.String (value);

		public static explicit operator int (Java.Lang.Object value) => ((Java.Lang.Integer) value).IntValue ();
		public static explicit operator long (Java.Lang.Object value) => value is Java.Lang.Integer i ? i.IntValue () : long.Parse (value.ToString ());
		public static explicit operator bool (Java.Lang.Object value) => bool.Parse (value.ToString ());
		public static explicit operator string (Java.Lang.Object value) => value?.ToString ();
	}

	// The .NET process's memory stands for the Java heap's.
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public partial class Runtime : Java.Lang.Object
	{
		static readonly Runtime runtime = new Runtime ();
		Runtime () { }
		public static Runtime GetRuntime () => runtime;
		public long MaxMemory () => GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes;
		public long TotalMemory () => GC.GetGCMemoryInfo ().HeapSizeBytes;
		public long FreeMemory () => Math.Max (0, GC.GetGCMemoryInfo ().HeapSizeBytes - GC.GetTotalMemory (false));
		public int AvailableProcessors () => System.Environment.ProcessorCount;
	}
}

namespace Android.Icu.Util
{
	public enum CalendarField
	{
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
		HourOfDay = 11,
		Minute = 12,
		Second = 13,
		Millisecond = 14,
	}

	[Register ("android/icu/util/TimeZone", DoNotGenerateAcw = true)]
	public partial class TimeZone : Java.Lang.Object
	{
		TimeZone () { }
		public static TimeZone Default => new TimeZone ();
	}

	// A calendar on the host's local clock.
	[Register ("android/icu/util/Calendar", DoNotGenerateAcw = true)]
	public partial class Calendar : Java.Lang.Object
	{
		DateTime time = DateTime.Now;
		Calendar () { }

		/// <summary>
		/// The zone argument is ignored and the calendar always runs on the local clock, unlike
		/// ICU, which reports fields in the given zone.
		/// </summary>
		public static Calendar GetInstance (TimeZone zone) => new Calendar ();
		public static Calendar Instance => new Calendar ();

		public long TimeInMillis {
			get => new DateTimeOffset (time).ToUnixTimeMilliseconds ();
			set => time = DateTimeOffset.FromUnixTimeMilliseconds (value).LocalDateTime;
		}

		public void Add (CalendarField field, int amount)
		{
			switch (field) {
			case CalendarField.Year: time = time.AddYears (amount); break;
			case CalendarField.Month: time = time.AddMonths (amount); break;
			case CalendarField.DayOfMonth: time = time.AddDays (amount); break;
			case CalendarField.HourOfDay: time = time.AddHours (amount); break;
			case CalendarField.Minute: time = time.AddMinutes (amount); break;
			case CalendarField.Second: time = time.AddSeconds (amount); break;
			case CalendarField.Millisecond: time = time.AddMilliseconds (amount); break;
			}
		}

		public int Get (CalendarField field)
		{
			switch (field) {
			case CalendarField.Year: return time.Year;
			case CalendarField.Month: return time.Month - 1;
			case CalendarField.DayOfMonth: return time.Day;
			case CalendarField.HourOfDay: return time.Hour;
			case CalendarField.Minute: return time.Minute;
			case CalendarField.Second: return time.Second;
			// Any field not listed above gives the millisecond here, unlike ICU, which returns the
			// value of the field that was asked for.
			default: return time.Millisecond;
			}
		}
	}
}

namespace Android.App
{
	public partial class Dialog
	{
		Window hostWindow;

		// The dialog's window; its decor view holds the content.
		public virtual Window Window => hostWindow ?? (hostWindow = new HostDialogWindow (new Android.Widget.FrameLayout (Context)));

		/// <summary>
		/// The body is empty in this stub, unlike Android, where Create builds the dialog at once
		/// by running its OnCreate.
		/// </summary>
		public virtual void Create ()
		{
		}
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual Intent SetData (Android.Net.Uri data) { Data = data; return this; }
	}

	[Flags]
	public enum ReceiverFlags
	{
		VisibleToInstantApps = 1,
		Exported = 2,
		NotExported = 4,
	}
}

namespace Android.OS
{
	public sealed partial class Bundle : IParcelable
	{
		public void PutParcelableArray (string key, IParcelable [] value) => PutValue (key, value);
		public IParcelable [] GetParcelableArray (string key) => GetValue<IParcelable []> (key, null);
	}

	// A parcel of values written and read in order (what a parcelable carries).
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		readonly List<object> values = new List<object> ();
		int position;

		Parcel () { }
		public static Parcel Obtain () => new Parcel ();

		public int DataSize () => values.Count;
		public int DataPosition () => position;
		public void SetDataPosition (int pos) => position = pos;
		public void WriteBundle (Bundle val) => values.Add (val);
		public void WriteValue (Java.Lang.Object v) => values.Add (v);
		public Java.Lang.Object ReadValue () => (Java.Lang.Object) values [position++];
		public Bundle ReadBundle () => (Bundle) values [position++];
		public void WriteString (string val) => values.Add (val);
		public string ReadString () => (string) values [position++];
		public void WriteInt (int val) => values.Add (val);
		public int ReadInt () => (int) values [position++];
		/// <summary>
		/// The values are written as their text, joined by newlines, unlike Android, which returns
		/// the parcel's raw bytes.
		/// </summary>
		public byte [] Marshall () => System.Text.Encoding.UTF8.GetBytes (string.Join ("\n", values.Select (v => v?.ToString ())));
		public void Recycle () { values.Clear (); position = 0; }
	}
}

namespace Android.Runtime
{
	// A Java output stream as a .NET stream.
	public partial class OutputStreamInvoker : Stream
	{
		readonly Java.IO.OutputStream output;

		public OutputStreamInvoker (Java.IO.OutputStream stream) { output = stream; }

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () => output.Flush ();
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => output.Write (buffer, offset, count);

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				output.Close ();
			base.Dispose (disposing);
		}
	}
}

namespace Android.Text
{
	[Flags]
	public enum SpanTypes
	{
		InclusiveExclusive = 17,
		InclusiveInclusive = 18,
		ExclusiveExclusive = 33,
		ExclusiveInclusive = 34,
	}

	// Text with style spans: the text is kept; the spans only mark ranges.
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public partial class SpannableString : Java.Lang.Object, ISpannable, ISpanned
	{
		readonly string text;
		readonly List<(Java.Lang.Object Span, int Start, int End)> spans = new List<(Java.Lang.Object, int, int)> ();

		public SpannableString (string source) { text = source ?? string.Empty; }
		public SpannableString (Java.Lang.ICharSequence source) : this (source?.ToString ()) { }

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public Java.Lang.ICharSequence SubSequence (int start, int end) => new SpannableString (text.Substring (start, end - start));
		public override string ToString () => text;
		/// <summary>
		/// The range is stored unchecked, unlike Android, which throws IndexOutOfBoundsException
		/// when start or end fall outside the text or when start is past end.
		/// </summary>
		public virtual void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => spans.Add ((what, start, end));
		public virtual void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.Span == what);
	}

	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public partial class SpannableStringBuilder : Java.Lang.Object, IEditable, ISpanned
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();

		public SpannableStringBuilder () { }
		public SpannableStringBuilder (string text) { this.text.Append (text); }
		public SpannableStringBuilder (Java.Lang.ICharSequence text) : this (text?.ToString ()) { }

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public Java.Lang.ICharSequence SubSequence (int start, int end) => new Java.Lang.String (text.ToString (start, end - start));
		public override string ToString () => text.ToString ();
		public virtual SpannableStringBuilder Append (string s) { text.Append (s); return this; }
		public virtual SpannableStringBuilder Append (Java.Lang.ICharSequence s) { text.Append (s?.ToString ()); return this; }
		/// <summary>
		/// The span argument is dropped and only the text is appended, unlike Android, which
		/// attaches the span to the appended range.
		/// </summary>
		public virtual SpannableStringBuilder Append (Java.Lang.ICharSequence s, Java.Lang.Object what, SpanTypes flags) { text.Append (s?.ToString ()); return this; }
		/// <summary>
		/// The span is discarded in this stub, unlike Android, which attaches it to the range.
		/// </summary>
		public virtual void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) { }
	}

	// A block of text laid out at a width (lines counted by the text's own breaks).
	[Register ("android/text/StaticLayout", DoNotGenerateAcw = true)]
	public partial class StaticLayout : Layout
	{
		readonly string text;
		public StaticLayout (Java.Lang.ICharSequence source, TextPaint paint, int width, Layout.Alignment align, float spacingmult, float spacingadd, bool includepad)
			: this (source?.ToString (), paint, width, align, spacingmult, spacingadd, includepad) { }
		public StaticLayout (string source, TextPaint paint, int width, Layout.Alignment align, float spacingmult, float spacingadd, bool includepad)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			text = source ?? string.Empty;
			Width = width;
			Paint = paint;
		}
		public int Width { get; }
		public TextPaint Paint { get; }
		public int LineCount => text.Split ('\n').Length;
		/// <summary>
		/// The spacing multiplier, spacing addition and padding flag are ignored, and the line
		/// height is taken as 1.2 times the text size. Android works the height out from the font's
		/// metrics.
		/// </summary>
		public int Height => (int) (LineCount * (Paint?.TextSize ?? 12) * 1.2f);
		public virtual void Draw (Android.Graphics.Canvas canvas) { }
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/SuperscriptSpan", DoNotGenerateAcw = true)]
	public partial class SuperscriptSpan : Java.Lang.Object
	{
		public SuperscriptSpan () { }
	}

	[Register ("android/text/style/RelativeSizeSpan", DoNotGenerateAcw = true)]
	public partial class RelativeSizeSpan : Java.Lang.Object
	{
		public RelativeSizeSpan (float proportion) { SizeChange = proportion; }
		public float SizeChange { get; }
	}

	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public partial class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan (Android.Graphics.Color color) { ForegroundColor = color; }
		public Android.Graphics.Color ForegroundColor { get; }
	}

	[Register ("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
	public partial class StyleSpan : Java.Lang.Object
	{
		public StyleSpan (Android.Graphics.TypefaceStyle style) { Style = style; }
		public Android.Graphics.TypefaceStyle Style { get; }
	}
}

namespace Android.Widget
{
	public partial class ExpandableListView
	{
		public event EventHandler<GroupExpandEventArgs> GroupExpand;
		public event EventHandler<GroupCollapseEventArgs> GroupCollapse;

		public virtual void SetIndicatorBoundsRelative (int start, int end) { }
		public virtual void SetIndicatorBounds (int left, int right) { }

		public partial class GroupExpandEventArgs : EventArgs
		{
			public GroupExpandEventArgs (int groupPosition) { GroupPosition = groupPosition; }
			public int GroupPosition { get; }
		}

		public partial class GroupCollapseEventArgs : EventArgs
		{
			public GroupCollapseEventArgs (int groupPosition) { GroupPosition = groupPosition; }
			public int GroupPosition { get; }
		}
	}
}

namespace Android.Views
{
	public partial class View
	{
		/// <summary>
		/// Only the four bounds are set, unlike Android, where Layout also calls OnLayout so that
		/// children are placed.
		/// </summary>
		public virtual void Layout (int l, int t, int r, int b) { Left = l; Top = t; Right = r; Bottom = b; }
		/// <summary>
		/// The body is empty in this stub, unlike Android, where Measure runs OnMeasure and sets
		/// the measured width and height.
		/// </summary>
		public virtual void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
	}
}

namespace Android.App
{
	[Flags]
	public enum PopBackStackFlags
	{
		None = 0,
		Inclusive = 1,
	}

	public partial class Activity
	{
		// Builds the activity again with its intent (a configuration change, such as a new
		// language): this one finishes and a new one starts.
		public virtual void Recreate ()
		{
			// No saved instance state reaches the new activity, unlike Android, where Recreate
			// passes the saved state to the new instance's OnCreate.
			var intent = new Intent (Intent);
			Finish ();
			StartActivity (intent);
		}
	}
}

namespace Android.Content.Res
{
	// The app's assets: files embedded in the app as "Assets/<name>"; none are there otherwise.
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal AssetManager () { }

		public Stream Open (string fileName)
		{
			var assembly = ActivityHost.AppAssembly;
			var name = assembly?.GetManifestResourceNames ().FirstOrDefault (n => n == "Assets/" + fileName || n.EndsWith ("." + fileName, StringComparison.Ordinal));
			var stream = name == null ? null : assembly.GetManifestResourceStream (name);
			if (stream == null)
				throw new Java.IO.FileNotFoundException (fileName);
			return stream;
		}

		public string [] List (string path) => (ActivityHost.AppAssembly?.GetManifestResourceNames () ?? new string [0])
			.Where (n => n.StartsWith ("Assets/" + path, StringComparison.Ordinal)).Select (n => n.Substring ("Assets/".Length)).ToArray ();
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		static Android.Content.Res.AssetManager hostAssets;
		public virtual Android.Content.Res.AssetManager Assets => hostAssets ?? (hostAssets = new Android.Content.Res.AssetManager ());
	}
}

namespace Java.IO
{
	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace Android.Graphics
{
	public partial class Typeface
	{
		/// <summary>
		/// The asset manager is ignored and no font file is read, so an asset path that does not
		/// exist still gives a typeface here.
		/// </summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface (path, TypefaceStyle.Normal);
	}
}

namespace Android.Webkit
{
	public partial class WebView
	{
		static readonly System.Net.Http.HttpClient hostHttp = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds (30) };

		// The page's text: the data loaded, or the page fetched from the URL.
		public string HostHtml { get; private set; }
		public virtual string Url { get; private set; }

		public virtual void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl) => HostHtml = data;
		public virtual void LoadData (string data, string mimeType, string encoding) => HostHtml = data;

		// Fetches the page over HTTP off the UI thread, as Android does, and keeps its text when it
		// arrives (a page that cannot be had keeps the error's text).
		public virtual void LoadUrl (string url)
		{
			Url = url;
			HostHtml = null;
			// Only http and https addresses are fetched here. Android also loads other schemes,
			// such as file and data URLs.
			if (!Uri.TryCreate (url, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
				return;
			var loop = Android.App.ActivityHost.Loop;
			System.Threading.Tasks.Task.Run (async () => {
				string text;
				try {
					text = await hostHttp.GetStringAsync (uri);
				} catch (Exception e) {
					text = e.Message;
				}
				loop.Post (() => {
					if (Url == url)
						HostHtml = text;
				});
			});
		}

		// The screen print shows the page as text: no scripts, styles or tags.
		public string HostPageText => HostText;

		internal override string HostText {
			get {
				if (HostHtml == null)
					return null;
				var text = System.Text.RegularExpressions.Regex.Replace (HostHtml, "<(script|style)[^>]*>.*?</\\1>", " ", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				text = System.Text.RegularExpressions.Regex.Replace (text, "<[^>]*>", " ");
				return System.Text.RegularExpressions.Regex.Replace (System.Net.WebUtility.HtmlDecode (text), "\\s+", " ").Trim ();
			}
		}
	}
}

namespace Java.Util.Regex
{
	// java.util.regex over .NET's regular expressions.
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed partial class Pattern : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		Pattern (System.Text.RegularExpressions.Regex regex) { this.regex = regex; }

		public static Pattern Compile (string regex)
		{
			try {
				// Patterns are parsed with .NET's syntax, so constructs that only Java has, such
				// as possessive quantifiers, throw PatternSyntaxException here.
				return new Pattern (new System.Text.RegularExpressions.Regex (regex));
			} catch (ArgumentException e) {
				throw new PatternSyntaxException (e.Message);
			}
		}

		// The whole input must match.
		public static bool Matches (string regex, Java.Lang.ICharSequence input) => Matches (regex, input?.ToString ());
		public static bool Matches (string regex, string input) => Compile ("^(?:" + regex + ")$").regex.IsMatch (input ?? string.Empty);
	}

	[Register ("java/util/regex/PatternSyntaxException", DoNotGenerateAcw = true)]
	public partial class PatternSyntaxException : Java.Lang.IllegalArgumentException
	{
		public PatternSyntaxException (string message) : base (message) { }
	}
}
