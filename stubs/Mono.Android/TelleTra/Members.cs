// Stand-in for the Android host (Mono.Android): more members TelleTra's Android head (013) uses:
// the activity's window, focus, theme and class name; text buffer types and selection; switch
// drawables; URI parts; span drawing calls (nothing is drawn); Java crypto and number parsing.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android
{
	public sealed partial class Manifest : Java.Lang.Object
	{
		public static partial class Permission
		{
			public const string Camera = "android.permission.CAMERA";
		}
	}

	public sealed partial class Resource
	{
		public sealed partial class Attribute
		{
			public const int ActionBarSize = 16843499;
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		Window hostActivityWindow;

		// The window's decor holds the activity's content view (and so finds its views by id).
		public virtual Window Window => hostActivityWindow ?? (hostActivityWindow = new HostDialogWindow (new HostActivityDecor (this)));

		public virtual View CurrentFocus => ActivityHost.FocusedView;

		// The class name without the package, e.g. ".DordaDor" for com.dalsalor.mobile.android.DordaDor.
		public virtual string LocalClassName {
			get {
				var name = GetType ().GetCustomAttribute<ActivityAttribute> ()?.Name ?? GetType ().FullName;
				var package = PackageName + ".";
				return name.StartsWith (package, StringComparison.Ordinal) ? name.Substring (package.Length) : name;
			}
		}

		Resources.Theme hostTheme;
		public virtual Resources.Theme Theme => hostTheme ?? (hostTheme = new Resources.Theme ());

		sealed partial class HostActivityDecor : FrameLayout
		{
			readonly Activity activity;

			public HostActivityDecor (Activity activity) : base (activity) => this.activity = activity;

			protected internal override View FindViewTraversal (int id) => base.FindViewTraversal (id) ?? activity.ContentView?.FindViewById (id);
		}
	}

	public partial class AlertDialog
	{
		public View HostView { get; private set; }

		public virtual void SetView (View view) => HostView = view;

		public partial class Builder
		{
			public virtual Builder SetNegativeButton (string text, IDialogInterfaceOnClickListener listener) =>
				SetNegativeButton (text, listener == null ? (EventHandler<DialogClickEventArgs>) null : (s, e) => listener.OnClick ((IDialogInterface) s, e.Which));
		}
	}

	public sealed partial class NotificationChannel
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) : this (id, new Java.Lang.String (name), importance) { }
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		public sealed partial class Theme
		{
			// The framework theme's values: the action bar is 56 dp high.
			public bool ResolveAttribute (int resid, Android.Util.TypedValue outValue, bool resolveRefs)
			{
				// Every attribute but the action bar size returns false here, where a real theme
				// resolves all of its attributes.
				if (resid != Android.Resource.Attribute.ActionBarSize)
					return false;
				outValue.Type = Android.Util.TypedValue.TypeDimension;
				outValue.Data = Android.Util.TypedValue.PackDimension (56, Android.Util.TypedValue.ComplexUnitDip);
				return true;
			}
		}
	}
}

namespace Android.Util
{
	public partial class TypedValue : Java.Lang.Object
	{
		public const int TypeDimension = 5;
		internal const int ComplexUnitDip = 1;

		public TypedValue () { }

		public int Type { get; set; }
		public int Data { get; set; }

		// A dimension packed as Android packs it: the value in the high 24 bits (integral), the unit
		// in the low 4 bits.
		internal static int PackDimension (int value, int unit) => (value << 8) | unit;

		/// <summary>
		/// Only dip is scaled by density; any other unit (sp, pt, mm) is taken as plain pixels. For
		/// example, 56 dp at density 2.75 gives 154. Math.Round rounds halves to even, while the
		/// platform rounds them away from zero and turns a nonzero value below one pixel into 1.
		/// </summary>
		public static int ComplexToDimensionPixelSize (int data, DisplayMetrics metrics)
		{
			var value = data >> 8;
			var unit = data & 0xf;
			var pixels = unit == ComplexUnitDip ? value * metrics.Density : value;
			return (int) Math.Round (pixels);
		}
	}
}

namespace Android.Views
{
	public partial class View
	{
		public virtual Resources Resources => Context?.Resources;
		public GravityFlags HostForegroundGravity { get; private set; }

		public virtual void SetForegroundGravity (GravityFlags gravity) => HostForegroundGravity = gravity;
	}

	public partial interface IViewParent
	{
		/// <summary>
		/// Always null here, so a walk up through the parents stops after the first one, where on
		/// the platform it reaches the view root.
		/// </summary>
		IViewParent Parent => null;
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		[Register ("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
		public sealed partial class BufferType : Java.Lang.Enum
		{
			public static BufferType Normal { get; } = new BufferType ("NORMAL");
			public static BufferType Spannable { get; } = new BufferType ("SPANNABLE");
			public static BufferType Editable { get; } = new BufferType ("EDITABLE");

			readonly string name;

			BufferType (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => this.name = name;

			public override string ToString () => name;
		}

		public virtual InputTypes InputType { get; set; } = InputTypes.ClassText;
		public virtual bool IsTextSelectable { get; private set; }

		/// <summary>
		/// The buffer type is ignored and the text is kept as a plain string, so any spans in a
		/// char sequence are dropped, unlike the platform TextView.
		/// </summary>
		public virtual void SetText (string text, BufferType type) => SetText (text);
		public virtual void SetText (Java.Lang.ICharSequence text, BufferType type) => SetText (text?.ToString ());
		public virtual void SetTextIsSelectable (bool selectable) => IsTextSelectable = selectable;
	}

	public partial class Switch
	{
		Drawable thumb, track;

		public virtual Drawable ThumbDrawable { get => thumb ?? (thumb = new ColorDrawable (Color.White)); set => thumb = value; }
		public virtual Drawable TrackDrawable { get => track ?? (track = new ColorDrawable (Color.Gray)); set => track = value; }
	}
}

namespace Android.Graphics
{
	public partial struct Color
	{
		// Colours come as int from Resources.GetColor here (as from ContextCompat.GetColor).
		public static implicit operator Color (int argb) => new Color (argb);
	}

	public partial class Canvas
	{
		public virtual bool IsHardwareAccelerated => false;

		public virtual void DrawCircle (float cx, float cy, float radius, Paint paint) { }
	}

	public partial class Paint
	{
		public virtual Style GetStyle () => HostStyle;
	}

	public partial class Path
	{
		public enum Direction
		{
			Cw = 0,
			Ccw = 1,
		}

		public virtual void AddCircle (float x, float y, float radius, Direction dir) { }
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		System.Uri HostParsed => System.Uri.TryCreate (ToString (), UriKind.Absolute, out var u) ? u : null;

		public virtual string Scheme => HostParsed?.Scheme ?? (ToString ().Contains (":") ? ToString ().Substring (0, ToString ().IndexOf (':')) : null);
		public virtual string Host => string.IsNullOrEmpty (HostParsed?.Host) ? null : HostParsed.Host;
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionSendto = "android.intent.action.SENDTO";

		public virtual string Scheme => Data?.Scheme;
	}
}

namespace Java.Util
{
	public abstract partial class Calendar
	{
		public static Calendar Instance => new HostCalendar ();

		// Now, in milliseconds since the epoch.
		public virtual long TimeInMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		sealed partial class HostCalendar : Calendar
		{
			public HostCalendar () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		}
	}
}

namespace Java.Lang
{
	public sealed partial class Float
	{
		/// <summary>
		/// Parses with .NET rules in the invariant culture. Bad text throws FormatException rather
		/// than Java's NumberFormatException, and thousands separators such as "1,000" parse here
		/// although Java rejects them.
		/// </summary>
		public static float ParseFloat (string s) => float.Parse (s, System.Globalization.CultureInfo.InvariantCulture);
	}
}

namespace Javax.Crypto
{
	public partial class Cipher
	{
		/// <summary>
		/// Every call throws, whatever the input. The platform Cipher encrypts or decrypts once it
		/// is initialized.
		/// </summary>
		public virtual byte [] DoFinal (byte [] input) => throw new IllegalBlockSizeException ("The cipher was not initialized");
	}

	[Register ("javax/crypto/BadPaddingException", DoNotGenerateAcw = true)]
	public partial class BadPaddingException : Java.Lang.Exception
	{
		public BadPaddingException (string message) : base (message) { }
	}

	[Register ("javax/crypto/IllegalBlockSizeException", DoNotGenerateAcw = true)]
	public partial class IllegalBlockSizeException : Java.Lang.Exception
	{
		public IllegalBlockSizeException (string message) : base (message) { }
	}
}
