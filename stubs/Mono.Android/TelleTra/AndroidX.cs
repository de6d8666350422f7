// Stand-in for the Android host (AndroidX, Google.Android.Material): the members TelleTra's
// Android head (013) uses: notification builder and big-text style, HTML text, the app-compat
// widgets it looks up, biometric prompts and the snackbar. The host has no biometric hardware:
// BiometricManager says so, and a prompt ends with the matching error.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[Flags]
	public enum NotificationDefaults
	{
		All = -1,
		Sound = 1,
		Vibrate = 2,
		Lights = 4,
	}
}

namespace AndroidX.Core.App
{
	// Builds the platform Notification (title, text, icon, content intent, actions kept as extras).
	[Register ("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
	public partial class NotificationCompat : Java.Lang.Object
	{
		public const string ExtraBigText = "android.bigText";

		[Register ("androidx/core/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
		public abstract partial class Style : Java.Lang.Object
		{
			internal abstract void Apply (Notification notification);
		}

		[Register ("androidx/core/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw = true)]
		public partial class BigTextStyle : Style
		{
			string title, text;

			public virtual BigTextStyle SetBigContentTitle (string title)
			{
				this.title = title;
				return this;
			}

			public virtual BigTextStyle BigText (Java.Lang.ICharSequence cs)
			{
				text = cs?.ToString ();
				return this;
			}

			/// <summary>
			/// The platform style keeps its title and text apart, under the big-title and big-text
			/// extras, and leaves the content title and text alone. This stub writes its title over
			/// the content title and copies its text over the content text as well, so after Build
			/// the collapsed title and text are the style's.
			/// </summary>
			internal override void Apply (Notification notification)
			{
				if (title != null)
					notification.Extras.PutString (Notification.ExtraTitle, title);
				if (text != null) {
					notification.Extras.PutString (ExtraBigText, text);
					notification.Extras.PutString (Notification.ExtraText, text);
				}
			}
		}

		[Register ("androidx/core/app/NotificationCompat$Action", DoNotGenerateAcw = true)]
		public partial class Action : Java.Lang.Object
		{
			public Action (int icon, string title, PendingIntent intent)
			{
				Icon = icon;
				Title = title;
				ActionIntent = intent;
			}

			public int Icon { get; }
			public string Title { get; }
			public PendingIntent ActionIntent { get; }
		}

		[Register ("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();
			readonly List<Action> actions = new List<Action> ();
			Style style;

			public Builder (Context context, string channelId) => notification.Extras.PutString (Notification.ExtraChannelId, channelId);

			public virtual Builder SetSmallIcon (int icon) { notification.Icon = icon; return this; }
			public virtual Builder SetColor (int argb) { notification.HostColor = argb; return this; }
			public virtual Builder SetContentTitle (string title) { notification.Extras.PutString (Notification.ExtraTitle, title); return this; }
			public virtual Builder SetContentText (string text) { notification.Extras.PutString (Notification.ExtraText, text); return this; }
			public virtual Builder SetStyle (Style style) { this.style = style; return this; }
			public virtual Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public virtual Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public virtual Builder SetDefaults (int defaults) { notification.HostDefaults = defaults; return this; }
			public virtual Builder SetWhen (long when) { notification.When = when; return this; }
			public virtual Builder AddAction (int icon, string title, PendingIntent intent) { actions.Add (new Action (icon, title, intent)); return this; }

			/// <summary>
			/// Each call hands back the same Notification and applies the style to it again, while
			/// the AndroidX builder makes a new Notification on every build. Changing the builder
			/// after Build therefore also changes a notification already built.
			/// </summary>
			public virtual Notification Build ()
			{
				style?.Apply (notification);
				notification.HostActions = actions.ToArray ();
				return notification;
			}
		}
	}
}

namespace Android.App
{
	public partial class Notification
	{
		public long When { get; set; }
		public int HostColor { get; internal set; }
		public int HostDefaults { get; internal set; }
		// The actions (button title and intent) added by NotificationCompat.Builder.AddAction.
		public AndroidX.Core.App.NotificationCompat.Action [] HostActions { get; internal set; } = new AndroidX.Core.App.NotificationCompat.Action [0];
	}
}

namespace AndroidX.Core.Text
{
	[Register ("androidx/core/text/HtmlCompat", DoNotGenerateAcw = true)]
	public sealed partial class HtmlCompat : Java.Lang.Object
	{
		public const int FromHtmlModeLegacy = 0;
		public const int FromHtmlModeCompact = 63;

		public static ISpanned FromHtml (string source, int flags) => Html.FromHtml (source, (FromHtmlOptions) flags);
	}
}

namespace AndroidX.Core.Content.Res
{
	[Register ("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
	public sealed partial class ResourcesCompat : Java.Lang.Object
	{
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public partial class AppCompatEditText : EditText
	{
		public AppCompatEditText (Context context) : base (context) { }
		public AppCompatEditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatImageButton", DoNotGenerateAcw = true)]
	public partial class AppCompatImageButton : ImageButton
	{
		public AppCompatImageButton (Context context) : base (context) { }
		public AppCompatImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public partial class Toolbar
	{
		Android.Views.View.IOnClickListener navigationListener;

		public virtual Drawable Logo { get; set; }

		// The navigation button's listener hears the navigation click too.
		public virtual void SetNavigationOnClickListener (Android.Views.View.IOnClickListener listener)
		{
			if (navigationListener == null)
				NavigationClick += (s, e) => navigationListener?.OnClick (this);
			navigationListener = listener;
		}
	}
}

namespace AndroidX.AppCompat.View.Menu
{
	[Register ("androidx/appcompat/view/menu/ActionMenuItemView", DoNotGenerateAcw = true)]
	public partial class ActionMenuItemView : AndroidX.AppCompat.Widget.AppCompatTextView
	{
		public ActionMenuItemView (Context context) : base (context) { }
		public ActionMenuItemView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace AndroidX.Biometric
{
	[Register ("androidx/biometric/BiometricManager", DoNotGenerateAcw = true)]
	public partial class BiometricManager : Java.Lang.Object
	{
		public const int BiometricSuccess = 0;
		public const int BiometricErrorHwUnavailable = 1;
		public const int BiometricErrorNoneEnrolled = 11;
		public const int BiometricErrorNoHardware = 12;

		public static BiometricManager From (Context context) => new BiometricManager ();

		/// <summary>
		/// Always 12 (no hardware), whatever the device, so callers here always take their path for
		/// missing biometrics. The AndroidX manager reports the real state, 0 when a biometric is
		/// enrolled and usable.
		/// </summary>
		public virtual int CanAuthenticate () => BiometricErrorNoHardware;
	}

	[Register ("androidx/biometric/BiometricPrompt", DoNotGenerateAcw = true)]
	public partial class BiometricPrompt : Java.Lang.Object
	{
		public const int ErrorHwUnavailable = 1;
		public const int ErrorUnableToProcess = 2;
		public const int ErrorTimeout = 3;
		public const int ErrorNoSpace = 4;
		public const int ErrorCanceled = 5;
		public const int ErrorLockout = 7;
		public const int ErrorVendor = 8;
		public const int ErrorLockoutPermanent = 9;
		public const int ErrorUserCanceled = 10;
		public const int ErrorNoBiometrics = 11;
		public const int ErrorHwNotPresent = 12;
		public const int ErrorNegativeButton = 13;

		readonly Java.Util.Concurrent.IExecutor executor;
		readonly AuthenticationCallback callback;

		public BiometricPrompt (AndroidX.Fragment.App.FragmentActivity fragmentActivity, Java.Util.Concurrent.IExecutor executor, AuthenticationCallback callback)
		{
			this.executor = executor;
			this.callback = callback;
		}

		// Without biometric hardware the prompt ends at once with ErrorHwNotPresent.
		public virtual void Authenticate (PromptInfo info) =>
			executor.Execute (new HostRunnable (() => callback.OnAuthenticationError (ErrorHwNotPresent, new Java.Lang.String ("No biometric hardware"))));

		sealed partial class HostRunnable : Java.Lang.Object, Java.Lang.IRunnable
		{
			readonly System.Action action;

			public HostRunnable (System.Action action) => this.action = action;

			public void Run () => action ();
		}

		[Register ("androidx/biometric/BiometricPrompt$AuthenticationCallback", DoNotGenerateAcw = true)]
		public abstract partial class AuthenticationCallback : Java.Lang.Object
		{
			public virtual void OnAuthenticationError (int errorCode, Java.Lang.ICharSequence errString) { }
			public virtual void OnAuthenticationFailed () { }
			public virtual void OnAuthenticationSucceeded (AuthenticationResult result) { }
		}

		[Register ("androidx/biometric/BiometricPrompt$AuthenticationResult", DoNotGenerateAcw = true)]
		public partial class AuthenticationResult : Java.Lang.Object
		{
			public virtual CryptoObject CryptoObject { get; }
		}

		[Register ("androidx/biometric/BiometricPrompt$CryptoObject", DoNotGenerateAcw = true)]
		public partial class CryptoObject : Java.Lang.Object
		{
			public CryptoObject (Javax.Crypto.Cipher cipher) => Cipher = cipher;

			public virtual Javax.Crypto.Cipher Cipher { get; }
		}

		[Register ("androidx/biometric/BiometricPrompt$PromptInfo", DoNotGenerateAcw = true)]
		public partial class PromptInfo : Java.Lang.Object
		{
			PromptInfo () { }

			public virtual string Title { get; private set; }
			public virtual string Description { get; private set; }
			public virtual string NegativeButtonText { get; private set; }
			public virtual bool IsConfirmationRequired { get; private set; }

			[Register ("androidx/biometric/BiometricPrompt$PromptInfo$Builder", DoNotGenerateAcw = true)]
			public partial class Builder : Java.Lang.Object
			{
				readonly PromptInfo info = new PromptInfo ();

				public virtual Builder SetTitle (string title) { info.Title = title; return this; }
				public virtual Builder SetDescription (string description) { info.Description = description; return this; }
				public virtual Builder SetConfirmationRequired (bool required) { info.IsConfirmationRequired = required; return this; }
				public virtual Builder SetNegativeButtonText (string text) { info.NegativeButtonText = text; return this; }
				/// <summary>
				/// Returns the info without checks. The AndroidX builder throws
				/// IllegalArgumentException when the title is empty or the negative button text is
				/// missing, so a prompt built here may fail on a device.
				/// </summary>
				public virtual PromptInfo Build () => info;
			}
		}
	}
}

namespace Google.Android.Material.Snackbar
{
	// A message shown at the bottom of the screen: the host writes it to its output.
	[Register ("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
	public sealed partial class Snackbar : Java.Lang.Object
	{
		public const int LengthIndefinite = -2;
		public const int LengthShort = -1;
		public const int LengthLong = 0;

		string text;

		Snackbar (View parent, string text, int duration)
		{
			this.text = text;
			Duration = duration;
			View = new FrameLayout (parent.Context) { LayoutParameters = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
		}

		/// <summary>
		/// Any view is accepted as the parent. The Material Snackbar searches up from the view for
		/// a suitable parent and throws IllegalArgumentException when it finds none.
		/// </summary>
		public static Snackbar Make (View view, string text, int duration) => new Snackbar (view, text, duration);

		public View View { get; }
		public int Duration { get; }
		public string Text => text;
		public bool IsShown { get; private set; }

		public Snackbar SetText (string message)
		{
			text = message;
			if (IsShown)
				ActivityHost.Output.WriteLine ("[snackbar] " + text);
			return this;
		}

		/// <summary>
		/// IsShown stays true from here on, because nothing dismisses this snackbar. The Material
		/// snackbar hides itself when its duration runs out and reports false afterwards.
		/// </summary>
		public void Show ()
		{
			IsShown = true;
			ActivityHost.Output.WriteLine ("[snackbar] " + text);
		}
	}
}
