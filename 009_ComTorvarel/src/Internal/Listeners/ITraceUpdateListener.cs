namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for the updating of the torvarel trace id.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/TraceUpdateListener", "", "Com.Torvarel.Internal.Listeners.ITraceUpdateListenerInvoker")]
	public interface ITraceUpdateListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Triggered when the trace id has been updated.
		/// </summary>
		/// <param name="traceId"><para>the new trace id. This may be <c>null</c> if the trace is disconnecting.</para></param>
		/// <param name="isConnected"><para><c>true</c> if the trace is connected, <c>false</c> otherwise.</para></param>
		[global::Android.Runtime.Register ("onTraceUpdate", "(Ljava/lang/String;Z)V", "GetOnTraceUpdate_Ljava_lang_String_ZHandler:Com.Torvarel.Internal.Listeners.ITraceUpdateListenerInvoker, Torvarel.Platform.Droid")] 
		void OnTraceUpdate (string traceId, bool isConnected);

	}
}
