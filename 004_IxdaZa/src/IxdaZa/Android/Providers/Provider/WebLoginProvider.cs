/*
 * Exposes a second Java provider class to C# as WebLoginProvider, derived from Provider, with the
 * same getName, getProviderSessions, login and token-tracking members as WeChatProvider but a
 * seven-argument constructor. Each managed member calls its Java counterpart through _members by
 * JNI signature, converting strings and maps into local references that it frees afterwards. For
 * each of these members, a static n_ callback, reached through a cached delegate, carries calls
 * from Java back into managed overrides. Construction allocates the Java object, binds the handle
 * and only then runs the Java constructor. Unlike WeChatProvider, there is no static availability
 * check.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Session;
using IxdaZa.Android.Account;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Api;

namespace IxdaZa.Android.Providers.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/WebLoginProvider", DoNotGenerateAcw=true)]
	public class WebLoginProvider : global::IxdaZa.Android.Providers.Provider.Provider {

		// This corresponds to a Java class naming convention. It shouldn't really be in the binding.
		internal static IntPtr class_ref {
			// Raw handle of the Java class held by this type's members table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own members table, so inherited helpers resolve methods against
		/// this Java class and not against Provider.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this Java class as the binding boundary, so the runtime can tell an instance of
		/// exactly this type from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that boundary, taken from the same members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The ownership
		/// value decides who releases the reference.
		/// </summary>
		protected WebLoginProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved once per type and shared by all instances. Each signature string below must
		/// match a Java method or constructor exactly, or the lookup fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/WebLoginProvider", typeof (WebLoginProvider));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/constructor[@name='WebLoginProvider' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.Config'] and parameter[3][@type='com.lanribex.android.sdk.session.ISessionService'] and parameter[4][@type='com.lanribex.android.sdk.account.IAccountService'] and parameter[5][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[6][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[7][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe WebLoginProvider (global::Android.Content.Context context, Config config, global::IxdaZa.Android.Session.ISessionService sessionService, global::IxdaZa.Android.Account.IAccountService accountService, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Provider.IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven stack slots in the constructor's signature order; null arguments become
				// IntPtr.Zero, which is Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [3] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
				__args [4] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [5] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [6] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// Allocation uses the runtime type, so a managed subclass gets its own Java class.
				// The constructor body runs separately in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// The peer is bound before the Java constructor runs, so callbacks made during
				// construction already find it. The local reference is handed to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Every argument wrapper stays reachable until construction finishes, since only
				// raw handles were passed to Java.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (sessionService);
				global::System.GC.KeepAlive (accountService);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Cached getName delegate, created on the first request from the runtime.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on Name; it builds the delegate once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed entry for getName. It borrows the this reference and returns the
		/// override's result as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WebLoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Converts the Java string and releases its local reference together. A Java null
				// result is passed through as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getProviderSessions callbacks.
		/// </summary>
		static Delegate cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// Strings are borrowed from the Java caller with DoNotTransfer, and the expiration long
		/// needs no conversion.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			global::IxdaZa.Android.Providers.Provider.WebLoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
			string? uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode!, expiration, uid!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
		{
			// New local references for both strings, freed in finally whether the Java call
			// returns or throws.
			IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			IntPtr native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				// Sent as a Java long (J) exactly as given.
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned Java string is converted and its local reference dropped in one
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		/// <summary>
		/// Cached delegate for login callbacks.
		/// </summary>
		static Delegate cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java Map and mode string without owning either reference, then hands both to
		/// the managed override.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			global::IxdaZa.Android.Providers.Provider.WebLoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
			string? loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
			__this.Login (loginParams!, loginMode!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> loginParams, string loginMode)
		{
			// The dictionary becomes a Java Map local reference, released in finally after the
			// call.
			IntPtr native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			IntPtr native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_loginMode);
				// The dictionary stays reachable until the Java call has finished.
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Cached delegate for supportsTokenTracking callbacks.
		/// </summary>
		static Delegate cb_supportsTokenTracking;
#pragma warning disable 0169
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
			return cb_supportsTokenTracking;
		}

		/// <summary>
		/// Returns the managed override's boolean straight back to Java.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WebLoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// No arguments and a primitive result, so nothing has to be freed.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsTokenTracking.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for trackTokenChange callbacks.
		/// </summary>
		static Delegate cb_trackTokenChange;
#pragma warning disable 0169
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		/// <summary>
		/// Calls the managed override with no arguments and returns nothing to Java.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WebLoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// Invokes the Java method for its effect only; there is nothing to marshal in either
			// direction.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
		}

	}
}
