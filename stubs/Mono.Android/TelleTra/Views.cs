// Stand-in for the Android host (Mono.Android): the view, window and system-service members that
// TelleTra's Android head (013) uses beyond the host's core: touch listeners, hierarchy listeners,
// popup windows, gesture detection, accessibility and autofill managers, the keyguard, points and
// display size. This host is a phone without a lock screen, biometrics or accessibility services.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Views.Accessibility;
using Android.Views.Autofill;

namespace Android.App
{
	public static partial class ActivityHost
	{
		static readonly bool telleTraServicesAdded = AddTelleTraServices ();

		static bool AddTelleTraServices ()
		{
			SystemServices [Context.AccessibilityService] = c => HostService (Context.AccessibilityService, () => new AccessibilityManager ());
			SystemServices [Context.KeyguardService] = c => HostService (Context.KeyguardService, () => new KeyguardManager ());
			SystemServices [Context.AutofillService] = c => HostService (Context.AutofillService, () => new AutofillManager ());
			return true;
		}
	}

	[Register ("android/app/KeyguardManager", DoNotGenerateAcw = true)]
	public partial class KeyguardManager : Java.Lang.Object
	{
		// No screen lock (PIN, pattern or password) is set on the host.
		public virtual bool IsKeyguardSecure => false;
	}

	public partial class Activity
	{
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual void OnConfigurationChanged (Configuration newConfig) { }
	}
}

namespace Android.App.Usage
{
	[Register ("android/app/usage/UsageStatsManager", DoNotGenerateAcw = true)]
	public sealed partial class UsageStatsManager : Java.Lang.Object
	{
	}
}

namespace Android.Renderscripts
{
	[Register ("android/renderscript/RenderScript", DoNotGenerateAcw = true)]
	public partial class RenderScript : Java.Lang.Object
	{
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string AutofillService = "autofill";

		// The system service of the given manager class (AutofillManager, ShortcutManager).
		public virtual Java.Lang.Object GetSystemService (Java.Lang.Class serviceClass) =>
			serviceClass?.HostType == typeof (AutofillManager) ? (Java.Lang.Object) GetSystemService (AutofillService)
				: serviceClass?.HostType == typeof (Android.Content.PM.ShortcutManager) ? (Java.Lang.Object) GetSystemService (ShortcutService) : null;

		// Work posted to the main thread (the host's loop).
		public virtual Java.Util.Concurrent.IExecutor MainExecutor => HostMainExecutor.Instance;

		sealed partial class HostMainExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
		{
			public static readonly HostMainExecutor Instance = new HostMainExecutor ();

			public void Execute (Java.Lang.IRunnable command) => ActivityHost.Loop.Post (command.Run);
		}
	}
}

namespace Android.Content.Res
{
	[Flags]
	public enum UiMode
	{
		TypeUndefined = 0,
		TypeNormal = 1,
		NightUndefined = 0,
		NightNo = 16,
		NightYes = 32,
		NightMask = 48,
	}

	public partial class Configuration
	{
		// A normal phone in the light (not night) theme.
		public virtual UiMode UiMode { get; set; } = UiMode.TypeNormal | UiMode.NightNo;
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public partial interface IExecutor : IJavaObject
	{
		void Execute (Java.Lang.IRunnable command);
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		public Point () { }
		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			Clear = 0,
			Src = 1,
			Dst = 2,
			SrcOver = 3,
			DstOver = 4,
			SrcIn = 5,
			DstIn = 6,
			SrcOut = 7,
			DstOut = 8,
			SrcAtop = 9,
			DstAtop = 10,
			Xor = 11,
			Multiply = 13,
			Screen = 14,
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable
	{
		public Color HostColorFilter { get; private set; }

		/// <summary>
		/// Only the colour is kept and the blend mode is ignored. Nothing is tinted, and a later
		/// call replaces the colour.
		/// </summary>
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) => HostColorFilter = color;
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable
	{
		public BitmapDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
	}
}

namespace Android.Views
{
	public enum ImportantForAccessibility
	{
		Auto = 0,
		Yes = 1,
		No = 2,
		NoHideDescendants = 4,
	}

	public enum TextDirection
	{
		Inherit = 0,
		FirstStrong = 1,
		AnyRtl = 2,
		Ltr = 3,
		Rtl = 4,
		Locale = 5,
	}

	public partial class Display
	{
		// The display size in pixels (as DisplayMetrics has it).
		public virtual void GetSize (Point outSize)
		{
			var metrics = new Android.Util.DisplayMetrics ();
			GetMetrics (metrics);
			outSize.X = metrics.WidthPixels;
			outSize.Y = metrics.HeightPixels;
		}
	}

	public partial class View
	{
		IOnTouchListener touchListener;

		/// <summary>
		/// Setting it only stores the number: no content scrolls and no scroll callback runs. A
		/// platform view scrolls to the new offset and redraws.
		/// </summary>
		public virtual int ScrollY { get; set; }
		public virtual ImportantForAccessibility ImportantForAccessibility { get; set; }
		public virtual TextDirection TextDirection { get; set; } = TextDirection.FirstStrong;
		public virtual Android.Animation.StateListAnimator StateListAnimator { get; set; }
		public string HostAnnouncement { get; private set; }

		public virtual void SetOnTouchListener (IOnTouchListener l) => touchListener = l;

		// Announcements go to the accessibility service, of which the host has none; the last
		// one is kept.
		public virtual void AnnounceForAccessibility (Java.Lang.ICharSequence text) => HostAnnouncement = text?.ToString ();
		public void AnnounceForAccessibility (string text) => HostAnnouncement = text;
		public virtual void SendAccessibilityEvent (EventTypes eventType) { }

		protected virtual void OnDetachedFromWindow () { }

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}
	}

	public abstract partial class ViewGroup
	{
		IOnHierarchyChangeListener hierarchyChangeListener;

		public virtual void SetOnHierarchyChangeListener (IOnHierarchyChangeListener listener) => hierarchyChangeListener = listener;

		/// <summary>
		/// Empty here. On the platform this method is abstract and every layout places its children
		/// in it, so nothing here positions children.
		/// </summary>
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }

		[Register ("android/view/ViewGroup$OnHierarchyChangeListener", "", "Android.Views.ViewGroup/IOnHierarchyChangeListenerInvoker")]
		public partial interface IOnHierarchyChangeListener : IJavaObject
		{
			void OnChildViewAdded (View parent, View child);
			void OnChildViewRemoved (View parent, View child);
		}
	}

	public partial class ViewTreeObserver
	{
		// Nothing scrolls on the host, so the event is not raised.
		public event EventHandler ScrollChanged;
	}

	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public partial class GestureDetector : Java.Lang.Object
	{
		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public partial class SimpleOnGestureListener : Java.Lang.Object
		{
			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnSingleTapUp (MotionEvent e) => false;
		}
	}
}

namespace Android.Animation
{
	[Register ("android/animation/StateListAnimator", DoNotGenerateAcw = true)]
	public partial class StateListAnimator : Java.Lang.Object
	{
	}
}

namespace Android.Views.Accessibility
{
	public enum EventTypes
	{
		ViewClicked = 1,
		ViewLongClicked = 2,
		ViewSelected = 4,
		ViewFocused = 8,
		ViewTextChanged = 16,
		WindowStateChanged = 32,
		ViewHoverEnter = 128,
		ViewHoverExit = 256,
	}

	[Register ("android/view/accessibility/AccessibilityManager", DoNotGenerateAcw = true)]
	public sealed partial class AccessibilityManager : Java.Lang.Object
	{
		// No accessibility service (screen reader ...) runs on the host.
		public bool IsEnabled => false;
	}
}

namespace Android.Views.Autofill
{
	// The autofill service keeps what the app commits (there is no autofill provider to save it).
	[Register ("android/view/autofill/AutofillManager", DoNotGenerateAcw = true)]
	public sealed partial class AutofillManager : Java.Lang.Object
	{
		public int HostCommits { get; private set; }

		public void Commit () => HostCommits++;
	}
}

namespace Android.Widget
{
	public enum InputMethod
	{
		FromFocusable = 0,
		Needed = 1,
		NotNeeded = 2,
	}

	// A window over the activity with a content view; shown, it is the host's top dialog-like
	// surface until dismissed.
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public partial class PopupWindow : Java.Lang.Object
	{
		public PopupWindow (View contentView, int width, int height, bool focusable)
		{
			ContentView = contentView;
			Width = width;
			Height = height;
			Focusable = focusable;
		}

		public virtual View ContentView { get; set; }
		public virtual int Width { get; set; }
		public virtual int Height { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool OutsideTouchable { get; set; }
		public virtual bool Touchable { get; set; } = true;
		public virtual bool ClippingEnabled { get; set; } = true;
		public virtual InputMethod InputMethodMode { get; set; }
		public virtual bool IsShowing { get; private set; }
		public View HostAnchor { get; private set; }

		public event EventHandler<View.TouchEventArgs> TouchIntercepted;

		/// <summary>
		/// The background is dropped, whereas the platform window draws it behind the content view.
		/// </summary>
		public virtual void SetBackgroundDrawable (Drawable background) { }

		/// <summary>
		/// Only the anchor is recorded and the window marked as showing. The offsets are ignored,
		/// where the platform places the window below the anchor, moved by them.
		/// </summary>
		public virtual void ShowAsDropDown (View anchor, int xoff, int yoff)
		{
			HostAnchor = anchor;
			IsShowing = true;
		}

		public virtual void Dismiss () => IsShowing = false;
	}
}
