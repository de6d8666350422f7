// Stand-in for Google Play services base (Android.Gms.Common): the called members only. The
// host's Play services are these stand-ins (Firebase messaging among them), so they count as
// available.
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
	}

	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public partial class GoogleApiAvailability : Java.Lang.Object
	{
		static readonly GoogleApiAvailability instance = new GoogleApiAvailability ();

		public static GoogleApiAvailability Instance => instance;

		/// <summary>
		/// The context is ignored, and a missing or outdated Play services is never reported,
		/// unlike the library.
		/// </summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;

		public virtual bool IsUserResolvableError (int errorCode) =>
			errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired || errorCode == ConnectionResult.ServiceDisabled;

		public virtual string GetErrorString (int errorCode)
		{
			switch (errorCode) {
			case ConnectionResult.Success: return "SUCCESS";
			case ConnectionResult.ServiceMissing: return "SERVICE_MISSING";
			case ConnectionResult.ServiceVersionUpdateRequired: return "SERVICE_VERSION_UPDATE_REQUIRED";
			case ConnectionResult.ServiceDisabled: return "SERVICE_DISABLED";
			}
			return "UNKNOWN_ERROR_CODE(" + errorCode + ")";
		}
	}
}
