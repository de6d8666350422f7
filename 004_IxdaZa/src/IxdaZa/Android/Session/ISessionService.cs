/*
 * Binds the Java interface com/lanribex/android/sdk/session/ISessionService to a managed
 * interface, so C# code can call a Java session service and a C# class can implement one for Java
 * to call. The type-level Register attribute names the Java interface and the
 * ISessionServiceInvoker type that wraps Java objects. Each member's Register attribute carries
 * three strings: the Java method name, its JNI signature and a handler on that invoker in the
 * Lanribex.Android assembly. This code sets no order of calls and shares no state, so whatever
 * ordering Load, Save, Clear or the countdown-timer methods need comes from the Java side.
 */
#pragma warning disable 1591

namespace IxdaZa.Android.Session
{
	/// <java-name>
	/// com/lanribex/android/sdk/session/ISessionService
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/session/ISessionService", "", "IxdaZa.Android.Session.ISessionServiceInvoker")]
	public interface ISessionService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// isValid
		/// </java-name>
		bool IsValid {
			// "()Z" means no arguments and a Java boolean result, which maps directly to C# bool.
			// The property registers only a getter, so no setter is bound. Adding one would need a
			// matching Java method, signature and invoker handler.
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")] get;
		}

		/// <java-name>
		/// getSession / setSession
		/// </java-name>
		global::IxdaZa.Android.Session.SessionInfo Session {
			// Session pairs two separate Java methods, getSession and setSession, under one C#
			// property. The getter's signature,
			// "()Lcom/lanribex/android/sdk/session/SessionInfo;", takes no arguments and returns
			// the Java SessionInfo type, which arrives as the managed SessionInfo wrapper.
			[global::Android.Runtime.Register ("getSession", "()Lcom/lanribex/android/sdk/session/SessionInfo;", "GetGetSessionHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")] get;
			// The setter is registered on its own: setSession takes one SessionInfo and returns
			// void ("V"). Because each accessor has its own attribute and handler, a change to one
			// Java method breaks only that accessor, and only at runtime.
			[global::Android.Runtime.Register ("setSession", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")] set;
		}

		/// <java-name>
		/// addInterceptor
		/// </java-name>
		[global::Android.Runtime.Register ("addInterceptor", "(Lcom/lanribex/android/sdk/LanribexInterceptor;)V", "GetAddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void AddInterceptor (global::IxdaZa.Android.LanribexInterceptor p0);

		/// <java-name>
		/// cancelSessionCountdownTimer
		/// </java-name>
		[global::Android.Runtime.Register ("cancelSessionCountdownTimer", "()V", "GetCancelSessionCountdownTimerHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void CancelSessionCountdownTimer ();

		/// <java-name>
		/// clear
		/// </java-name>
		[global::Android.Runtime.Register ("clear", "(Z)V", "GetClear_ZHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void Clear (bool p0);

		/// <java-name>
		/// decryptSession
		/// </java-name>
		[global::Android.Runtime.Register ("decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		string DecryptSession (string p0, global::Java.Security.IKey p1);

		/// <java-name>
		/// encryptSession
		/// </java-name>
		[global::Android.Runtime.Register ("encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		string EncryptSession (string p0, global::Java.Security.IKey p1);

		/// <java-name>
		/// load
		/// </java-name>
		[global::Android.Runtime.Register ("load", "()V", "GetLoadHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void Load ();

		/// <java-name>
		/// refreshSessionExpiration
		/// </java-name>
		[global::Android.Runtime.Register ("refreshSessionExpiration", "()V", "GetRefreshSessionExpirationHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void RefreshSessionExpiration ();

		/// <java-name>
		/// save
		/// </java-name>
		[global::Android.Runtime.Register ("save", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSave_Lcom_lanribex_android_sdk_session_SessionInfo_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void Save (global::IxdaZa.Android.Session.SessionInfo p0);

		/// <java-name>
		/// startSessionCountdownTimerIfNeeded
		/// </java-name>
		[global::Android.Runtime.Register ("startSessionCountdownTimerIfNeeded", "()V", "GetStartSessionCountdownTimerIfNeededHandler:IxdaZa.Android.Session.ISessionServiceInvoker, Lanribex.Android")]
		void StartSessionCountdownTimerIfNeeded ();

	}
}
