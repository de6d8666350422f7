/*
 * Exposes the Java class com/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa to managed code through JNI.
 * Each member finds its Java field or method through the shared _members table, using the name
 * plus the JNI descriptor. It turns arguments into local JNI references, makes the call and turns
 * the result back into a managed value. Virtual methods work in both directions: managed calls go
 * to Java through InvokeVirtual calls. Java calls on a managed subclass come back through the
 * connector named in each Register attribute, which hands the runtime a cached delegate for the
 * matching n_ callback. Arrays passed either way are copied back after the call, so writes on the
 * far side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
	// MANAGED WRAPPER CLASS FOR BINDINGS TARGET
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa", DoNotGenerateAcw=true)]
	public class Cccaaa : global::Java.Lang.Object {
		
		/// <summary>
		/// Compile-time constant mirrored from the Java class; C# bakes its value into every caller
		/// at build time, so editing it here alone does not change what already-built callers use.
		/// </summary>
		[Register ("b006C006Cllll")]
		public const int B006C006Cllll = 64;
		/// <summary>
		/// Cached callback delegates, one per overridable method. Each stays null until its
		/// Get...Handler connector first runs, and is then reused.
		/// </summary>
		static Delegate? cb_b007600760076vv0076_Ljava_lang_String_;
		static Delegate? cb_b00760076v0076v0076;
		static Delegate? cb_b0076v0076vv0076;
		static Delegate? cb_b0076vv0076v0076;
		static Delegate? cb_b0076vvvv0076_Ljava_util_Map_;
		static Delegate? cb_bv007600760076v0076_Ljava_lang_String_arrayB;
		static Delegate? cb_bv0076v0076v0076;
		static Delegate? cb_bvv00760076v0076;

		/// <summary>
		/// Shared JNI lookup table for this Java class; every static field, static method, instance
		/// method and constructor call below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/cccaaa", typeof (Cccaaa));
		
		[Register ("b0069ii006900690069")]
		public static int B0069ii006900690069 {
			// Reads and writes go to the Java static int field each time, named with the JNI type
			// suffix .I; the wrapper keeps no managed copy of the value.
			get { return _members.StaticFields.GetInt32Value ("b0069ii006900690069.I"); }
			set { _members.StaticFields.SetValue ("b0069ii006900690069.I", value); }
		}
		
		[Register ("bi00690069i00690069")]
		public static int Bi00690069i00690069 {
			get { return _members.StaticFields.GetInt32Value ("bi00690069i00690069.I"); }
			set { _members.StaticFields.SetValue ("bi00690069i00690069.I", value); }
		}
		
		[Register ("bi0069i006900690069")]
		public static int Bi0069i006900690069 {
			get { return _members.StaticFields.GetInt32Value ("bi0069i006900690069.I"); }
			set { _members.StaticFields.SetValue ("bi0069i006900690069.I", value); }
		}
		
		[Register ("biii006900690069")]
		public static int Biii006900690069 {
			get { return _members.StaticFields.GetInt32Value ("biii006900690069.I"); }
			set { _members.StaticFields.SetValue ("biii006900690069.I", value); }
		}

		/// <summary>
		/// Handle of the Java class, shadowing the base class_ref with new so lookups through this
		/// type use cccaaa rather than the parent class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same table the members use, so the base Java.Lang.Object resolves calls
			// against this class.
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
		/// Wraps a Java object handle that already exists; transfer says whether this wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		protected Cccaaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([[B[[BI)V", "")]
		public unsafe Cccaaa (byte[][]? p0, byte[][]? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is only
			// being attached to it, so allocating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both jagged byte arrays become Java byte[][] local references before the call. They
			// are released in finally even when construction throws.
			IntPtr native_p0 = JNIEnv.NewArray<byte[]>(p0);
			IntPtr native_p1 = JNIEnv.NewArray<byte[]>(p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// StartCreateInstance receives the runtime type of this so a managed subclass is
				// allocated as its own Java peer. SetHandle must take over the returned local
				// reference before FinishCreateInstance runs the Java constructor with the same
				// three arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("([[B[[BI)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([[B[[BI)V", this, __args);
			} finally {
				// Copies the Java array contents back into p0, so changes the Java constructor
				// made are visible to the caller. This only happens when p0 is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray<byte[]>(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray<byte[]>(native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed arrays reachable until the copy-back and reference cleanup
				// above have finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
		
		[Register ("b0061aaaaa", "()I", "")]
		public static unsafe int B0061aaaaa ()
		{
			// Calls the Java static method with no arguments; the null argument pointer stands for
			// an empty argument list.
			return _members.StaticMethods.InvokeInt32Method ("b0061aaaaa.()I", null);
		}

		[Register ("b006900690069i00690069", "()I", "")]
		public static unsafe int B006900690069i00690069 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b006900690069i00690069.()I", null);
		}

		[Register ("b0069i0069i00690069", "()I", "")]
		public static unsafe int B0069i0069i00690069 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b0069i0069i00690069.()I", null);
		}

		/// <summary>
		/// Connector named in the Register attribute of B007600760076vv0076; it builds the wrapped
		/// delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetB007600760076vv0076_Ljava_lang_String_Handler ()
		{
			if (cb_b007600760076vv0076_Ljava_lang_String_ == null)
				cb_b007600760076vv0076_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_B007600760076vv0076_Ljava_lang_String_);
			return cb_b007600760076vv0076_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls the method on a managed subclass. It finds the managed peer for the
		/// Java this, converts the Java string argument and dispatches virtually to the override.
		/// DoNotTransfer leaves both references owned by the JNI call frame.
		/// </summary>
		static int n_B007600760076vv0076_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.B007600760076vv0076 (p0);
		}

		[Register ("b007600760076vv0076", "(Ljava/lang/String;)I", "GetB007600760076vv0076_Ljava_lang_String_Handler")]
		public virtual unsafe int B007600760076vv0076 (string? p0)
		{
			// The Java string built from p0 is a local reference that finally deletes, also when
			// the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("b007600760076vv0076.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetB00760076v0076v0076Handler ()
		{
			if (cb_b00760076v0076v0076 == null)
				cb_b00760076v0076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B00760076v0076v0076);
			return cb_b00760076v0076v0076;
		}

		static IntPtr n_B00760076v0076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that the JNI caller receives as its
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.B00760076v0076v0076 ());
		}

		[Register ("b00760076v0076v0076", "()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOHttpResponseCode;", "GetB00760076v0076v0076Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode? B00760076v0076v0076 ()
		{
			const string __id = "b00760076v0076v0076.()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOHttpResponseCode;";
			// The name and descriptor together must match the Java method exactly, or the method
			// lookup fails at call time.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetObject, which takes
			// ownership of it, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetB0076v0076vv0076Handler ()
		{
			if (cb_b0076v0076vv0076 == null)
				cb_b0076v0076vv0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B0076v0076vv0076);
			return cb_b0076v0076vv0076;
		}

		static void n_B0076v0076vv0076 (IntPtr jnienv, IntPtr native__this)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Void callback: it only finds the managed peer and runs the override, with nothing to
			// convert back.
			__this.B0076v0076vv0076 ();
		}

		[Register ("b0076v0076vv0076", "()V", "GetB0076v0076vv0076Handler")]
		public virtual unsafe void B0076v0076vv0076 ()
		{
			const string __id = "b0076v0076vv0076.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetB0076vv0076v0076Handler ()
		{
			if (cb_b0076vv0076v0076 == null)
				cb_b0076vv0076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0076vv0076v0076);
			return cb_b0076vv0076v0076;
		}

		static IntPtr n_B0076vv0076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string result is turned into a new Java string local reference for the
			// JNI return.
			return JNIEnv.NewString (__this.B0076vv0076v0076 ());
		}

		[Register ("b0076vv0076v0076", "()Ljava/lang/String;", "GetB0076vv0076v0076Handler")]
		public virtual unsafe string? B0076vv0076v0076 ()
		{
			const string __id = "b0076vv0076v0076.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string to a managed string and, through TransferLocalRef,
			// releases its local reference in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetB0076vvvv0076_Ljava_util_Map_Handler ()
		{
			if (cb_b0076vvvv0076_Ljava_util_Map_ == null)
				cb_b0076vvvv0076_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B0076vvvv0076_Ljava_util_Map_);
			return cb_b0076vvvv0076_Ljava_util_Map_;
		}

		static void n_B0076vvvv0076_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Exposes the incoming Java map to the override as IDictionary<string, string>; the
			// JNI frame keeps ownership of the map reference.
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.B0076vvvv0076 (p0);
		}

		[Register ("b0076vvvv0076", "(Ljava/util/Map;)V", "GetB0076vvvv0076_Ljava_util_Map_Handler")]
		public virtual unsafe void B0076vvvv0076 (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// Turns p0 into a Java map local reference; finally deletes it, and KeepAlive holds p0
			// until the Java call has returned.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("b0076vvvv0076.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetBv007600760076v0076_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_bv007600760076v0076_Ljava_lang_String_arrayB == null)
				cb_bv007600760076v0076_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Bv007600760076v0076_Ljava_lang_String_arrayB);
			return cb_bv007600760076v0076_Ljava_lang_String_arrayB;
		}

		static int n_Bv007600760076v0076_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// After the override runs, its writes into p1 are copied back into the Java byte[] so
			// the Java caller sees them. The int result is returned only after that copy.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Bv007600760076v0076 (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		[Register ("bv007600760076v0076", "(Ljava/lang/String;[B)I", "GetBv007600760076v0076_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe int Bv007600760076v0076 (string? p0, byte[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 is copied into a new Java byte[]. After the call, finally copies its contents
			// back into p1, so the Java method can fill or change the caller's buffer in place.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("bv007600760076v0076.(Ljava/lang/String;[B)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back and deletion are done; the string needs
				// no copy-back because Java strings cannot be changed in place.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetBv0076v0076v0076Handler ()
		{
			if (cb_bv0076v0076v0076 == null)
				cb_bv0076v0076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bv0076v0076v0076);
			return cb_bv0076v0076v0076;
		}

		static IntPtr n_Bv0076v0076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamAdapter exposes the managed Stream returned by the override to Java as a
			// java.io.InputStream local reference.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.Bv0076v0076v0076 ());
		}

		[Register ("bv0076v0076v0076", "()Ljava/io/InputStream;", "GetBv0076v0076v0076Handler")]
		public virtual unsafe global::System.IO.Stream? Bv0076v0076v0076 ()
		{
			const string __id = "bv0076v0076v0076.()Ljava/io/InputStream;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// InputStreamInvoker wraps the returned Java InputStream as a System.IO.Stream and
			// takes over its local reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetBvv00760076v0076Handler ()
		{
			if (cb_bvv00760076v0076 == null)
				cb_bvv00760076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bvv00760076v0076);
			return cb_bvv00760076v0076;
		}

		static IntPtr n_Bvv00760076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			Cccaaa __this = global::Java.Lang.Object.GetObject<Cccaaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the other string callback, the managed result becomes a fresh Java string
			// local reference for the caller.
			return JNIEnv.NewString (__this.Bvv00760076v0076 ());
		}

		[Register ("bvv00760076v0076", "()Ljava/lang/String;", "GetBvv00760076v0076Handler")]
		public virtual unsafe string? Bvv00760076v0076 ()
		{
			const string __id = "bvv00760076v0076.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
