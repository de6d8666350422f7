// Stand-in for Java.Interop's TypeManager and EventHelper, Mono.Android's stream adapters, and the
// attributes the generator puts on binding members.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Java.Interop
{
	public static partial class TypeManager
	{
		static readonly List<(string [] packages, Converter<string, Type> [] lookups)> registrations = new List<(string [], Converter<string, Type> [])> ();

		// The packages a binding assembly maps, each with the lookup that turns a Java class name into its .NET type.
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages == null || lookups == null || packages.Length != lookups.Length)
				throw new ArgumentException ("packages and lookups must be of the same length");
			lock (registrations)
				registrations.Add ((packages, lookups));
		}

		// mappings are "java/class/Name:Managed.Type, Assembly" entries.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m != null && m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length);
			return null;
		}

		public static Type GetJavaToManagedType (string javaType)
		{
			if (javaType == null)
				return null;
			javaType = javaType.Replace ('.', '/');
			int slash = javaType.LastIndexOf ('/');
			var package = slash < 0 ? "" : javaType.Substring (0, slash);
			lock (registrations) {
				foreach (var (packages, lookups) in registrations)
					for (int i = 0; i < packages.Length; i++)
						if (packages [i] == package) {
							var t = lookups [i] (javaType);
							if (t != null)
								return t;
						}
			}
			return null;
		}
	}

	public static partial class EventHelper
	{
		// One implementor (the Java listener) per event: made and set on the first handler, handlers added to it after.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// Unsets the listener once its last handler is gone.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}

namespace Android.Runtime
{
	// A .NET stream handed to Java as java.io.InputStream.
	public partial class InputStreamAdapter : Java.Lang.Object
	{
		public InputStreamAdapter (Stream stream) { BaseStream = stream; }
		public Stream BaseStream { get; }

		public static IntPtr ToLocalJniHandle (Stream s) => s == null ? IntPtr.Zero : JniHandles.Add (s);
	}

	// A java.io.InputStream handed to .NET as a Stream: the stream that was handed down, read back.
	public partial class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JniHandles.GetAndRelease (handle, transfer);
			return value as Stream ?? (value as InputStreamAdapter)?.BaseStream;
		}
	}

	// A .NET stream handed to Java as java.io.OutputStream.
	public partial class OutputStreamAdapter : Java.Lang.Object
	{
		public OutputStreamAdapter (Stream stream) { BaseStream = stream; }
		public Stream BaseStream { get; }

		public static IntPtr ToLocalJniHandle (Stream s) => s == null ? IntPtr.Zero : JniHandles.Add (s);
	}

	public partial class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JniHandles.GetAndRelease (handle, transfer);
			return value as Stream ?? (value as OutputStreamAdapter)?.BaseStream;
		}
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class StringDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
		public bool Flag { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
		public bool Flag { get; set; }
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = true)]
	public sealed partial class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}
}
