namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for updating user consent status preferences.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/UserConsentPreferencesUpdateListener", "", "Com.Torvarel.Internal.Listeners.IUserConsentPreferencesUpdateListenerInvoker")]
	public interface IUserConsentPreferencesUpdateListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Triggered when the user consent preferences are updated.
		/// </summary>
		[global::Android.Runtime.Register ("onUserConsentPreferencesUpdate", "(Lcom/torvarel/internal/data/UserConsentPreferences;)V", "GetOnUserConsentPreferencesUpdate_Lcom_torvarel_internal_data_UserConsentPreferences_Handler:Com.Torvarel.Internal.Listeners.IUserConsentPreferencesUpdateListenerInvoker, Torvarel.Platform.Droid")] 
		void OnUserConsentPreferencesUpdate (global::Com.Torvarel.Internal.Data.UserConsentPreferences userConsentPreferences);

	}
}
