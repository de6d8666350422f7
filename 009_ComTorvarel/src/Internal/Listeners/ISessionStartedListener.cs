namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for when a new session is started.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/SessionStartedListener", "", "Com.Torvarel.Internal.Listeners.ISessionStartedListenerInvoker")]
	public interface ISessionStartedListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Callback for when a session is started.
		/// </summary>
		/// <param name="dispatchJson"><para>The session-starting dispatch as a json formatted <c>String</c>. May be empty but never <c>null</c>.</para></param>
		[global::Android.Runtime.Register ("onSessionStarted", "(Ljava/lang/String;)V", "GetOnSessionStarted_Ljava_lang_String_Handler:Com.Torvarel.Internal.Listeners.ISessionStartedListenerInvoker, Torvarel.Platform.Droid")] 
		void OnSessionStarted (string dispatchJson);

	}
}
