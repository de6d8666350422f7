/*
 * Exposes a Java persistence class to managed code, so that C# can create it, read and write its
 * session, push-token, expiration and social-provider values, and subclass it with overrides that
 * Java code will call. Each Java member has three matching parts. There is a public managed
 * property or method that invokes the Java method by name and signature through the shared
 * `_members` table. There is a static `Get…Handler` that lazily builds and caches a delegate.
 * There is a static `n_…` callback that Java invokes, which finds the managed instance and
 * forwards to the managed member. Every call through `_members` depends on the static `_members`
 * field being initialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections;
using Java.Interop;


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;


namespace IxdaZa.Android.Persistence
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/persistence/PersistenceService", DoNotGenerateAcw=true)]
	public class PersistenceService : global::Java.Lang.Object, IPersistenceService {
		/// <summary>
		/// Returns the JNI class handle that the shared `_members` table resolved for the Java
		/// class this type is registered against.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static `_members` table, so calls made by the base `Java.Lang.Object`
		/// on this instance use the same class reference and cached method IDs as this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the instance's runtime type with this class through this class
		/// handle and `ThresholdType`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that `_members` was built with, which is this class, for the
		/// base class's runtime-type comparison.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. `transfer`
		/// says whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected PersistenceService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These are cached marshalling delegates, one for each overridable Java member. Each stays
		/// null until its `Get…Handler` is first called, and after that the same delegate is
		/// returned every time.
		/// </summary>
		static Delegate cb_isSessionAvailable;
		static Delegate cb_getPrefs;
		static Delegate cb_getPushToken;
		static Delegate cb_setPushToken_Ljava_lang_String_;
		static Delegate cb_getSession;
		static Delegate cb_setSession_Ljava_lang_String_;
		static Delegate cb_getSessionEncryptionType;
		static Delegate cb_setSessionEncryptionType_Ljava_lang_String_;
		static Delegate cb_getSessionExpiration;
		static Delegate cb_setSessionExpiration_J;
		static Delegate cb_getSocialProviders;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_addSocialProvider_Ljava_lang_String_;
		static Delegate cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		static Delegate cb_getString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_removeLegacySession;
		static Delegate cb_removeSession;
		static Delegate cb_removeSocialProviders;
#pragma warning restore 1591

		/// <summary>
		/// Binds the Java constructor that takes an Android `Context`. The base is given a zero
		/// handle so that this constructor can create the Java object itself.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PersistenceService (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed instance.
			// Creating another one here would produce a second, orphaned Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Builds a one-slot argument array on the stack for the single `Context`
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference rather than causing a
				// dereference here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object. The managed runtime type is passed so that a managed
				// subclass gets its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Takes ownership of the returned local reference, so this wrapper holds the Java
				// object from now on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body with the same argument once the handle is
				// attached, which completes the two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps `context` reachable until the Java call has finished, because only its raw
				// handle was passed down.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The Java side asks for this handler by the name given in the `Register` attribute when
		/// it binds a managed override. The delegate is built on the first request and the cached
		/// one is returned after that.
		/// </summary>
		static Delegate GetIsSessionAvailableHandler ()
		{
			if (cb_isSessionAvailable == null)
				cb_isSessionAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSessionAvailable);
			return cb_isSessionAvailable;
		}

		/// <summary>
		/// Java calls this when `isSessionAvailable` is invoked on a Java peer of a managed
		/// subclass. `GetObject` finds the managed instance without taking the caller's reference,
		/// and the virtual property then reaches the managed override.
		/// </summary>
		static bool n_IsSessionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSessionAvailable;
		}

		/// <summary>
		/// The getter calls the Java method virtually. `__id` is the name plus JNI signature that
		/// `_members` uses to look up and cache the method ID. For example, `()Z` means no
		/// arguments and a boolean result.
		/// </summary>
		public virtual unsafe bool IsSessionAvailable {
			[global::Android.Runtime.Register ("isSessionAvailable", "()Z", "GetIsSessionAvailableHandler")]
			get {
				const string __id = "isSessionAvailable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetPrefsHandler ()
		{
			if (cb_getPrefs == null)
				cb_getPrefs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefs);
			return cb_getPrefs;
		}

		/// <summary>
		/// Converts the managed `Prefs` result into a new local reference that the Java caller
		/// receives.
		/// </summary>
		static IntPtr n_GetPrefs (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Prefs);
		}

		/// <summary>
		/// Protected and nullable. `GetObject` with a zero handle yields null, so a null result
		/// from Java arrives here as null. The returned wrapper takes ownership of the local
		/// reference.
		/// </summary>
		protected virtual unsafe global::Android.Content.ISharedPreferences? Prefs {
			[global::Android.Runtime.Register ("getPrefs", "()Landroid/content/SharedPreferences;", "GetGetPrefsHandler")]
			get {
				const string __id = "getPrefs.()Landroid/content/SharedPreferences;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken;
		}

		/// <summary>
		/// Turns the managed token into a fresh Java string, which is returned to Java as its
		/// result.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PushToken);
		}

		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ == null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java call frame, so it is read with
		/// `DoNotTransfer` and not released here.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pushToken = JNIEnv.GetString (native_pushToken, JniHandleOwnership.DoNotTransfer);
			__this.PushToken = pushToken!;
		}

		/// <summary>
		/// Bound to the Java `getPushToken` and `setPushToken` pair. The getter converts the
		/// returned Java string and takes ownership of its local reference.
		/// </summary>
		public virtual unsafe string PushToken {
			[global::Android.Runtime.Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string for the value. The `finally` block deletes it even
				// if the Java call throws, so local references do not build up.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setPushToken.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Same shape as the push-token callback, applied to the session string.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Session);
		}

		static Delegate GetSetSession_Ljava_lang_String_Handler ()
		{
			if (cb_setSession_Ljava_lang_String_ == null)
				cb_setSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Ljava_lang_String_);
			return cb_setSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands the value in under the parameter name `encryptedSession`, and it is forwarded
		/// unchanged to the managed `Session` setter.
		/// </summary>
		static void n_SetSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedSession)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? encryptedSession = JNIEnv.GetString (native_encryptedSession, JniHandleOwnership.DoNotTransfer);
			__this.Session = encryptedSession!;
		}

		/// <summary>
		/// Bound to the Java `getSession` and `setSession` pair. The value travels as a Java string
		/// in both directions, with the same conversion and local-reference cleanup as `PushToken`.
		/// </summary>
		public virtual unsafe string Session {
			[global::Android.Runtime.Register ("getSession", "()Ljava/lang/String;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSession.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetSessionEncryptionTypeHandler ()
		{
			if (cb_getSessionEncryptionType == null)
				cb_getSessionEncryptionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionEncryptionType);
			return cb_getSessionEncryptionType;
		}

		/// <summary>
		/// Returns the managed `SessionEncryptionType` to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetSessionEncryptionType (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SessionEncryptionType);
		}

		static Delegate GetSetSessionEncryptionType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEncryptionType_Ljava_lang_String_ == null)
				cb_setSessionEncryptionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionEncryptionType_Ljava_lang_String_);
			return cb_setSessionEncryptionType_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming encryption-type string without taking ownership and passes it to the
		/// managed setter.
		/// </summary>
		static void n_SetSessionEncryptionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionType)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? encryptionType = JNIEnv.GetString (native_encryptionType, JniHandleOwnership.DoNotTransfer);
			__this.SessionEncryptionType = encryptionType!;
		}

		/// <summary>
		/// Bound to the Java `getSessionEncryptionType` and `setSessionEncryptionType` pair. It
		/// uses the same string-marshalling pattern as `Session`.
		/// </summary>
		public virtual unsafe string SessionEncryptionType {
			[global::Android.Runtime.Register ("getSessionEncryptionType", "()Ljava/lang/String;", "GetGetSessionEncryptionTypeHandler")]
			get {
				const string __id = "getSessionEncryptionType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setSessionEncryptionType", "(Ljava/lang/String;)V", "GetSetSessionEncryptionType_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSessionEncryptionType.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration == null)
				cb_getSessionExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionExpiration);
			return cb_getSessionExpiration;
		}

		/// <summary>
		/// The `long` passes straight through as the Java primitive `J`, so no conversion or
		/// reference handling is needed.
		/// </summary>
		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionExpiration;
		}

		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_J == null)
				cb_setSessionExpiration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSessionExpiration_J);
			return cb_setSessionExpiration_J;
		}

		/// <summary>
		/// The expiration arrives as a primitive `long` and is assigned directly to the managed
		/// property.
		/// </summary>
		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long expiration)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionExpiration = expiration;
		}

		/// <summary>
		/// Bound to the Java `getSessionExpiration` and `setSessionExpiration` pair. The value is a
		/// primitive, so the setter creates no local reference and has no `try`/`finally`.
		/// </summary>
		public virtual unsafe long SessionExpiration {
			[global::Android.Runtime.Register ("getSessionExpiration", "()J", "GetGetSessionExpirationHandler")]
			get {
				const string __id = "getSessionExpiration.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler")]
			set {
				const string __id = "setSessionExpiration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetSocialProvidersHandler ()
		{
			if (cb_getSocialProviders == null)
				cb_getSocialProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSocialProviders);
			return cb_getSocialProviders;
		}

		/// <summary>
		/// Converts the managed collection into a Java `Set` local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<string>.ToLocalJniHandle (__this.SocialProviders);
		}

		/// <summary>
		/// Has a getter only. The Java `Set` is wrapped as an `ICollection&lt;string&gt;` that owns
		/// the returned reference. The stored set changes through `AddSocialProvider` and
		/// `RemoveSocialProviders`.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? SocialProviders {
			[global::Android.Runtime.Register ("getSocialProviders", "()Ljava/util/Set;", "GetGetSocialProvidersHandler")]
			get {
				const string __id = "getSocialProviders.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Ljava_lang_String_Ljava_lang_Object_);
			return cb_add_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments are looked up without taking ownership. The element stays a general
		/// `Java.Lang.Object` rather than being converted to a managed type.
		/// </summary>
		static void n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_element)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? element = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.Add (key!, element!);
		}

		/// <summary>
		/// Bound to the Java `add(String, Object)`. The key becomes a local Java string that is
		/// freed in `finally`.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (string key, global::Java.Lang.Object element)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "add.(Ljava/lang/String;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// The element's own handle is passed. A null element becomes a Java null
				// reference.
				__args [1] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_key);
				// Keeps `element` reachable until the Java call has returned, because only its
				// handle was passed.
				GC.KeepAlive (element);
			}
		}

		static Delegate GetAddSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_addSocialProvider_Ljava_lang_String_ == null)
				cb_addSocialProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSocialProvider_Ljava_lang_String_);
			return cb_addSocialProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the provider name without taking ownership and forwards it to the managed
		/// `AddSocialProvider`.
		/// </summary>
		static void n_AddSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.AddSocialProvider (provider!);
		}

		/// <summary>
		/// Bound to the Java `addSocialProvider(String)`. The provider name is passed as a
		/// temporary local Java string and deleted afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("addSocialProvider", "(Ljava/lang/String;)V", "GetAddSocialProvider_Ljava_lang_String_Handler")]
		public virtual unsafe void AddSocialProvider (string provider)
		{
			IntPtr native_provider = JNIEnv.NewString (provider);
			const string __id = "addSocialProvider.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);
			return cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Both the key and the default value are borrowed references. The result is handed back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defValue)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? defValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_defValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLong (key!, defValue!));
			return __ret;
		}

		/// <summary>
		/// Bound to the Java `getLong(String, Long)`. `Long` here is the boxed Java type, so the
		/// default value and the result can both be null.
		/// </summary>
		[global::Android.Runtime.Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Java.Lang.Long? GetLong (string key, global::Java.Lang.Long? defValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "getLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue ((defValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned `Long` and takes ownership of its local reference. A null
				// result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps the default-value wrapper alive until Java has finished with its handle.
				GC.KeepAlive (defValue);
			}
		}

		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed ones, calls the managed `GetString`, and returns
		/// the result as a new Java string.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defValue)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? defValue = JNIEnv.GetString (native_defValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetString (key!, defValue!));
			return __ret;
		}

		/// <summary>
		/// Bound to the Java `getString(String, String)`. Both arguments cross as temporary local
		/// strings, and both are deleted in `finally` after the call.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string key, string? defValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_defValue = JNIEnv.NewString (defValue);
			const string __id = "getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_defValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java result to a managed string and releases its local reference. A
				// null result stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_defValue);
			}
		}

		static Delegate GetRemoveLegacySessionHandler ()
		{
			if (cb_removeLegacySession == null)
				cb_removeLegacySession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveLegacySession);
			return cb_removeLegacySession;
		}

		/// <summary>
		/// Java calls this when `removeLegacySession` runs on a managed subclass's peer, and it
		/// dispatches to the managed override.
		/// </summary>
		static void n_RemoveLegacySession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLegacySession ();
		}

		/// <summary>
		/// Bound to the Java `removeLegacySession()`. It takes no arguments, so a null argument
		/// pointer is passed.
		/// </summary>
		[global::Android.Runtime.Register ("removeLegacySession", "()V", "GetRemoveLegacySessionHandler")]
		public virtual unsafe void RemoveLegacySession ()
		{
			const string __id = "removeLegacySession.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRemoveSessionHandler ()
		{
			if (cb_removeSession == null)
				cb_removeSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSession);
			return cb_removeSession;
		}

		/// <summary>
		/// Forwards a Java `removeSession` call to the managed override.
		/// </summary>
		static void n_RemoveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSession ();
		}

		/// <summary>
		/// Bound to the Java `removeSession()`, invoked virtually with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("removeSession", "()V", "GetRemoveSessionHandler")]
		public virtual unsafe void RemoveSession ()
		{
			const string __id = "removeSession.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRemoveSocialProvidersHandler ()
		{
			if (cb_removeSocialProviders == null)
				cb_removeSocialProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSocialProviders);
			return cb_removeSocialProviders;
		}

		/// <summary>
		/// Forwards a Java `removeSocialProviders` call to the managed override.
		/// </summary>
		static void n_RemoveSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.PersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSocialProviders ();
		}

		/// <summary>
		/// Bound to the Java `removeSocialProviders()`, invoked virtually with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("removeSocialProviders", "()V", "GetRemoveSocialProvidersHandler")]
		public virtual unsafe void RemoveSocialProviders ()
		{
			const string __id = "removeSocialProviders.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each of these constants is registered against the Java static field named in its
		/// attribute. Because they are C# `const` values, their text is compiled into each caller
		/// instead of being read from Java when the program runs.
		/// </summary>
		[global::Android.Runtime.Register ("PREFS_FILE_KEY")]
		public const string PrefsFileKey = "GSLIB";
		[global::Android.Runtime.Register ("PREFS_KEY_IV_SPEC")]
		public const string PrefsKeyIvSpec = "IV_fingerprint";
		[global::Android.Runtime.Register ("PREFS_KEY_PROVIDER_SET")]
		public const string PrefsKeyProviderSet = "GS_PROVIDER_SET";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION")]
		public const string PrefsKeySession = "GS_PREFS";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION_ENCRYPTION_TYPE")]
		public const string PrefsKeySessionEncryptionType = "sessionProtectionType";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION_EXPIRE_TIMESTAMP")]
		public const string PrefsKeySessionExpireTimestamp = "GS_SESSION_EXPIRE_TIMESTAMP";

		/// <summary>
		/// This is the single member table for the class, keyed by the Java class name and this
		/// type. It resolves the class reference and caches method IDs by the `__id` strings, and
		/// every wrapper in this class calls Java through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/persistence/PersistenceService", typeof (PersistenceService));
	}
}
