/*
 * Lets managed code call a Java object that implements the account-service interface through JNI,
 * and gives Java static callbacks that forward calls into a managed implementation. The
 * constructor first checks that the handle is an instance of the interface. It then keeps a global
 * reference to the object's runtime class, and every managed member looks up its Java method ID
 * against that class. Each member looks up its method ID on first use, caches it in an instance
 * field, packs arguments into a stack JValue array, calls through JNIEnv and releases any local
 * references it created. Dispose frees the class reference before the base releases the object
 * handle.
 */
#pragma warning disable CS0108
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;


namespace IxdaZa.Android.Account {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/IAccountService", DoNotGenerateAcw=true)]
	internal class IAccountServiceInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Account.IAccountService {

		/// <summary>
		/// Peer-member table keyed by the Java interface name; java_class_ref and JniPeerMembers
		/// both read from it, so the instance-of check in Validate tests against the interface
		/// itself rather than the concrete class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/account/IAccountService", typeof (IAccountServiceInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class reference held by _members; only Validate uses it, to
			// test incoming handles.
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
			// Returns the concrete runtime class captured in the constructor, not the interface
			// class from _members, so the base sees the object's actual Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor and deleted in
		/// Dispose. Every GetMethodID call below resolves against it, so method IDs come from the
		/// object's concrete class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer typed as the interface for the given handle; transfer tells the
		/// runtime whether ownership of the passed reference moves to that peer.
		/// </summary>
		public static new IAccountService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAccountService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument list, so a handle of the wrong Java type
		/// throws InvalidCastException before the base constructor ever takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.account.IAccountService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is non-zero and then zeroes it, so calling
		/// Dispose a second time does not delete the same global reference twice; base disposal
		/// runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccountServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so the field can outlive the frame. The
			// local reference is then deleted so it does not occupy a slot in the local reference
			// table. Handle is already set here because the base constructor has run.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each member follows the same pattern: a static cb_ field caches the delegate handed to
		/// the runtime, shared by all instances, while the id_ field caches the method ID per
		/// instance because class_ref can differ between instances.
		/// </summary>
		static Delegate cb_getAccount;
		IntPtr id_getAccount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapper around n_GetAccount on the first call and returns the cached
		/// delegate on every later call.
		/// </summary>
		static Delegate GetGetAccountHandler ()
		{
			return cb_getAccount ?? (cb_getAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccount));
		}

		/// <summary>
		/// Java-to-managed direction: the incoming handle is resolved with DoNotTransfer because
		/// the JNI caller still owns it, and the managed result goes back as a new local reference
		/// that the Java side receives.
		/// </summary>
		static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Account);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is declared to return the account model type, but the result is surfaced
		/// as a plain Java.Lang.Object. TransferLocalRef hands the local reference returned by
		/// CallObjectMethod to the wrapper, which then becomes responsible for it.
		/// </summary>
		public global::Java.Lang.Object? Account {
			get {
				if (id_getAccount == IntPtr.Zero)
					id_getAccount = JNIEnv.GetMethodID (class_ref, "getAccount", "()Lcom/lanribex/android/sdk/account/models/LanribexAccount;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getAccount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAccountSchema;
		IntPtr id_getAccountSchema;
#pragma warning disable 0169
		static Delegate GetGetAccountSchemaHandler ()
		{
			return cb_getAccountSchema ?? (cb_getAccountSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountSchema));
		}

		/// <summary>
		/// Same forwarding pattern as n_GetAccount, but it returns the managed peer's Java Class as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetAccountSchema (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AccountSchema);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the method ID lazily like Account, then wraps the returned Java Class with
		/// TransferLocalRef.
		/// </summary>
		public global::Java.Lang.Class? AccountSchema {
			get {
				if (id_getAccountSchema == IntPtr.Zero)
					id_getAccountSchema = JNIEnv.GetMethodID (class_ref, "getAccountSchema", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getAccountSchema), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNextInvalidationTimestamp;
		IntPtr id_getNextInvalidationTimestamp;
#pragma warning disable 0169
		static Delegate GetGetNextInvalidationTimestampHandler ()
		{
			return cb_getNextInvalidationTimestamp ?? (cb_getNextInvalidationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNextInvalidationTimestamp));
		}

		/// <summary>
		/// Returns a primitive long directly, so there is no reference conversion in either
		/// direction.
		/// </summary>
		static long n_GetNextInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NextInvalidationTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI return type J maps straight to a C# long through CallLongMethod; this code
		/// assigns no unit to the value.
		/// </summary>
		public long NextInvalidationTimestamp {
			get {
				if (id_getNextInvalidationTimestamp == IntPtr.Zero)
					id_getNextInvalidationTimestamp = JNIEnv.GetMethodID (class_ref, "getNextInvalidationTimestamp", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getNextInvalidationTimestamp);
			}
		}

		static Delegate cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
		IntPtr id_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
#pragma warning disable 0169
		static Delegate GetCalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler ()
		{
			return cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ ?? (cb_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_));
		}

		/// <summary>
		/// Wraps the Gson argument and both account arguments as managed peers without taking
		/// ownership, calls the managed implementation, and converts the returned dictionary into a
		/// Java Map local reference through JavaDictionary.
		/// </summary>
		static IntPtr n_CalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<GoogleGson.Gson> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(__this.CalculateDiff (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Steps in order: resolve the method ID, turn p1 and p2 into local references, fill three
		/// JValues in signature order (Gson, account, account), make the call, wrap the returned
		/// Map, then delete the two locals. p0 goes into its JValue straight from the wrapper
		/// object, so no local reference is created for it and none is deleted.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> CalculateDiff (global::GoogleGson.Gson? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2)
		{
			if (id_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == IntPtr.Zero)
				id_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNIEnv.GetMethodID (class_ref, "calculateDiff", "(Lcom/google/gson/Gson;Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)Ljava/util/Map;");
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			// stackalloc puts the argument array on the stack, so nothing has to be freed, and it
			// is the reason the method is marked unsafe. The slot order must match the JNI
			// signature exactly.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// FromJniHandle takes over the local reference to the returned Map through
			// TransferLocalRef and presents it as an IDictionary.
			var __rm = JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_calculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleting both argument locals after the call stops the local reference table from
			// growing when this method is called repeatedly within one native frame.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

		static Delegate cb_invalidateAccount;
		IntPtr id_invalidateAccount;
#pragma warning disable 0169
		static Delegate GetInvalidateAccountHandler ()
		{
			return cb_invalidateAccount ?? (cb_invalidateAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAccount));
		}

		/// <summary>
		/// The void callback forwards to the managed implementation and returns nothing to Java.
		/// </summary>
		static void n_InvalidateAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAccount ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so it calls the method without building a JValue array.
		/// </summary>
		public void InvalidateAccount ()
		{
			if (id_invalidateAccount == IntPtr.Zero)
				id_invalidateAccount = JNIEnv.GetMethodID (class_ref, "invalidateAccount", "()V");
			JNIEnv.CallVoidMethod (Handle, id_invalidateAccount);
		}

		static Delegate cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_isCachedAccount_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsCachedAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			return cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ ?? (cb_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsCachedAccount_Ljava_lang_String_Ljava_lang_String_));
		}

		/// <summary>
		/// Converts both incoming Java strings to managed strings with DoNotTransfer, leaving the
		/// original references with the JNI caller, and returns the managed result as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsCachedAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsCachedAccount (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each managed string becomes a new Java string local reference through NewString. Both
		/// are passed in signature order and deleted after CallBooleanMethod returns.
		/// </summary>
		public unsafe bool IsCachedAccount (string? p0, string? p1)
		{
			if (id_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isCachedAccount_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isCachedAccount", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isCachedAccount_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate cb_nextAccountInvalidationTimestamp;
		IntPtr id_nextAccountInvalidationTimestamp;
#pragma warning disable 0169
		static Delegate GetNextAccountInvalidationTimestampHandler ()
		{
			return cb_nextAccountInvalidationTimestamp ?? (cb_nextAccountInvalidationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NextAccountInvalidationTimestamp));
		}

		/// <summary>
		/// Forwards to the managed void method of the same name; nothing is returned to Java.
		/// </summary>
		static void n_NextAccountInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NextAccountInvalidationTimestamp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method has signature ()V and returns nothing, unlike the
		/// NextInvalidationTimestamp property, which reads a long from a different Java method.
		/// </summary>
		public void NextAccountInvalidationTimestamp ()
		{
			if (id_nextAccountInvalidationTimestamp == IntPtr.Zero)
				id_nextAccountInvalidationTimestamp = JNIEnv.GetMethodID (class_ref, "nextAccountInvalidationTimestamp", "()V");
			JNIEnv.CallVoidMethod (Handle, id_nextAccountInvalidationTimestamp);
		}

		static Delegate cb_setAccount_Ljava_lang_String_;
		IntPtr id_setAccount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccount_Ljava_lang_String_Handler ()
		{
			return cb_setAccount_Ljava_lang_String_ ?? (cb_setAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_lang_String_));
		}

		/// <summary>
		/// Converts the single incoming string without taking ownership and forwards it to
		/// SetAccount on the managed peer.
		/// </summary>
		static void n_SetAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates one Java string local reference, passes it as the only argument and deletes it
		/// after the call returns.
		/// </summary>
		public unsafe void SetAccount (string? p0)
		{
			if (id_setAccount_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccount", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setAccount_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setAccountOverrideCache_Z;
		IntPtr id_setAccountOverrideCache_Z;
#pragma warning disable 0169
		static Delegate GetSetAccountOverrideCache_ZHandler ()
		{
			return cb_setAccountOverrideCache_Z ?? (cb_setAccountOverrideCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccountOverrideCache_Z));
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is forwarded unchanged.
		/// </summary>
		static void n_SetAccountOverrideCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccountOverrideCache (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool goes directly into the JValue, so no reference is created and none needs
		/// cleanup.
		/// </summary>
		public unsafe void SetAccountOverrideCache (bool p0)
		{
			if (id_setAccountOverrideCache_Z == IntPtr.Zero)
				id_setAccountOverrideCache_Z = JNIEnv.GetMethodID (class_ref, "setAccountOverrideCache", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAccountOverrideCache_Z, __args);
		}

		static Delegate cb_setAccountScheme_Ljava_lang_Class_;
		IntPtr id_setAccountScheme_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetSetAccountScheme_Ljava_lang_Class_Handler ()
		{
			return cb_setAccountScheme_Ljava_lang_Class_ ?? (cb_setAccountScheme_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountScheme_Ljava_lang_Class_));
		}

		/// <summary>
		/// Wraps the incoming Class handle as a managed peer without taking ownership before
		/// forwarding it.
		/// </summary>
		static void n_SetAccountScheme_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccountScheme (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java method setAccountScheme, which is a separate name from the
		/// getAccountSchema getter. The Class argument is packed straight from its wrapper into the
		/// JValue, so no local reference is created or deleted here.
		/// </summary>
		public unsafe void SetAccountScheme (global::Java.Lang.Class? p0)
		{
			if (id_setAccountScheme_Ljava_lang_Class_ == IntPtr.Zero)
				id_setAccountScheme_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setAccountScheme", "(Ljava/lang/Class;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAccountScheme_Ljava_lang_Class_, __args);
		}

		static Delegate cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			return cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ ?? (cb_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_));
		}

		/// <summary>
		/// Converts both strings without taking ownership and forwards them in the same order to
		/// the managed implementation.
		/// </summary>
		static void n_UpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExtendedParametersRequest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as IsCachedAccount: two NewString local references are passed in
		/// signature order and deleted after the void call.
		/// </summary>
		public unsafe void UpdateExtendedParametersRequest (string? p0, string? p1)
		{
			if (id_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateExtendedParametersRequest", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_updateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
