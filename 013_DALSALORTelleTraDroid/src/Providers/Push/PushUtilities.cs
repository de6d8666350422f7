/*
 * Turns Firebase data payloads into Android notifications and keeps the messaging token in shared
 * preferences. GenerateNotification requires a tracking number and an alert type.
 * SetupPushNotificationData then looks up a localized template and title by alert type, fills the
 * template with bold HTML fragments taken from the payload, and parses it into styled text. One
 * integer derived from the tracking number serves as the notification id, the PendingIntent
 * request code and an extra in every intent, and all intents open DordaDorMainActivity with a
 * TRACK and alert-type payload. The alert type also decides which of up to two action buttons
 * appear, through paired intent and label switches, while StoreRegistrationId saves the new token,
 * the previous token and the app version in one batch.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.Droid.Providers.Storage;

namespace DALSALOR.TelleTra.Droid.Providers.Push
{
	public static class PushUtilities
	{
		/// <summary>
		/// Returns the installed package's versionName; StoreRegistrationId records it next to each
		/// token it saves.
		/// </summary>
		public static String GetAppVersion()
		{
			var context = Android.App.Application.Context;
			return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
		}

		/// <summary>
		/// Ignores null or blank tokens. Otherwise it sets AppValues, moves the currently stored
		/// token to OLD_FCM_REG_ID, and writes the new one to FCM_REG_ID along with the app version
		/// in a single Save. It then removes any PUSH_NOTIFICATION entry; exceptions are passed to
		/// ExceptionHandler and not rethrown.
		/// </summary>
		public static void StoreRegistrationId(string fcmRegisterId)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(fcmRegisterId))
				{
					AppValues.PushNotificationDeviceToken = fcmRegisterId;

					// Read before the Save below, which overwrites FCM_REG_ID with the new token.
					string oldFCMRegisterId = SharedPreferenceStorage.GetString(PushConstants.FCM_REG_ID);

					var savePreferences = new Dictionary<string, object>
					{
						{ PushConstants.APP_VERSION_FOR_FCM_REG_ID, GetAppVersion() }
					};

					// only store old register id if it actually exists
					if (!string.IsNullOrWhiteSpace(oldFCMRegisterId))
					{
						savePreferences.Add(PushConstants.OLD_FCM_REG_ID, oldFCMRegisterId);
					}

					savePreferences.Add(PushConstants.FCM_REG_ID, fcmRegisterId);

					SharedPreferenceStorage.Save(savePreferences);

					// delete old push notification key
					string oldPushNotificationKey = SharedPreferenceStorage.GetString("PUSH_NOTIFICATION");
					if (!string.IsNullOrWhiteSpace(oldPushNotificationKey))
					{
						SharedPreferenceStorage.Delete("PUSH_NOTIFICATION");
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex);
			}
		}

		/// <summary>
		/// Returns whatever GetString yields for FCM_REG_ID; only when reading throws does it hand
		/// the exception to ExceptionHandler and fall back to an empty string.
		/// </summary>
		public static string GetPushRegistrationId()
		{
			try
			{
				return SharedPreferenceStorage.GetString(PushConstants.FCM_REG_ID);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex);
			}

			return string.Empty;
		}

		/// <summary>
		/// On API 26 and later a notification posted to a channel that does not exist is not shown,
		/// so this registers the general channel that SetupBuilder targets. Creating the same
		/// channel id again does not duplicate it. The ref parameter is never reassigned.
		/// </summary>
		private static void SetupChannel(ref NotificationManager notificationManager)
		{
			if ((int)Build.VERSION.SdkInt >= 26)  //Android 8.0 requires a Channel ID when generating a notification
			{
				NotificationChannel notificationChannel = new NotificationChannel(PushConstants.PUSH_CHANNEL_ID_GENERAL, AppStringResources.android_push_channel_general, NotificationImportance.Default);
				notificationManager.CreateNotificationChannel(notificationChannel);
			}
		}

		/// <summary>
		/// Posts nothing for a null payload, or when the alert type or tracking number is missing,
		/// blank or the literal text null; both values are read again inside
		/// SetupPushNotificationData.
		/// </summary>
		public static void GenerateNotification(IDictionary<string, string> data, Context context)
		{
			if (data != null)
			{
				string trackingNumber = PushUtilities.GetDataStringValue(data, PushConstants.MESSAGE_INFO_TRACK_NUMBER);
				string alertType = PushUtilities.GetDataStringValue(data, PushConstants.MESSAGE_INFO_ALERT_TYPE);

				if (!string.IsNullOrWhiteSpace(alertType) && !string.IsNullOrWhiteSpace(trackingNumber))
				{
					SetupPushNotificationData(data, context);
				}
			}
		}

		/// <summary>
		/// Reads every field it needs from the payload itself and does not check the tracking
		/// number, so a direct caller without one gets a random notification id from
		/// GetRequestCode.
		/// </summary>
		public static void SetupPushNotificationData(IDictionary<string, string> data, Context context)
		{
			var trackingNumber = GetDataStringValue(data, PushConstants.MESSAGE_INFO_TRACK_NUMBER);
			var alertTypeCode = GetDataStringValue(data, PushConstants.MESSAGE_INFO_ALERT_TYPE);
			var fmdUrl = GetDataStringValue(data, PushConstants.MESSAGE_INFO_FMDURL);
			var line1 = GetDataStringValue(data, "addressLine1");
			var pc = GetDataStringValue(data, "pc");
			var cc = GetDataStringValue(data, "cc");
			// Only the directions action consumes this; the single address entry stays null when
			// the payload lacks addressLine1.
			var locationInfo = new LocationInfo() { AddressLine = new List<string>{line1}, PostalCode = pc, CountryCode = cc};

			// The below is needed for the push notification message body containing the shipper's name surrounded in bold styling
			var notificationMessageBody = GetPushMessageBody(data);


			Logger.Debug("Intent in Generate Notification **********");

			// An empty body suppresses the notification entirely. That happens for an unknown
			// alert type, a failed format or an early break in formatting.
			if (!string.IsNullOrWhiteSpace(notificationMessageBody.ToString()))
			{
				// This value becomes the notification id, every PendingIntent request code and the
				// PUSH_CHANNEL_ID_GENERAL extra, which is the key CancelNotification reads to
				// dismiss it.
				int requestCode = GetRequestCode(trackingNumber);

				//Setup Intents
				PendingIntent mainIntent = BuildMainIntent(context, trackingNumber, requestCode, alertTypeCode);
				// Either action intent may be null for alert types without that button;
				// SetupBuilder then skips it, and the matching label is null too.
				PendingIntent firstActionIntent = BuildFirstActionIntent(context, alertTypeCode, trackingNumber, requestCode, fmdUrl, locationInfo);
				PendingIntent secondActionIntent = BuildSecondActionIntent(context, alertTypeCode, trackingNumber, requestCode);
				string firstActionText = BuildFirstActionText(alertTypeCode);
				string secondActionText = BuildSecondActionText(alertTypeCode);

				NotificationCompat.BigTextStyle bigTextStyle = new NotificationCompat.BigTextStyle();
				// The same title is shown collapsed and expanded.
				bigTextStyle.SetBigContentTitle(GetNotificationTitle(alertTypeCode))
				.BigText(notificationMessageBody);

				NotificationCompat.Builder mBuilder = SetupBuilder(context, bigTextStyle, mainIntent, firstActionIntent, secondActionIntent, firstActionText, secondActionText, GetNotificationTitle(alertTypeCode));
				Notification notification = mBuilder.Build();
				NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);

				// Runs before Notify so the channel exists when the notification is posted on API
				// 26 and later.
				SetupChannel(ref notificationManager); // Android O has a channel ID requirement

				// A second push with the same id replaces the visible notification instead of
				// adding one, for example two shipments whose tracking numbers both end in 784.
				notificationManager.Notify(requestCode, notification);
			}
		}

		/// <summary>
		/// Missing keys and the literal string null both return null, so callers handle them alike;
		/// empty and other values pass through unchanged. The payload must be non-null, since
		/// ContainsKey is called on it directly.
		/// </summary>
		private static string GetDataStringValue(IDictionary<string, string> data, string key)
		{
			string dataValue = null;
			if (data.ContainsKey(key))
			{
				data.TryGetValue(key, out dataValue);
			}
			if (dataValue != null && dataValue.Equals("null"))
			{
				dataValue = null;
			}
			return dataValue;
		}

		/// <summary>
		/// Intent for tapping the notification body. TRACK is added only when non-empty, while the
		/// alert type and id are always set. It carries no action, so Android treats it as distinct
		/// from the button intents despite the shared request code. UpdateCurrent swaps in these
		/// extras if a matching PendingIntent already exists.
		/// </summary>
		private static PendingIntent BuildMainIntent(Context context, string trackingNumber, int requestCode, string alertTypeCode)
		{
			Intent detailIntent = new Intent(context, typeof(DordaDorMainActivity)); //Setup redirect to the App
			Bundle extras = new Bundle();

			if (!string.IsNullOrEmpty(trackingNumber))
			{
				extras.PutString("TRACK", trackingNumber);
			}
			extras.PutString(PushConstants.MESSAGE_INFO_ALERT_TYPE, alertTypeCode);
			extras.PutInt(PushConstants.PUSH_CHANNEL_ID_GENERAL, requestCode); // requestCode = notificationId

			detailIntent.PutExtras(extras);

			return PendingIntent.GetActivity(context, requestCode, detailIntent, PendingIntentFlags.UpdateCurrent);
		}

		/// <summary>
		/// Picks the first button's intent by alert type, and unlisted codes get no button. The
		/// case list must match BuildFirstActionText, otherwise a button gets a null label. TTRV2
		/// is the only branch that uses the location.
		/// </summary>
		private static PendingIntent BuildFirstActionIntent(Context context, string alertTypeCode, string trackingNumber, int requestCode, string fmdURL, LocationInfo locationInfo)
		{
			switch (alertTypeCode)
			{
				case "F01":
				case "F01V2":
				case "PANFMD":
					return BuildFmdIntent(context, trackingNumber, fmdURL, requestCode, alertTypeCode);
				case "DOD1V2":
					return BuildDriverInstructionsIntent(context, trackingNumber, requestCode, alertTypeCode);
				case "DBDV2":
					return BuildChangeDeliveryIntent(context, trackingNumber, requestCode, alertTypeCode);
				case "TTRV2":
					return BuildGetDirectionsIntent(context, trackingNumber, requestCode, locationInfo, alertTypeCode);
				default:
					return null;
			}
		}

		/// <summary>
		/// The second button, shown for three alert types, opens driver instructions; keep its
		/// cases in step with BuildSecondActionText.
		/// </summary>
		private static PendingIntent BuildSecondActionIntent(Context context, string alertTypeCode, string trackingNumber, int requestCode)
		{
			switch (alertTypeCode)
			{
				case "F01V2":
				case "DBDV2":
				case "PANFMD":
					return BuildDriverInstructionsIntent(context, trackingNumber, requestCode, alertTypeCode);
				default:
					return null;
			}
		}

		/// <summary>
		/// Label lookup mirroring BuildFirstActionIntent case for case; a null label pairs with a
		/// null intent.
		/// </summary>
		public static string BuildFirstActionText(string alertTypeCode)
		{
			switch (alertTypeCode)
			{
				case "F01":
				case "F01V2":
				case "PANFMD":
					return AppStringResources.view_live_map;
				case "DOD1V2":
					return AppStringResources.driver_instructions;
				case "DBDV2":
					return AppStringResources.delivery_change_text;
				case "TTRV2":
					return AppStringResources.Get_directions;
				default:
					return null;
			}
		}

		private static string BuildSecondActionText(string alertTypeCode)
		{
			switch (alertTypeCode)
			{
				case "F01V2":
				case "DBDV2":
				case "PANFMD":
					return AppStringResources.driver_instructions;
				default:
					return null;
			}
		}

		/// <summary>
		/// Live-map intent: FMDURL from the payload is forwarded only when non-empty, and the CTA
		/// extra and the intent action are both FMDACTION.
		/// </summary>
		private static PendingIntent BuildFmdIntent(Context context, string trackingNumber, string fmdURL, int requestCode, string alertType)
		{
			Intent detailIntent = new Intent(context, typeof(DordaDorMainActivity));
			Bundle extras = new Bundle();

			if (!string.IsNullOrEmpty(trackingNumber))
			{
				extras.PutString("TRACK", trackingNumber);
			}

			if (!string.IsNullOrEmpty(fmdURL))
			{
				extras.PutString("FMDURL", fmdURL);
			}

			extras.PutInt(PushConstants.PUSH_CHANNEL_ID_GENERAL, requestCode); // requestCode = notificationId
			extras.PutString("CTA", "FMDACTION");
			extras.PutString(PushConstants.MESSAGE_INFO_ALERT_TYPE, alertType);

			detailIntent.SetAction("FMDACTION"); // give this intent a new action so that the action is registered as different per intent
			detailIntent.PutExtras(extras);

			return PendingIntent.GetActivity(context, requestCode, detailIntent, PendingIntentFlags.UpdateCurrent);
		}

		/// <summary>
		/// Forwards the location under the payload's own keys, addressLine1, pc and cc; pc and cc
		/// are put even when null.
		/// </summary>
		private static PendingIntent BuildGetDirectionsIntent(Context context, string trackingNumber, int requestCode, LocationInfo locationInfo, string alertType)
		{
			Intent detailIntent = new Intent(context, typeof(DordaDorMainActivity));
			Bundle extras = new Bundle();

			if (!string.IsNullOrEmpty(trackingNumber))
			{
				extras.PutString("TRACK", trackingNumber);
			}
			extras.PutString("CTA", "DIRECTIONACTION");
			extras.PutInt(PushConstants.PUSH_CHANNEL_ID_GENERAL, requestCode); // requestCode = notificationId
			
			// If locationInfo were null, the ?. chain yields a null count, and null compared with
			// 0 is false, so the address is skipped. From SetupPushNotificationData the list holds
			// exactly one entry, possibly null.
			if (locationInfo?.AddressLine.Count > 0)
			{
				extras.PutString("addressLine1", locationInfo?.AddressLine[0]?.ToString());
			}
			extras.PutString("pc", locationInfo?.PostalCode);
			extras.PutString("cc", locationInfo?.CountryCode);
			extras.PutString(PushConstants.MESSAGE_INFO_ALERT_TYPE, alertType);

			detailIntent.SetAction("DIRECTIONACTION"); // give this intent a new action so that the action is registered as different per intent

			detailIntent.PutExtras(extras);

			return PendingIntent.GetActivity(context, requestCode, detailIntent, PendingIntentFlags.UpdateCurrent);
		}

		/// <summary>
		/// Delivery-change intent, tagged DCACTION in both the CTA extra and the action; otherwise
		/// shaped like the other button intents.
		/// </summary>
		private static PendingIntent BuildChangeDeliveryIntent(Context context, string trackingNumber, int requestCode, string alertType)
		{
			Intent detailIntent = new Intent(context, typeof(DordaDorMainActivity));
			Bundle extras = new Bundle();

			if (!string.IsNullOrEmpty(trackingNumber))
			{
				extras.PutString("TRACK", trackingNumber);
			}
			extras.PutString("CTA", "DCACTION");
			extras.PutInt(PushConstants.PUSH_CHANNEL_ID_GENERAL, requestCode); // requestCode = notificationId
			extras.PutString(PushConstants.MESSAGE_INFO_ALERT_TYPE, alertType);

			// Distinct actions keep the button PendingIntents apart, because PendingIntent
			// matching ignores extras. Two buttons sharing request code and action would resolve
			// to one PendingIntent, and UpdateCurrent would give both the last extras written.
			detailIntent.SetAction("DCACTION");
			detailIntent.PutExtras(extras);

			return PendingIntent.GetActivity(context, requestCode, detailIntent, PendingIntentFlags.UpdateCurrent);
		}

		/// <summary>
		/// Driver-instructions intent, used as the first or second button depending on alert type.
		/// </summary>
		private static PendingIntent BuildDriverInstructionsIntent(Context context, string trackingNumber, int requestCode, string alertType)
		{
			Intent detailIntent = new Intent(context, typeof(DordaDorMainActivity));
			Bundle extras = new Bundle();

			if (!string.IsNullOrEmpty(trackingNumber))
			{
				extras.PutString("TRACK", trackingNumber);
			}
			extras.PutString("CTA", "DIACTION");
			extras.PutInt(PushConstants.PUSH_CHANNEL_ID_GENERAL, requestCode); // requestCode = notificationId
			extras.PutString(PushConstants.MESSAGE_INFO_ALERT_TYPE, alertType);

			detailIntent.SetAction("DIACTION");
			detailIntent.PutExtras(extras);

			return PendingIntent.GetActivity(context, requestCode, detailIntent, PendingIntentFlags.UpdateCurrent);
		}

		/// <summary>
		/// Builds on the general channel, so SetupChannel must register it before posting on API 26
		/// and later. AutoCancel dismisses the notification when its body is tapped, not when an
		/// action button is. Buttons are added first then second, both with the same drawable.
		/// </summary>
		private static NotificationCompat.Builder SetupBuilder(Context context, NotificationCompat.BigTextStyle bigTextStyle, PendingIntent mainIntent, PendingIntent firstActionIntent, PendingIntent secondActionIntent, string firstActionText, string secondActionText, string title)
		{
			NotificationCompat.Builder builder = new NotificationCompat.Builder(context, PushConstants.PUSH_CHANNEL_ID_GENERAL);
			builder.SetSmallIcon(Resource.Mipmap.push_notification_icon)
				.SetColor(GetColorTheme(context)) //Android Color
				.SetContentTitle(title)
				.SetStyle(bigTextStyle)
				.SetContentIntent(mainIntent)
				.SetAutoCancel(true)
				.SetDefaults((int)(NotificationDefaults.Vibrate | NotificationDefaults.Lights)) // System notification
				.SetWhen(Java.Util.Calendar.Instance.TimeInMillis); // Android sorts notifications by timestamp, on builder reset the timestamp to the most recent
			if (firstActionIntent != null)
			{
				builder.AddAction(Resource.Drawable.abc_btn_radio_material, firstActionText, firstActionIntent);
			}
			if (secondActionIntent != null)
			{
				builder.AddAction(Resource.Drawable.abc_btn_radio_material, secondActionText, secondActionIntent);
			}
			return builder;
		}

		/// <summary>
		/// Uses the night accent when the current UI mode has the NightYes flag set, and the normal
		/// accent otherwise.
		/// </summary>
		private static int GetColorTheme(Context context)
		{
			if (Build.VERSION.SdkInt > BuildVersionCodes.Froyo && context.ApplicationContext.Resources.Configuration.UiMode.HasFlag(Android.Content.Res.UiMode.NightYes))
			{
				return ContextCompat.GetColor(context, Resource.Color.theme_color_push_night);
			}
			return ContextCompat.GetColor(context, Resource.Color.theme_color_push);
		}

		/// <summary>
		/// With a tracking number, the id is its last three characters parsed as a number; for
		/// example, ending 784 gives 784. Without one, Random.Next(100, 999) picks 100 to 998
		/// because the upper bound is exclusive, so repeated calls can collide.
		/// </summary>
		private static int GetRequestCode(string trackingNumber)
		{
			if (!string.IsNullOrEmpty(trackingNumber))
			{
				return GetUniqueCode(trackingNumber);
			}
			System.Random rnd = new System.Random();
			return rnd.Next(100, 999);
		}

		/// <summary>
		/// Handles old version of android so has obsolete code in it
		/// </summary>
		[Obsolete("Handles old version of android so has obsolete code in it")]
		private static ISpanned GetPushMessageBody(IDictionary<string, string> data)
		{
			// Template lookup comes first; when it is blank, formatting is skipped and the empty
			// body later stops SetupPushNotificationData from posting.
			string mainMessageBody = string.Empty;
			string pushMessageUnformattedString = GetPushMessageDetails(data);
			if (!string.IsNullOrWhiteSpace(pushMessageUnformattedString))
			{
				mainMessageBody = FormatMainNotificationMessageString(pushMessageUnformattedString, data);
			}

#pragma warning disable 0612
#pragma warning disable 0618
			if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
			{
				return Html.FromHtml(mainMessageBody, FromHtmlOptions.ModeCompact);
			}
#pragma warning restore 0612
#pragma warning restore 0618
			return Html.FromHtml(mainMessageBody);
		}

		/// <summary>
		/// Fills the template by alert type. Every string.Format call passes the bold shipper as
		/// {0}, and later slots differ per case and must match the template's placeholders. A
		/// template referencing more arguments than given makes Format throw, which the catch turns
		/// into an empty body.
		/// </summary>
		private static string FormatMainNotificationMessageString(string unformattedString, IDictionary<string, string> data)
		{
			string mainFormattedMessageString = string.Empty;

			try
			{
				// A missing shipper still yields <b></b>, since null concatenates as empty, so the
				// old-style path always receives a non-empty shipper.
				string shipperString = "<b>" + GetDataStringValue(data, PushConstants.MESSAGE_INFO_SHIPPER) + "</b>";

				var alertType = GetDataStringValue(data, PushConstants.MESSAGE_INFO_ALERT_TYPE);

				switch (alertType)
				{
					case "DBDV2":
					case "PANFMD":
					case "PAIDEL":
					case "F01V2":
					case "DOD1V2":
                        // Passes {0} shipper and {1} bold byTime; arguments a template does not
                        // reference are ignored by Format.
                        var byTimeNewFormat = "<b>" + GetDataStringValue(data, "byTime") + "</b>";
                        mainFormattedMessageString = string.Format(unformattedString, shipperString, byTimeNewFormat);
						break;
					case "DOD2V2":
						var deliveryDate = "<b>" + GetDataStringValue(data, "deliveryDate") + "</b>";
						var byTime = "<b>" + GetDataStringValue(data, "byTime") + "</b>";
						var accessPointName = GetDataStringValue(data, "accessPointName");
						if (string.IsNullOrEmpty(accessPointName)) // Not an UAP delivery
						{
							// Leaves the body empty, so no notification is posted for this
							// message.
							break;
						}
						else
						{
							var addressLine1 = GetDataStringValue(data, "addressLine1");
							// The order is {0} shipper, {1} access point, {2} address, {3} byTime,
							// {4} delivery date; the access point and address are not bolded.
							mainFormattedMessageString = string.Format(unformattedString, shipperString, accessPointName, addressLine1, byTime, deliveryDate);
						}
						break;
						
					case "003":                        // Fall through
					case "005":                        // Fall through
					case "F01":                        // Fall through
					case "001":                        // Fall through
					case "002":                        // Fall through
					case "012":
						// These templates are not run through Format: the prefix word, shipper and
						// template are simply joined, so any placeholder would show literally.
						mainFormattedMessageString = GetOldFormattedMessageStyle(unformattedString, shipperString);
						break;
					case "TTRV2":
						var deliveryDate2 = "<b>" + GetDataStringValue(data, "deliveryDate") + "</b>";
						var accessPointName2 = GetDataStringValue(data, "accessPointName");
						var addressLine2 = GetDataStringValue(data, "addressLine1");
						// The order is {0} shipper, {1} access point, {2} address, {3} delivery
						// date, with no byTime.
						mainFormattedMessageString = string.Format(unformattedString, shipperString, accessPointName2, addressLine2, deliveryDate2);
						break;
					case "DSUC":                     // Fall through
					case "ST":
						var deliveryDateSmallFormat = "<b>" + GetDataStringValue(data, "deliveryDate") + "</b>";
						mainFormattedMessageString = string.Format(unformattedString, shipperString, deliveryDateSmallFormat);
						break;
					case "DDC":                            // Fall through
					case "SPNT":              // Fall through
					case "MDT":             // Fall through
					case "SPNTV2":        // Fall through
					case "DCV2":    // Fall through
					case "SCE":
						mainFormattedMessageString = string.Format(unformattedString, shipperString);
						break;
					case "DSUCV2":
						var deliveryDateSmallFormat2 = "<b>" + GetDataStringValue(data, "deliveryDate") + "</b>";
						var byTime2 = "<b>" + GetDataStringValue(data, "byTime") + "</b>";
						// Here the date comes before byTime, unlike the DOD2V2 case.
						mainFormattedMessageString = string.Format(unformattedString, shipperString, deliveryDateSmallFormat2, byTime2);
						break;
				}
			}
			catch (Exception ex)
			{
				// Format errors end here and leave the body empty, which suppresses the
				// notification.
				ExceptionHandler.Handle(ex);
			}
			return mainFormattedMessageString;
		}

		/// <summary>
		/// Prefixes the localized push_message_body_your word and, when given, the shipper wrapped
		/// in &lt;b&gt;. For example, shipper X and body arrives give prefix, space,
		/// &lt;b&gt;X&lt;/b&gt;, space, arrives. A blank body returns an empty string regardless of
		/// shipper.
		/// </summary>
		public static string GetOldFormattedMessageStyle(string body, string shipper)
		{
			string mainFormattedMessageString = string.Empty;
			if (!string.IsNullOrWhiteSpace(body))
			{
				if (string.IsNullOrEmpty(shipper))
				{
					mainFormattedMessageString = AppStringResources.push_message_body_your + " " + body;
				}
				else
				{
					mainFormattedMessageString = AppStringResources.push_message_body_your + " <b>" + shipper + "</b> " + body;
				}
			}

			return mainFormattedMessageString;
		}

		private static string GetPushMessageDetails(IDictionary<string, string> data)
		{
			// Maps the alert type to its localized template. Unknown or null types return an empty
			// string and report an App Center analytics event carrying the type, and no
			// notification follows.
			string value = string.Empty;
			var alertType = GetDataStringValue(data, PushConstants.MESSAGE_INFO_ALERT_TYPE);

			switch (alertType)
			{
				case "001":
					value = AppStringResources.push_message_body_dbd;
					break;
				case "DBDV2":
					value = AppStringResources.push_message_body_dbd_updated_2;
					break;
				case "002":
					value = AppStringResources.push_message_body_dod;
					break;
				case "DOD1V2":
					value = AppStringResources.push_message_body_dod_updated_2;
					break;
				case "DOD2V2":
					value = AppStringResources.push_message_body_uap_updated;
					break;
				case "003":
					value = AppStringResources.push_message_body_dc;
					break;
				case "DCV2":
					value = AppStringResources.push_message_body_dc_updated;
					break;
				case "TTRV2":
					value = AppStringResources.push_message_body_tendered;
					break;
				case "005":
					value = AppStringResources.push_message_body_uap_formatted;
					break;
				case "012":
					value = AppStringResources.push_message_body_delay;
					break;
				case "SCE":
					value = AppStringResources.push_message_body_delay_updated;
					break;
				case "F01":
					value = AppStringResources.push_message_body_fmd;
					break;
				case "F01V2":
					value = AppStringResources.push_message_body_fmd_updated_2;
					break;
				case "PAIDEL":
					value = AppStringResources.push_message_body_pid_updated;
					break;
				case "DSUC":
					value = AppStringResources.push_message_body_dsu;
					break;
				case "ST":
					value = AppStringResources.push_message_body_shipment_tendered;
					break;
				case "DDC":
					value = AppStringResources.push_message_body_dd_updated_2;
					break;
				case "SPNT":
					value = AppStringResources.push_message_body_package_not_tendered_updated_2;
					break;
				case "PANFMD":
					value = AppStringResources.push_message_body_pan_fmd;
					break;
				case "MDT":
					value = AppStringResources.push_message_body_dd_missed_edw;
					break;
				case "SPNTV2":
					value = AppStringResources.push_message_body_package_not_received;
					break;
				case "DSUCV2":
					value = AppStringResources.push_message_body_dsu_updated_2;
					break;
				default:
					Analytics.TrackEvent("Failed to find Android Push Notification message", // Event name
						new Dictionary<string, string> {
							{"message ", alertType}
						});
					break;
			}

			return value;
		}

		private static string GetNotificationTitle(string alertType)
		{
			// Starts from the generic alert title, which codes outside the switch keep, including
			// null.
			var title = AppStringResources.push_alert_title;

			switch (alertType)
			{
				case "001":                          // Fall through
				case "DBDV2":
					title = AppStringResources.push_message_header_dbd;
					break;
				case "005":						// Fall through
				case "TTRV2":
					title = AppStringResources.delivery_alert_ready_for_pickup;
					break;
				case "F01":                       // Fall through
				case "F01V2":
					title = AppStringResources.push_message_header_fmd;
					break;
				case "SCE":                        // Fall through
				case "012":
					title = AppStringResources.push_message_header_delay;
					break;
				case "DOD1V2":                        // Fall through
				case "DOD2V2":                        // Fall through
				case "002":
					title = AppStringResources.push_title_dod;
					break;
				case "DCV2":                        // Fall through
				case "003":
					title = AppStringResources.push_title_dc;
					break;
				case "PAIDEL":
				case "PANFMD":
					title = AppStringResources.push_message_header_pid;
					break;
				case "DSUC":						// Fall through
				case "DSUCV2":				// Fall through
				case "MDT":
					title = AppStringResources.push_message_header_dsu;
					break;
				case "ST":
					title = AppStringResources.push_message_header_shipment_tendered;
					break;
				case "DDC":
					title = AppStringResources.push_message_header_dd;
					break;
				case "SPNT":
					title = AppStringResources.push_message_header_package_not_tendered;
					break;
				case "SPNTV2":
					title = AppStringResources.push_message_header_package_not_tendered_updated;
					break;
			}
			return title;
		}

		private static int GetUniqueCode(string trackingNumber)
		{
			// Parses the last three characters as an integer: ending 784 gives 784 and ending 007
			// gives 7, so ids never exceed 999. A non-numeric ending such as 7A4 is passed to
			// ExceptionHandler and returns -1, which all such tracking numbers then share.
			int result = -1;
			string uniqueCode = trackingNumber.Substring(trackingNumber.Length - 3);

			if (!string.IsNullOrEmpty(uniqueCode))
			{
				try
				{
					result = int.Parse(uniqueCode);
				}
				catch (Exception ex)
				{
					ExceptionHandler.Handle(ex);
				}
			}

			return result;
		}
	}
}
