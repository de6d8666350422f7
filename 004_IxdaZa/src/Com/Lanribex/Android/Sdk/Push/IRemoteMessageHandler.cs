namespace Com.Lanribex.Android.Sdk.Push {

	/// <summary>
	/// The Java method takes a java.util.HashMap, so the managed dictionary is marshalled to a
	/// HashMap when the call goes to Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/push/IRemoteMessageHandler", "", "Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker")]
	public interface IRemoteMessageHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///       Handles a remote message received by the device. </summary>
		/// <remarks>
		///       Handles a remote message received by the device. 
		///
		///  <para tag="param">
		///   <para>         The remote message as a java.util.HashMap. </para>
		///  </para>
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute ("handleRemoteMessage", "(Ljava/util/HashMap;)V", "GetHandleRemoteMessage_Ljava_util_HashMap_Handler:Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker, Lanribex.Android")]
		void HandleRemoteMessage (System.Collections.Generic.IDictionary<string, string>? p0);
		/// <summary>
		///       A&#160;setter for push customization. </summary>
		/// <remarks>
		///       A&#160;setter for push customization. 
		///
		///  <para tag="param">
		///   <para>         Push customizer interface for an implemented handler. </para>
		///  </para>
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute ("setPushCustomizer", "(Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;)V", "GetSetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_Handler:Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker, Lanribex.Android")]
		void SetPushCustomizer (Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer? p0);
	}
}
