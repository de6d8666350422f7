/*
 * Lets .NET code both call and subclass a Java abstract provider class through JNI. Each Java
 * method is bound twice. A public C# member calls into Java through the shared _members table. A
 * static n_ callback, with a delegate created on first use, lets Java reach the C# override when
 * the object is backed by a C# subclass. Virtual members forward to the Java implementation, and
 * abstract ones must be overridden in C#; ProviderInvoker implements them for objects that exist
 * only in Java. The two protected properties keep no C# state and read or write Java instance
 * fields directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	public abstract class Provider : global::Java.Lang.Object, IxdaZa.Android.Providers.Provider.IProvider {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/field[@name='_businessApiService']"
		[Register ("_businessApiService")]
		protected IxdaZa.Android.Api.IBusinessApiService BusinessApiService {
			// Reads the Java field on every access, so nothing is cached on the C# side. The
			// returned local reference is passed to GetObject with TransferLocalRef, which takes
			// it over instead of leaking it.
			get {
				// The field key is the field name, a dot, then the JNI type signature. It must
				// match the Java field exactly, or the lookup will not find the field.
				const string __id = "_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.IBusinessApiService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;";
				// A new local reference is made only for this write and deleted in finally.
				// Repeated sets therefore don't fill the JNI local reference table, even when
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/field[@name='_context']"
		[Register ("_context")]
		protected global::Android.Content.Context Context {
			// Works like BusinessApiService: a live field read whose local reference is handed to
			// GetObject to own.
			get {
				const string __id = "_context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "_context.Landroid/content/Context;";
				// Like the setter above, the temporary local reference lives only until the
				// finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds this type to the Java class name. Every field ID and method ID below is looked up
		/// through this one table, so the class string must name the real Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/Provider", typeof (Provider));

		/// <summary>
		/// Raw handle of the Java class object, for code that needs the class itself rather than an
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table lets the base Java.Lang.Object machinery resolve members
			// against this class rather than a parent.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Java interop requires reflection.")]
		protected override IntPtr ThresholdClass {
			// The Java class compared against an instance's runtime type to choose between virtual
			// and non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Java interop requires reflection.")]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, used for the same virtual-dispatch check.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the handle.
		/// </summary>
		protected Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/constructor[@name='Provider' and count(parameter)=4]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe Provider (global::Android.Content.Context? context, IxdaZa.Android.Persistence.IPersistenceService? persistenceService, IxdaZa.Android.Api.IBusinessApiService? businessApiService, IxdaZa.Android.Providers.Provider.IProviderCallback? providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: Context, persistence service, business API service and
			// callback, returning void.
			const string __id = "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V";

			// A non-zero handle means a Java object already exists for this peer, for example when
			// Java built it first. Creating a second one would leave this wrapper out of step, so
			// the constructor returns without calling Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Each argument becomes its handle, and a null argument becomes a zero handle,
				// which Java receives as null.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [3] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// For a C# subclass, StartCreateInstance allocates the subclass's Java object
				// without running a constructor, and FinishCreateInstance then runs it. Binding
				// the handle in between lets callbacks made during that Java constructor find this
				// C# object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers alive until Java is done. Otherwise their handles,
				// passed above as raw pointers, could be freed mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// One delegate per process, handed to the runtime when it registers the native method
		/// named in Logout's Register attribute.
		/// </summary>
		static Delegate? cb_logout;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		/// <summary>
		/// Named by Logout's Register attribute. The null check makes every instance share the same
		/// delegate.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Entry point from Java. It maps the raw this handle to its C# peer without taking
		/// ownership, then calls the virtual method so any C# override runs.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			// The method key is the Java name, a dot, then the JNI signature; ()V means no
			// arguments and a void return.
			const string __id = "logout.()V";
			try {
				// When this object is a C# subclass, the call goes non-virtually to the Java
				// implementation. A C# override that calls base.Logout therefore reaches Java
				// instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onCanceled;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		/// <summary>
		/// Same caching scheme as the logout handler, for the onCanceled callback.
		/// </summary>
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls this when it invokes onCanceled, so a C# override of OnCanceled receives
			// it.
			__this.OnCanceled ();
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler")]
		public virtual unsafe void OnCanceled ()
		{
			const string __id = "onCanceled.()V";
			try {
				// Like Logout, this runs the Java implementation, not the C# override, when called
				// from a subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		/// <summary>
		/// The JNI signature is part of the name, so the two OnLoginFailed overloads each get their
		/// own delegate and handler.
		/// </summary>
		static Delegate GetOnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler ()
		{
			if (cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
				cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
			return cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
		}

		static void n_OnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The response is wrapped without ownership, because the local reference belongs to
			// the Java caller's frame.
			var response = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (response);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("onLoginFailed", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler")]
		public virtual unsafe void OnLoginFailed (IxdaZa.Android.Api.LanribexApiResponse? response)
		{
			const string __id = "onLoginFailed.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null response is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper, and the handle read from it, valid until the Java
				// call returns.
				global::System.GC.KeepAlive (response);
			}
		}

		static Delegate? cb_onLoginFailed_Ljava_lang_String_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetOnLoginFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginFailed_Ljava_lang_String_ == null)
				cb_onLoginFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Ljava_lang_String_);
			return cb_onLoginFailed_Ljava_lang_String_;
		}

		static void n_OnLoginFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string and leaves the caller's reference
			// untouched.
			var error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (error);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("onLoginFailed", "(Ljava/lang/String;)V", "GetOnLoginFailed_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginFailed (string? error)
		{
			const string __id = "onLoginFailed.(Ljava/lang/String;)V";
			// Creates a Java string local reference, freed in finally whether or not the call
			// throws.
			var native_error = JNIEnv.NewString (error);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		static Delegate? cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetOnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
				cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_);
			return cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_;
		}

		/// <summary>
		/// Receives a provider name string and a session object; both are only borrowed from the
		/// Java frame.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName, IntPtr native_sessionInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			var sessionInfo = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_sessionInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (providerName, sessionInfo);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetOnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
		public virtual unsafe void OnLoginSuccess (string? providerName, IxdaZa.Android.Session.SessionInfo? sessionInfo)
		{
			const string __id = "onLoginSuccess.(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;)V";
			var native_providerName = JNIEnv.NewString (providerName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providerName);
				// The string was converted to a local reference above, but sessionInfo is an
				// existing wrapper, so only its handle is passed.
				__args [1] = new JniArgumentValue ((sessionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
				// The string reference was made here and is deleted; sessionInfo is only kept
				// alive, since its handle is owned by its wrapper.
				global::System.GC.KeepAlive (sessionInfo);
			}
		}

		static Delegate? cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_);
			return cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_providerSessions, IntPtr native_loginMode)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Map as a C# dictionary without taking ownership. Keys are read as
			// strings and values stay Java objects.
			var loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer)!;
			var providerSessions = JNIEnv.GetString (native_providerSessions, JniHandleOwnership.DoNotTransfer)!;
			var loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (loginParams, providerSessions, loginMode);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? loginParams, string? providerSessions, string? loginMode)
		{
			const string __id = "onLoginSuccess.(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V";
			// A Java Map local reference is obtained for the dictionary and released in finally
			// along with the two strings. KeepAlive holds the dictionary until the call returns.
			var native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			var native_providerSessions = JNIEnv.NewString (providerSessions);
			var native_loginMode = JNIEnv.NewString (loginMode);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_providerSessions);
				__args [2] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_providerSessions);
				JNIEnv.DeleteLocalRef (native_loginMode);
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Cached handler for setRegToken, the only string-setter callback the Java class exposes
		/// to C# here.
		/// </summary>
		static Delegate? cb_setRegToken_Ljava_lang_String_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetSetRegToken_Ljava_lang_String_Handler ()
		{
			if (cb_setRegToken_Ljava_lang_String_ == null)
				cb_setRegToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegToken_Ljava_lang_String_);
			return cb_setRegToken_Ljava_lang_String_;
		}

		static void n_SetRegToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regToken)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var regToken = JNIEnv.GetString (native_regToken, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRegToken (regToken);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("setRegToken", "(Ljava/lang/String;)V", "GetSetRegToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRegToken (string? regToken)
		{
			const string __id = "setRegToken.(Ljava/lang/String;)V";
			// The token becomes a Java string local reference for the call and is deleted
			// afterwards.
			var native_regToken = JNIEnv.NewString (regToken);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_regToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_regToken);
			}
		}

		/// <summary>
		/// In the key, J is a Java long. It reaches the handler as a C# long with no conversion.
		/// </summary>
		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The C# result becomes a new Java string local reference returned to Java, so this side
		/// does not delete it.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GetProviderSessions (p0, p1, p2));
			return __ret;
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		/// <summary>
		/// Abstract: a C# subclass must implement it, while objects that exist only in Java are
		/// served by ProviderInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public abstract string? GetProviderSessions (string? p0, long p1, string? p2);

		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Map and string are borrowed from the Java caller; the dictionary wraps the Java
			// Map rather than owning it.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (p0, p1);
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public abstract void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, string? p1);

		/// <summary>
		/// Z in the signature is the JNI boolean; the marshal delegate converts the returned C#
		/// bool.
		/// </summary>
		static Delegate? cb_supportsTokenTracking;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
			return cb_supportsTokenTracking;
		}

		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result goes straight back to Java.
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		[global::Android.Runtime.Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public abstract bool SupportsTokenTracking ();

		static Delegate? cb_trackTokenChange;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		/// <summary>
		/// Cached handler through which Java calls a C# override of TrackTokenChange.
		/// </summary>
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore MA0099 // Use Explicit enum value instead of 0

		/// <summary>
		/// Abstract with no Java fallback in this class; subclasses must decide what a token change
		/// does.
		/// </summary>
		[global::Android.Runtime.Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public abstract void TrackTokenChange ();

		static Delegate? cb_getName;
#pragma warning disable MA0099 // Use Explicit enum value instead of 0
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The name is returned to Java as a new string local reference, which the Java side
			// then owns.
			IntPtr __ret = JNIEnv.NewString (__this.Name);
			return __ret;
		}

#pragma warning restore MA0099 // Use Explicit enum value instead of 0
		/// <summary>
		/// A read-only property bound to Java's getName. Because the Register attribute is on the
		/// getter, Java calls to getName reach a C# override of Name.
		/// </summary>
		public abstract string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

	}
}
