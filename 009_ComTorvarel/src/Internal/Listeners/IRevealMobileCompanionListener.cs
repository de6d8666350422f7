namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for action when the user activates the mobile companion.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/RevealMobileCompanionListener", "", "Com.Torvarel.Internal.Listeners.IRevealMobileCompanionListenerInvoker")]
	public interface IRevealMobileCompanionListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Called when the mobile companion webview is activated.
		/// </summary>
		[global::Android.Runtime.Register ("onRevealMobileCompanion", "()V", "GetOnRevealMobileCompanionHandler:Com.Torvarel.Internal.Listeners.IRevealMobileCompanionListenerInvoker, Torvarel.Platform.Droid")] 
		void OnRevealMobileCompanion ();

	}
}
