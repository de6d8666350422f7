/*
 * Binds the Java IApiService. Send dispatches a LanribexApiRequest with a boolean flag and a
 * response callback, Cancel takes a string, and Release takes no arguments.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace IxdaZa.Android.Api {
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/api/IApiService", "", "IxdaZa.Android.Api.IApiServiceInvoker")]
	public interface IApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:IxdaZa.Android.Api.IApiServiceInvoker, Lanribex.Android")]
		void Cancel (string p0);

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:IxdaZa.Android.Api.IApiServiceInvoker, Lanribex.Android")]
		void Release ();

		/// <summary>
		/// The callback type is the nested Java interface ApiService$IApiServiceResponse, which C#
		/// sees as ApiService.IApiServiceResponse. The boolean argument is the Z in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler:IxdaZa.Android.Api.IApiServiceInvoker, Lanribex.Android")]
		void Send (IxdaZa.Android.Api.LanribexApiRequest? p0, bool p1, IxdaZa.Android.Api.ApiService.IApiServiceResponse? p2);
	}
}
