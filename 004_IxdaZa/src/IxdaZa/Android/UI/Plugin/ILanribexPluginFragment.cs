#pragma warning disable 1591

namespace IxdaZa.Android.UI.Plugin
{
	/// <java-name>
	/// com/lanribex/android/sdk/ui/plugin/ILanribexPluginFragment
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginFragment", "", "IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public interface ILanribexPluginFragment : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// dismissWhenDone
		/// </java-name>
		[global::Android.Runtime.Register ("dismissWhenDone", "()V", "GetDismissWhenDoneHandler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void DismissWhenDone ();

		/// <java-name>
		/// evaluateActivityResult
		/// </java-name>
		[global::Android.Runtime.Register ("evaluateActivityResult", "(IILandroid/content/Intent;)V", "GetEvaluateActivityResult_IILandroid_content_Intent_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent p2);

		/// <java-name>
		/// evaluatePermissionsResult
		/// </java-name>
		[global::Android.Runtime.Register ("evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V", "GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void EvaluatePermissionsResult (int p0, string[] p1, int[] p2);

		/// <java-name>
		/// loadUrl
		/// </java-name>
		[global::Android.Runtime.Register ("loadUrl", "(Landroid/view/View;)V", "GetLoadUrl_Landroid_view_View_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void LoadUrl (global::Android.Views.View p0);

		/// <java-name>
		/// setCallback
		/// </java-name>
		[global::Android.Runtime.Register ("setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void SetCallback (global::IxdaZa.Android.LanribexPluginCallback p0);

		/// <java-name>
		/// setHtml
		/// </java-name>
		[global::Android.Runtime.Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void SetHtml (string p0);

		/// <java-name>
		/// setUpUiElements
		/// </java-name>
		[global::Android.Runtime.Register ("setUpUiElements", "(Landroid/view/View;)V", "GetSetUpUiElements_Landroid_view_View_Handler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void SetUpUiElements (global::Android.Views.View p0);

		/// <java-name>
		/// setUpWebViewElement
		/// </java-name>
		[global::Android.Runtime.Register ("setUpWebViewElement", "()V", "GetSetUpWebViewElementHandler:IxdaZa.Android.UI.Plugin.ILanribexPluginFragmentInvoker, Lanribex.Android")]
		void SetUpWebViewElement ();

	}
}
