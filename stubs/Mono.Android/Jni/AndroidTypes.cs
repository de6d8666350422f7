// Stand-in for the Android framework types that appear in the SDK bindings' signatures (parts
// 001-005): peer types with the handle constructor GetObject<T> uses, the interfaces the bindings
// implement with their full member lists, and the few members the apps call (Location keeps the
// values set on it).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	public partial class Application
	{
		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Android.OS.Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object
	{
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Hardware
{
	public enum SensorStatus
	{
		NoContact = -1,
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3,
	}

	[Register ("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed partial class Sensor : Java.Lang.Object
	{
		internal Sensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public partial class SensorEvent : Java.Lang.Object
	{
		protected SensorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/hardware/SensorEventListener", "", "Android.Hardware.ISensorEventListenerInvoker")]
	public partial interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		/// <summary>
		/// Only the provider, latitude and longitude are copied, and a null source gives an empty
		/// location with no provider here, whereas Android's copy constructor copies every field of
		/// the source, such as time and accuracy, and throws on null.
		/// </summary>
		public Location (Location l) { if (l != null) { Provider = l.Provider; Latitude = l.Latitude; Longitude = l.Longitude; } }
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public partial interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public partial class HandlerThread : Java.Lang.Thread
	{
		protected HandlerThread (IntPtr javaReference, JniHandleOwnership transfer) { SetHandle (javaReference, transfer); }
	}
}

namespace Android.Security.Keystore
{
	[Register ("android/security/keystore/KeyGenParameterSpec", DoNotGenerateAcw = true)]
	public sealed partial class KeyGenParameterSpec : Java.Lang.Object
	{
		internal KeyGenParameterSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/security/keystore/KeyGenParameterSpec$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object
	{
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	public enum ActionModeType
	{
		Primary = 0,
		Floating = 1,
	}

	[Register ("android/view/ActionMode", DoNotGenerateAcw = true)]
	public abstract partial class ActionMode : Java.Lang.Object
	{
		protected ActionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
			bool OnActionItemClicked (ActionMode mode, IMenuItem item);
			bool OnCreateActionMode (ActionMode mode, IMenu menu);
			void OnDestroyActionMode (ActionMode mode);
			bool OnPrepareActionMode (ActionMode mode, IMenu menu);
		}
	}

	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object
	{
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/SearchEvent", DoNotGenerateAcw = true)]
	public partial class SearchEvent : Java.Lang.Object
	{
		protected SearchEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : Java.Lang.Object
	{
		protected WindowManagerLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public abstract partial class Window : Java.Lang.Object
	{
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/Window$Callback", "", "Android.Views.Window/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
			bool DispatchGenericMotionEvent (MotionEvent e);
			bool DispatchKeyEvent (KeyEvent e);
			bool DispatchKeyShortcutEvent (KeyEvent e);
			bool DispatchPopulateAccessibilityEvent (Android.Views.Accessibility.AccessibilityEvent e);
			bool DispatchTouchEvent (MotionEvent e);
			bool DispatchTrackballEvent (MotionEvent e);
			void OnActionModeFinished (ActionMode mode);
			void OnActionModeStarted (ActionMode mode);
			void OnAttachedToWindow ();
			void OnContentChanged ();
			bool OnCreatePanelMenu (int featureId, IMenu menu);
			View OnCreatePanelView (int featureId);
			void OnDetachedFromWindow ();
			bool OnMenuItemSelected (int featureId, IMenuItem item);
			bool OnMenuOpened (int featureId, IMenu menu);
			void OnPanelClosed (int featureId, IMenu menu);
			bool OnPreparePanel (int featureId, View view, IMenu menu);
			bool OnSearchRequested ();
			bool OnSearchRequested (SearchEvent searchEvent);
			void OnWindowAttributesChanged (WindowManagerLayoutParams attrs);
			void OnWindowFocusChanged (bool hasFocus);
			ActionMode OnWindowStartingActionMode (ActionMode.ICallback callback);
			ActionMode OnWindowStartingActionMode (ActionMode.ICallback callback, [GeneratedEnum] ActionModeType type);
		}
	}
}

namespace Android.Views.Accessibility
{
	[Register ("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
	public sealed partial class AccessibilityEvent : Java.Lang.Object
	{
		internal AccessibilityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		protected IntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Accounts
{
	[Register ("android/accounts/Account", DoNotGenerateAcw = true)]
	public partial class Account : Java.Lang.Object
	{
		protected Account (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
