/*
 * Binds the Java IApiRequestFactory, which builds API requests. Create takes a string, a map of
 * Java objects and an HTTP method, and returns a LanribexApiRequest for Sign to process.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using IxdaZa.Android.Network.Adapter;
using Java.Interop;
using Java.Lang;

namespace IxdaZa.Android.Api {
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/api/IApiRequestFactory", "", "IxdaZa.Android.Api.IApiRequestFactoryInvoker")]
	public interface IApiRequestFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The HttpMethod argument is the nested Java type RestAdapter$HttpMethod, written with $
		/// in the JNI signature and as RestAdapter.HttpMethod in C#. Map values are
		/// Java.Lang.Object, so managed values must be Java objects before they go in.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler:IxdaZa.Android.Api.IApiRequestFactoryInvoker, Lanribex.Android")]
		IxdaZa.Android.Api.LanribexApiRequest? Create (string p0, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p1, IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod? p2);

		/// <summary>
		/// Sign turns a LanribexApiRequest into a LanribexApiHttpRequest, so a request goes through
		/// Create before Sign.
		/// </summary>
		[global::Android.Runtime.Register ("sign", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;", "GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler:IxdaZa.Android.Api.IApiRequestFactoryInvoker, Lanribex.Android")]
		IxdaZa.Android.Api.LanribexApiHttpRequest? Sign (IxdaZa.Android.Api.LanribexApiRequest? p0);
	}
}
