// Stand-in for Firebase (Xamarin.Firebase.Common, Xamarin.Firebase.Iid, Xamarin.Firebase.Messaging):
// the called members only. There is no Firebase server here. InitializeApp issues this
// installation's token (FirebaseInstanceId.Instance.Token): the address of a push receiver on
// loopback, http://127.0.0.1:PORT/ID/, to which a sender (the gateway stand-in) posts a push as
// JSON {"title", "body", "data": {..}}. FirebaseMessaging.Deliver then does what Android does with
// a push: it starts the app's service that has an [IntentFilter] for
// Constants.IntentEventMessageReceived, with the message as intent extras ("gcm.notification.title",
// "gcm.notification.body", the rest data); the service hands it to OnMessageReceived. A token
// issued is printed ("[push token] URL") and handed to the service's OnNewToken.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Firebase.Iid;
using Firebase.Messaging;

namespace Firebase
{
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public partial class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		public static FirebaseApp Instance => instance;

		public static FirebaseApp InitializeApp (Context context)
		{
			if (instance == null) {
				instance = new FirebaseApp ();
				FirebaseInstanceId.Instance.Issue ();
			}
			return instance;
		}
	}
}

namespace Firebase.Iid
{
	[Register ("com/google/firebase/iid/FirebaseInstanceId", DoNotGenerateAcw = true)]
	public partial class FirebaseInstanceId : Java.Lang.Object
	{
		static readonly FirebaseInstanceId instance = new FirebaseInstanceId ();

		public static FirebaseInstanceId Instance => instance;

		// Null until FirebaseApp.InitializeApp has run, as before the real token arrives.
		public virtual string Token { get; private set; }

		HttpListener receiver;

		internal void Issue ()
		{
			if (Token != null)
				return;
			// A free loopback port for the push receiver.
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			var token = "http://127.0.0.1:" + port + "/" + Guid.NewGuid ().ToString ("N") + "/";
			receiver = new HttpListener ();
			receiver.Prefixes.Add (token);
			receiver.Start ();
			Task.Run (Receive);
			Token = token;
			ActivityHost.Output.WriteLine ("[push token] " + token);
			FirebaseMessaging.NewToken (token);
		}

		async Task Receive ()
		{
			while (receiver.IsListening) {
				HttpListenerContext context;
				try { context = await receiver.GetContextAsync (); } catch { return; }
				try {
					using (var reader = new StreamReader (context.Request.InputStream)) {
						var push = JsonDocument.Parse (reader.ReadToEnd ()).RootElement;
						var data = new Dictionary<string, string> ();
						if (push.TryGetProperty ("data", out var values))
							foreach (var value in values.EnumerateObject ())
								data [value.Name] = value.Value.GetString ();
						FirebaseMessaging.Deliver (Text (push, "title"), Text (push, "body"), data);
					}
					context.Response.StatusCode = 200;
				} catch (Exception) {
					context.Response.StatusCode = 400;
				}
				context.Response.Close ();
			}
		}

		static string Text (JsonElement push, string name) =>
			push.TryGetProperty (name, out var value) ? value.GetString () : null;
	}
}

namespace Firebase.Messaging
{
	public static partial class Constants
	{
		public const string IntentEventMessageReceived = "com.google.firebase.MESSAGING_EVENT";
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public partial class RemoteMessage : Java.Lang.Object
	{
		internal const string TitleKey = "gcm.notification.title";
		internal const string BodyKey = "gcm.notification.body";

		readonly Notification notification;

		public RemoteMessage (Bundle bundle)
		{
			var data = new Dictionary<string, string> ();
			foreach (var key in bundle.KeySet ())
				if (!key.StartsWith ("gcm.", StringComparison.Ordinal) && !key.StartsWith ("google.", StringComparison.Ordinal))
					data [key] = bundle.GetString (key);
			Data = data;
			if (bundle.ContainsKey (TitleKey) || bundle.ContainsKey (BodyKey))
				notification = new Notification (bundle.GetString (TitleKey), bundle.GetString (BodyKey));
		}

		public IDictionary<string, string> Data { get; }

		// Null for a data-only message.
		public Notification GetNotification () => notification;

		[Register ("com/google/firebase/messaging/RemoteMessage$Notification", DoNotGenerateAcw = true)]
		public partial class Notification : Java.Lang.Object
		{
			internal Notification (string title, string body)
			{
				Title = title;
				Body = body;
			}

			public string Title { get; }
			public string Body { get; }
		}
	}

	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public abstract partial class FirebaseMessagingService : Service
	{
		protected FirebaseMessagingService () { }
		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnMessageReceived (RemoteMessage message) { }
		public virtual void OnNewToken (string token) { }

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			if (intent?.Action == Constants.IntentEventMessageReceived)
				OnMessageReceived (new RemoteMessage (intent.Extras ?? new Bundle ()));
			else if (intent?.Action == FirebaseMessaging.NewTokenAction)
				OnNewToken (intent.GetStringExtra ("token"));
			return StartCommandResult.NotSticky;
		}
	}

	// The Firebase server's part: a push to this installation.
	public static partial class FirebaseMessaging
	{
		internal const string NewTokenAction = "com.google.firebase.messaging.NEW_TOKEN";

		// The app's messaging service (the one with an [IntentFilter] for the messaging event),
		// started with the action.
		static Intent ServiceIntent (string action)
		{
			var types = ActivityHost.AppAssembly?.GetTypes () ?? Type.EmptyTypes;
			var serviceType = types.FirstOrDefault (t => typeof (FirebaseMessagingService).IsAssignableFrom (t) && !t.IsAbstract
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions != null && f.Actions.Contains (Constants.IntentEventMessageReceived)));
			if (serviceType == null)
				return null;
			var intent = new Intent (Application.Context, serviceType);
			intent.SetAction (action);
			return intent;
		}

		// A new token is handed to the app's messaging service (OnNewToken), as Firebase does.
		internal static void NewToken (string token)
		{
			var intent = ServiceIntent (NewTokenAction);
			if (intent == null)
				return;
			intent.PutExtra ("token", token);
			Application.Context.StartService (intent);
		}

		public static void Deliver (string title, string body, IDictionary<string, string> data = null)
		{
			var intent = ServiceIntent (Constants.IntentEventMessageReceived);
			if (intent == null)
				return;
			if (title != null)
				intent.PutExtra (RemoteMessage.TitleKey, title);
			if (body != null)
				intent.PutExtra (RemoteMessage.BodyKey, body);
			foreach (var pair in data ?? new Dictionary<string, string> ())
				intent.PutExtra (pair.Key, pair.Value);
			Application.Context.StartService (intent);
		}
	}
}
