/*
 * Turns each incoming Firebase message into an Android notification. OnMessageReceived first makes
 * sure the notification channel exists on Android 8.0 and later. It then builds a notification
 * whose tap opens MainActivity, carrying every data-payload entry as an intent extra. One random
 * number serves as both the PendingIntent request code and the notification id.
 */
using System;
using System.Collections.Generic;
using Firebase.Messaging;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Widget;
using DALSALOR.WIFI.Models;
using Android.Gms.Common;

namespace DALSALOR.WIFI.Droid
{
    [Service]
    [IntentFilter(new[] { Firebase.Messaging.Constants.IntentEventMessageReceived })]
    public class FirebaseMessagingServiceTest : FirebaseMessagingService
    {
        // The channel created in CreateNotificationChannel and the notification builder both use
        // this id, so on Android 8.0+ they must match for the notification to be posted.
        const string ChannelId = "1";
        const string ChannelName = "DALSALOR Event";
        const string ChannelDescription = "DALSALOR Event";
        // Overwritten with a new random value for each message, so it only holds the id of the
        // last notification posted.
        int messageNo = 0;

        //當有Firebase推播時
        public override void OnMessageReceived(RemoteMessage message)
        {
            // Called before every post; creating a channel whose id already exists does not add a
            // second one, so no flag is kept.
            CreateNotificationChannel();

            SendNotification(message, message.Data);
        }
        //當有Firebase推播時
        private void SendNotification(RemoteMessage message, IDictionary<string, string> data)
        {
            Intent intent = new Intent(this, typeof(MainActivity));
                // If MainActivity is already in the task, ClearTop closes the activities above it.
                intent.AddFlags(ActivityFlags.ClearTop);
                // Each data entry becomes a string extra under the same key. For example, data
                // {"id":"5"} gives an extra id=5 that the launched activity can read from its
                // intent.
                foreach (string key in data.Keys)
                {
                    intent.PutExtra(key, data[key]);
                }
                messageNo = RandomGenerator();
                // Distinct request codes keep the PendingIntents of different messages from
                // matching, so one message's extras do not replace another's; OneShot lets each
                // fire only once.
                var pendingIntent = PendingIntent.GetActivity(this, messageNo, intent, PendingIntentFlags.OneShot);
                var notificationBuilder = new NotificationCompat.Builder(this, ChannelId)
                    .SetSmallIcon(Resource.Mipmap.icon)
                    .SetContentTitle(message.GetNotification()?.Title)
                    .SetContentText(message.GetNotification()?.Body)
                    .SetAutoCancel(true)
                    .SetContentIntent(pendingIntent);
                var notificationManager = NotificationManagerCompat.From(this);
                // The same messageNo is used as the notification id, so each alert gets its own
                // entry instead of replacing the previous one. The value is random, so ids do not
                // restart when the service is recreated.
                notificationManager.Notify(messageNo, notificationBuilder.Build());
        }

        private int RandomGenerator()
        {
            // The upper bound of Next is exclusive, so values run from Int32.MinValue to
            // Int32.MaxValue - 1, negatives included.
            return new Random().Next(Int32.MinValue, Int32.MaxValue);
        }

        private void CreateNotificationChannel()
        {
            //Notification Channels are not available prior to Android O(26)
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            // The constructor takes a Java character sequence for the name, hence the
            // Java.Lang.String wrapper.
            NotificationChannel channel = new NotificationChannel(ChannelId,
            new Java.Lang.String(ChannelName),
            NotificationImportance.Default)
            {
                Description = ChannelDescription
            };

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // If the system service is unavailable, the channel is simply not created.
            if (notificationManager != null)
            {
                notificationManager.CreateNotificationChannel(channel);
            }
        }
    }
}
