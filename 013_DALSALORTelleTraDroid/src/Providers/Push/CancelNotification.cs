/*
 * Broadcast receiver that dismisses a posted notification whose id arrives as an int extra.
 */
using Android.App;
using Android.Content;
using Android.OS;


namespace DALSALOR.TelleTra.Droid.Providers.Push
{
	[BroadcastReceiver]
	public class CancelNotification : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			// Same key PushUtilities stores the notification id under; a missing extra yields 0.
			int notificationID = intent.GetIntExtra(PushConstants.PUSH_CHANNEL_ID_GENERAL, 0);

			NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
			notificationManager.Cancel(notificationID);
		}
	}
}
