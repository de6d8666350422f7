// Stand-in for Xamarin.Essentials on the Android host: the calls that hand over to another app. The
// host has no browser, dialer, mail, maps or share sheet: each call is shown as the intent Android
// would send, on the host's output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
	static partial class Intents
	{
		internal static void Show (string action, string data) =>
			ActivityHost.Output.WriteLine ($"[intent] {action} {data}".TrimEnd ());
	}

	public enum BrowserLaunchMode
	{
		SystemPreferred = 0,
		External = 1,
	}

	public static partial class Browser
	{
		public static Task OpenAsync (string uri) => OpenAsync (new Uri (uri), BrowserLaunchMode.SystemPreferred);
		public static Task OpenAsync (string uri, BrowserLaunchMode launchMode) => OpenAsync (new Uri (uri), launchMode);
		public static Task OpenAsync (Uri uri) => OpenAsync (uri, BrowserLaunchMode.SystemPreferred);

		/// <summary>
		/// launchMode is ignored here, while Xamarin.Essentials opens a Custom Tab for
		/// SystemPreferred.
		/// </summary>
		public static Task<bool> OpenAsync (Uri uri, BrowserLaunchMode launchMode)
		{
			Intents.Show (Intent.ActionView, uri.AbsoluteUri);
			return Task.FromResult (true);
		}
	}

	public static partial class Launcher
	{
		public static Task<bool> CanOpenAsync (string uri) => CanOpenAsync (new Uri (uri));
		/// <summary>
		/// Always true here, whereas Xamarin.Essentials asks Android's package manager whether any
		/// activity handles the URI.
		/// </summary>
		public static Task<bool> CanOpenAsync (Uri uri) => Task.FromResult (true);
		public static Task OpenAsync (string uri) => OpenAsync (new Uri (uri));

		public static Task OpenAsync (Uri uri)
		{
			Intents.Show (Intent.ActionView, uri.AbsoluteUri);
			return Task.CompletedTask;
		}

		public static Task<bool> TryOpenAsync (string uri) => TryOpenAsync (new Uri (uri));

		/// <summary>
		/// Always true here, where Xamarin.Essentials gives false when no app handles the URI.
		/// </summary>
		public static Task<bool> TryOpenAsync (Uri uri)
		{
			Intents.Show (Intent.ActionView, uri.AbsoluteUri);
			return Task.FromResult (true);
		}
	}

	public static partial class PhoneDialer
	{
		public static void Open (string number)
		{
			if (string.IsNullOrWhiteSpace (number))
				throw new ArgumentNullException (nameof (number));
			Intents.Show (Intent.ActionDial, "tel:" + number);
		}
	}

	public enum EmailBodyFormat
	{
		PlainText = 0,
		Html = 1,
	}

	public partial class EmailMessage
	{
		public EmailMessage () { }
		public EmailMessage (string subject, string body, params string [] to)
		{
			Subject = subject;
			Body = body;
			To = to?.ToList () ?? new List<string> ();
		}

		public string Subject { get; set; }
		public string Body { get; set; }
		public EmailBodyFormat BodyFormat { get; set; }
		public List<string> To { get; set; } = new List<string> ();
		public List<string> Cc { get; set; } = new List<string> ();
		public List<string> Bcc { get; set; } = new List<string> ();
	}

	public static partial class Email
	{
		public static Task ComposeAsync () => ComposeAsync (new EmailMessage ());
		public static Task ComposeAsync (string subject, string body, params string [] to) => ComposeAsync (new EmailMessage (subject, body, to));

		public static Task ComposeAsync (EmailMessage message)
		{
			Intents.Show (Intent.ActionSend, $"mailto:{string.Join (",", message?.To ?? new List<string> ())} subject: {message?.Subject} body: {message?.Body}");
			return Task.CompletedTask;
		}
	}

	public partial class ShareTextRequest
	{
		public ShareTextRequest () { }
		public ShareTextRequest (string text) { Text = text; }
		public ShareTextRequest (string text, string title) { Text = text; Title = title; }

		public string Title { get; set; }
		public string Subject { get; set; }
		public string Text { get; set; }
		public string Uri { get; set; }
	}

	public static partial class Share
	{
		public static Task RequestAsync (string text) => RequestAsync (new ShareTextRequest (text));
		public static Task RequestAsync (string text, string title) => RequestAsync (new ShareTextRequest (text, title));

		public static Task RequestAsync (ShareTextRequest request)
		{
			// Title is ignored here, while Xamarin.Essentials uses it as the title of the share
			// chooser.
			Intents.Show (Intent.ActionSend, string.Join (" ", new [] { request.Subject, request.Text, request.Uri }.Where (s => !string.IsNullOrEmpty (s))));
			return Task.CompletedTask;
		}
	}

	public enum NavigationMode
	{
		None = 0,
		Default = 1,
		Bicycling = 2,
		Driving = 3,
		Transit = 4,
		Walking = 5,
	}

	public partial class MapLaunchOptions
	{
		public string Name { get; set; }
		public NavigationMode NavigationMode { get; set; } = NavigationMode.None;
	}

	public static partial class Map
	{
		public static Task OpenAsync (Location location) => OpenAsync (location, new MapLaunchOptions ());
		public static Task OpenAsync (Location location, MapLaunchOptions options) => OpenAsync (location.Latitude, location.Longitude, options);
		public static Task OpenAsync (double latitude, double longitude) => OpenAsync (latitude, longitude, new MapLaunchOptions ());

		public static Task OpenAsync (double latitude, double longitude, MapLaunchOptions options)
		{
			var at = latitude.ToString (CultureInfo.InvariantCulture) + "," + longitude.ToString (CultureInfo.InvariantCulture);
			Intents.Show (Intent.ActionView, options?.NavigationMode > NavigationMode.None ? "google.navigation:q=" + at : "geo:" + at + (options?.Name == null ? "" : "?q=" + at + "(" + options.Name + ")"));
			return Task.CompletedTask;
		}

		/// <summary>
		/// Only the placemark's Location is used here, and without one nothing opens, whereas
		/// Xamarin.Essentials builds a geo query from the address fields.
		/// </summary>
		public static Task OpenAsync (Placemark placemark, MapLaunchOptions options) =>
			placemark.Location != null ? OpenAsync (placemark.Location, options) : Task.CompletedTask;
	}
}
