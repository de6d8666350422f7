// Stand-in for the Android host (Mono.Android): Android's own part in running an app. It creates the
// app's Application class and its MainLauncher activity, keeps the activity stack, runs each
// lifecycle callback in Android's order (on the UI loop, after the caller's own code returns),
// delivers broadcasts, shows dialogs and toasts, and lets the host program print the screen and
// tap, type and go back as a user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	// A screen that prints and handles taps itself (a Xamarin.Forms activity does).
	public partial interface IHostScreen
	{
		void WriteScreen (TextWriter writer, string indent);
		bool Tap (string name);
		bool Type (string name, string text);
	}

	public static partial class ActivityHost
	{
		public static HostLoop Loop { get; } = new HostLoop ();
		public static Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources ();
		public static string PackageName { get; set; } = "com.dalsalor.host";
		public static Assembly AppAssembly { get; private set; }
		public static Application Application { get; private set; } = new Application ();
		public static TextWriter Output { get; set; } = Console.Out;

		static string dataDirectory;

		// Files, preferences and databases of the app: $ANDROID_HOST_DATA, else a folder per package.
		public static string DataDirectory {
			get => dataDirectory ?? System.Environment.GetEnvironmentVariable ("ANDROID_HOST_DATA")
				?? Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "AndroidHost", PackageName);
			set => dataDirectory = value;
		}

		static readonly List<Activity> stack = new List<Activity> ();
		static readonly List<Dialog> dialogs = new List<Dialog> ();
		static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();

		// System services by name (Context.GetSystemService); a part adds its own from a static
		// field initializer in its partial ActivityHost file (made on first use, so the order of
		// the initializers across files does not matter).
		static Dictionary<string, Func<Context, object>> systemServices;
		public static Dictionary<string, Func<Context, object>> SystemServices => systemServices ?? (systemServices = new Dictionary<string, Func<Context, object>> ());

		internal static View FocusedView { get; set; }

		// Starts posted and not yet run: an activity that finishes meanwhile leaves the screen to them.
		static int pendingStarts;

		public static IReadOnlyList<Activity> Activities => stack.ToList ();
		public static Activity CurrentActivity => stack.LastOrDefault (a => !a.IsFinishing) ?? stack.LastOrDefault ();
		public static IReadOnlyList<Dialog> Dialogs => dialogs.ToList ();
		public static string LastToast { get; private set; }

		// True once the app has started and its last activity has finished.
		public static bool IsClosed { get; private set; }

		// Starts the app in the head assembly as Android would from the launcher.
		// A launch starts afresh (a test may launch several times in one process).
		public static void Launch (Assembly head)
		{
			Loop.Attach ();
			Loop.Clear ();
			stack.Clear ();
			dialogs.Clear ();
			lock (receivers)
				receivers.Clear ();
			services.Clear ();
			pendingStarts = 0;
			IsClosed = false;
			LastToast = null;
			FocusedView = null;
			Application = new Application ();
			AppAssembly = head;
			Resources.Load (head);
			ReadManifest (head);
			// Android gives the app its files dir as SpecialFolder.Personal (.NET on Linux reads XDG_DOCUMENTS_DIR).
			System.Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", Directory.CreateDirectory (Path.Combine (DataDirectory, "files")).FullName);
			// A device's culture is its locale's and can be changed; with no locale in the environment .NET gives the read-only invariant one.
			if (System.Globalization.CultureInfo.CurrentCulture.IsReadOnly)
				System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CurrentCulture = (System.Globalization.CultureInfo) System.Globalization.CultureInfo.CurrentCulture.Clone ();
			var appType = head.GetTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && t.GetCustomAttribute<ApplicationAttribute> () != null);
			if (appType != null)
				Application = (Application) Create (appType);
			Application.OnCreate ();
			var launcher = head.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			if (launcher == null)
				throw new InvalidOperationException ($"{head.GetName ().Name} has no [Activity (MainLauncher = true)]");
			var intent = new Intent (Application, launcher) { Action = Intent.ActionMain };
			intent.AddCategory (Intent.CategoryLauncher);
			intent.AddFlags (ActivityFlags.NewTask);
			StartActivity (Application, intent, -1);
			Loop.RunUntilIdle (TimeSpan.FromMilliseconds (100), TimeSpan.FromSeconds (10));
		}

		static void ReadManifest (Assembly head)
		{
			using var s = head.GetManifestResourceStream (Android.Content.Res.Resources.ResourcePrefix + "AndroidManifest.xml");
			if (s == null)
				return;
			var root = XDocument.Load (s).Root;
			var package = (string) root.Attribute ("package");
			if (!string.IsNullOrEmpty (package))
				PackageName = package;
			var android = Android.Content.Res.Resources.AndroidNs;
			VersionName = (string) root.Attribute (android + "versionName") ?? VersionName;
			VersionCode = (string) root.Attribute (android + "versionCode") ?? VersionCode;
			AppLabel = Resources.Resolve ((string) root.Element ("application")?.Attribute (android + "label"));
		}

		// The app's manifest values (android:versionName, android:versionCode, the application's label).
		public static string VersionName { get; private set; } = "1.0";
		public static string VersionCode { get; private set; } = "1";
		public static string AppLabel { get; private set; }

		static object Create (Type type)
		{
			var handleCtor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (Android.Runtime.JniHandleOwnership) }, null);
			if (type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null) == null && handleCtor != null)
				return handleCtor.Invoke (new object [] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer });
			return Activator.CreateInstance (type, true);
		}

		static System.Type ResolveActivity (Intent intent)
		{
			var component = intent.Component;
			if (component?.Type != null)
				return component.Type;
			var types = AppAssembly?.GetTypes () ?? System.Type.EmptyTypes;
			if (component?.ClassName != null)
				return types.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t)
					&& (t.FullName == component.ClassName || t.GetCustomAttribute<ActivityAttribute> ()?.Name == component.ClassName));
			if (intent.Action != null)
				return types.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t)
					&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions != null && f.Actions.Contains (intent.Action) && DataMatches (f, intent.DataString)));
			return null;
		}

		// As Android's intent filters: a filter naming a scheme, host or path prefix takes only data that has them;
		// one naming none takes only an intent without a URI.
		static bool DataMatches (IntentFilterAttribute f, string data)
		{
			if (f.DataScheme == null && f.DataSchemes == null)
				return string.IsNullOrEmpty (data) || f.DataMimeType != null || f.DataMimeTypes != null;
			if (!System.Uri.TryCreate (data, UriKind.Absolute, out var uri))
				return false;
			bool In (string one, string [] many, string value) => one == null && many == null
				|| string.Equals (one, value, StringComparison.OrdinalIgnoreCase) || many?.Contains (value, StringComparer.OrdinalIgnoreCase) == true;
			var prefixes = (f.DataPathPrefixes ?? System.Array.Empty<string> ()).Append (f.DataPathPrefix).Where (p => p != null).ToList ();
			return In (f.DataScheme, f.DataSchemes, uri.Scheme) && In (f.DataHost, f.DataHosts, uri.Host)
				&& (prefixes.Count == 0 || prefixes.Any (p => uri.AbsolutePath.StartsWith (p, StringComparison.Ordinal)));
		}

		internal static void StartActivity (Context from, Intent intent, int requestCode)
		{
			var type = ResolveActivity (intent);
			if (type == null) {
				// An intent for another app (browser, dialer, mail ...): shown, not run.
				Output.WriteLine ($"[intent] {intent.Action} {intent.DataString}".TrimEnd ());
				return;
			}
			var caller = from as Activity;
			var copy = new Intent (intent);
			System.Threading.Interlocked.Increment (ref pendingStarts);
			Loop.Post (() => DoStart (caller, type, copy, requestCode));
		}

		static void DoStart (Activity caller, System.Type type, Intent intent, int requestCode)
		{
			System.Threading.Interlocked.Decrement (ref pendingStarts);
			// A start from another thread may come after the last activity finished: the app runs again.
			IsClosed = false;
			var attr = type.GetCustomAttribute<ActivityAttribute> ();
			var mode = attr?.LaunchMode ?? LaunchMode.Multiple;
			var top = stack.LastOrDefault ();
			var existing = stack.LastOrDefault (a => a.GetType () == type && !a.IsFinishing);
			bool clearTask = intent.Flags.HasFlag (ActivityFlags.ClearTask) && intent.Flags.HasFlag (ActivityFlags.NewTask);

			// An instance that is already there gets the intent instead of a new one.
			if (existing != null && !clearTask && (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
					|| intent.Flags.HasFlag (ActivityFlags.ClearTop) && (mode == LaunchMode.SingleTop || intent.Flags.HasFlag (ActivityFlags.SingleTop))
					|| existing == top && (mode == LaunchMode.SingleTop || intent.Flags.HasFlag (ActivityFlags.SingleTop)))) {
				top?.HostPause ();
				foreach (var a in stack.Skip (stack.IndexOf (existing) + 1).ToList ())
					Destroy (a);
				existing.HostPause ();
				existing.HostNewIntent (intent);
				existing.Intent = intent;
				existing.HostResume ();
				return;
			}

			var gone = new List<Activity> ();
			if (clearTask)
				gone.AddRange (stack);
			else if (existing != null && intent.Flags.HasFlag (ActivityFlags.ClearTop))
				gone.AddRange (stack.Skip (stack.IndexOf (existing)));

			top?.HostPause ();
			var activity = (Activity) Create (type);
			activity.Intent = intent;
			activity.RequestCode = requestCode;
			activity.Caller = requestCode >= 0 ? caller : null;
			if (attr?.Label != null)
				activity.Title = Resources.Resolve (attr.Label);
			stack.Add (activity);
			activity.HostCreate (null);
			if (activity.IsFinishing) {
				// Finish () in OnCreate: the activity never shows; the one it started (if any) does.
				Destroy (activity);
				if (top != null && !top.IsFinishing && pendingStarts == 0)
					top.HostResume ();
				return;
			}
			activity.HostResume ();
			RefreshOptionsMenu (activity);
			if (top != null && !top.IsFinishing && !gone.Contains (top)) {
				top.HostStop ();
				if (top.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true || top.Intent?.Flags.HasFlag (ActivityFlags.NoHistory) == true)
					Destroy (top);
			}
			foreach (var a in gone)
				Destroy (a);
		}

		static void Destroy (Activity a)
		{
			stack.Remove (a);
			a.HostDestroy ();
			foreach (var d in dialogs.Where (d => d.Context == a).ToList ())
				dialogs.Remove (d);
		}

		internal static void Finish (Activity activity)
		{
			if (activity.IsFinishing)
				return;
			activity.IsFinishing = true;
			Loop.Post (() => DoFinish (activity));
		}

		internal static void FinishAll ()
		{
			foreach (var a in stack.ToList ())
				Finish (a);
		}

		static void DoFinish (Activity activity)
		{
			if (!stack.Contains (activity))
				return;
			if (stack.LastOrDefault () != activity) {
				Destroy (activity);
				return;
			}
			activity.HostPause ();
			stack.Remove (activity);
			var next = stack.LastOrDefault (a => !a.IsFinishing);
			if (next != null) {
				if (activity.Caller == next && activity.RequestCode >= 0)
					next.HostActivityResult (activity.RequestCode, activity.ResultCode, activity.ResultData);
				if (pendingStarts == 0) {
					next.HostResume ();
					RefreshOptionsMenu (next);
				}
			}
			Destroy (activity);
			// A start on its way (FinishAffinity, then StartActivity) still happens, as on Android.
			if (stack.Count == 0)
				Loop.Post (() => {
					if (stack.Count == 0 && pendingStarts == 0) {
						IsClosed = true;
						Output.WriteLine ("[app closed]");
					}
				});
		}

		// The back key: the top dialog first, else the current activity.
		public static void Back ()
		{
			var dialog = dialogs.LastOrDefault ();
			if (dialog != null)
				dialog.OnBackPressed ();
			else
				CurrentActivity?.OnBackPressed ();
		}

		internal static void RefreshOptionsMenu (Activity activity)
		{
			var menu = new HostMenu ();
			if (activity.OnCreateOptionsMenu (menu) && activity.OnPrepareOptionsMenu (menu))
				activity.OptionsMenu = menu;
			else
				activity.OptionsMenu = null;
		}

		internal static void ShowDialog (Dialog dialog)
		{
			dialogs.Remove (dialog);
			dialogs.Add (dialog);
		}

		internal static void DismissDialog (Dialog dialog) => dialogs.Remove (dialog);

		internal static void ShowToast (string text)
		{
			LastToast = text;
			Output.WriteLine ("[toast] " + text);
		}

		internal static object GetSystemService (Context context, string name) =>
			SystemServices.TryGetValue (name, out var f) ? f (context) : null;

		internal static Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((receiver, filter));
			return null;
		}

		internal static void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (r => r.Receiver == receiver);
		}

		// A broadcast reaches the receivers registered for its action and the app's receivers
		// declared with an [IntentFilter] for it (or named by the intent), on the UI loop.
		internal static void SendBroadcast (Context context, Intent intent)
		{
			var copy = new Intent (intent);
			Loop.Post (() => {
				var targets = new List<BroadcastReceiver> ();
				if (copy.Component?.Type != null && typeof (BroadcastReceiver).IsAssignableFrom (copy.Component.Type))
					targets.Add ((BroadcastReceiver) Create (copy.Component.Type));
				else {
					lock (receivers)
						targets.AddRange (receivers.Where (r => copy.Action != null && r.Filter.HasAction (copy.Action)).Select (r => r.Receiver));
					if (copy.Action != null && AppAssembly != null)
						foreach (var t in AppAssembly.GetTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract
								&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions != null && f.Actions.Contains (copy.Action))))
							targets.Add ((BroadcastReceiver) Create (t));
				}
				foreach (var r in targets)
					r.OnReceive (context, copy);
			});
		}

		internal static ComponentName StartService (Context context, Intent intent)
		{
			var type = intent.Component?.Type;
			if (type == null || !typeof (Service).IsAssignableFrom (type))
				return null;
			Loop.Post (() => {
				if (!services.TryGetValue (type, out var service)) {
					services [type] = service = (Service) Create (type);
					service.OnCreate ();
				}
				service.HostStartCommand (intent);
			});
			return intent.Component;
		}

		internal static bool StopService (Intent intent)
		{
			var type = intent.Component?.Type;
			return type != null && services.TryGetValue (type, out var s) && StopService (s);
		}

		internal static bool StopService (Service service)
		{
			if (!services.Remove (service.GetType ()))
				return false;
			Loop.Post (service.OnDestroy);
			return true;
		}

		// ---- the screen as text, and the user's taps and typing ----

		public static void WriteScreen (TextWriter w)
		{
			var activity = CurrentActivity;
			if (activity == null) {
				w.WriteLine (IsClosed ? "(the app has closed)" : "(no activity)");
				return;
			}
			w.WriteLine ($"{activity.GetType ().Name}{(string.IsNullOrEmpty (activity.Title) ? "" : " \"" + activity.Title + "\"")}");
			if (activity is IHostScreen screen)
				screen.WriteScreen (w, "  ");
			else if (activity.ContentView != null)
				WriteView (w, activity.ContentView, "  ");
			var menu = activity.OptionsMenu;
			if (menu != null && menu.HasVisibleItems) {
				w.WriteLine ("  menu");
				foreach (var item in menu.Items.Where (i => i.IsVisible))
					w.WriteLine ($"    {Describe (item)}");
			}
			foreach (var d in dialogs) {
				w.WriteLine ($"  dialog {d.GetType ().Name}{(d.Title == null ? "" : " \"" + d.Title + "\"")}");
				if (d.HostMessage != null)
					w.WriteLine ($"    \"{d.HostMessage}\"");
				if (d.ContentView != null)
					WriteView (w, d.ContentView, "    ");
				foreach (var b in d.HostButtons)
					w.WriteLine ($"    Button \"{b.Text}\"");
			}
		}

		static string Describe (IMenuItem item)
		{
			var id = Inflater.IdName (item.ItemId);
			return $"{(id == null ? "" : id + " ")}MenuItem \"{item.TitleText}\"{(item.IsEnabled ? "" : " [disabled]")}";
		}

		public static string IdName (View v) => Inflater.IdName (v.Id) ?? v.HostIdName;

		public static void WriteView (TextWriter w, View v, string indent)
		{
			var id = v.Id != View.NoId ? IdName (v) : null;
			var text = v.HostText;
			var line = $"{indent}{(id == null ? "" : id + " ")}{v.GetType ().Name}";
			if (text != null)
				line += " \"" + text.Replace ("\n", "\\n") + "\"";
			if (v.Visibility != ViewStates.Visible)
				line += v.Visibility == ViewStates.Gone ? " [gone]" : " [invisible]";
			else if (!v.Enabled)
				line += " [disabled]";
			w.WriteLine (line);
			if (v.Visibility != ViewStates.Visible)
				return;
			foreach (var c in v.HostChildren)
				WriteView (w, c, indent + "  ");
		}

		// The visible view with the id name, else the one whose text is the name.
		public static View FindView (View root, string name)
		{
			if (root == null)
				return null;
			bool Shown (View x) { for (var p = x; p != null; p = p.Parent as View) if (p.Visibility != ViewStates.Visible) return false; return true; }
			return root.Find (x => Shown (x) && x.Id != View.NoId && IdName (x) == name)
				?? root.Find (x => Shown (x) && x.Enabled && x is TextView t && string.Equals (t.Text?.Trim (), name, StringComparison.Ordinal))
				?? root.Find (x => Shown (x) && x is TextView t && string.Equals (t.Text?.Trim (), name, StringComparison.Ordinal))
				?? root.Find (x => Shown (x) && x is TextView t && string.Equals (t.Text?.Trim (), name, StringComparison.OrdinalIgnoreCase))
				?? root.Find (x => Shown (x) && x.ContentDescription == name)
				?? root.Find (x => Shown (x) && x is TextView t && string.IsNullOrEmpty (t.Text) && t.Hint == name);
		}

		public static bool Tap (string name)
		{
			var dialog = dialogs.LastOrDefault ();
			if (dialog != null) {
				var b = dialog.HostButtons.FirstOrDefault (x => string.Equals (x.Text, name, StringComparison.OrdinalIgnoreCase));
				if (b.Tap != null) {
					b.Tap ();
					return true;
				}
				var dv = FindView (dialog.ContentView, name);
				if (dv != null)
					return TapView (dv);
				return false;
			}
			var activity = CurrentActivity;
			if (activity == null)
				return false;
			if (activity is IHostScreen screen && screen.Tap (name))
				return true;
			var v = FindView (activity.ContentView, name);
			if (v != null)
				return TapView (v);
			var item = activity.OptionsMenu?.Items.FirstOrDefault (i => i.IsVisible && (Inflater.IdName (i.ItemId) == name || string.Equals (i.TitleText, name, StringComparison.OrdinalIgnoreCase)));
			if (item != null) {
				if (item.IsEnabled)
					activity.OnOptionsItemSelected (item);
				return true;
			}
			return false;
		}

		// A tap on a view: disabled views ignore it; otherwise the view (or the nearest clickable
		// parent) is clicked.
		public static bool TapView (View v)
		{
			if (!v.Enabled)
				return true;
			if (v.Focusable)
				v.RequestFocus ();
			for (var x = v; x != null; x = x.Parent as View)
				if (x.PerformClick ())
					return true;
			return true;
		}

		public static bool Type (string name, string text)
		{
			var dialog = dialogs.LastOrDefault ();
			var root = dialog != null ? dialog.ContentView : CurrentActivity?.ContentView;
			if (dialog == null && CurrentActivity is IHostScreen screen && screen.Type (name, text))
				return true;
			var found = FindView (root, name);
			// A field made of several views (a label and its edit text) takes the text in its edit text.
			if (found is ViewGroup group)
				found = group.Find (x => x is EditText);
			if (found is TextView tv) {
				tv.RequestFocus ();
				tv.Text = text;
				return true;
			}
			return false;
		}
	}

	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}

	public partial class Service
	{
		int startId;

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		internal void HostStartCommand (Intent intent) => OnStartCommand (intent, 0, ++startId);
	}
}
