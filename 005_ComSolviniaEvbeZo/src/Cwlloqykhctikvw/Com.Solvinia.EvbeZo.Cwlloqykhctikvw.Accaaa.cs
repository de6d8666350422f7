/*
 * Exposes the Java class accaaa to managed code as a sealed wrapper whose properties and methods
 * hold no managed state of their own. Each one forwards through the shared _members table to a JNI
 * field read, a field write or a method call on the Java side. Static int fields and one string
 * field go through StaticFields, one long field goes through InstanceFields on the current object,
 * and calls go through StaticMethods or InstanceMethods. Every member is keyed by a
 * name-plus-descriptor string. The public constructor creates the Java object first and binds this
 * wrapper to it, while the internal constructor wraps a handle the runtime already has.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw
{

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaaa", DoNotGenerateAcw=true)]
	public sealed partial class Accaaa : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class path, this table caches class and member lookups for every
		/// accessor below. The name-plus-descriptor keys passed to it must match the Java
		/// declaration exactly, so a typo shows up only at run time, when the member is looked up.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/accaaa", typeof (Accaaa));

		[Register ("b00690069iii0069")]
		public static int B00690069iii0069 {
			get {
				// The .I suffix is the JNI descriptor for a Java int. The value is read from the
				// Java static field on every access and is not cached here.
				return _members.StaticFields.GetInt32Value ("b00690069iii0069.I");
			}

			set {
				// Writes straight into the Java static field, so every Java reader of that field
				// sees the new value.
				_members.StaticFields.SetValue ("b00690069iii0069.I", value);
			}
		}

		[Register ("b0069iiii0069")]
		public static int B0069iiii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("b0069iiii0069.I");
			}

			set {
				_members.StaticFields.SetValue ("b0069iiii0069.I", value);
			}
		}

		[Register ("b00780078xx00780078")]
		public static string B00780078xx00780078 {
			get {
				// The field comes back as a local reference, and TransferLocalRef hands it to
				// GetString to release after the text is copied. There is no setter, so managed
				// code can only read this field.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("b00780078xx00780078.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("bi0069iii0069")]
		public static int Bi0069iii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("bi0069iii0069.I");
			}

			set {
				_members.StaticFields.SetValue ("bi0069iii0069.I", value);
			}
		}

		[Register ("biiiii0069")]
		public static int Biiiii0069 {
			get {
				return _members.StaticFields.GetInt32Value ("biiiii0069.I");
			}

			set {
				_members.StaticFields.SetValue ("biiiii0069.I", value);
			}
		}

		[Register ("bxx0078x00780078")]
		public long Bxx0078x00780078 {
			get {
				// Unlike the static fields above, this long (descriptor J) belongs to each Java
				// instance. It is read from the object behind this wrapper's handle.
				return _members.InstanceFields.GetInt64Value ("bxx0078x00780078.J", this);
			}

			set {
				_members.InstanceFields.SetValue ("bxx0078x00780078.J", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the raw JNI class handle held by _members, for code in this assembly
				// that needs the class reference itself.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, and transfer decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal Accaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Accaaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the wrapper is being bound to a Java object that
			// exists, and then no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached between the two steps so that FinishCreateInstance, which
				// runs the Java ()V constructor, works on this wrapper's object.
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("b00760076v0076vv", "(Ljava/util/Map;)V", "")]
		public unsafe void B00760076v0076vv (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// The dictionary becomes a java.util.Map local reference. The finally block deletes
			// that reference and keeps p0 reachable until the Java call has returned.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("b00760076v0076vv.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[Register ("bii0069ii0069", "()I", "")]
		public static unsafe int Bii0069ii0069 ()
		{
			// A static int call with no arguments, so null takes the place of an argument buffer.
			return _members.StaticMethods.InvokeInt32Method ("bii0069ii0069.()I", null);
		}

	}
}
