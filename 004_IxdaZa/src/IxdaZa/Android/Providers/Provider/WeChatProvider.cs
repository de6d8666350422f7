/*
 * Exposes a Java provider class to C# as WeChatProvider, a subclass of Provider. Each managed
 * member forwards to the Java method with the same JNI signature through the shared _members
 * table. Each overridable member also has a static n_ callback and a lazily created delegate, so
 * calls made from Java can reach a managed override. Calls from C# turn arguments into JNI values,
 * invoke the method, convert the result, and then release the local references they created. The
 * public constructor creates and binds the Java object before any instance member is used, while
 * the protected handle constructor wraps an object that already exists on the Java side.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Utils;
using IxdaZa.Android.Api;

namespace IxdaZa.Android.Providers.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/WeChatProvider", DoNotGenerateAcw=true)]
	public class WeChatProvider : global::IxdaZa.Android.Providers.Provider.Provider {

		// This corresponds to a Java class naming convention. It shouldn't really be in the binding.
		internal static IntPtr class_ref {
			// Returns the JNI handle of the Java class that _members resolved, for code that needs
			// the raw class reference rather than the members table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the shared Java.Lang.Object machinery this class's own members table, so lookups
		/// resolve against this Java class rather than against the Provider parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class to the runtime as the boundary of the binding. Together with
		/// ThresholdType it lets calls tell an instance of exactly this type from a managed
		/// subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java or passed to a
		/// callback. The transfer value says whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected WeChatProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by every instance. It resolves the Java class by its JNI name and
		/// looks up methods by the signature strings below, so a mismatched signature only fails
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/WeChatProvider", typeof (WeChatProvider));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/constructor[@name='WeChatProvider' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.utils.FileUtils'] and parameter[3][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[4][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[5][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe WeChatProvider (global::Android.Content.Context context, global::IxdaZa.Android.Utils.FileUtils fileUtils, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Provider.IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java peer, so the method
			// returns without creating a second Java object or reading the arguments.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five stack slots, one per Java parameter, in signature order. A null managed
				// argument is sent as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
				__args [2] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [3] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [4] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// Allocates the Java object for this.GetType(), so a managed subclass is created
				// as its own Java class. The Java constructor itself only runs in
				// FinishCreateInstance, with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// The handle is stored before the Java constructor runs, so a callback made from
				// inside that constructor can already find this managed peer. TransferLocalRef
				// lets the wrapper take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the Java call returns. Only its raw
				// handle was copied into the argument array, and a collection in between could
				// release that handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (fileUtils);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for the getName callback; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Name. It builds the delegate on the
		/// first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName on an object whose managed type overrides Name. It finds
		/// the managed peer without owning the caller's reference and returns a new Java string as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WeChatProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// TransferLocalRef converts the returned Java string and frees its local reference
				// in one step. A Java null comes back as null despite the non-nullable return
				// type.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getProviderSessions callbacks, created by the handler below on first
		/// use.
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
		/// The Java caller owns these references, so the strings are read with DoNotTransfer and
		/// nothing is freed here. The long expiration arrives as is, and a Java null string reaches
		/// the override as null despite the ! operators.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			global::IxdaZa.Android.Providers.Provider.WeChatProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
			string? uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode!, expiration, uid!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
		{
			// Each string becomes a new Java local reference. Both are deleted in finally even
			// when the Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			IntPtr native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				// Passed as a Java long, matching J in the signature, with no unit conversion on
				// the way.
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='isAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.utils.FileUtils']]"
		[Register ("isAvailable", "(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
		public static unsafe bool IsAvailable (global::Android.Content.Context context, global::IxdaZa.Android.Utils.FileUtils fileUtils)
		{
			// Static Java call through StaticMethods, so it needs no provider instance and can run
			// before one is built. Its empty connector means Java has no managed override to
			// dispatch to.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;)Z", __args);
				return __rm;
			} finally {
				// Same reachability rule as the constructor: both wrappers live until the boolean
				// has come back.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (fileUtils);
			}
		}

		/// <summary>
		/// Cached delegate for login callbacks from Java.
		/// </summary>
		static Delegate cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			global::IxdaZa.Android.Providers.Provider.WeChatProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Map handle as an IDictionary without taking ownership of the
			// caller's reference. The mode string is read the same way.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
			string? loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
			__this.Login (loginParams!, loginMode!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> loginParams, string loginMode)
		{
			// Produces a Java Map local reference for the dictionary; it is deleted in finally
			// together with the mode string.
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
				// Keeps the dictionary reachable until the void Java call has returned, as with
				// the constructor arguments.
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
		/// Java passes no arguments here; the boolean result of the managed override goes straight
		/// back to the Java caller.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WeChatProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// Calls the Java method with no argument array. Because the result is a primitive
			// boolean, there is no reference to release.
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
		/// Forwards a Java call with no arguments to the managed override; nothing is returned.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Provider.WeChatProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Provider.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// Calls the Java method for its effect only; there are no arguments or result to
			// marshal.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
		}

	}
}
