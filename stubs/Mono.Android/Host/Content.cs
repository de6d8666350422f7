// Stand-in for the Android host (Mono.Android): Android.Content. A Context reaches the host
// (Android.App.ActivityHost) for activities, broadcasts, resources and preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Imitates Android.Content for the host: Context forwards activities, services, broadcasts,
	/// resources and system services to ActivityHost. Intents keep their extras in a private
	/// Bundle, and Extras hands out a copy. Shared preferences are cached as one object per file
	/// path, read from JSON once, and rewritten whole on every commit.
	/// </summary>
	public enum FileCreationMode
	{
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
		MultiProcess = 4,
	}

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 1073741824,
		SingleTop = 536870912,
		NewTask = 268435456,
		MultipleTask = 134217728,
		ClearTop = 67108864,
		ForwardResult = 33554432,
		PreviousIsTop = 16777216,
		ExcludeFromRecents = 8388608,
		BroughtToFront = 4194304,
		ResetTaskIfNeeded = 2097152,
		LaunchedFromHistory = 1048576,
		ClearWhenTaskReset = 524288,
		NewDocument = 524288,
		NoUserAction = 262144,
		ReorderToFront = 131072,
		NoAnimation = 65536,
		ClearTask = 32768,
		TaskOnHome = 16384,
		GrantReadUriPermission = 1,
		GrantWriteUriPermission = 2,
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string ActivityService = "activity";
		public const string InputMethodService = "input_method";
		public const string ConnectivityService = "connectivity";
		public const string NotificationService = "notification";
		public const string AlarmService = "alarm";
		public const string WifiService = "wifi";
		public const string LocationService = "location";
		public const string ClipboardService = "clipboard";
		public const string VibratorService = "vibrator";
		public const string WindowService = "window";
		public const string PowerService = "power";
		public const string UsbService = "usb";
		public const string PrintService = "print";
		public const string AccessibilityService = "accessibility";
		public const string KeyguardService = "keyguard";
		public const string TelephonyService = "phone";
		public const string AudioService = "audio";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => ActivityHost.Application;
		public virtual string PackageName => ActivityHost.PackageName;
		public virtual Android.Content.Res.Resources Resources => ActivityHost.Resources;
		public virtual Context BaseContext => this;

		public string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params object [] formatArgs) => Resources.GetString (resId, formatArgs);

		public virtual object GetSystemService (string name)
		{
			if (name == LayoutInflaterService)
				return Android.Views.LayoutInflater.From (this);
			return ActivityHost.GetSystemService (this, name);
		}

		/// <summary>
		/// The mode is ignored here. Android refuses world-readable and world-writeable modes on
		/// newer versions by throwing a SecurityException.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		public virtual void StartActivity (Intent intent) => ActivityHost.StartActivity (this, intent, -1);
		public virtual void StartActivity (Type type) => StartActivity (new Intent (this, type));

		public virtual void SendBroadcast (Intent intent) => ActivityHost.SendBroadcast (this, intent);
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => ActivityHost.RegisterReceiver (receiver, filter);
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => ActivityHost.UnregisterReceiver (receiver);

		public virtual ComponentName StartService (Intent service) => ActivityHost.StartService (this, service);
		public virtual bool StopService (Intent service) => ActivityHost.StopService (service);
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper () { }
		public ContextWrapper (Context @base) { baseContext = @base; }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// With no base attached this returns the wrapper itself. Android's ContextWrapper returns
		/// null until a base context is set.
		/// </summary>
		public override Context BaseContext => baseContext ?? this;
		/// <summary>
		/// Calling this again silently replaces the base here. Android's ContextWrapper throws
		/// IllegalStateException if a base context is already set.
		/// </summary>
		protected virtual void AttachBaseContext (Context @base) { baseContext = @base; }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context context, Type type) { Type = type; PackageName = context?.PackageName ?? ActivityHost.PackageName; }
		public ComponentName (string package, string className) { PackageName = package; ClassName = className; }

		internal Type Type { get; }
		public string PackageName { get; }
		string className;
		public string ClassName { get => className ?? Type?.FullName; private set => className = value; }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";

		Bundle extras;

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Intent o)
		{
			if (o == null)
				return;
			Action = o.Action;
			Component = o.Component;
			Flags = o.Flags;
			DataString = o.DataString;
			Data = o.Data;
			if (o.extras != null)
				extras = new Bundle (o.extras);
			categories.AddRange (o.categories);
		}

		public string Action { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }
		string dataString;
		public string DataString { get => dataString ?? Data?.ToString (); set => dataString = value; }
		public string Type { get; set; }
		public string Package { get; set; }

		readonly List<string> categories = new List<string> ();
		public ICollection<string> Categories => categories;

		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public virtual Intent AddCategory (string category) { categories.Add (category); return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
		public virtual Intent SetPackage (string packageName) { Package = packageName; return this; }
		public virtual Intent SetComponent (ComponentName component) { Component = component; return this; }
		public virtual Intent SetClass (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); return this; }
		public virtual bool HasCategory (string category) => categories.Contains (category);

		public virtual Bundle Extras => extras == null ? null : new Bundle (extras);
		Bundle E => extras ?? (extras = new Bundle ());

		public virtual bool HasExtra (string name) => extras != null && extras.ContainsKey (name);
		public virtual Intent PutExtras (Bundle bundle) { if (bundle != null) E.PutAll (bundle); return this; }
		public virtual Intent PutExtras (Intent src) { if (src?.extras != null) E.PutAll (src.extras); return this; }
		public virtual Intent ReplaceExtras (Bundle bundle) { extras = bundle == null ? null : new Bundle (bundle); return this; }
		public virtual void RemoveExtra (string name) => extras?.Remove (name);

		public virtual Intent PutExtra (string name, string value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, long value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, bool value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, double value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, float value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, Bundle value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, string [] value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, int [] value) { E.PutValue (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable value) { E.PutValue (name, value); return this; }
		public virtual Intent PutStringArrayListExtra (string name, IList<string> value) { E.PutValue (name, value); return this; }

		public virtual string GetStringExtra (string name) => extras?.GetValue<string> (name, null);
		public virtual int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetValue (name, defaultValue);
		public virtual long GetLongExtra (string name, long defaultValue) => extras == null ? defaultValue : extras.GetValue (name, defaultValue);
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetValue (name, defaultValue);
		public virtual double GetDoubleExtra (string name, double defaultValue) => extras == null ? defaultValue : extras.GetValue (name, defaultValue);
		public virtual float GetFloatExtra (string name, float defaultValue) => extras == null ? defaultValue : extras.GetValue (name, defaultValue);
		public virtual Bundle GetBundleExtra (string name) => extras?.GetValue<Bundle> (name, null);
		public virtual string [] GetStringArrayExtra (string name) => extras?.GetValue<string []> (name, null);
		public virtual int [] GetIntArrayExtra (string name) => extras?.GetValue<int []> (name, null);
		public virtual IList<string> GetStringArrayListExtra (string name) => extras?.GetValue<IList<string>> (name, null);
		public virtual Java.Lang.Object GetParcelableExtra (string name) => extras?.Get (name) as Java.Lang.Object;

		/// <summary>
		/// The target intent itself is returned, so no chooser appears. Android wraps the target in
		/// a new intent with the chooser action and the given title.
		/// </summary>
		public static Intent CreateChooser (Intent target, string title) => target;
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }
		public IntentFilter (string action) { AddAction (action); }

		public void AddAction (string action) { if (action != null) actions.Add (action); }
		/// <summary>
		/// The category is dropped and never recorded. Android's IntentFilter stores categories and
		/// uses them when matching intents.
		/// </summary>
		public void AddCategory (string category) { }
		public bool HasAction (string action) => actions.Contains (action);
		public int CountActions () => actions.Count;
		public string GetAction (int index) => actions [index];
		public int Priority { get; set; }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
		public string Icon { get; set; }
		public bool DirectBootAware { get; set; }
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	public partial interface IDialogInterfaceOnDismissListener : IJavaObject
	{
		void OnDismiss (IDialogInterface dialog);
	}

	[Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw = true)]
	public partial interface IDialogInterfaceOnCancelListener : IJavaObject
	{
		void OnCancel (IDialogInterface dialog);
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	[Register ("android/content/SharedPreferences", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferences : IJavaObject
	{
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
		ICollection<string> GetStringSet (string key, ICollection<string> defValues);
	}

	[Register ("android/content/SharedPreferences$Editor", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		void Apply ();
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values);
		ISharedPreferencesEditor Remove (string key);
	}

	// One preferences file of the app, kept as JSON under the host's data directory.
	sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();

		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		SharedPreferences (string path)
		{
			this.path = path;
			if (!File.Exists (path))
				return;
			// The values are read from a JSON file, whereas Android uses XML that records each
			// value's type. Here the type is inferred: whole numbers within int range load as int,
			// larger ones as long, and other numbers as float.
			using var doc = JsonDocument.Parse (File.ReadAllText (path));
			foreach (var p in doc.RootElement.EnumerateObject ())
				values [p.Name] = p.Value.ValueKind switch {
					JsonValueKind.True => true,
					JsonValueKind.False => false,
					JsonValueKind.Number => p.Value.TryGetInt64 (out var l) ? (l >= int.MinValue && l <= int.MaxValue ? (object) (int) l : l) : (object) p.Value.GetSingle (),
					JsonValueKind.Array => p.Value.EnumerateArray ().Select (e => e.GetString ()).ToList (),
					_ => p.Value.GetString (),
				};
		}

		internal static SharedPreferences Open (string name)
		{
			lock (open) {
				var path = Path.Combine (ActivityHost.DataDirectory, "shared_prefs", (name ?? ActivityHost.PackageName + "_preferences") + ".json");
				if (!open.TryGetValue (path, out var p))
					open [path] = p = new SharedPreferences (path);
				return p;
			}
		}

		/// <summary>
		/// If the stored value has another type, this tries Convert.ChangeType and returns the
		/// default when that fails. Android throws ClassCastException on a type mismatch, for
		/// example GetInt on a key that holds a string.
		/// </summary>
		T Get<T> (string key, T def)
		{
			lock (values) {
				if (key != null && values.TryGetValue (key, out var v)) {
					if (v is T t)
						return t;
					try { return (T) Convert.ChangeType (v, typeof (T)); } catch { }
				}
				return def;
			}
		}

		public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object> (values); } }
		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public ISharedPreferencesEditor Edit () => new Editor (this);
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public long GetLong (string key, long defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);
		public ICollection<string> GetStringSet (string key, ICollection<string> defValues) => Get<ICollection<string>> (key, defValues);

		void Save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			lock (values)
				File.WriteAllText (path, JsonSerializer.Serialize (values));
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly object removed = new object ();
			bool clear;

			public Editor (SharedPreferences owner) { this.owner = owner; }

			/// <summary>
			/// This writes the file synchronously before returning. Android's Apply updates memory
			/// at once and writes to disk in the background.
			/// </summary>
			public void Apply () => Commit ();

			public bool Commit ()
			{
				lock (owner.values) {
					if (clear)
						owner.values.Clear ();
					foreach (var kv in changes)
						if (kv.Value == removed)
							owner.values.Remove (kv.Key);
						else
							owner.values [kv.Key] = kv.Value;
				}
				owner.Save ();
				// This always returns true, and a failed write throws from Save instead. Android's
				// Commit returns false when the write fails.
				return true;
			}

			ISharedPreferencesEditor Put (string key, object value) { changes [key] = value ?? removed; return this; }
			public ISharedPreferencesEditor Clear () { clear = true; return this; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values) => Put (key, values == null ? null : new List<string> (values));
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);
		}
	}
}

namespace Android.Preferences
{
	using Android.Content;

	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context) => SharedPreferences.Open (null);
	}
}
