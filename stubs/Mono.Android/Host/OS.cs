// Stand-in for the Android host (Mono.Android): Android.OS. Bundle is a plain map of values; Handler
// and Looper post to the host's one UI loop (Android.App.ActivityHost.Loop).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/BaseBundle", DoNotGenerateAcw = true)]
	public partial class BaseBundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public virtual bool ContainsKey (string key) => key != null && values.ContainsKey (key);
		public virtual void Remove (string key) { if (key != null) values.Remove (key); }
		public virtual void Clear () => values.Clear ();
		public virtual bool IsEmpty => values.Count == 0;
		public virtual int Size () => values.Count;
		public virtual ICollection<string> KeySet () => new List<string> (values.Keys);
		public virtual object Get (string key) => key != null && values.TryGetValue (key, out var v) ? v : null;

		internal T GetValue<T> (string key, T defaultValue)
		{
			if (key != null && values.TryGetValue (key, out var v) && v is T t)
				return t;
			return defaultValue;
		}

		internal void PutValue (string key, object value) => values [key] = value;

		public virtual void PutString (string key, string value) => PutValue (key, value);
		public virtual string GetString (string key) => GetValue<string> (key, null);
		public virtual string GetString (string key, string defaultValue) => GetValue (key, defaultValue);
		public virtual void PutInt (string key, int value) => PutValue (key, value);
		public virtual int GetInt (string key) => GetValue (key, 0);
		public virtual int GetInt (string key, int defaultValue) => GetValue (key, defaultValue);
		public virtual void PutLong (string key, long value) => PutValue (key, value);
		public virtual long GetLong (string key) => GetValue (key, 0L);
		public virtual long GetLong (string key, long defaultValue) => GetValue (key, defaultValue);
		public virtual void PutDouble (string key, double value) => PutValue (key, value);
		public virtual double GetDouble (string key) => GetValue (key, 0d);
		public virtual double GetDouble (string key, double defaultValue) => GetValue (key, defaultValue);
		public virtual void PutBoolean (string key, bool value) => PutValue (key, value);
		public virtual bool GetBoolean (string key) => GetValue (key, false);
		public virtual bool GetBoolean (string key, bool defaultValue) => GetValue (key, defaultValue);
		public virtual void PutStringArray (string key, string [] value) => PutValue (key, value);
		public virtual string [] GetStringArray (string key) => GetValue<string []> (key, null);
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : BaseBundle
	{
		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) PutAll (b); }

		public void PutAll (Bundle b) { foreach (var kv in b.values) values [kv.Key] = kv.Value; }
		public void PutBundle (string key, Bundle value) => PutValue (key, value);
		public Bundle GetBundle (string key) => GetValue<Bundle> (key, null);
		public void PutFloat (string key, float value) => PutValue (key, value);
		public float GetFloat (string key) => GetValue (key, 0f);
		public float GetFloat (string key, float defaultValue) => GetValue (key, defaultValue);
		public void PutSerializable (string key, object value) => PutValue (key, value);
		public object GetSerializable (string key) => Get (key);
		public void PutParcelable (string key, IParcelable value) => PutValue (key, value);
		public Java.Lang.Object GetParcelable (string key) => Get (key) as Java.Lang.Object;
		public void PutStringArrayList (string key, IList<string> value) => PutValue (key, value);
		public IList<string> GetStringArrayList (string key) => GetValue<IList<string>> (key, null);
		public void PutIntArray (string key, int [] value) => PutValue (key, value);
		public int [] GetIntArray (string key) => GetValue<int []> (key, null);
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject
	{
	}

	public enum BuildVersionCodes
	{
		Base = 1, Base11 = 2, Cupcake = 3, Donut = 4, Eclair = 5, Eclair01 = 6, EclairMr1 = 7, Froyo = 8,
		Gingerbread = 9, GingerbreadMr1 = 10, Honeycomb = 11, HoneycombMr1 = 12, HoneycombMr2 = 13,
		IceCreamSandwich = 14, IceCreamSandwichMr1 = 15, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18,
		Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26,
		OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33, UpsideDownCake = 34,
	}

	// The host plays one device: a phone on Android 10 (API 29).
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		public static string Manufacturer => "DALSALOR";
		public static string Model => "AndroidHost";
		public static string Brand => "generic";
		public static string Device => "generic";
		public static string Product => "generic";
		public static string Hardware => "host";
		public static string Serial => "unknown";
		public static string Fingerprint => "generic/host/host:10/QQ1A/1:user/release-keys";
		public static string Id => "QQ1A";

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
			public static string Release => "10";
			public static string Sdk => "29";
		}
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper ();

		public static Looper MainLooper => main;
		/// <summary>
		/// Every thread gets the same looper here; on Android, MyLooper returns null on a thread
		/// that never called Prepare.
		/// </summary>
		public static Looper MyLooper () => main;
		/// <summary>
		/// Prepare, Loop and Quit do nothing in this stub; on Android, Loop blocks and runs the
		/// thread's message queue until Quit.
		/// </summary>
		public static void Prepare () { }
		public static void Loop () { }
		public void Quit () { }
		/// <summary>
		/// Always null here; Android returns the thread the looper runs on.
		/// </summary>
		public Java.Lang.Thread Thread => null;
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () { }
		/// <summary>
		/// The looper argument is ignored; every handler posts to the host's one loop.
		/// </summary>
		public Handler (Looper looper) { }
		public Handler (Action<Message> handler) { callback = handler; }

		readonly Action<Message> callback;

		public Looper Looper => Looper.MainLooper;

		public bool Post (Action action)
		{
			ActivityHost.Loop.Post (action);
			return true;
		}

		public bool Post (Java.Lang.IRunnable r) => Post (r.Run);

		public bool PostDelayed (Action action, long delayMillis)
		{
			ActivityHost.Loop.PostDelayed (action, TimeSpan.FromMilliseconds (delayMillis), this);
			return true;
		}

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);

		/// <summary>
		/// The token is ignored; Android removes only entries whose token matches, and removes all
		/// entries only for a null token.
		/// </summary>
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => ActivityHost.Loop.Cancel (this);

		public virtual void HandleMessage (Message msg) => callback?.Invoke (msg);

		public bool SendMessage (Message msg) { Post (() => HandleMessage (msg)); return true; }
		public bool SendEmptyMessage (int what) => SendMessage (new Message { What = what });
		public Message ObtainMessage () => new Message ();
		public Message ObtainMessage (int what) => new Message { What = what };
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public Bundle Data { get; set; } = new Bundle ();
		public static Message Obtain () => new Message ();
	}
}

namespace Java.Lang
{
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object
	{
	}
}
