#pragma warning disable 1591

namespace IxdaZa.Android.Providers.Provider
{
	/// <java-name>
	/// com/lanribex/android/sdk/providers/provider/ProviderCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/ProviderCallback", "", "IxdaZa.Android.Providers.Provider.IProviderCallbackInvoker")]
	public interface IProviderCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// onCanceled
		/// </java-name>
		[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:IxdaZa.Android.Providers.Provider.IProviderCallbackInvoker, Lanribex.Android")]
		void OnCanceled ();

		/// <java-name>
		/// onError
		/// </java-name>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler:IxdaZa.Android.Providers.Provider.IProviderCallbackInvoker, Lanribex.Android")]
		void OnError (global::IxdaZa.Android.Api.LanribexApiResponse p0);

		/// <java-name>
		/// onProviderSession
		/// </java-name>
		[global::Android.Runtime.Register ("onProviderSession", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;Ljava/lang/Runnable;)V", "GetOnProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_Handler:IxdaZa.Android.Providers.Provider.IProviderCallbackInvoker, Lanribex.Android")]
		void OnProviderSession (string p0, global::IxdaZa.Android.Session.SessionInfo p1, global::Java.Lang.IRunnable p2);

		/// <java-name>
		/// onProviderSessions
		/// </java-name>
		[global::Android.Runtime.Register ("onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V", "GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler:IxdaZa.Android.Providers.Provider.IProviderCallbackInvoker, Lanribex.Android")]
		void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::Java.Lang.IRunnable p1);

	}
}
