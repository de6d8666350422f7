#pragma warning disable 1591

namespace IxdaZa.Android.UI.Plugin
{
	/// <java-name>
	/// com/lanribex/android/sdk/ui/plugin/ILanribexPluginWebViewClientInteractions
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginWebViewClientInteractions", "", "IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractionsInvoker")]
	public interface ILanribexPluginWebViewClientInteractions : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// onBrowserIntent
		/// </java-name>
		[global::Android.Runtime.Register ("onBrowserIntent", "(Landroid/net/Uri;)V", "GetOnBrowserIntent_Landroid_net_Uri_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractionsInvoker, Lanribex.Android")]
		void OnBrowserIntent (global::Android.Net.Uri p0);

		/// <java-name>
		/// onPageError
		/// </java-name>
		[global::Android.Runtime.Register ("onPageError", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractionsInvoker, Lanribex.Android")]
		void OnPageError (global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent p0);

		/// <java-name>
		/// onPageStarted
		/// </java-name>
		[global::Android.Runtime.Register ("onPageStarted", "()V", "GetOnPageStartedHandler:IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractionsInvoker, Lanribex.Android")]
		void OnPageStarted ();

		/// <java-name>
		/// onUrlInvoke
		/// </java-name>
		[global::Android.Runtime.Register ("onUrlInvoke", "(Ljava/lang/String;)Z", "GetOnUrlInvoke_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractionsInvoker, Lanribex.Android")]
		bool OnUrlInvoke (string p0);

	}
}
