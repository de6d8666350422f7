using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']"
	[Register ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", "", "IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public interface ILanribexWebBridge : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='attachTo' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='com.lanribex.android.sdk.LanribexPluginCallback'] and parameter[3][@type='android.view.View']]"
		[Register ("attachTo", "(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V", "GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void AttachTo (global::Android.Webkit.WebView p0, global::IxdaZa.Android.LanribexPluginCallback p1, global::Android.Views.View p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='detachFrom' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("detachFrom", "(Landroid/webkit/WebView;)V", "GetDetachFrom_Landroid_webkit_WebView_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void DetachFrom (global::Android.Webkit.WebView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='getIds' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIds", "(Ljava/lang/String;)V", "GetGetIds_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void GetIds (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("invoke", "(Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		bool Invoke (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='invoke' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		bool Invoke (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='invokeWebViewCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void InvokeWebViewCallback (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='isSessionValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSessionValid", "(Ljava/lang/String;)V", "GetIsSessionValid_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void IsSessionValid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='onPluginEvent' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("onPluginEvent", "(Ljava/util/Map;)V", "GetOnPluginEvent_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void OnPluginEvent (System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='sendOAuthRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void SendOAuthRequest (string p0, string p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='sendRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void SendRequest (string p0, string p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='setInvocationCallback' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginFragment.IBridgeCallbacks']]"
		[Register ("setInvocationCallback", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V", "GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void SetInvocationCallback (global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']/method[@name='withObfuscation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withObfuscation", "(Z)V", "GetWithObfuscation_ZHandler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, Lanribex.Android")]
		void WithObfuscation (bool p0);

	}
}
