// Stand-in for the Android host (Mono.Android, and the old Android Support library's
// Android.Support.V4.App): notifications, for the WIFI head (020). The notification service
// (Context.NotificationService) keeps the notifications posted, by id, and writes each one to
// the host's output as "[notification] title: text".
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public static partial class ActivityHost
	{
		static readonly bool wifiNotificationServiceAdded = AddWifiNotificationService ();

		static bool AddWifiNotificationService ()
		{
			SystemServices [Context.NotificationService] = context => NotificationManager.Instance;
			return true;
		}
	}

	public enum NotificationImportance
	{
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	[Flags]
	public enum PendingIntentFlags
	{
		OneShot = 1073741824,
		NoCreate = 536870912,
		CancelCurrent = 268435456,
		UpdateCurrent = 134217728,
		Immutable = 67108864,
		Mutable = 33554432,
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		PendingIntent (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = new Intent (intent);
			Flags = flags;
		}

		internal Context Context { get; }
		public int RequestCode { get; }
		internal Intent Intent { get; }
		internal PendingIntentFlags Flags { get; }

		/// <summary>
		/// The flags are stored but never change the result, so every call makes a new object, and
		/// NoCreate never gives null. On Android, a matching pending intent is shared, and NoCreate
		/// gives null when none exists.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			new PendingIntent (context, requestCode, intent, flags);

		// Starts the activity the intent names, as a tap on the notification does.
		public void Send () => Context.StartActivity (new Intent (Intent));
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";
		public const string ExtraChannelId = "android.channelId";

		public Bundle Extras { get; set; } = new Bundle ();
		public PendingIntent ContentIntent { get; set; }
		public int Icon { get; set; }
		public bool AutoCancel { get; set; }
		public string ChannelId => Extras.GetString (ExtraChannelId);
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, Java.Lang.ICharSequence name, NotificationImportance importance)
		{
			Id = id;
			Name = name?.ToString ();
			Importance = importance;
		}

		public string Id { get; }
		public string Name { get; set; }
		public NotificationImportance Importance { get; set; }
		public string Description { get; set; }
	}

	[Register ("android/service/notification/StatusBarNotification", DoNotGenerateAcw = true)]
	public partial class StatusBarNotification : Java.Lang.Object
	{
		internal StatusBarNotification (int id, Notification notification)
		{
			Id = id;
			Notification = notification;
		}

		public int Id { get; }
		public Notification Notification { get; }
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object
	{
		internal static readonly NotificationManager Instance = new NotificationManager ();

		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		readonly SortedDictionary<int, Notification> active = new SortedDictionary<int, Notification> ();

		NotificationManager () { }

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (channels)
				channels [channel.Id] = channel;
		}

		public NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (channels)
				return channels.TryGetValue (channelId, out var channel) ? channel : null;
		}

		public void Notify (int id, Notification notification)
		{
			lock (active)
				active [id] = notification;
			// The notification is kept and printed even when its channel was never created,
			// whereas Android 8 and later drops a notification whose channel does not exist.
			ActivityHost.Output.WriteLine ("[notification] " + notification.Extras.GetString (Notification.ExtraTitle) + ": " + notification.Extras.GetString (Notification.ExtraText));
		}

		public void Cancel (int id)
		{
			lock (active)
				active.Remove (id);
		}

		public StatusBarNotification [] GetActiveNotifications ()
		{
			lock (active)
				return active.Select (pair => new StatusBarNotification (pair.Key, pair.Value)).ToArray ();
		}
	}
}

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public partial class NotificationCompat : Java.Lang.Object
	{
		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Android.App.Notification notification = new Android.App.Notification ();

			public Builder (Context context, string channelId)
			{
				notification.Extras.PutString (Android.App.Notification.ExtraChannelId, channelId);
			}

			public virtual Builder SetSmallIcon (int icon) { notification.Icon = icon; return this; }
			public virtual Builder SetContentTitle (string title) { notification.Extras.PutString (Android.App.Notification.ExtraTitle, title); return this; }
			public virtual Builder SetContentText (string text) { notification.Extras.PutString (Android.App.Notification.ExtraText, text); return this; }
			public virtual Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public virtual Builder SetContentIntent (Android.App.PendingIntent intent) { notification.ContentIntent = intent; return this; }
			/// <summary>
			/// Every call returns the same Notification, so setters called after Build also change
			/// notifications already built, unlike the support library, which returns a new
			/// Notification each time.
			/// </summary>
			public virtual Android.App.Notification Build () => notification;
		}
	}

	[Register ("android/support/v4/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed partial class NotificationManagerCompat : Java.Lang.Object
	{
		readonly Context context;

		NotificationManagerCompat (Context context) { this.context = context; }

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat (context);

		public void Notify (int id, Android.App.Notification notification) =>
			((Android.App.NotificationManager) context.GetSystemService (Context.NotificationService)).Notify (id, notification);

		public void Cancel (int id) =>
			((Android.App.NotificationManager) context.GetSystemService (Context.NotificationService)).Cancel (id);
	}
}
