// Stand-in for the java.* and javax.* classes that appear in the SDK bindings' signatures
// (Mono.Android's bindings of them): peer types only, each with the handle constructor that
// GetObject<T> uses, and the few members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number
	{
		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number
	{
		public Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object
	{
		public StringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/AccessibleObject", DoNotGenerateAcw = true)]
	public partial class AccessibleObject : Java.Lang.Object
	{
		protected AccessibleObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/reflect/Executable", DoNotGenerateAcw = true)]
	public abstract partial class Executable : AccessibleObject
	{
		protected Executable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Executable
	{
		public Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/reflect/InvocationHandler", "", "Java.Lang.Reflect.IInvocationHandlerInvoker")]
	public partial interface IInvocationHandler : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object proxy, Method method, Java.Lang.Object [] args);
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net
{
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed partial class URI : Java.Lang.Object
	{
		public URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security
{
	[Register ("java/security/Key", "", "Java.Security.IKeyInvoker")]
	public partial interface IKey : IJavaObject
	{
	}

	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public partial interface IPrivateKey : IKey
	{
	}

	[Register ("java/security/KeyPair", DoNotGenerateAcw = true)]
	public sealed partial class KeyPair : Java.Lang.Object
	{
		public KeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/security/KeyStore", DoNotGenerateAcw = true)]
	public partial class KeyStore : Java.Lang.Object
	{
		protected KeyStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Crypto
{
	[Register ("javax/crypto/SecretKey", "", "Javax.Crypto.ISecretKeyInvoker")]
	public partial interface ISecretKey : Java.Security.IKey
	{
	}

	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public partial class Cipher : Java.Lang.Object
	{
		protected Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
		protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/TreeMap", DoNotGenerateAcw = true)]
	public partial class TreeMap : Java.Lang.Object
	{
		protected TreeMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public abstract partial class TimeUnit : Java.Lang.Enum
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		TimeUnit (string name, long nanos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			unit_name = name;
			unit_nanos = nanos;
		}

		readonly string unit_name;
		readonly long unit_nanos;

		sealed class Unit : TimeUnit
		{
			public Unit (string name, long nanos) : base (name, nanos) { }
		}

		/// <summary>
		/// Each constant here is a managed object built with a zero handle and its size in
		/// nanoseconds, not a wrapper over the Java enum constant that Mono.Android fetches.
		/// </summary>
		public static TimeUnit Nanoseconds { get; } = new Unit ("NANOSECONDS", 1L);
		public static TimeUnit Microseconds { get; } = new Unit ("MICROSECONDS", 1000L);
		public static TimeUnit Milliseconds { get; } = new Unit ("MILLISECONDS", 1000000L);
		public static TimeUnit Seconds { get; } = new Unit ("SECONDS", 1000000000L);
		public static TimeUnit Minutes { get; } = new Unit ("MINUTES", 60L * 1000000000L);
		public static TimeUnit Hours { get; } = new Unit ("HOURS", 3600L * 1000000000L);
		public static TimeUnit Days { get; } = new Unit ("DAYS", 86400L * 1000000000L);

		/// <summary>
		/// The conversion is done locally by multiplying the duration by the unit's nanoseconds and
		/// then dividing, so the product can overflow long. For example, Days.ToMillis(200000)
		/// multiplies 200000 by 86,400,000,000,000, which passes long.MaxValue and wraps. Java
		/// returns 17,280,000,000,000 for that call and saturates at Long.MAX_VALUE only when the
		/// result itself overflows.
		/// </summary>
		public long ToMillis (long duration) => duration * unit_nanos / 1000000L;
		public long ToSeconds (long duration) => duration * unit_nanos / 1000000000L;
		public string Name () => unit_name;
		public override string ToString () => unit_name ?? base.ToString ();
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicLong", DoNotGenerateAcw = true)]
	public partial class AtomicLong : Java.Lang.Number
	{
		protected AtomicLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
