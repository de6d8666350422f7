/*
 * Firebase messaging entry point: incoming message data goes to
 * PushUtilities.GenerateNotification, and each refreshed token is logged, persisted through
 * PushUtilities.StoreRegistrationId and mirrored into AppValues.
 */
using Android.App;
using Firebase.Messaging;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Droid.Providers.Push
{
	[Service]
	[IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
	public class DALSALORFirebaseMessagingService : FirebaseMessagingService
	{
		const string TAG = "FirebaseMsgService";

		public override void OnMessageReceived(RemoteMessage message)
		{
			// A null message passes null data, which GenerateNotification ignores.
			PushUtilities.GenerateNotification(message?.Data, this);
		}

		public override void OnNewToken(string refreshedToken)
		{
			SaveRegistrationToDevice(refreshedToken);
		}

		void SaveRegistrationToDevice(string token)
		{
			Android.Util.Log.Debug(TAG, "Push Notification Token: " + token);

			PushUtilities.StoreRegistrationId(token);
			AppValues.PushNotificationDeviceToken = token;
		}
	}
}
