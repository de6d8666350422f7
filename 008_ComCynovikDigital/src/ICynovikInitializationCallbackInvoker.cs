/*
 * Wraps a Java object that implements com.cynovik.digital.ICynovikInitializationCallback so
 * managed code can call its run method through JNI. It also handles calls in the other direction,
 * from JNI into a managed implementation. The constructor checks the handle's class, then keeps a
 * global reference to the object's runtime class. Run looks up the method ID on that class and
 * invokes it with one InitializationResult argument. n_Run turns raw JNI handles back into managed
 * objects and calls Run on the managed side, and Dispose releases the class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Cynovik.Digital {
	[Register ("com/cynovik/digital/ICynovikInitializationCallback", DoNotGenerateAcw=true)]
	internal class ICynovikInitializationCallbackInvoker : global::Java.Lang.Object, global::Com.Cynovik.Digital.ICynovikInitializationCallback {

		/// <summary>
		/// Peer metadata bound to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/cynovik/digital/ICynovikInitializationCallback", typeof (ICynovikInitializationCallbackInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can be a concrete class
		/// rather than the interface; it is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back; transfer decides
		/// whether the returned wrapper takes over the JNI reference.
		/// </summary>
		public static new ICynovikInitializationCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICynovikInitializationCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface is rejected before any wrapper is built, with an InvalidCastException naming
		/// its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.cynovik.digital.ICynovikInitializationCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the global reference makes a second Dispose skip the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
		/// promoted to a global one for the wrapper's lifetime and the local one is freed at once.
		/// </summary>
		public ICynovikInitializationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Handle of the interface class itself, used by Validate; unlike class_ref it is shared by
		/// all instances and never released by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the object's runtime class to the Java.Lang.Object base, while ThresholdType below
		/// supplies the managed peer type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate wrapping n_Run, created on the first handler request and reused afterwards.
		/// </summary>
		static Delegate cb_run_Lcom_cynovik_digital_InitializationResult_;
#pragma warning disable 0169
		static Delegate GetRun_Lcom_cynovik_digital_InitializationResult_Handler ()
		{
			if (cb_run_Lcom_cynovik_digital_InitializationResult_ == null)
				cb_run_Lcom_cynovik_digital_InitializationResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Run_Lcom_cynovik_digital_InitializationResult_);
			return cb_run_Lcom_cynovik_digital_InitializationResult_;
		}

		/// <summary>
		/// Both incoming handles are borrowed (DoNotTransfer), so the wrappers built here do not
		/// take ownership of references the JNI caller still holds.
		/// </summary>
		static void n_Run_Lcom_cynovik_digital_InitializationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cynovik.Digital.ICynovikInitializationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikInitializationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Cynovik.Digital.InitializationResult p0 = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.InitializationResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Run (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means the method has not been looked up yet, so the first Run on an instance
		/// does the lookup and later calls reuse the ID.
		/// </summary>
		IntPtr id_run_Lcom_cynovik_digital_InitializationResult_;
		public unsafe void Run (global::Com.Cynovik.Digital.InitializationResult? p0)
		{
			if (id_run_Lcom_cynovik_digital_InitializationResult_ == IntPtr.Zero)
				id_run_Lcom_cynovik_digital_InitializationResult_ = JNIEnv.GetMethodID (class_ref, "run", "(Lcom/cynovik/digital/InitializationResult;)V");
			// The signature (Lcom/cynovik/digital/InitializationResult;)V means one object
			// argument and a void return, so a single stack slot holds all arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_run_Lcom_cynovik_digital_InitializationResult_, __args);
		}

	}
}
