/*
 * Wraps a Java object that implements com.cynovik.digital.ICynovikProjectInitializationCallback so
 * managed code can call its run(java.util.Map) method through JNI. It also routes native calls
 * into a managed implementation. Construction checks that the handle implements the interface and
 * stores a global reference to the object's runtime class. Run resolves the method on that class,
 * converts a dictionary of string to InitializationResult into a temporary Java map handle, and
 * calls the method. n_Run maps the Java map back to a dictionary before calling the managed Run.
 * Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Cynovik.Digital {
	[Register ("com/cynovik/digital/ICynovikProjectInitializationCallback", DoNotGenerateAcw=true)]
	internal class ICynovikProjectInitializationCallbackInvoker : global::Java.Lang.Object, global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback {

		/// <summary>
		/// Peer metadata tied to the Java interface name; the interface class handle,
		/// JniPeerMembers and ThresholdType are all taken from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/cynovik/digital/ICynovikProjectInitializationCallback", typeof (ICynovikProjectInitializationCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor,
		/// used for method lookup and ThresholdClass, and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Narrows the base GetObject to the interface type; transfer says whether the wrapper
		/// takes ownership of the handle.
		/// </summary>
		public static new ICynovikProjectInitializationCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICynovikProjectInitializationCallback> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument, so a mismatched Java object causes an
		/// InvalidCastException naming its actual class before construction proceeds.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.cynovik.digital.ICynovikProjectInitializationCallback"));
			return handle;
		}

		/// <summary>
		/// Resetting the field to IntPtr.Zero makes the delete happen at most once even if Dispose
		/// is called again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass would expire with the current JNI frame,
		/// so a global copy is kept and the local one is released at once.
		/// </summary>
		public ICynovikProjectInitializationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Handle of the interface class, checked by Validate and shared across instances, not
		/// freed by this wrapper.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Delegate for n_Run, created lazily on the first handler request and kept for reuse.
		/// </summary>
		static Delegate cb_run_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetRun_Ljava_util_Map_Handler ()
		{
			if (cb_run_Ljava_util_Map_ == null)
				cb_run_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Run_Ljava_util_Map_);
			return cb_run_Ljava_util_Map_;
		}

		/// <summary>
		/// Incoming handles are borrowed (DoNotTransfer); the managed wrappers do not own the
		/// caller's references.
		/// </summary>
		static void n_Run_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikProjectInitializationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle exposes the incoming java.util.Map as an IDictionary keyed by string
			// with InitializationResult values.
			global::System.Collections.Generic.IDictionary<string, global::Com.Cynovik.Digital.InitializationResult>? p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Cynovik.Digital.InitializationResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; while it is IntPtr.Zero, Run looks the method up by name and
		/// signature on class_ref.
		/// </summary>
		IntPtr id_run_Ljava_util_Map_;
		public unsafe void Run (global::System.Collections.Generic.IDictionary<string, global::Com.Cynovik.Digital.InitializationResult>? p0)
		{
			if (id_run_Ljava_util_Map_ == IntPtr.Zero)
				id_run_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/util/Map;)V");
			// The temporary local reference for the dictionary is needed only for this call and is
			// deleted once CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Cynovik.Digital.InitializationResult>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_run_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
