/*
 * Connects a Java callback interface with three completion methods to managed code in both
 * directions. Managed classes implement IRetryHandler, and the Register attributes point Java at
 * the invoker's static handler getters. The n_ callbacks behind those getters wrap the Java
 * arguments and call the managed implementation. When a Java object implementing the interface
 * reaches managed code, IRetryHandlerInvoker wraps it: its constructor checks the type and holds
 * the object's concrete class with a global reference. Each interface method looks up its Java
 * method ID on that class once, caches it, and calls it through JNI, and Dispose releases the
 * global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
	public partial class RetryDispatcher {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='RetryDispatcher.IRetryHandler']"
		[Register ("com/lanribex/android/sdk/api/RetryDispatcher$IRetryHandler", "", "IxdaZa.Android.Api.RetryDispatcher/IRetryHandlerInvoker")]
		public interface IRetryHandler : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='RetryDispatcher.IRetryHandler']/method[@name='onCompleteWithError' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.network.LanribexError']]"
			[global::Android.Runtime.Register ("onCompleteWithError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_Handler:IxdaZa.Android.Api.RetryDispatcher/IRetryHandlerInvoker, Lanribex.Android")]
			void OnCompleteWithError (global::IxdaZa.Android.Network.LanribexError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='RetryDispatcher.IRetryHandler']/method[@name='onCompleteWithResponse' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse']]"
			[global::Android.Runtime.Register ("onCompleteWithResponse", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler:IxdaZa.Android.Api.RetryDispatcher/IRetryHandlerInvoker, Lanribex.Android")]
			void OnCompleteWithResponse (global::IxdaZa.Android.Api.LanribexApiResponse? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='RetryDispatcher.IRetryHandler']/method[@name='onUpdateDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onUpdateDate", "(Ljava/lang/String;)V", "GetOnUpdateDate_Ljava_lang_String_Handler:IxdaZa.Android.Api.RetryDispatcher/IRetryHandlerInvoker, Lanribex.Android")]
			void OnUpdateDate (string? p0);
		}

		/// <summary>
		/// DoNotGenerateAcw means no Java class is produced for this wrapper; it only stands for
		/// Java objects that already implement the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/RetryDispatcher$IRetryHandler", DoNotGenerateAcw=true)]
		internal class IRetryHandlerInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler {

			/// <summary>
			/// Bound to the interface type, not to any implementing class; java_class_ref taken
			/// from it is what Validate tests against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/RetryDispatcher$IRetryHandler", typeof (IRetryHandlerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance concrete class rather than the interface, so threshold
				// checks use the class the wrapped object really has.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class. It is set in the constructor,
			/// released in Dispose, and used for every method ID lookup.
			/// </summary>
			IntPtr class_ref;

			public static global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle whose object does not implement
			/// the Java interface is rejected with InvalidCastException before the wrapper takes it
			/// over.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.api.RetryDispatcher.IRetryHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion makes a second Dispose skip the delete instead of freeing
				// the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRetryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid once the current
				// native frame returns. A global copy is kept for later calls, and the local one
				// is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate named by the interface's Register connector string. Java uses it to
			/// reach a managed implementation of onCompleteWithError.
			/// </summary>
			static Delegate cb_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_;
#pragma warning disable 0169
			static Delegate GetOnCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_Handler ()
			{
				if (cb_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_ == null)
					cb_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_);
				return cb_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_;
			}

			/// <summary>
			/// Runs when Java invokes onCompleteWithError on an object backed by a managed
			/// implementation. Both the target and the error are wrapped without taking ownership,
			/// and the call goes to the managed IRetryHandler.
			/// </summary>
			static void n_OnCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IxdaZa.Android.Network.LanribexError? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.LanribexError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleteWithError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, filled on the first call by a lookup on class_ref;
			/// IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_;
			public unsafe void OnCompleteWithError (global::IxdaZa.Android.Network.LanribexError? p0)
			{
				if (id_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_ == IntPtr.Zero)
					id_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNIEnv.GetMethodID (class_ref, "onCompleteWithError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V");
				// JValue carries the argument's JNI handle, and the cached ID is used to call the
				// method on the wrapped Java object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onCompleteWithError_Lcom_lanribex_android_sdk_network_LanribexError_, __args);
			}

			static Delegate cb_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
#pragma warning disable 0169
			static Delegate GetOnCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler ()
			{
				if (cb_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
					cb_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
				return cb_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
			}

			/// <summary>
			/// Same routing as the error callback, but for a successful response object.
			/// </summary>
			static void n_OnCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IxdaZa.Android.Api.LanribexApiResponse? p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleteWithResponse (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
			public unsafe void OnCompleteWithResponse (global::IxdaZa.Android.Api.LanribexApiResponse? p0)
			{
				// The ID is cached per wrapper, so each new invoker instance looks it up once on
				// its own class.
				if (id_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == IntPtr.Zero)
					id_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNIEnv.GetMethodID (class_ref, "onCompleteWithResponse", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onCompleteWithResponse_Lcom_lanribex_android_sdk_api_LanribexApiResponse_, __args);
			}

			static Delegate cb_onUpdateDate_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnUpdateDate_Ljava_lang_String_Handler ()
			{
				if (cb_onUpdateDate_Ljava_lang_String_ == null)
					cb_onUpdateDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdateDate_Ljava_lang_String_);
				return cb_onUpdateDate_Ljava_lang_String_;
			}

			static void n_OnUpdateDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string is copied into a managed string rather than wrapped, so
				// OnUpdateDate receives a plain string.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdateDate (p0);
			}
#pragma warning restore 0169

			IntPtr id_onUpdateDate_Ljava_lang_String_;
			public unsafe void OnUpdateDate (string? p0)
			{
				if (id_onUpdateDate_Ljava_lang_String_ == IntPtr.Zero)
					id_onUpdateDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUpdateDate", "(Ljava/lang/String;)V");
				// A Java string is created just for this call, and its local reference is deleted
				// right afterwards so repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateDate_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
