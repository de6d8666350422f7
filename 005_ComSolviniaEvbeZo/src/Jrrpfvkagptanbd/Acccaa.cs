/*
 * Binds an abstract Java class to .NET. Its single abstract string method takes a string and two
 * chars. Managed subclasses implement that method, and Java reaches their implementation through a
 * lazily cached native callback. AcccaaInvoker is the concrete wrapper for Java instances of this
 * type that have no managed subclass, and it forwards each call to the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd
{
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/jrrpfvkagptanbd/acccaa", DoNotGenerateAcw = true)]
    public abstract class Acccaa : global::Java.Lang.Object
	{
		/// <summary>
		/// Every member lookup for this abstract binding goes through this table. The class name
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acccaa", typeof (Acccaa));

		/// <summary>
		/// Hides the inherited class_ref so that this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Subclasses and the invoker pass their handle and
		/// ownership mode through here.
		/// </summary>
		protected Acccaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Acccaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for GetType(), so a managed subclass gets a Java
				// counterpart of its own type. The handle is set before the Java constructor
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate so that it is built only once for all instances.
		/// </summary>
		static Delegate cb_b00760076v007600760076_Ljava_lang_String_CC;
		static Delegate GetB00760076v007600760076_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00760076v007600760076_Ljava_lang_String_CC == null)
				cb_b00760076v007600760076_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00760076v007600760076_Ljava_lang_String_CC);
			return cb_b00760076v007600760076_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the managed peer, converts the string argument
		/// and wraps the managed result in a new Java string.
		/// </summary>
		static IntPtr n_B00760076v007600760076_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Acccaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.B00760076v007600760076 (p0, p1, p2);
			return JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.Register ("b00760076v007600760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00760076v007600760076_Ljava_lang_String_CCHandler")]
		public abstract string? B00760076v007600760076 (string? p0, char p1, char p2);

	}

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acccaa", DoNotGenerateAcw=true)]
	internal class AcccaaInvoker : Acccaa {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/acccaa", typeof (AcccaaInvoker));

		/// <summary>
		/// Only wraps an existing handle. There is no constructor that creates a Java object.
		/// </summary>
		public AcccaaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("b00760076v007600760076", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00760076v007600760076_Ljava_lang_String_CCHandler")]
		public override unsafe string? B00760076v007600760076 (string? p0, char p1, char p2)
		{
			// The argument string's local reference is released in finally whether or not the call
			// succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Abstract invocation calls the method on the Java object itself, so the concrete
				// Java implementation produces the result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("b00760076v007600760076.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// The returned local reference is transferred to GetString, which frees it after
				// converting. A Java null result becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
