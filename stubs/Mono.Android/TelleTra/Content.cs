// Stand-in for the Android host (Mono.Android): the app's cache folder, launcher shortcuts and the
// package features TelleTra's Android head (013) asks about. The host's launcher keeps the app's
// dynamic shortcuts; the device has no camera.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ShortcutService = "shortcut";

		public virtual Java.IO.File CacheDir {
			get {
				var path = Path.Combine (ActivityHost.DataDirectory, "cache");
				Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}
	}
}

namespace Android.Content.PM
{
	public partial class PackageManager
	{
		public const string FeatureCamera = "android.hardware.camera";
	}

	[Register ("android/content/pm/ShortcutInfo", DoNotGenerateAcw = true)]
	public sealed partial class ShortcutInfo : Java.Lang.Object
	{
		ShortcutInfo () { }

		public string Id { get; private set; }
		public string ShortLabel { get; private set; }
		public Intent Intent { get; private set; }

		[Register ("android/content/pm/ShortcutInfo$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly ShortcutInfo info = new ShortcutInfo ();

			public Builder (Context context, string id) => info.Id = id;

			public virtual Builder SetShortLabel (string shortLabel) { info.ShortLabel = shortLabel; return this; }
			public virtual Builder SetIntent (Intent intent) { info.Intent = intent; return this; }
			public virtual ShortcutInfo Build () => info;
		}
	}

	[Register ("android/content/pm/ShortcutManager", DoNotGenerateAcw = true)]
	public partial class ShortcutManager : Java.Lang.Object
	{
		readonly List<ShortcutInfo> dynamic = new List<ShortcutInfo> ();

		public virtual IList<ShortcutInfo> DynamicShortcuts => dynamic.ToList ();

		/// <summary>
		/// Replaces the list and always returns true, with no rate limit and no cap on the number
		/// of shortcuts. The platform may refuse, returning false or throwing.
		/// </summary>
		public virtual bool SetDynamicShortcuts (IList<ShortcutInfo> shortcutInfoList)
		{
			dynamic.Clear ();
			dynamic.AddRange (shortcutInfoList);
			return true;
		}
	}
}

namespace Android.App
{
	public static partial class ActivityHost
	{
		static readonly bool telleTraContentServicesAdded = AddTelleTraContentServices ();

		static bool AddTelleTraContentServices ()
		{
			SystemServices [Android.Content.Context.ShortcutService] = c => HostService (Android.Content.Context.ShortcutService, () => new ShortcutManager ());
			return true;
		}
	}
}
