/*
 * Binds the Java resolver-factory class, so managed code can create one from an IoC container,
 * toggle its enabled flag and call resolve with an API response and a login callback. Outgoing
 * calls go through the static _members table, which looks up and caches each Java method by a key
 * made of its name and descriptor. The Register attributes name the Get...Handler methods, which
 * build delegates for the static n_ callbacks. Those callbacks let Java reach overrides of Enabled
 * and Resolve written in a managed subclass. GC.KeepAlive keeps object arguments alive until each
 * call into Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='InterruptionResolverFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/InterruptionResolverFactory", DoNotGenerateAcw=true)]
	public class InterruptionResolverFactory : global::Java.Lang.Object, IxdaZa.Android.Interruption.IInterruptionResolverFactory {
		/// <summary>
		/// Shared by every instance and built once by GetIsEnabledHandler.
		/// </summary>
		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate? GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java receiver, so a managed override of Enabled
			// runs when Java calls isEnabled through the registered handler.
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = enabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setEnabled_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='InterruptionResolverFactory']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get {
				// The key joins the Java name and descriptor. _members uses it to find and cache
				// the method ID, so the lookup is shared across instances instead of being
				// repeated on every call.
				const string __id = "isEnabled.()Z";
				// No argument array is needed because isEnabled takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set {
				const string __id = "setEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// A one-slot stack array is enough for setEnabled's single boolean parameter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		static Delegate? GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		static void n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiResponse, IntPtr native_loginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiResponse = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiResponse> (native_apiResponse, JniHandleOwnership.DoNotTransfer)!;
			// Each raw argument handle becomes a borrowed managed wrapper before the managed
			// Resolve is called.
			var loginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_loginCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Resolve (apiResponse, loginCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='InterruptionResolverFactory']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Resolve (IxdaZa.Android.Api.LanribexApiResponse? apiResponse, IxdaZa.Android.LanribexLoginCallback? loginCallback)
		{
			const string __id = "resolve.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (apiResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiResponse).Handle);
				__args [1] = new JniArgumentValue (loginCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns, so their
				// handles in __args cannot be released by a finalizer while the call is in
				// progress.
				GC.KeepAlive (apiResponse);
				GC.KeepAlive (loginCallback);
			}
		}

		/// <summary>
		/// Static and keyed by the Java class name, so method-ID caching is shared by every
		/// instance of this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/InterruptionResolverFactory", typeof (InterruptionResolverFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hides the base member and returns the Java class of this binding, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object; the handle and
		/// ownership choice go straight to the base.
		/// </summary>
		protected InterruptionResolverFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/class[@name='InterruptionResolverFactory']/constructor[@name='InterruptionResolverFactory' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.containers.IoCContainer']]"
		[Register (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", "")]
		public unsafe InterruptionResolverFactory (IxdaZa.Android.Containers.IoCContainer container) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, stop here so that no second Java object is
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// Allocates for this.GetType(), so a managed subclass gets its own Java class
				// rather than the base one; the returned local reference is handed to SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", this.GetType (), __args);
				// TransferLocalRef gives this wrapper ownership of the new reference, and the
				// wrapper then holds the Java object for its lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes Java construction with the same descriptor and argument, now that the
				// handle is attached to this managed object.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", this, __args);
			} finally {
				// Keeps container reachable until its handle in __args has been used by both
				// creation steps.
				GC.KeepAlive (container);
			}
		}

	}
}
