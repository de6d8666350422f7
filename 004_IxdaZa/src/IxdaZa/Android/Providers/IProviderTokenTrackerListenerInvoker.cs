/*
 * Wraps a Java object that implements the token-tracker listener interface so that .NET code can
 * call it, and routes calls from Java back into managed implementations. The constructor checks
 * the handle's Java type and caches a global reference to its class. OnTokenChange looks up the
 * Java method ID on that class the first time it runs, converts the strings to Java strings and
 * invokes the method. In the other direction, the static n_ method, created on demand by its
 * Get...Handler, maps JNI handles to managed objects and calls the managed OnTokenChange. Dispose
 * releases the cached class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IxdaZa.Android.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderTokenTrackerListener']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", DoNotGenerateAcw=true)]
	internal class IProviderTokenTrackerListenerInvoker : global::Java.Lang.Object, IProviderTokenTrackerListener {

		/// <summary>
		/// Binds this wrapper to the Java interface name. The peer type and the member lookups come
		/// from this binding.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", typeof (IProviderTokenTrackerListenerInvoker));

		/// <summary>
		/// This is the handle of the Java interface class itself, which Validate uses for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class of the wrapped object, captured in the
			// constructor, rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or a new one. The transfer argument
		/// decides whether the handle's reference is taken over.
		/// </summary>
		public static IProviderTokenTrackerListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProviderTokenTrackerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. An object that does not implement the Java interface
		/// is rejected with an InvalidCastException naming its actual class, instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.providers.IProviderTokenTrackerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released only once. Setting the field to zero
			// afterwards makes a second Dispose call skip the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProviderTokenTrackerListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later OnTokenChange calls, and the
			// local reference is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshaling delegate, which is created on first request and then reused.
		/// Because the field is static, the delegate stays reachable for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate? cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("onTokenChange", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetOnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler")]
		static unsafe void n_OnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Entry point from Java. The handles are borrowed (DoNotTransfer), so nothing here
			// frees them. The target and the arguments are mapped to managed objects before the
			// call is dispatched.
			var __this = global::Java.Lang.Object.GetObject<IProviderTokenTrackerListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.IProviderPermissionsCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnTokenChange (p0, p1, p2);
		}

		static Delegate GetOnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler ()
		{
			// Creates the delegate only when the cache is empty, so every later request returns
			// the same instance.
			if (cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == null)
				cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_);
			return cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		}
#pragma warning restore 0169

		IntPtr id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		public unsafe void OnTokenChange (string? p0, string? p1, IxdaZa.Android.Providers.IProviderPermissionsCallback? p2)
		{
			// The method ID is looked up once per wrapper instance against the cached class_ref. A
			// value of zero means it has not been resolved yet.
			if (id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == IntPtr.Zero)
				id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = JNIEnv.GetMethodID (class_ref, "onTokenChange", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V");
			// NewString creates local references, which are deleted after the call so they do not
			// pile up in the JNI local reference table. p2 is passed by its existing handle, or as
			// zero when it is null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
#pragma warning restore 1591
