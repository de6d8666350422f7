/*
 * Wraps a Java builder object so managed code can set up a retry dispatch through chained calls.
 * The constructor creates the Java object around a REST adapter. ErrorCode, Request and Tries each
 * pass their argument to the Java method with the same signature and return the Builder that Java
 * hands back. Handler instead returns a RetryDispatcher, so it is the call that ends the chain.
 * Every call resolves through the shared static _members table, and each public method has a
 * delegate getter and native callback pair so Java calls can reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
	public partial class RetryDispatcher {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/RetryDispatcher$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Hides the outer RetryDispatcher.class_ref, so code inside Builder that reads
			/// class_ref gets the nested Java class, not the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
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
				// ThresholdClass and ThresholdType let the Java.Lang.Object base tell whether the
				// runtime type is this type itself or a managed subclass of it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// this wrapper takes over the given reference or leaves it with the caller.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']/constructor[@name='RetryDispatcher.Builder' and count(parameter)=1 and parameter[1][@type='IRestAdapter']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;)V", "")]
			public unsafe Builder (global::IxdaZa.Android.Network.Adapter.IRestAdapter adapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when this managed peer is being attached to a Java
				// object created first; in that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One argument slot on the stack; a null adapter becomes IntPtr.Zero, which
					// Java receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
					// Passing the runtime type lets creation pick the right class when this
					// constructor runs for a managed subclass; SetHandle takes ownership of the
					// returned local reference before FinishCreateInstance completes construction
					// with the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/network/adapter/IRestAdapter;)V", this, __args);
				} finally {
					// Only the adapter's raw handle sits in the argument block, which the garbage
					// collector cannot see, so this keeps the adapter reachable until the JNI
					// calls are done.
					GC.KeepAlive (adapter);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of errorCode, created on first request;
			/// the Register attribute on ErrorCode names GetErrorCode_IHandler as a string, so
			/// renaming it breaks override dispatch.
			/// </summary>
			static Delegate cb_errorCode_I;
#pragma warning disable 0169
			static Delegate GetErrorCode_IHandler ()
			{
				if (cb_errorCode_I == null)
					cb_errorCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ErrorCode_I);
				return cb_errorCode_I;
			}

			/// <summary>
			/// Runs when Java calls errorCode on an object with a managed peer. It finds the
			/// existing wrapper without taking over native__this, then calls the virtual ErrorCode
			/// so that a managed override wins. The result is turned into a local JNI reference for
			/// Java to return. For example, a subclass that overrides ErrorCode has its override
			/// run for errorCode(404).
			/// </summary>
			static IntPtr n_ErrorCode_I (IntPtr jnienv, IntPtr native__this, int errorCode)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.Builder __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ErrorCode (errorCode));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']/method[@name='errorCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("errorCode", "(I)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;", "GetErrorCode_IHandler")]
			public virtual unsafe global::IxdaZa.Android.Api.RetryDispatcher.Builder? ErrorCode (int errorCode)
			{
				const string __id = "errorCode.(I)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int goes into the slot by value, so unlike the object-taking setters no
				// KeepAlive is needed.
				__args [0] = new JniArgumentValue (errorCode);
				// The Java method is called virtually. Its local reference result goes to
				// GetObject with TransferLocalRef, so the returned wrapper owns that reference and
				// releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_;
#pragma warning disable 0169
			static Delegate GetHandler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_Handler ()
			{
				if (cb_handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_ == null)
					cb_handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_);
				return cb_handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_;
			}

			/// <summary>
			/// Same path as n_ErrorCode_I. The handler argument is wrapped without taking
			/// ownership, because the Java caller still holds its reference.
			/// </summary>
			static IntPtr n_Handler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.Builder __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler? handler = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Handler (handler));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']/method[@name='handler' and count(parameter)=1 and parameter[1][@type='RetryDispatcher.IRetryHandler']]"
			[global::Android.Runtime.Register ("handler", "(Lcom/lanribex/android/sdk/api/RetryDispatcher$IRetryHandler;)Lcom/lanribex/android/sdk/api/RetryDispatcher;", "GetHandler_Lcom_lanribex_android_sdk_api_RetryDispatcher_IRetryHandler_Handler")]
			public virtual unsafe global::IxdaZa.Android.Api.RetryDispatcher? Handler (global::IxdaZa.Android.Api.RetryDispatcher.IRetryHandler? handler)
			{
				// The Java signature returns the outer RetryDispatcher, not the Builder, so the
				// result is wrapped as RetryDispatcher and no further Builder calls can be chained
				// on it.
				const string __id = "handler.(Lcom/lanribex/android/sdk/api/RetryDispatcher$IRetryHandler;)Lcom/lanribex/android/sdk/api/RetryDispatcher;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the handler reachable while its raw handle is in use by the JNI call.
					GC.KeepAlive (handler);
				}
			}

			static Delegate cb_request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
#pragma warning disable 0169
			static Delegate GetRequest_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler ()
			{
				if (cb_request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == null)
					cb_request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_);
				return cb_request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
			}

			static IntPtr n_Request_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.Builder __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The request is wrapped without taking ownership before the virtual Request runs.
				global::IxdaZa.Android.Api.LanribexApiRequest? request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Request (request));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']/method[@name='request' and count(parameter)=1 and parameter[1][@type='LanribexApiRequest']]"
			[global::Android.Runtime.Register ("request", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;", "GetRequest_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler")]
			public virtual unsafe global::IxdaZa.Android.Api.RetryDispatcher.Builder? Request (global::IxdaZa.Android.Api.LanribexApiRequest? request)
			{
				const string __id = "request.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the request reachable until the Java call has returned.
					GC.KeepAlive (request);
				}
			}

			static Delegate cb_tries_I;
#pragma warning disable 0169
			static Delegate GetTries_IHandler ()
			{
				if (cb_tries_I == null)
					cb_tries_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Tries_I);
				return cb_tries_I;
			}

			static IntPtr n_Tries_I (IntPtr jnienv, IntPtr native__this, int tries)
			{
				global::IxdaZa.Android.Api.RetryDispatcher.Builder __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java calls of tries reach the virtual Tries here, so a managed override gets the
				// count.
				return JNIEnv.ToLocalJniHandle (__this.Tries (tries));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='RetryDispatcher.Builder']/method[@name='tries' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("tries", "(I)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;", "GetTries_IHandler")]
			public virtual unsafe global::IxdaZa.Android.Api.RetryDispatcher.Builder? Tries (int tries)
			{
				const string __id = "tries.(I)Lcom/lanribex/android/sdk/api/RetryDispatcher$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tries);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.RetryDispatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Binds the Java class name to this managed type. Every property and Invoke call above
			/// resolves through this one table, so the name must match the Java class for any
			/// method lookup to succeed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/RetryDispatcher$Builder", typeof (RetryDispatcher.Builder));
		}
	}
}
