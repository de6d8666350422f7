// Stand-in for Xamarin.Forms.Platform.Android: the platform services that Forms.Init hands the real
// Xamarin.Forms core (Device.PlatformServices, Device.Info, the system resources). Main-thread work
// and timers run on the Android host's UI loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	partial class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

		public bool IsInvokeRequired => !ActivityHost.Loop.IsLoopThread;

		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// Always Light here, while Xamarin.Forms reads the night mode from the Android
		/// configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => ActivityHost.Loop.Post (action);

		public Ticker CreateTicker () => new LoopTicker ();

		// The app's assemblies: the head and what it references (loaded now, as an app's
		// assemblies are on a device), with whatever else is loaded.
		public Assembly [] GetAssemblies ()
		{
			var seen = new HashSet<string> ();
			void Load (Assembly a)
			{
				if (a == null || !seen.Add (a.FullName))
					return;
				foreach (var name in a.GetReferencedAssemblies ()) {
					if (name.Name.StartsWith ("System", StringComparison.Ordinal) || name.Name.StartsWith ("Microsoft", StringComparison.Ordinal)
							|| name.Name == "netstandard" || name.Name == "mscorlib")
						continue;
					try { Load (Assembly.Load (name)); } catch (IOException) { } catch (BadImageFormatException) { }
				}
			}
			Load (ActivityHost.AppAssembly);
			return AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).ToArray ();
		}

		public string GetHash (string input) => Hash (SHA1.Create (), input);

		public string GetMD5Hash (string input) => Hash (MD5.Create (), input);

		static string Hash (HashAlgorithm algorithm, string input)
		{
			using (algorithm)
				return string.Concat (algorithm.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		}

		/// <summary>
		/// Every name gives Color.Default here, while Xamarin.Forms looks up Android's named
		/// platform colors.
		/// </summary>
		public Color GetNamedColor (string name) => Color.Default;

		// The sizes Android's Forms platform gives each named size (in scaled pixels).
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Title: return 24;
			case NamedSize.Subtitle: return 16;
			default: return targetElementType == typeof (Button) ? 14 : 14;
			}
		}

		// Nothing is drawn here, so nothing has a native size.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (new Size (0, 0));

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			var response = await http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
			if (!response.IsSuccessStatusCode)
				return null;
			return await response.Content.ReadAsStreamAsync ().ConfigureAwait (false);
		}

		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorage (Path.Combine (ActivityHost.DataDirectory, "files"));

		/// <summary>
		/// The intent is only printed here, while Xamarin.Forms starts an activity with it.
		/// </summary>
		public void OpenUriAction (Uri uri) => ActivityHost.Output.WriteLine ($"[intent] {Intent.ActionView} {uri}");

		public void QuitApplication () => ActivityHost.CurrentActivity?.FinishAffinity ();

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			void Tick ()
			{
				if (callback ())
					ActivityHost.Loop.PostDelayed (Tick, interval);
			}
			ActivityHost.Loop.PostDelayed (Tick, interval);
		}

		// Animation frames every 16 ms on the UI loop while an animation runs.
		sealed class LoopTicker : Ticker
		{
			readonly object token = new object ();
			bool enabled;

			protected override void EnableTimer ()
			{
				if (enabled)
					return;
				enabled = true;
				// A fixed 16 ms delay here, while Xamarin.Forms' Android ticker follows the
				// display's animation frames.
				ActivityHost.Loop.PostDelayed (Frame, TimeSpan.FromMilliseconds (16), token);
			}

			void Frame ()
			{
				if (!enabled)
					return;
				SendSignals ();
				if (enabled)
					ActivityHost.Loop.PostDelayed (Frame, TimeSpan.FromMilliseconds (16), token);
			}

			protected override void DisableTimer ()
			{
				enabled = false;
				ActivityHost.Loop.Cancel (token);
			}
		}

		sealed class IsolatedStorage : IIsolatedStorageFile
		{
			readonly string root;

			public IsolatedStorage (string root) { this.root = root; }

			string P (string path) => Path.Combine (root, path);

			public Task CreateDirectoryAsync (string path) { Directory.CreateDirectory (P (path)); return Task.CompletedTask; }
			public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (P (path)));
			public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (P (path)));
			public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (P (path))));

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share)
			{
				Directory.CreateDirectory (Path.GetDirectoryName (P (path)));
				return Task.FromResult<Stream> (new FileStream (P (path), mode, access, share));
			}
		}
	}

	// A phone screen of 1080 x 1920 pixels at density 2.625 (420 dpi).
	sealed partial class AndroidDeviceInfo : DeviceInfo
	{
		const double Density = 2.625;

		/// <summary>
		/// Fixed sizes here that never follow rotation, while Xamarin.Forms reads the device's
		/// display metrics.
		/// </summary>
		public override Size PixelScreenSize => new Size (1080, 1920);
		public override Size ScaledScreenSize => new Size (1080 / Density, 1920 / Density);
		public override double ScalingFactor => Density;
	}

	// The Device.Styles that Forms' own styles (TitleStyle, BodyStyle ...) resolve to.
	sealed partial class SystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			var dictionary = new ResourceDictionary ();
			Style LabelStyle (NamedSize size) => new Style (typeof (Label)) {
				Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize (size, typeof (Label)) } }
			};
			dictionary [Device.Styles.TitleStyleKey] = LabelStyle (NamedSize.Title);
			dictionary [Device.Styles.SubtitleStyleKey] = LabelStyle (NamedSize.Subtitle);
			dictionary [Device.Styles.BodyStyleKey] = LabelStyle (NamedSize.Body);
			dictionary [Device.Styles.CaptionStyleKey] = LabelStyle (NamedSize.Caption);
			dictionary [Device.Styles.ListItemTextStyleKey] = LabelStyle (NamedSize.Default);
			dictionary [Device.Styles.ListItemDetailTextStyleKey] = LabelStyle (NamedSize.Small);
			return dictionary;
		}
	}
}
