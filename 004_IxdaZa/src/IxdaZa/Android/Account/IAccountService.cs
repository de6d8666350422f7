/*
 * Binds the Java IAccountService interface. Its members cover reading the current account and its
 * schema class, comparing two accounts, controlling caching and invalidation, and pushing account
 * or extended-parameter updates. Calls are looked up by the Java method name and JNI signature in
 * each Register attribute. That attribute also names a handler on IAccountServiceInvoker that
 * connects Java calls to a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GoogleGson;
using Java.Interop;
using Java.Lang;

namespace IxdaZa.Android.Account {
	/// <summary>
	/// The Java interface is generic over A extends LanribexAccount; the binding erases A to
	/// Java.Lang.Object, so callers must pass and cast LanribexAccount instances themselves.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/account/IAccountService", "", "IxdaZa.Android.Account.IAccountServiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public interface IAccountService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// The JNI return type in this Register string is LanribexAccount. Renaming that Java class
		// would therefore break the lookup, even though the managed type shows only
		// Java.Lang.Object.
		Java.Lang.Object? Account {
			[global::Android.Runtime.Register ("getAccount", "()Lcom/lanribex/android/sdk/account/models/LanribexAccount;", "GetGetAccountHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
			get;
		}

		// Bound to getAccountSchema, while the method taking a Class below is setAccountScheme.
		// The two Java names are spelled differently, and each Register string must keep its own
		// spelling.
		global::Java.Lang.Class? AccountSchema {
			[global::Android.Runtime.Register ("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
			get;
		}

		// The signature ()J maps a Java long to C# long. This getter is a different Java method
		// from NextAccountInvalidationTimestamp, which returns nothing.
		long NextInvalidationTimestamp {
			[global::Android.Runtime.Register ("getNextInvalidationTimestamp", "()J", "GetGetNextInvalidationTimestampHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
			get;
		}

		// Both account arguments are erased to Java.Lang.Object but must be LanribexAccount
		// instances on the Java side; the diff comes back as a map from string keys to values.
		[global::Android.Runtime.Register ("calculateDiff", "(Lcom/google/gson/Gson;Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)Ljava/util/Map;", "GetCalculateDiff_Lcom_google_gson_Gson_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		System.Collections.Generic.IDictionary<string, Java.Lang.Object> CalculateDiff (GoogleGson.Gson p0, Java.Lang.Object p1, Java.Lang.Object p2);

		[global::Android.Runtime.Register ("invalidateAccount", "()V", "GetInvalidateAccountHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void InvalidateAccount ();

		// These string parameters, like those of SetAccount and UpdateExtendedParametersRequest,
		// are declared string rather than string?, so under nullable analysis the compiler warns
		// on null arguments.
		[global::Android.Runtime.Register ("isCachedAccount", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsCachedAccount_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		bool IsCachedAccount (string p0, string p1);

		[global::Android.Runtime.Register ("nextAccountInvalidationTimestamp", "()V", "GetNextAccountInvalidationTimestampHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void NextAccountInvalidationTimestamp ();

		[global::Android.Runtime.Register ("setAccount", "(Ljava/lang/String;)V", "GetSetAccount_Ljava_lang_String_Handler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void SetAccount (string p0);

		[global::Android.Runtime.Register ("setAccountOverrideCache", "(Z)V", "GetSetAccountOverrideCache_ZHandler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void SetAccountOverrideCache (bool p0);

		[global::Android.Runtime.Register ("setAccountScheme", "(Ljava/lang/Class;)V", "GetSetAccountScheme_Ljava_lang_Class_Handler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void SetAccountScheme (Java.Lang.Class p0);

		[global::Android.Runtime.Register ("updateExtendedParametersRequest", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateExtendedParametersRequest_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Account.IAccountServiceInvoker, Lanribex.Android")]
		void UpdateExtendedParametersRequest (string p0, string p1);
	}
}
