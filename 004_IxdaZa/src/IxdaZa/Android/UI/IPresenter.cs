#pragma warning disable 1591

namespace IxdaZa.Android.UI
{
	/// <java-name>
	/// com/lanribex/android/sdk/ui/IPresenter
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/IPresenter", "", "IxdaZa.Android.UI.IPresenterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public interface IPresenter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// clearOnLogout
		/// </java-name>
		[global::Android.Runtime.Register ("clearOnLogout", "()V", "GetClearOnLogoutHandler:IxdaZa.Android.UI.IPresenterInvoker, Lanribex.Android")]
		void ClearOnLogout ();

		/// <java-name>
		/// getPresentationUrl
		/// </java-name>
		[global::Android.Runtime.Register ("getPresentationUrl", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler:IxdaZa.Android.UI.IPresenterInvoker, Lanribex.Android")]
		string GetPresentationUrl (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1);

		/// <java-name>
		/// showNativeLoginProviders
		/// </java-name>
		[global::Android.Runtime.Register ("showNativeLoginProviders", "(Ljava/util/List;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.UI.IPresenterInvoker, Lanribex.Android")]
		void ShowNativeLoginProviders ([global::Android.Runtime.StringDef (Type="", Fields=new string[]{"",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  "", })] global::System.Collections.Generic.IList<string> p0, global::IxdaZa.Android.Api.IBusinessApiService p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::IxdaZa.Android.LanribexLoginCallback p3);

		/// <java-name>
		/// showPlugin
		/// </java-name>
		[global::Android.Runtime.Register ("showPlugin", "(ZLjava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler:IxdaZa.Android.UI.IPresenterInvoker, Lanribex.Android")]
		void ShowPlugin (bool p0, string p1, bool p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::IxdaZa.Android.LanribexPluginCallback p4);

	}
}
