// Stand-in for Iovation's FraudForce SDK (Com.Iovation.Mobile.Android): the called members only.
// Initialize keeps the application context; the blackbox (the device fingerprint the app sends
// to its server) is made from what the Android host knows of this installation.
using System;
using System.Text;
using Android.Content;
using Android.Runtime;

namespace Com.Iovation.Mobile.Android
{
	[Register ("com/iovation/mobile/android/FraudForceManager", DoNotGenerateAcw = true)]
	public partial class FraudForceManager : Java.Lang.Object
	{
		static readonly FraudForceManager instance = new FraudForceManager ();

		public static FraudForceManager Instance => instance;

		public virtual Context Context { get; private set; }

		public virtual void Initialize (Context context) => Context = context?.ApplicationContext ?? context;

		// Null until Initialize has run.
		public virtual string GetBlackbox (Context context)
		{
			if (Context == null)
				return null;
			var device = global::Android.App.ActivityHost.PackageName + "|" + global::Android.App.ActivityHost.VersionName + "|" + global::Android.OS.Build.Model;
			return "0400" + Convert.ToBase64String (Encoding.UTF8.GetBytes (device));
		}

	}
}
