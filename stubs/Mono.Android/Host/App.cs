// Stand-in for the Android host (Mono.Android): Android.App. Activities live on the host's stack
// (Android.App.ActivityHost): starting, finishing and the back key go through it, and it runs
// each lifecycle callback in the order Android does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
		SensorLandscape = 6,
		SensorPortrait = 7,
		ReverseLandscape = 8,
		ReversePortrait = 9,
		FullSensor = 10,
		UserLandscape = 11,
		UserPortrait = 12,
		FullUser = 13,
		Locked = 14,
	}

	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1,
		Mnc = 2,
		Locale = 4,
		Touchscreen = 8,
		Keyboard = 16,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096,
		LayoutDirection = 8192,
		FontScale = 1073741824,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum Permission
	{
		Granted = 0,
		Denied = -1,
	}
}

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public bool AllowTaskReparenting { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; }
		public bool ExcludeFromRecents { get; set; }
		public bool Exported { get; set; }
		public bool FinishOnTaskLaunch { get; set; }
		public bool HardwareAccelerated { get; set; }
		public string Icon { get; set; }
		public bool Immersive { get; set; }
		public string Label { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
		public bool NoHistory { get; set; }
		public Type ParentActivity { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
		public bool ResizeableActivity { get; set; }
		public string RoundIcon { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public bool StateNotNeeded { get; set; }
		public string TaskAffinity { get; set; }
		public string Theme { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
		public bool DirectBootAware { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public bool AllowBackup { get; set; }
		public Type BackupAgent { get; set; }
		public bool Debuggable { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; }
		public bool HardwareAccelerated { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public bool LargeHeap { get; set; }
		public string Logo { get; set; }
		public Type ManageSpaceActivity { get; set; }
		public string Name { get; set; }
		public string NetworkSecurityConfig { get; set; }
		public string Permission { get; set; }
		public bool Persistent { get; set; }
		public string Process { get; set; }
		public string RoundIcon { get; set; }
		public bool SupportsRtl { get; set; }
		public string TaskAffinity { get; set; }
		public string Theme { get; set; }
		public bool UsesCleartextTraffic { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }

		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataHost { get; set; }
		public string [] DataHosts { get; set; }
		public string DataMimeType { get; set; }
		public string [] DataMimeTypes { get; set; }
		public string DataPath { get; set; }
		public string [] DataPaths { get; set; }
		public string DataPathPattern { get; set; }
		public string [] DataPathPatterns { get; set; }
		public string DataPathPrefix { get; set; }
		public string [] DataPathPrefixes { get; set; }
		public string DataPort { get; set; }
		public string DataScheme { get; set; }
		public string [] DataSchemes { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public int Priority { get; set; }
		public bool AutoVerify { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Resource { get; set; }
		public string Value { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class UsesPermissionAttribute : Attribute
	{
		public UsesPermissionAttribute () { }
		public UsesPermissionAttribute (string name) { Name = name; }
		public string Name { get; set; }
		public int MaxSdkVersion { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Icon { get; set; }
		public bool IsolatedProcess { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
		public bool DirectBootAware { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Context Context => ActivityHost.Application;

		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
		public virtual void OnLowMemory () { }
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
		public virtual void StopSelf () => ActivityHost.StopService (this);
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Intent intent;
		View contentView;
		LayoutInflater inflater;
		MenuInflater menuInflater;

		public virtual Intent Intent { get => intent; set => intent = value; }
		public Application Application => ActivityHost.Application;
		public virtual bool IsFinishing { get; internal set; }
		public virtual bool IsDestroyed { get; internal set; }
		public virtual string Title { get; set; }
		/// <summary>
		/// Only stores the value in this stub; Android applies the requested orientation to the
		/// screen, which can rotate it and cause a configuration change.
		/// </summary>
		public virtual ScreenOrientation RequestedOrientation { get; set; }
		public virtual LayoutInflater LayoutInflater => inflater ?? (inflater = LayoutInflater.From (this));
		public virtual MenuInflater MenuInflater => menuInflater ?? (menuInflater = new MenuInflater (this));
		public virtual Activity Parent => null;

		// The activity's root view as set by SetContentView.
		public View ContentView => contentView;

		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }
		internal int RequestCode { get; set; } = -1;
		internal Activity Caller { get; set; }
		internal HostMenu OptionsMenu { get; set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) { }

		public virtual void OnBackPressed () => Finish ();

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void InvalidateOptionsMenu () => ActivityHost.RefreshOptionsMenu (this);

		// Where the activity is in its lifecycle; each step runs only the callbacks still due.
		internal enum HostState { New, Created, Started, Resumed, Paused, Stopped, Destroyed }
		internal HostState State { get; private set; }

		internal void HostCreate (Bundle state)
		{
			State = HostState.Created;
			OnCreate (state);
			// OnPostCreate runs straight after OnCreate here, before OnStart, unlike Android,
			// which calls onStart and onRestoreInstanceState between onCreate and onPostCreate.
			OnPostCreate (state);
		}

		internal void HostResume ()
		{
			if (State == HostState.Destroyed)
				return;
			if (State == HostState.Stopped)
				OnRestart ();
			if (State == HostState.Created || State == HostState.Stopped) {
				State = HostState.Started;
				OnStart ();
			}
			if (State != HostState.Resumed) {
				State = HostState.Resumed;
				OnResume ();
				OnPostResume ();
			}
		}

		internal void HostPause ()
		{
			if (State != HostState.Resumed)
				return;
			State = HostState.Paused;
			OnPause ();
		}

		internal void HostStop ()
		{
			HostPause ();
			if (State != HostState.Paused && State != HostState.Started && State != HostState.Created)
				return;
			State = HostState.Stopped;
			OnStop ();
		}

		internal void HostDestroy ()
		{
			if (State == HostState.Destroyed)
				return;
			if (State != HostState.New && State != HostState.Created)
				HostStop ();
			State = HostState.Destroyed;
			IsFinishing = true;
			IsDestroyed = true;
			OnDestroy ();
		}
		internal void HostNewIntent (Intent i) => OnNewIntent (i);
		internal void HostActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));

		public virtual void SetContentView (View view)
		{
			contentView = view;
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			SetContentView (view);
		}

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public virtual View FindViewById (int id) => contentView?.FindViewById (id);

		public virtual void Finish () => ActivityHost.Finish (this);
		public virtual void FinishAffinity () => ActivityHost.FinishAll ();

		public void SetResult (Result resultCode) { ResultCode = resultCode; ResultData = null; }
		public void SetResult (Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

		public override void StartActivity (Intent intent) => ActivityHost.StartActivity (this, intent, -1);
		public virtual void StartActivityForResult (Intent intent, int requestCode) => ActivityHost.StartActivity (this, intent, requestCode);
		public virtual void StartActivityForResult (Type activityType, int requestCode) => StartActivityForResult (new Intent (this, activityType), requestCode);

		public void RunOnUiThread (Action action)
		{
			if (ActivityHost.Loop.IsLoopThread)
				action ();
			else
				ActivityHost.Loop.Post (action);
		}

		/// <summary>
		/// Every permission is granted in this stub, with no prompt, and the result is posted to
		/// the host loop; on Android the user is asked and may deny, and the result arrives after
		/// the prompt closes.
		/// </summary>
		public virtual void RequestPermissions (string [] permissions, int requestCode) =>
			ActivityHost.Loop.Post (() => OnRequestPermissionsResult (requestCode, permissions, Array.ConvertAll (permissions, _ => Permission.Granted)));

		/// <summary>
		/// Does nothing in this stub; Android replaces the animations of the next activity
		/// transition with the ones given.
		/// </summary>
		public virtual void OverridePendingTransition (int enterAnim, int exitAnim) { }
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context) { Context = context; }
		/// <summary>
		/// The theme is ignored in this stub; Android builds the dialog's window with the given
		/// theme.
		/// </summary>
		public Dialog (Context context, int themeResId) : this (context) { }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		View content;
		bool cancelable = true;

		public Context Context { get; }
		public virtual bool IsShowing { get; private set; }
		public virtual string Title { get; private set; }
		public virtual View ContentView => content;

		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;
		public event EventHandler ShowEvent;

		IDialogInterfaceOnDismissListener dismissListener;
		IDialogInterfaceOnCancelListener cancelListener;

		public virtual void SetOnDismissListener (IDialogInterfaceOnDismissListener l) => dismissListener = l;
		public virtual void SetOnCancelListener (IDialogInterfaceOnCancelListener l) => cancelListener = l;

		public virtual void SetTitle (string title) => Title = title;
		public virtual void SetTitle (int titleId) => Title = ActivityHost.Resources.GetString (titleId);
		public virtual void SetCancelable (bool flag) => cancelable = flag;
		/// <summary>
		/// Does nothing in this stub, so no outside tap cancels the dialog; on Android, once this
		/// is set, a touch outside the window cancels a showing dialog.
		/// </summary>
		public virtual void SetCanceledOnTouchOutside (bool cancel) { }
		internal bool Cancelable => cancelable;

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.From (Context).Inflate (layoutResID, null));
		public virtual void SetContentView (View view) => content = view;

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public virtual View FindViewById (int id) => content?.FindViewById (id);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnStop () { }

		bool created;

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			if (!created) {
				created = true;
				OnCreate (null);
			}
			IsShowing = true;
			OnStart ();
			ActivityHost.ShowDialog (this);
			// ShowEvent fires synchronously here; Android posts the show notification to the
			// dialog's handler, so it runs after Show returns.
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			ActivityHost.DismissDialog (this);
			OnStop ();
			// The dismiss listener and event run synchronously, before Dismiss returns, whereas
			// Android's dialog delivers its dismiss and cancel notifications through messages
			// posted to its handler.
			dismissListener?.OnDismiss (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Cancel ()
		{
			if (!IsShowing)
				return;
			cancelListener?.OnCancel (this);
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		/// <summary>
		/// Dismisses here, running OnStop and the dismiss listeners; Android's hide only hides the
		/// window and neither stops the dialog nor calls its dismiss listeners.
		/// </summary>
		public virtual void Hide () => Dismiss ();

		public virtual void OnBackPressed ()
		{
			if (cancelable)
				Cancel ();
		}

		// The buttons a tap can reach besides the content (an alert dialog's buttons).
		internal virtual IEnumerable<(string Text, Action Tap)> HostButtons => Array.Empty<(string, Action)> ();
		internal virtual string HostMessage => null;
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		public AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		string message;
		readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();
		string [] items;
		EventHandler<DialogClickEventArgs> itemsHandler;

		public virtual void SetMessage (string message) => this.message = message;

		public virtual void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => buttons [whichButton] = (text, handler);

		internal void SetItems (string [] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemsHandler = handler; }

		// Clicks a button as the user would: its handler runs, then the dialog closes.
		internal void Click (int which)
		{
			if (buttons.TryGetValue (which, out var b))
				b.Handler?.Invoke (this, new DialogClickEventArgs (which));
			else if (which >= 0)
				itemsHandler?.Invoke (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		internal override string HostMessage => message;

		internal override IEnumerable<(string Text, Action Tap)> HostButtons {
			get {
				if (items != null)
					for (int i = 0; i < items.Length; i++) {
						int which = i;
						yield return (items [i], () => Click (which));
					}
				foreach (var which in new [] { (int) DialogButtonType.Negative, (int) DialogButtonType.Neutral, (int) DialogButtonType.Positive })
					if (buttons.TryGetValue (which, out var b))
						yield return (b.Text, () => Click (which));
			}
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title, message;
			bool cancelable = true;
			View view;
			string [] items;
			EventHandler<DialogClickEventArgs> itemsHandler;
			readonly Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();
			EventHandler dismiss;

			public Builder (Context context) { this.context = context; }
			/// <summary>
			/// The theme is ignored here, as in the dialog's own constructor; Android applies it to
			/// the built dialog.
			/// </summary>
			public Builder (Context context, int themeResId) : this (context) { }

			public Context Context => context;

			string Text (int id) => context.Resources.GetString (id);

			public virtual Builder SetTitle (string title) { this.title = title; return this; }
			public virtual Builder SetTitle (int titleId) => SetTitle (Text (titleId));
			public virtual Builder SetMessage (string message) { this.message = message; return this; }
			public virtual Builder SetMessage (int messageId) => SetMessage (Text (messageId));
			public virtual Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }
			public virtual Builder SetView (View view) { this.view = view; return this; }
			public virtual Builder SetView (int layoutResId) => SetView (LayoutInflater.From (context).Inflate (layoutResId, null));
			/// <summary>
			/// Ignores the icon and returns the builder unchanged; Android shows it beside the
			/// title.
			/// </summary>
			public virtual Builder SetIcon (int iconId) => this;
			public virtual Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemsHandler = handler; return this; }
			public virtual Builder SetOnDismissListener (IDialogInterfaceOnDismissListener l) { dismiss = (s, e) => l.OnDismiss ((IDialogInterface) s); return this; }

			Builder Button (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler) { buttons [(int) which] = (text, handler); return this; }
			public virtual Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (DialogButtonType.Positive, text, handler);
			public virtual Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton (Text (textId), handler);
			public virtual Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (DialogButtonType.Negative, text, handler);
			public virtual Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton (Text (textId), handler);
			public virtual Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (DialogButtonType.Neutral, text, handler);
			public virtual Builder SetNeutralButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetNeutralButton (Text (textId), handler);

			public virtual AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				d.SetTitle (title);
				d.SetMessage (message);
				d.SetCancelable (cancelable);
				if (view != null)
					d.SetContentView (view);
				if (items != null)
					d.SetItems (items, itemsHandler);
				foreach (var kv in buttons)
					d.SetButton (kv.Key, kv.Value.Item1, kv.Value.Item2);
				if (dismiss != null)
					d.DismissEvent += dismiss;
				return d;
			}

			public virtual AlertDialog Show ()
			{
				var d = Create ();
				d.Show ();
				return d;
			}
		}
	}

	public enum DialogButtonType
	{
		Negative = -2,
		Neutral = -3,
		Positive = -1,
	}
}
