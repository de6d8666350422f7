namespace DALSALOR.AccessPoint.RetailApp.Models
{
	/// <summary>
	/// App geo location.
	/// </summary>
	public class AppGeoLocationModel
	{
		/// <summary>
		///To tract whether the App has location permission enabled or not.
		/// </summary>
		/// <value><c>true</c> if is location permission; otherwise, <c>false</c>.</value>
		public bool IsLocationPermission { get; private set; }
		/// <summary>
		/// Gets the app latitude.
		/// </summary>
		/// <value>The app latitude.</value>
		public double AppLatitude { get; private set;}
		/// <summary>
		/// Gets the app longitude.
		/// </summary>
		/// <value>The app longitude.</value>
		public double AppLongitude { get; private set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="AppGeoLocationModel"/> class.
		/// </summary>
		/// <param name="isLocationPermission">If set to <c>true</c> is location permission.</param>
		/// <param name="latitude">Latitude.</param>
		/// <param name="longitude">Longitude.</param>
		public AppGeoLocationModel(bool isLocationPermission, double latitude, double longitude)
		{
			// The coordinates are stored as given, even when permission is false.
			IsLocationPermission = isLocationPermission;
			AppLatitude = latitude;
			AppLongitude = longitude;
		}
	}
}
