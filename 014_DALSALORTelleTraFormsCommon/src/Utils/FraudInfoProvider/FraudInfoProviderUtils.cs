/*
 * Gathers device data for a request: it packs a device data string and a session id into one JSON
 * object, and reads the current position when location permission has already been granted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider
{
	public class FraudInfoProviderUtils
	{
		/// <summary>
		/// The JSON object is produced only when both values are non-empty, keyed by the two
		/// AppConstants names. Otherwise iOVationData is returned as is, possibly null or empty,
		/// and sessionID is dropped.
		/// </summary>
		public static string GetFraudInfoJsonString(string iOVationData, string sessionID)
		{
			string result = iOVationData;
			if (!string.IsNullOrEmpty(iOVationData) && !string.IsNullOrEmpty(sessionID))
			{
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add(AppConstants.IOBB_VALUE, iOVationData);
				dictionary.Add(AppConstants.TMID_VALUE, sessionID);
				return JsonConvert.SerializeObject(dictionary);
			}
			return result;
		}

		/// <summary>
		/// Checks the permission but never requests it. The lookup uses high accuracy with a 500 ms
		/// timeout. Returns null when permission is not granted, when no location is found, or
		/// after any exception passed to ExceptionHandler.
		/// </summary>
		public static async Task<LatLng> GetGeolocation()
		{
			try
			{
				PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
				if (status == PermissionStatus.Granted)
				{
					GeolocationRequest request = new GeolocationRequest(GeolocationAccuracy.High, new TimeSpan(0, 0, 0, 0, 500));
					Location location = await Geolocation.GetLocationAsync(request);
					return (location != null) ? new LatLng(location.Latitude, location.Longitude) : null;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex, "GetGeolocation", 56);
			}
			return null;
		}
	}
}
