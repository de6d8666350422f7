// Stand-in for the Android host (Mono.Android): the Android types the SDK bindings 007-022 name
// (parameter, return and base types of bound classes, and the interfaces bound classes implement).
// There is no Java here: a peer is a plain .NET object; views keep the values set on them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Creates no Java canvas in this stub, so Handle stays IntPtr.Zero; Mono.Android's
		/// parameterless constructor creates a Java Canvas and holds its handle.
		/// </summary>
		public Canvas () { }
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// As with Canvas, no Java Paint is created here and Handle stays IntPtr.Zero, unlike
		/// Mono.Android, where a Java peer is made.
		/// </summary>
		public Paint () { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public partial class LayerDrawable : Drawable
	{
		protected LayerDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable
	{
		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Passes a zero handle, so no Java drawable stands behind this object; in Mono.Android
		/// this constructor creates a Java GradientDrawable.
		/// </summary>
		public GradientDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
	}
}

namespace Android.Text
{
	[Register ("android/text/Spannable", "", "")]
	public partial interface ISpannable : Java.Lang.ICharSequence
	{
	}

	[Register ("android/text/Editable", "", "")]
	public partial interface IEditable : Java.Lang.ICharSequence
	{
	}

	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract partial class Layout : Java.Lang.Object
	{
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Android.Graphics.Paint
	{
		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// No Java TextPaint is created in this stub and Handle stays IntPtr.Zero; Mono.Android
		/// creates one.
		/// </summary>
		public TextPaint () { }
	}

	[Register ("android/text/Html", DoNotGenerateAcw = true)]
	public partial class Html : Java.Lang.Object
	{
		protected Html (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("android/text/Html$TagHandler", "", "")]
		public partial interface ITagHandler : IJavaObject
		{
			void HandleTag (bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
		}
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/ParagraphStyle", "", "")]
	public partial interface IParagraphStyle : IJavaObject
	{
	}

	[Register ("android/text/style/LeadingMarginSpan", "", "")]
	public partial interface ILeadingMarginSpan : IParagraphStyle
	{
		void DrawLeadingMargin (Android.Graphics.Canvas c, Android.Graphics.Paint p, int x, int dir, int top, int baseline, int bottom, Java.Lang.ICharSequence text, int start, int end, bool first, Android.Text.Layout layout);
		int GetLeadingMargin (bool first);
	}
}

namespace Android.Text.Method
{
	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public partial class LinkMovementMethod : Java.Lang.Object
	{
		protected LinkMovementMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Handle stays IntPtr.Zero here, with no Java movement method behind it, unlike
		/// Mono.Android.
		/// </summary>
		public LinkMovementMethod () { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("android/widget/AdapterView$OnItemClickListener", "", "")]
		public partial interface IOnItemClickListener : IJavaObject
		{
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AdapterView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CalendarView", DoNotGenerateAcw = true)]
	public partial class CalendarView : FrameLayout
	{
		public CalendarView (Context context) : base (context) { }
		public CalendarView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CalendarView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CalendarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("android/widget/CalendarView$OnDateChangeListener", "", "")]
		public partial interface IOnDateChangeListener : IJavaObject
		{
			void OnSelectedDayChange (CalendarView view, int year, int month, int dayOfMonth);
		}
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.AbsoluteLayout
	{
		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
	public partial class WebResourceResponse : Java.Lang.Object
	{
		protected WebResourceResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/WebResourceRequest", "", "")]
	public partial interface IWebResourceRequest : IJavaObject
	{
	}
}

namespace Android.Widget
{
	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context) { }
		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AbsoluteLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("android/net/Uri$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			/// <summary>
			/// Creates no Java Uri.Builder in this stub, so Handle stays IntPtr.Zero; Mono.Android
			/// creates the Java builder.
			/// </summary>
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/JsonReader", DoNotGenerateAcw = true)]
	public sealed partial class JsonReader : Java.Lang.Object
	{
		internal JsonReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "")]
	public partial interface IBinder : IJavaObject
	{
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object
	{
		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	public abstract partial class Service
	{
		// A started service that allows no binding answers null, as Android's own services do.
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "")]
		public virtual Android.OS.IBinder OnBind (Intent intent) => null;
	}
}

namespace Android.Runtime
{
	// Turns a managed char sequence into the JNI handle a bound method passes on.
	public static partial class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value) => value == null ? IntPtr.Zero : JNIEnv.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle (value);
	}
}
