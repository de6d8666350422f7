// Stand-in for the Android host (Mono.Android): system services and Java library classes the
// access point app uses beyond the host's core. The package manager answers from the app's
// manifest; connectivity is the host machine's network; there is no location fix; sockets are
// .NET sockets; Java reflection finds no hidden platform classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		Receivers = 2,
		Services = 4,
		MetaData = 128,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		public string VersionName { get; internal set; }
		public int VersionCode { get; internal set; }
		public long LongVersionCode => VersionCode;
	}

	// The one installed package is the app itself, described by its manifest.
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		internal PackageManager () { }

		/// <summary>
		/// VersionCode is always 1 here, whatever the manifest declares, unlike Android.
		/// </summary>
		PackageInfo Self => new PackageInfo {
			PackageName = ActivityHost.PackageName,
			VersionName = ActivityHost.VersionName,
			VersionCode = 1,
		};

		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags) => GetPackageInfo (packageName, (int) flags);

		/// <summary>
		/// The flags are ignored; the same fields are returned for any flags.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, int flags)
		{
			if (packageName != ActivityHost.PackageName)
				throw new NameNotFoundException (packageName);
			return Self;
		}

		/// <summary>
		/// Only the app itself is listed, unlike Android, which lists every installed package.
		/// </summary>
		public virtual IList<PackageInfo> GetInstalledPackages (PackageInfoFlags flags) => new List<PackageInfo> { Self };
		public virtual IList<PackageInfo> GetInstalledPackages (int flags) => new List<PackageInfo> { Self };
		/// <summary>
		/// Every feature is reported missing in this stub, unlike Android, which answers from the
		/// device.
		/// </summary>
		public virtual bool HasSystemFeature (string name) => false;

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AndroidException", DoNotGenerateAcw = true)]
	public partial class AndroidException : Java.Lang.Exception
	{
		public AndroidException (string message) : base (message) { }
	}

	[Flags]
	public enum Base64Flags
	{
		Default = 0,
		NoPadding = 1,
		NoWrap = 2,
		Crlf = 4,
		UrlSafe = 8,
	}

	// android.util.Base64 over .NET's; Default wraps lines at 76 characters as Android does.
	public static partial class Base64
	{
		public static byte [] Decode (string str, Base64Flags flags)
		{
			var s = new string ((str ?? string.Empty).Where (c => !char.IsWhiteSpace (c)).ToArray ());
			if ((flags & Base64Flags.UrlSafe) != 0)
				s = s.Replace ('-', '+').Replace ('_', '/');
			s = s.PadRight (s.Length + (4 - s.Length % 4) % 4, '=');
			try {
				return Convert.FromBase64String (s);
			} catch (FormatException e) {
				throw new Java.Lang.IllegalArgumentException ("bad base-64: " + e.Message);
			}
		}

		public static byte [] Decode (byte [] input, Base64Flags flags) => Decode (System.Text.Encoding.ASCII.GetString (input), flags);

		public static string EncodeToString (byte [] input, Base64Flags flags)
		{
			var s = Convert.ToBase64String (input ?? new byte [0]);
			if ((flags & Base64Flags.UrlSafe) != 0)
				s = s.Replace ('+', '-').Replace ('/', '_');
			if ((flags & Base64Flags.NoPadding) != 0)
				s = s.TrimEnd ('=');
			if ((flags & Base64Flags.NoWrap) == 0) {
				var lines = Enumerable.Range (0, (s.Length + 75) / 76).Select (i => s.Substring (i * 76, Math.Min (76, s.Length - i * 76)));
				s = string.Join ((flags & Base64Flags.Crlf) != 0 ? "\r\n" : "\n", lines) + ((flags & Base64Flags.Crlf) != 0 ? "\r\n" : "\n");
			}
			return s;
		}

		public static byte [] Encode (byte [] input, Base64Flags flags) => System.Text.Encoding.ASCII.GetBytes (EncodeToString (input, flags));
	}

	public partial class TypedValue
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			default: return value;
			}
		}
	}
}

namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
		Ethernet = 9,
	}

	// The network is the host machine's: connected while it has an interface that is up and not
	// the loopback. The stood-in device is a phone on Wi-Fi, whatever the machine's link.
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		internal ConnectivityManager () { }

		public virtual NetworkInfo ActiveNetworkInfo {
			get {
				var up = NetworkInterface.GetAllNetworkInterfaces ()
					.FirstOrDefault (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
				if (up == null)
					return null;
				return new NetworkInfo (ConnectivityType.Wifi);
			}
		}
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo (ConnectivityType type) { Type = type; }
		public ConnectivityType Type { get; }
		public bool IsConnected => true;
		public bool IsConnectedOrConnecting => true;
		public bool IsAvailable => true;
		public string TypeName => Type.ToString ().ToUpperInvariant ();
	}
}

namespace Android.Locations
{
	public enum Accuracy
	{
		NoRequirement = 0,
		Fine = 1,
		Coarse = 2,
	}

	public enum Power
	{
		NoRequirement = 0,
		Low = 1,
		Medium = 2,
		High = 3,
	}

	[Register ("android/location/Criteria", DoNotGenerateAcw = true)]
	public partial class Criteria : Java.Lang.Object
	{
		public Criteria () { }
		public virtual Accuracy Accuracy { get; set; }
		public virtual Power PowerRequirement { get; set; }
		public virtual bool AltitudeRequired { get; set; }
		public virtual bool BearingRequired { get; set; }
		public virtual bool SpeedRequired { get; set; }
		public virtual bool CostAllowed { get; set; }
	}

	// The host has no location providers.
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string PassiveProvider = "passive";

		internal LocationManager () { }

		public virtual IList<string> GetProviders (Criteria criteria, bool enabledOnly) => new List<string> ();
		public virtual IList<string> AllProviders => new List<string> ();
		public virtual Location GetLastKnownLocation (string provider) => null;
		public virtual bool IsProviderEnabled (string provider) => false;
		public virtual bool IsLocationEnabled => false;
	}

	public partial class Location
	{
		public virtual float Accuracy { get; set; }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		static PackageManager hostPackageManager;
		public virtual PackageManager PackageManager => hostPackageManager ?? (hostPackageManager = new PackageManager ());
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException () { }
		public ActivityNotFoundException (string message) : base (message) { }
	}
}

namespace Android.App
{
	public static partial class ActivityHost
	{
		// The services the access point app asks the context for.
		static readonly Dictionary<string, object> hostServices = new Dictionary<string, object> ();

		static object HostService (string name, Func<object> create)
		{
			lock (hostServices) {
				if (!hostServices.TryGetValue (name, out var s))
					hostServices [name] = s = create ();
				return s;
			}
		}

		static readonly bool accessPointServicesAdded = AddAccessPointServices ();

		static bool AddAccessPointServices ()
		{
			SystemServices [Context.ConnectivityService] = c => HostService (Context.ConnectivityService, () => new Android.Net.ConnectivityManager ());
			SystemServices [Context.LocationService] = c => HostService (Context.LocationService, () => new Android.Locations.LocationManager ());
			SystemServices [Context.AlarmService] = c => HostService (Context.AlarmService, () => new AlarmManager ());
			SystemServices [Context.PrintService] = c => HostService (Context.PrintService, () => new Android.Print.PrintManager ());
			SystemServices [Context.UsbService] = c => HostService (Context.UsbService, () => new Android.Hardware.Usb.UsbManager ());
			if (!SystemServices.ContainsKey (Context.InputMethodService))
				SystemServices [Context.InputMethodService] = c => HostService (Context.InputMethodService, () => new Android.Views.InputMethods.InputMethodManager (IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
			return true;
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		protected OutputStream () { }
		internal abstract Stream HostStream { get; }
		public virtual void Write (int oneByte) => HostStream.WriteByte ((byte) oneByte);
		public virtual void Write (byte [] buffer) => HostStream.Write (buffer, 0, buffer.Length);
		public virtual void Write (byte [] buffer, int offset, int count) => HostStream.Write (buffer, offset, count);
		public virtual void Flush () => HostStream.Flush ();
		public virtual void Close () => HostStream.Dispose ();
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream
	{
		readonly FileStream stream;
		// Unbuffered, as Java's: each write reaches the file, closed or not.
		public FileOutputStream (string name) { stream = new FileStream (name, FileMode.Create, FileAccess.Write, FileShare.Read, 1); }
		public FileOutputStream (File file) : this (file.AbsolutePath) { }
		public FileOutputStream (FileDescriptor fd) : this (fd.Path) { }
		internal override Stream HostStream => stream;
	}

	sealed partial class HostOutputStream : OutputStream
	{
		readonly Stream stream;
		public HostOutputStream (Stream stream) { this.stream = stream; }
		internal override Stream HostStream => stream;
	}

	// Writes text (UTF-8) to an output stream; auto-flush flushes after each print.
	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Java.Lang.Object
	{
		readonly OutputStream output;
		readonly bool autoFlush;

		public PrintWriter (OutputStream output, bool autoFlush) { this.output = output; this.autoFlush = autoFlush; }
		public PrintWriter (Stream output, bool autoFlush) : this (new HostOutputStream (output), autoFlush) { }

		/// <summary>
		/// Java's PrintWriter never throws IOException from its write and print methods; it records
		/// an error for checkError instead. Here a failing stream's exception reaches the caller.
		/// </summary>
		public virtual void Write (int c) { output.Write (System.Text.Encoding.UTF8.GetBytes (((char) c).ToString ())); Done (); }
		public virtual void Write (string s) { output.Write (System.Text.Encoding.UTF8.GetBytes (s ?? "null")); Done (); }
		public virtual void Print (string s) => Write (s);
		public virtual void Println (string s) => Write ((s ?? "null") + "\n");
		public virtual void Flush () => output.Flush ();
		public virtual void Close () => output.Close ();
		/// <summary>
		/// With autoFlush on, this flushes after every write and print, whereas Java's PrintWriter
		/// flushes only on println, printf and format.
		/// </summary>
		void Done () { if (autoFlush) output.Flush (); }
	}
}

namespace Java.Net
{
	[Register ("java/net/SocketException", DoNotGenerateAcw = true)]
	public partial class SocketException : Java.IO.IOException
	{
		public SocketException (string message) : base (message) { }
	}

	// A TCP client connection (.NET socket) to the host and port.
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public partial class Socket : Java.Lang.Object
	{
		readonly System.Net.Sockets.TcpClient client;

		public Socket (string host, int port)
		{
			try {
				client = new System.Net.Sockets.TcpClient (host, port);
			} catch (System.Net.Sockets.SocketException e) {
				throw new ConnectException (e.Message);
			}
		}

		public Java.IO.OutputStream OutputStream => new Java.IO.HostOutputStream (client.GetStream ());
		public Stream InputStream => client.GetStream ();
		public bool IsConnected => client.Connected;
		public void Close () => client.Close ();
	}

	[Register ("java/net/ConnectException", DoNotGenerateAcw = true)]
	public partial class ConnectException : SocketException
	{
		public ConnectException (string message) : base (message) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
	public partial class ClassNotFoundException : ReflectiveOperationException
	{
		public ClassNotFoundException (string message) : base (message) { }
	}

	[Register ("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
	public partial class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public partial class NoSuchFieldException : ReflectiveOperationException
	{
		public NoSuchFieldException (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
	public partial class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public partial class IllegalAccessException : ReflectiveOperationException
	{
		public IllegalAccessException (string message) : base (message) { }
	}

	// Java reflection finds the .NET type of a registered Java name; there are no platform
	// classes (android.os.SystemProperties ...) here.
	public sealed partial class Class
	{
		internal System.Type HostType;

		public static Class ForName (string className)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => { try { return a.GetTypes (); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
				.FirstOrDefault (t => t.GetCustomAttributes (typeof (RegisterAttribute), false).OfType<RegisterAttribute> ().Any (r => r.Name.Replace ('/', '.') == className));
			if (type == null)
				throw new ClassNotFoundException (className);
			return new Class (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { HostType = type };
		}

		public static Class FromType (System.Type type) => new Class (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { HostType = type };

		public string Name => HostType?.FullName;

		public Java.Lang.Reflect.Method GetMethod (string name, params Class [] parameterTypes)
		{
			// Names are matched ignoring case, and parameters only by count, not by type. Java's
			// getMethod needs the exact name and parameter types.
			var method = HostType?.GetMethods ().FirstOrDefault (m => string.Equals (m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters ().Length == (parameterTypes?.Length ?? 0));
			if (method == null)
				throw new NoSuchMethodException (name);
			return new Java.Lang.Reflect.Method (method);
		}

		public Java.Lang.Reflect.Field GetDeclaredField (string name) => GetField (name);

		/// <summary>
		/// Private and static fields are found here, and GetDeclaredField behaves the same. In
		/// Java, getField finds only public fields, and getDeclaredField only those declared by
		/// that class.
		/// </summary>
		public Java.Lang.Reflect.Field GetField (string name)
		{
			var field = HostType?.GetField (name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
			if (field == null)
				throw new NoSuchFieldException (name);
			return new Java.Lang.Reflect.Field (field);
		}
	}

	public partial class Object
	{
		public Class Class => Class.FromType (GetType ());
	}
}

namespace Java.Lang.Reflect
{
	public partial class Method
	{
		readonly System.Reflection.MethodInfo hostMethod;
		internal Method (System.Reflection.MethodInfo method) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { hostMethod = method; }
		/// <summary>
		/// A result that is not a Java.Lang.Object, such as a .NET int, comes back as null, whereas
		/// Java's Method.invoke boxes primitive results.
		/// </summary>
		public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object [] args) =>
			hostMethod.Invoke (hostMethod.IsStatic ? null : receiver, args) as Java.Lang.Object;
	}

	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed partial class Field : AccessibleObject
	{
		readonly System.Reflection.FieldInfo hostField;
		internal Field (System.Reflection.FieldInfo field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { hostField = field; }
		/// <summary>
		/// The flag is stored but never checked: non-public fields can be read and set without it,
		/// whereas Java throws IllegalAccessException.
		/// </summary>
		public bool Accessible { get; set; }
		public Java.Lang.Object Get (Java.Lang.Object obj) => hostField.GetValue (hostField.IsStatic ? null : obj) as Java.Lang.Object;
		public void Set (Java.Lang.Object obj, Java.Lang.Object value) => hostField.SetValue (hostField.IsStatic ? null : obj, value);
	}
}
