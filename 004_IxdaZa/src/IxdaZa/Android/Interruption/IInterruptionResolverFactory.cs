/*
 * Wraps a Java object that implements the resolver-factory interface, so managed code can read and
 * set its enabled flag and ask it to resolve an API response with a login callback. Calls into
 * Java use JNI method IDs, each looked up on first use against the wrapped object's own runtime
 * class. That class is held as a global reference from construction until Dispose. The static n_
 * methods run the other way: they take raw JNI handles from Java, find the managed interface
 * object for the receiver and forward the call to it. Each n_ method has a Get...Handler that
 * builds its delegate once and reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']"
	[Register ("com/lanribex/android/sdk/interruption/IInterruptionResolverFactory", DoNotGenerateAcw=true)]
	internal class IInterruptionResolverFactoryInvoker : Java.Lang.Object, IInterruptionResolverFactory {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class; every
		/// method ID below is looked up on it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_IsEnabled on the first request and keeps it in a
		/// static, so every instance shares one delegate.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver's JNI reference owned by the Java caller; the
			// managed object is only borrowed for this call.
			global::IxdaZa.Android.Interruption.IInterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.IInterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the Enabled setter of the managed implementation
		/// found for the receiver.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IxdaZa.Android.Interruption.IInterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.IInterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance; zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_isEnabled;
		static Delegate cb_setEnabled_Z;
		IntPtr id_setEnabled_Z;
		public unsafe bool Enabled {
			get {
				// "()Z" is the JNI descriptor for no arguments and a boolean result; "(Z)V" below
				// takes one boolean and returns void.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				} finally {
				}
			}
			set {
				if (id_setEnabled_Z == IntPtr.Zero)
					id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
				// The argument array lives on the stack and only has to outlast the CallVoidMethod
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setEnabled_Z, __args);
				} finally {
				}
			}
		}

		static Delegate cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		static Delegate GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		static void n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Interruption.IInterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.IInterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments arrive as raw handles and are turned into borrowed managed wrappers
			// before the managed Resolve runs.
			global::IxdaZa.Android.Api.LanribexApiResponse p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.LanribexLoginCallback p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Resolve (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		public unsafe void Resolve (IxdaZa.Android.Api.LanribexApiResponse p0, IxdaZa.Android.LanribexLoginCallback p1)
		{
			if (id_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			JValue* __args = stackalloc JValue [2];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			try {
				JNIEnv.CallVoidMethod (Handle, id_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Ties this invoker to the Java interface name; Validate gets the interface class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/IInterruptionResolverFactory", typeof (IInterruptionResolverFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IInterruptionResolverFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInterruptionResolverFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle to an object of an
		/// unrelated Java type is rejected with InvalidCastException before any wrapper state is
		/// set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.interruption.IInterruptionResolverFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it, so a second Dispose does not delete it
		/// again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterruptionResolverFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it stays
			// valid across later JNI calls, and the local one is freed at once.
			IntPtr __h = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__h);
			JNIEnv.DeleteLocalRef (__h);
		}
	}
}
