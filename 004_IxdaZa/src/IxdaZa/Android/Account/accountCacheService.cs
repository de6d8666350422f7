/*
 * Exposes a Java account-cache object to C#. It is built from a Config and a LanribexAccountClass,
 * and its account, schema class, invalidation timestamp, diff, cache check and setters are all
 * forwarded over JNI through the shared _members table. Each instance property or method comes
 * with a cached delegate field, a Get...Handler that creates that delegate on first use, and an n_
 * callback so Java can reach a managed override. Strings, accounts and maps become JNI local
 * references before each call and are deleted in finally blocks, innermost first.
 * SerializeObjectFields is static and has no callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace IxdaZa.Android.Account {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/accountCacheService", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class AccountCacheService : global::Java.Lang.Object, global::IxdaZa.Android.Account.IAccountService {
		// The Java class name starts with a lowercase letter although the C# type does not; this
		// string must keep the Java spelling exactly or every lookup fails.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/accountCacheService", typeof (AccountCacheService));

		// The raw jclass handle for code in this assembly that needs the Java class itself.
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Called by the runtime to wrap an existing Java instance; transfer decides whether the
		// wrapper owns javaReference.
		protected AccountCacheService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/constructor[@name='accountCacheService' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.Config'] and parameter[2][@type='com.lanribex.android.sdk.account.LanribexAccountClass']]"
		[Register (".ctor", "(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/account/LanribexAccountClass;)V", "")]
		public unsafe AccountCacheService (global::IxdaZa.Android.Config config, global::IxdaZa.Android.Account.LanribexAccountClass accountClazz) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, and creating another would
			// orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the order of the JNI signature, Config then
				// LanribexAccountClass, and each null becomes a null reference.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((accountClazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountClazz).Handle);
				// The same signature string is used for both creation steps, and it must match the
				// Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/account/LanribexAccountClass;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/account/LanribexAccountClass;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has finished with their
				// handles.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (accountClazz);
			}
		}

		static Delegate? cb_getAccount;
#pragma warning disable 0169
		static Delegate GetGetAccountHandler ()
		{
			// Built once on first request; later registrations reuse the cached delegate.
			if (cb_getAccount == null)
				cb_getAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccount);
			return cb_getAccount;
		}

		static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java caller still owns native__this, so the wrapper must not
			// release it.
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands back a new local reference that the Java caller receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Account);
		}
#pragma warning restore 0169

		// Typed as Java.Lang.Object because the Java return is the type parameter A, which the JNI
		// signature lists as LanribexAccount; callers cast as needed.
		public virtual unsafe global::Java.Lang.Object Account {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='getAccount' and count(parameter)=0]"
			[Register ("getAccount", "()Lcom/lanribex/android/sdk/account/models/LanribexAccount;", "GetGetAccountHandler")]
			get {
				const string __id = "getAccount.()Lcom/lanribex/android/sdk/account/models/LanribexAccount;";
				// TransferLocalRef lets the wrapper own and later release the local reference that
				// the call returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAccountSchema;
#pragma warning disable 0169
		static Delegate GetGetAccountSchemaHandler ()
		{
			if (cb_getAccountSchema == null)
				cb_getAccountSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountSchema);
			return cb_getAccountSchema;
		}

		static IntPtr n_GetAccountSchema (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetAccount: the managed property's value goes out as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.AccountSchema);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Class AccountSchema {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='getAccountSchema' and count(parameter)=0]"
			[Register ("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler")]
			get {
				const string __id = "getAccountSchema.()Ljava/lang/Class;";
				// The Class comes back as a local reference, which the wrapper now owns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getNextInvalidationTimestamp;
#pragma warning disable 0169
		static Delegate GetGetNextInvalidationTimestampHandler ()
		{
			// The delegate type ends in J because the callback returns a Java long.
			if (cb_getNextInvalidationTimestamp == null)
				cb_getNextInvalidationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNextInvalidationTimestamp);
			return cb_getNextInvalidationTimestamp;
		}

		static long n_GetNextInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive long crosses JNI as is, so no reference needs creating or deleting.
			return __this.NextInvalidationTimestamp;
		}
#pragma warning restore 0169

		public virtual unsafe long NextInvalidationTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='getNextInvalidationTimestamp' and count(parameter)=0]"
			[Register ("getNextInvalidationTimestamp", "()J", "GetGetNextInvalidationTimestampHandler")]
			get {
				const string __id = "getNextInvalidationTimestamp.()J";
				// InvokeVirtualInt64Method matches the ()J descriptor; a call with a mismatched
				// return kind would fail at runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
#pragma warning disable 0169
		static Delegate GetCalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler ()
		{
			if (cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == null)
				cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_);
			return cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
		}

		static IntPtr n_CalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gson, IntPtr native_cachedAccount, IntPtr native_updatedAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All three incoming references belong to the Java caller, so each is wrapped with
			// DoNotTransfer.
			var gson = global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (native_gson, JniHandleOwnership.DoNotTransfer)!;
			var cachedAccount = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_cachedAccount, JniHandleOwnership.DoNotTransfer)!;
			var updatedAccount = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_updatedAccount, JniHandleOwnership.DoNotTransfer)!;
			// The managed dictionary result is turned into a new java.util.Map local reference for
			// the Java caller.
			IntPtr __ret = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.CalculateDiff (gson, cachedAccount, updatedAccount));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='calculateDiff' and count(parameter)=3 and parameter[1][@type='com.google.gson.Gson'] and parameter[2][@type='A'] and parameter[3][@type='A']]"
		[Register ("calculateDiff", "(Lcom/google/gson/Gson;Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)Ljava/util/Map;", "GetCalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? CalculateDiff (global::GoogleGson.Gson gson, global::Java.Lang.Object cachedAccount, global::Java.Lang.Object updatedAccount)
		{
			// Both account parameters are the Java type parameter A, which the signature lists as
			// LanribexAccount.
			const string __id = "calculateDiff.(Lcom/google/gson/Gson;Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)Ljava/util/Map;";
			// The account objects get local references made for this call. The nested try means
			// cachedAccount's reference is still deleted if converting updatedAccount throws.
			IntPtr native_cachedAccount = JNIEnv.ToLocalJniHandle (cachedAccount);
			try {
				IntPtr native_updatedAccount = JNIEnv.ToLocalJniHandle (updatedAccount);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// gson passes its own handle, so no local reference is made or deleted for it;
					// a null gson becomes a null reference.
					__args [0] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
					__args [1] = new JniArgumentValue (native_cachedAccount);
					__args [2] = new JniArgumentValue (native_updatedAccount);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Map reference is wrapped as a dictionary that takes ownership
					// of it.
					return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The inner reference is deleted first, then the outer one in the enclosing
					// finally.
					JNIEnv.DeleteLocalRef (native_updatedAccount);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_cachedAccount);
				// The managed arguments stay reachable until the call has finished with their
				// handles.
				global::System.GC.KeepAlive (gson);
				global::System.GC.KeepAlive (cachedAccount);
				global::System.GC.KeepAlive (updatedAccount);
			}
		}

		static Delegate? cb_invalidateAccount;
#pragma warning disable 0169
		static Delegate GetInvalidateAccountHandler ()
		{
			if (cb_invalidateAccount == null)
				cb_invalidateAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAccount);
			return cb_invalidateAccount;
		}

		static void n_InvalidateAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override runs for a Java call to invalidateAccount.
			__this.InvalidateAccount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='invalidateAccount' and count(parameter)=0]"
		[Register ("invalidateAccount", "()V", "GetInvalidateAccountHandler")]
		public virtual unsafe void InvalidateAccount ()
		{
			const string __id = "invalidateAccount.()V";
			// No arguments, so null is passed where an argument array would go.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsCachedAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsCachedAccount_Ljava_lang_String_Ljava_lang_String_);
			return cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_IsCachedAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_include, IntPtr native_profileExtraFields)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied into managed strings without taking ownership of the
			// caller's references.
			var include = JNIEnv.GetString (native_include, JniHandleOwnership.DoNotTransfer)!;
			var profileExtraFields = JNIEnv.GetString (native_profileExtraFields, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back to Java as the Z result.
			bool __ret = __this.IsCachedAccount (include, profileExtraFields);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='isCachedAccount' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isCachedAccount", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsCachedAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsCachedAccount (string? include, string? profileExtraFields)
		{
			const string __id = "isCachedAccount.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each string is copied into a new Java string local reference. The nested try blocks
			// delete whichever ones were made, even if the second NewString throws.
			IntPtr native_include = JNIEnv.NewString (include);
			try {
				IntPtr native_profileExtraFields = JNIEnv.NewString (profileExtraFields);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_include);
					__args [1] = new JniArgumentValue (native_profileExtraFields);
					// InvokeVirtualBooleanMethod matches the Z return in the signature.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// The second string's reference is deleted before the first, mirroring the
					// order they were made.
					JNIEnv.DeleteLocalRef (native_profileExtraFields);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_include);
			}
		}

		static Delegate? cb_nextAccountInvalidationTimestamp;
#pragma warning disable 0169
		static Delegate GetNextAccountInvalidationTimestampHandler ()
		{
			if (cb_nextAccountInvalidationTimestamp == null)
				cb_nextAccountInvalidationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NextAccountInvalidationTimestamp);
			return cb_nextAccountInvalidationTimestamp;
		}

		static void n_NextAccountInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java call to nextAccountInvalidationTimestamp to the managed method.
			__this.NextAccountInvalidationTimestamp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='nextAccountInvalidationTimestamp' and count(parameter)=0]"
		[Register ("nextAccountInvalidationTimestamp", "()V", "GetNextAccountInvalidationTimestampHandler")]
		public virtual unsafe void NextAccountInvalidationTimestamp ()
		{
			const string __id = "nextAccountInvalidationTimestamp.()V";
			// The method returns void, so any result it produces stays on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='serializeObjectFields' and count(parameter)=2 and parameter[1][@type='com.google.gson.Gson'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("serializeObjectFields", "(Lcom/google/gson/Gson;Ljava/util/Map;)V", "")]
		public static unsafe void SerializeObjectFields (global::GoogleGson.Gson gson, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? map)
		{
			// Static, so it goes through StaticMethods and has no delegate or callback that could
			// route a call to a managed override.
			const string __id = "serializeObjectFields.(Lcom/google/gson/Gson;Ljava/util/Map;)V";
			// The dictionary is converted into a local java.util.Map reference, which the finally
			// block deletes after the call.
			IntPtr native_map = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				__args [1] = new JniArgumentValue (native_map);
				// The Java method gets the Map reference built above, not the managed dictionary
				// itself.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
				global::System.GC.KeepAlive (gson);
				// gson and map stay reachable until the static call has returned.
				global::System.GC.KeepAlive (map);
			}
		}

		static Delegate? cb_setAccount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccount_Ljava_lang_String_Handler ()
		{
			if (cb_setAccount_Ljava_lang_String_ == null)
				cb_setAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_lang_String_);
			return cb_setAccount_Ljava_lang_String_;
		}

		static void n_SetAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSON string is copied out of the Java reference, which the caller keeps.
			var json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (json);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAccount", "(Ljava/lang/String;)V", "GetSetAccount_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccount (string? json)
		{
			const string __id = "setAccount.(Ljava/lang/String;)V";
			// A new Java string is made for json, and the finally block releases it whether or not
			// the call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// The Java method returns void, so nothing is read from the result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		static Delegate? cb_setAccountOverrideCache_Z;
#pragma warning disable 0169
		static Delegate GetSetAccountOverrideCache_ZHandler ()
		{
			if (cb_setAccountOverrideCache_Z == null)
				cb_setAccountOverrideCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccountOverrideCache_Z);
			return cb_setAccountOverrideCache_Z;
		}

		// The boolean arrives as a JNI primitive and needs no conversion or cleanup.
		static void n_SetAccountOverrideCache_Z (IntPtr jnienv, IntPtr native__this, bool accountOverrideCache)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccountOverrideCache (accountOverrideCache);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='setAccountOverrideCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAccountOverrideCache", "(Z)V", "GetSetAccountOverrideCache_ZHandler")]
		public virtual unsafe void SetAccountOverrideCache (bool accountOverrideCache)
		{
			const string __id = "setAccountOverrideCache.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive bool creates no reference, so this method needs no try/finally.
			__args [0] = new JniArgumentValue (accountOverrideCache);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setAccountScheme_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetSetAccountScheme_Ljava_lang_Class_Handler ()
		{
			if (cb_setAccountScheme_Ljava_lang_Class_ == null)
				cb_setAccountScheme_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountScheme_Ljava_lang_Class_);
			return cb_setAccountScheme_Ljava_lang_Class_;
		}

		static void n_SetAccountScheme_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheme)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// scheme is wrapped with DoNotTransfer because the Java caller keeps ownership of it.
			var scheme = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_scheme, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccountScheme (scheme);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='setAccountScheme' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("setAccountScheme", "(Ljava/lang/Class;)V", "GetSetAccountScheme_Ljava_lang_Class_Handler")]
		public virtual unsafe void SetAccountScheme (global::Java.Lang.Class? scheme)
		{
			const string __id = "setAccountScheme.(Ljava/lang/Class;)V";
			// No local reference is made here, since scheme's own handle is passed. The finally
			// block exists only to keep scheme reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scheme is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((scheme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheme).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (scheme);
			}
		}

		static Delegate? cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_include, IntPtr native_profileExtraFields)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var include = JNIEnv.GetString (native_include, JniHandleOwnership.DoNotTransfer)!;
			var profileExtraFields = JNIEnv.GetString (native_profileExtraFields, JniHandleOwnership.DoNotTransfer)!;
			// Same string handling as the isCachedAccount callback, but the void result needs
			// nothing sent back.
			__this.UpdateExtendedParametersRequest (include, profileExtraFields);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/class[@name='accountCacheService']/method[@name='updateExtendedParametersRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateExtendedParametersRequest", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateExtendedParametersRequest (string? include, string? profileExtraFields)
		{
			const string __id = "updateExtendedParametersRequest.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two Java strings are made for the call, one per parameter, in the same order as the
			// signature.
			IntPtr native_include = JNIEnv.NewString (include);
			try {
				IntPtr native_profileExtraFields = JNIEnv.NewString (profileExtraFields);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_include);
					__args [1] = new JniArgumentValue (native_profileExtraFields);
					// Unlike IsCachedAccount, which takes the same two strings, this call returns
					// nothing.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// profileExtraFields is released first, then include in the outer finally, so
					// neither leaks if the call throws.
					JNIEnv.DeleteLocalRef (native_profileExtraFields);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_include);
			}
		}
	}
}
