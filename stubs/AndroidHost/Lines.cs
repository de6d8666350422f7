// Stand-in for an Android device: what the host's newer lines deliver, as Android does it (see
// Program): the Enter key in a field, a link tapped in another app, a tap on a posted notification.
using System;
using System.Linq;
using Android.App;

namespace AndroidHost
{
	public static partial class Lines
	{
		// The Enter key goes to a Forms entry (Completed); a native edit text here has no action for it.
		public static bool Type (string name, string text)
		{
			if (!(ActivityHost.CurrentActivity is IHostScreen) && text.EndsWith ("\n", StringComparison.Ordinal)) {
				text = text.Substring (0, text.Length - 1);
				if (text.Length == 0)
					return ActivityHost.FindView (ActivityHost.CurrentActivity?.ContentView, name) is Android.Widget.TextView;
			}
			return ActivityHost.Type (name, text);
		}

		// A tap on a link to URI in another app: a VIEW intent, in a new task.
		public static void Link (string uri)
		{
			var intent = new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse (uri));
			intent.AddFlags (Android.Content.ActivityFlags.NewTask);
			Application.Context.StartActivity (intent);
		}

		// A tap on a posted notification (the last one, or the last whose title or text holds TEXT):
		// its content intent is sent, and an auto-cancel notification goes.
		public static bool TapNotification (string text)
		{
			var manager = (NotificationManager) Application.Context.GetSystemService (Android.Content.Context.NotificationService);
			var posted = manager.GetActiveNotifications ().LastOrDefault (n => text.Length == 0
				|| (n.Notification.Extras.GetString (Notification.ExtraTitle) ?? "").Contains (text, StringComparison.OrdinalIgnoreCase)
				|| (n.Notification.Extras.GetString (Notification.ExtraText) ?? "").Contains (text, StringComparison.OrdinalIgnoreCase));
			if (posted == null)
				return false;
			if (posted.Notification.AutoCancel)
				manager.Cancel (posted.Id);
			posted.Notification.ContentIntent?.Send ();
			return true;
		}
	}
}
