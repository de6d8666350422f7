// Stand-in for Xamarin.Essentials on the Android host: preferences kept in the app's shared
// preferences file, main-thread work on the host's UI loop, the device's facts, and the calls that
// hand over to another app (browser, dialer, mail, maps, share), which the host shows as intents.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Essentials
{
	public static partial class Platform
	{
		public static Activity CurrentActivity => ActivityHost.CurrentActivity;
		public static Context AppContext => ActivityHost.Application;

		/// <summary>
		/// Does nothing here. In Xamarin.Essentials, Init records the application and activity for
		/// later calls; in this stub, CurrentActivity and AppContext read ActivityHost directly, so
		/// they work without Init.
		/// </summary>
		public static void Init (Application application) { }
		public static void Init (Activity activity, Bundle bundle) { }

		/// <summary>
		/// Empty here, while Xamarin.Essentials completes pending permission requests with these
		/// results; in this stub no request is ever pending, since every request returns Granted at
		/// once.
		/// </summary>
		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, Android.Content.PM.Permission [] grantResults) { }
	}

	public static partial class Preferences
	{
		static ISharedPreferences Store (string sharedName) =>
			ActivityHost.Application.GetSharedPreferences (sharedName ?? ActivityHost.PackageName + ".xamarinessentials", FileCreationMode.Private);

		public static bool ContainsKey (string key) => ContainsKey (key, null);
		public static bool ContainsKey (string key, string sharedName) => Store (sharedName).Contains (key);
		public static void Remove (string key) => Remove (key, null);
		public static void Remove (string key, string sharedName) => Store (sharedName).Edit ().Remove (key).Commit ();
		public static void Clear () => Clear (null);
		public static void Clear (string sharedName) => Store (sharedName).Edit ().Clear ().Commit ();

		public static string Get (string key, string defaultValue) => Get (key, defaultValue, null);
		public static bool Get (string key, bool defaultValue) => Get (key, defaultValue, null);
		public static int Get (string key, int defaultValue) => Get (key, defaultValue, null);
		public static double Get (string key, double defaultValue) => Get (key, defaultValue, null);
		public static float Get (string key, float defaultValue) => Get (key, defaultValue, null);
		public static long Get (string key, long defaultValue) => Get (key, defaultValue, null);
		public static DateTime Get (string key, DateTime defaultValue) => Get (key, defaultValue, null);

		public static void Set (string key, string value) => Set (key, value, null);
		public static void Set (string key, bool value) => Set (key, value, null);
		public static void Set (string key, int value) => Set (key, value, null);
		public static void Set (string key, double value) => Set (key, value, null);
		public static void Set (string key, float value) => Set (key, value, null);
		public static void Set (string key, long value) => Set (key, value, null);
		public static void Set (string key, DateTime value) => Set (key, value, null);

		public static string Get (string key, string defaultValue, string sharedName) => Store (sharedName).GetString (key, defaultValue);
		public static bool Get (string key, bool defaultValue, string sharedName) => Store (sharedName).GetBoolean (key, defaultValue);
		public static int Get (string key, int defaultValue, string sharedName) => Store (sharedName).GetInt (key, defaultValue);
		public static float Get (string key, float defaultValue, string sharedName) => Store (sharedName).GetFloat (key, defaultValue);
		public static long Get (string key, long defaultValue, string sharedName) => Store (sharedName).GetLong (key, defaultValue);

		// Doubles are kept as text, dates as their binary form, as the Android implementation does.
		public static double Get (string key, double defaultValue, string sharedName)
		{
			var s = Store (sharedName).GetString (key, null);
			return s != null && double.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : defaultValue;
		}

		public static DateTime Get (string key, DateTime defaultValue, string sharedName) =>
			Store (sharedName).Contains (key) ? DateTime.FromBinary (Store (sharedName).GetLong (key, defaultValue.ToBinary ())) : defaultValue;

		public static void Set (string key, string value, string sharedName)
		{
			var editor = Store (sharedName).Edit ();
			if (value == null)
				editor.Remove (key);
			else
				editor.PutString (key, value);
			editor.Commit ();
		}

		public static void Set (string key, bool value, string sharedName) => Store (sharedName).Edit ().PutBoolean (key, value).Commit ();
		public static void Set (string key, int value, string sharedName) => Store (sharedName).Edit ().PutInt (key, value).Commit ();
		public static void Set (string key, float value, string sharedName) => Store (sharedName).Edit ().PutFloat (key, value).Commit ();
		public static void Set (string key, long value, string sharedName) => Store (sharedName).Edit ().PutLong (key, value).Commit ();
		public static void Set (string key, double value, string sharedName) => Store (sharedName).Edit ().PutString (key, value.ToString (CultureInfo.InvariantCulture)).Commit ();
		public static void Set (string key, DateTime value, string sharedName) => Store (sharedName).Edit ().PutLong (key, value.ToBinary ()).Commit ();
	}

	public static partial class MainThread
	{
		public static bool IsMainThread => ActivityHost.Loop.IsLoopThread;

		public static void BeginInvokeOnMainThread (Action action)
		{
			if (IsMainThread)
				action ();
			else
				ActivityHost.Loop.Post (action);
		}

		public static Task InvokeOnMainThreadAsync (Action action) =>
			InvokeOnMainThreadAsync (() => { action (); return true; });

		public static Task<T> InvokeOnMainThreadAsync<T> (Func<T> func)
		{
			if (IsMainThread)
				return Task.FromResult (func ());
			var tcs = new TaskCompletionSource<T> ();
			ActivityHost.Loop.Post (() => {
				try { tcs.SetResult (func ()); } catch (Exception e) { tcs.SetException (e); }
			});
			return tcs.Task;
		}

		public static Task InvokeOnMainThreadAsync (Func<Task> funcTask) => InvokeOnMainThreadAsync (async () => { await funcTask (); return true; });

		public static Task<T> InvokeOnMainThreadAsync<T> (Func<Task<T>> funcTask) => InvokeOnMainThreadAsync<Task<T>> (funcTask).Unwrap ();
	}

	public enum NetworkAccess
	{
		Unknown = 0,
		None = 1,
		Local = 2,
		ConstrainedInternet = 3,
		Internet = 4,
	}

	public enum ConnectionProfile
	{
		Unknown = 0,
		Bluetooth = 1,
		Cellular = 2,
		Ethernet = 3,
		WiFi = 4,
	}

	public partial class ConnectivityChangedEventArgs : EventArgs
	{
		public ConnectivityChangedEventArgs (NetworkAccess access, IEnumerable<ConnectionProfile> connectionProfiles)
		{
			NetworkAccess = access;
			ConnectionProfiles = connectionProfiles;
		}

		public NetworkAccess NetworkAccess { get; }
		public IEnumerable<ConnectionProfile> ConnectionProfiles { get; }
	}

	// The host machine's network: the device is on Wi-Fi with internet access.
	public static partial class Connectivity
	{
		public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
		public static IEnumerable<ConnectionProfile> ConnectionProfiles => new [] { ConnectionProfile.WiFi };

		/// <summary>
		/// Never raised in this stub, unlike Xamarin.Essentials, which raises it when network
		/// access or connection profiles change.
		/// </summary>
		public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

	}

	public enum PermissionStatus
	{
		Unknown = 0,
		Denied = 1,
		Disabled = 2,
		Granted = 3,
		Restricted = 4,
	}

	// The user of the host grants what an app asks for.
	public static partial class Permissions
	{
		public static Task<PermissionStatus> CheckStatusAsync<TPermission> () where TPermission : BasePermission, new () => new TPermission ().CheckStatusAsync ();
		public static Task<PermissionStatus> RequestAsync<TPermission> () where TPermission : BasePermission, new () => new TPermission ().RequestAsync ();
		public static bool ShouldShowRationale<TPermission> () where TPermission : BasePermission, new () => new TPermission ().ShouldShowRationale ();

		public abstract partial class BasePermission
		{
			public virtual Task<PermissionStatus> CheckStatusAsync () => Task.FromResult (PermissionStatus.Granted);
			public virtual Task<PermissionStatus> RequestAsync () => Task.FromResult (PermissionStatus.Granted);
			/// <summary>
			/// Empty here, whereas Xamarin.Essentials throws PermissionException when the
			/// permission is not declared in the app manifest; ShouldShowRationale is likewise
			/// fixed at false instead of asking the current activity.
			/// </summary>
			public virtual void EnsureDeclared () { }
			public virtual bool ShouldShowRationale () => false;
		}

		public partial class LocationWhenInUse : BasePermission { }
		public partial class LocationAlways : BasePermission { }
		public partial class Camera : BasePermission { }
		public partial class StorageRead : BasePermission { }
		public partial class StorageWrite : BasePermission { }
		public partial class Phone : BasePermission { }
	}

	public static partial class AppInfo
	{
		public static string PackageName => ActivityHost.PackageName;
		public static string Name => ActivityHost.AppLabel ?? ActivityHost.PackageName;
		public static string VersionString => ActivityHost.VersionName;
		public static Version Version => Version.TryParse (VersionString, out var v) ? v : new Version (0, 0);
		public static string BuildString => ActivityHost.VersionCode;
		public static void ShowSettingsUI () => ActivityHost.Output.WriteLine ("[intent] android.settings.APPLICATION_DETAILS_SETTINGS package:" + PackageName);
	}

	public static partial class VersionTracking
	{
		/// <summary>
		/// Records nothing, unlike Xamarin.Essentials, which stores the version and build history
		/// in preferences; only CurrentVersion and CurrentBuild exist here.
		/// </summary>
		public static void Track () { }
		public static string CurrentVersion => AppInfo.VersionString;
		public static string CurrentBuild => AppInfo.BuildString;
	}

	public readonly partial struct DevicePlatform : IEquatable<DevicePlatform>
	{
		readonly string name;

		DevicePlatform (string name) { this.name = name; }

		public static DevicePlatform Android { get; } = new DevicePlatform ("Android");
		public static DevicePlatform iOS { get; } = new DevicePlatform ("iOS");
		public static DevicePlatform macOS { get; } = new DevicePlatform ("macOS");
		public static DevicePlatform tvOS { get; } = new DevicePlatform ("tvOS");
		public static DevicePlatform Tizen { get; } = new DevicePlatform ("Tizen");
		public static DevicePlatform UWP { get; } = new DevicePlatform ("UWP");
		public static DevicePlatform watchOS { get; } = new DevicePlatform ("watchOS");
		public static DevicePlatform Unknown { get; } = new DevicePlatform ("Unknown");

		public static DevicePlatform Create (string devicePlatform) => new DevicePlatform (devicePlatform);
		public bool Equals (DevicePlatform other) => string.Equals (name, other.name, StringComparison.Ordinal);
		public override bool Equals (object obj) => obj is DevicePlatform other && Equals (other);
		public override int GetHashCode () => name == null ? 0 : name.GetHashCode ();
		public override string ToString () => name ?? string.Empty;
		public static bool operator == (DevicePlatform left, DevicePlatform right) => left.Equals (right);
		public static bool operator != (DevicePlatform left, DevicePlatform right) => !left.Equals (right);
	}

	public readonly partial struct DeviceIdiom : IEquatable<DeviceIdiom>
	{
		readonly string name;

		DeviceIdiom (string name) { this.name = name; }

		public static DeviceIdiom Phone { get; } = new DeviceIdiom ("Phone");
		public static DeviceIdiom Tablet { get; } = new DeviceIdiom ("Tablet");
		public static DeviceIdiom Desktop { get; } = new DeviceIdiom ("Desktop");
		public static DeviceIdiom TV { get; } = new DeviceIdiom ("TV");
		public static DeviceIdiom Watch { get; } = new DeviceIdiom ("Watch");
		public static DeviceIdiom Unknown { get; } = new DeviceIdiom ("Unknown");

		public bool Equals (DeviceIdiom other) => string.Equals (name, other.name, StringComparison.Ordinal);
		public override bool Equals (object obj) => obj is DeviceIdiom other && Equals (other);
		public override int GetHashCode () => name == null ? 0 : name.GetHashCode ();
		public override string ToString () => name ?? string.Empty;
		public static bool operator == (DeviceIdiom left, DeviceIdiom right) => left.Equals (right);
		public static bool operator != (DeviceIdiom left, DeviceIdiom right) => !left.Equals (right);
	}

	public enum DeviceType
	{
		Unknown = 0,
		Physical = 1,
		Virtual = 2,
	}

	public static partial class DeviceInfo
	{
		public static string Model => Build.Model;
		public static string Manufacturer => Build.Manufacturer;
		/// <summary>
		/// Returns the model, whereas Xamarin.Essentials reads the device name set on the device
		/// and falls back to the model only when none is set.
		/// </summary>
		public static string Name => Build.Model;
		public static string VersionString => Build.VERSION.Release;
		public static Version Version => Version.TryParse (VersionString.Contains ('.') ? VersionString : VersionString + ".0", out var v) ? v : new Version (0, 0);
		public static DevicePlatform Platform => DevicePlatform.Android;
		/// <summary>
		/// Fixed here, while Xamarin.Essentials derives the idiom from the device configuration and
		/// tells an emulator from a physical device by its build properties.
		/// </summary>
		public static DeviceIdiom Idiom => DeviceIdiom.Phone;
		public static DeviceType DeviceType => DeviceType.Virtual;
	}

	public enum DisplayOrientation
	{
		Unknown = 0,
		Portrait = 1,
		Landscape = 2,
	}

	public enum DisplayRotation
	{
		Unknown = 0,
		Rotation0 = 1,
		Rotation90 = 2,
		Rotation180 = 3,
		Rotation270 = 4,
	}

	public readonly partial struct DisplayInfo
	{
		public DisplayInfo (double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
		{
			Width = width; Height = height; Density = density; Orientation = orientation; Rotation = rotation;
		}

		public double Width { get; }
		public double Height { get; }
		public double Density { get; }
		public DisplayOrientation Orientation { get; }
		public DisplayRotation Rotation { get; }
	}

	// The host's one screen: a portrait phone of 1080 x 1920 pixels at density 2.625.
	public static partial class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo => new DisplayInfo (1080, 1920, 2.625, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
		/// <summary>
		/// Only stores the flag here; in Xamarin.Essentials, setting it adds or clears the
		/// keep-screen-on flag on the current activity's window.
		/// </summary>
		public static bool KeepScreenOn { get; set; }
	}

	public partial class FeatureNotSupportedException : NotSupportedException
	{
		public FeatureNotSupportedException () { }
		public FeatureNotSupportedException (string message) : base (message) { }
		public FeatureNotSupportedException (string message, Exception innerException) : base (message, innerException) { }
	}

	public partial class PermissionException : UnauthorizedAccessException
	{
		public PermissionException (string message) : base (message) { }
	}
}
