namespace Com.Lanribex.Android.Sdk.Push {

	/// <summary>
	///       Interface defining a notification manager. </summary>
	/// <remarks>
	///       Interface defining a notification manager. 
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/push/ILanribexNotificationManager", "", "Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker")]
	public interface ILanribexNotificationManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///       Create a notification channel in case device is affiliated with Android O system or newer versions. </summary>
		/// <remarks>
		///       Create a notification channel in case device is affiliated with Android O system or newer versions. 
		///
		///  <para tag="param">
		///   <para>         Caller context. </para>
		///  </para>
		///  <para tag="param">
		///   <para>         Channel identifier value. </para>
		///  </para>
		///  <para tag="param">
		///   <para>         Channel title name. </para>
		///  </para>
		///  <para tag="param">
		///   <para>         Desc. </para>
		///  </para>
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute ("createNotificationChannelIfNeeded", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/St" +
		 "ring;)V", "GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, Lanribex.Android")]
		void CreateNotificationChannelIfNeeded (global::Android.Content.Context? p0, string? p1, string? p2, string? p3);
		/// <summary>
		///       Construct the device information string. </summary>
		/// <remarks>
		///       Construct the device information string. 
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute ("getDeviceInfo", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDeviceInfo_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, Lanribex.Android")]
		string? GetDeviceInfo (string? p0);

		/// <summary>
		///       This notification manager method is called when a remote message callback is invoked by the system. </summary>
		/// <remarks>
		///       This notification manager method is called when a remote message callback is invoked by the system. 
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute ("notifyWith", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, Lanribex.Android")]
		void NotifyWith (global::Android.Content.Context? p0, string? p1, string? p2, string? p3);
}
}
