#pragma warning disable 1591

namespace IxdaZa.Android.Providers.Provider
{
	/// <java-name>
	/// com/lanribex/android/sdk/providers/provider/IProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/IProvider", "", "IxdaZa.Android.Providers.Provider.IProviderInvoker")]
	public interface IProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// getName
		/// </java-name>
		string Name {
			// The Register attribute binds this getter to the Java method getName.
			// "()Ljava/lang/String;" is its JNI signature: no arguments, returning a Java String,
			// which arrives as a C# string and as null when Java returns null. The part after the
			// colon names a handler method on IProviderInvoker in the Lanribex.Android assembly.
			// Java-side calls into a managed implementation are routed through that handler. The
			// Java name, the signature and the handler name must all match the Java interface and
			// the invoker exactly. If any of them drifts, the mismatch is not caught at compile
			// time. It surfaces at runtime, when the method lookup or the registration of a
			// managed implementation fails. The same pattern holds for every member below, so edit
			// all three strings together with the C# signature.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")] get;
		}

		/// <java-name>
		/// getProviderSessions
		/// </java-name>
		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		string GetProviderSessions (string p0, long p1, string p2);

		/// <java-name>
		/// login
		/// </java-name>
		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1);

		/// <java-name>
		/// logout
		/// </java-name>
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void Logout ();

		/// <java-name>
		/// onCanceled
		/// </java-name>
		[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void OnCanceled ();

		/// <java-name>
		/// onLoginFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onLoginFailed", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void OnLoginFailed (global::IxdaZa.Android.Api.LanribexApiResponse p0);

		/// <java-name>
		/// onLoginFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onLoginFailed", "(Ljava/lang/String;)V", "GetOnLoginFailed_Ljava_lang_String_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void OnLoginFailed (string p0);

		/// <java-name>
		/// onLoginSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetOnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void OnLoginSuccess (string p0, global::IxdaZa.Android.Session.SessionInfo p1);

		/// <java-name>
		/// onLoginSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void OnLoginSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1, string p2);

		/// <java-name>
		/// setRegToken
		/// </java-name>
		[global::Android.Runtime.Register ("setRegToken", "(Ljava/lang/String;)V", "GetSetRegToken_Ljava_lang_String_Handler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void SetRegToken (string p0);

		/// <java-name>
		/// supportsTokenTracking
		/// </java-name>
		[global::Android.Runtime.Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		bool SupportsTokenTracking ();

		/// <java-name>
		/// trackTokenChange
		/// </java-name>
		[global::Android.Runtime.Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler:IxdaZa.Android.Providers.Provider.IProviderInvoker, Lanribex.Android")]
		void TrackTokenChange ();

	}
}
