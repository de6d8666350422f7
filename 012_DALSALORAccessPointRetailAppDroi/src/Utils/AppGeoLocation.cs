/*
 * Reads a last known device location when location-when-in-use permission is granted, writes the
 * coordinates and the permission status onto the stored access point details, and returns them in
 * an AppGeoLocationModel whose flag is true only when a location was found. Providers matching
 * coarse accuracy and medium power are asked in turn for a cached fix, and the first non-null one
 * is saved and returned. Otherwise zero coordinates and the status are saved. A thrown exception
 * is logged instead. Both paths return false with zero coordinates.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Microsoft.Practices.Unity;
using System;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xamarin.Essentials;
using ILogger = DALSALOR.AccessPoint.RetailApp.Interface.ILogger;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    public class AppGeoLocation : IAppGeoLocation
    {
        public async System.Threading.Tasks.Task<AppGeoLocationModel> GetAppGeoLocation()
        {
            try
            {
                IBaseRepository<APDetails> ApDetailsRepository = App.Container.Resolve<IBaseRepository<APDetails>>();
                APDetails objAPDetails = Utility.GetAccessPointDetails();

                // CheckStatusAsync only reads the current permission state and does not prompt the
                // user, so a denied or unknown status falls through to the zero-coordinate save
                // below.
                var locationStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "GetAppGeoLocation Location Status :  " + locationStatus);

                if (locationStatus == PermissionStatus.Granted)
                {
                    var provider = Application.Context.ApplicationContext.GetSystemService(Context.LocationService) as LocationManager;
                    Criteria locationCriteria = new Criteria
                    {
                        Accuracy = Accuracy.Coarse,
                        PowerRequirement = Power.Medium,
                    };
                    // Passing false also lists providers that are currently disabled; those
                    // without a cached fix yield null and are skipped by the null check below.
                    System.Collections.Generic.IList<string> acceptableLocationProviders = provider.GetProviders(locationCriteria, false);
                    Android.Locations.Location bestLocation = null;
                    foreach (string locationProvider in acceptableLocationProviders)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "GetAppGeoLocation Location Network Provider : " + locationProvider);
                        var position = provider.GetLastKnownLocation(locationProvider);
                        if (position != null)
                        {
                            if (bestLocation == null || position.Accuracy < bestLocation.Accuracy)
                            {
                                bestLocation = position;
                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, string.Format("Latitude = {0}, Longitude = {1}", position.Latitude, position.Longitude));
                                objAPDetails.Latitude = position.Latitude;
                                objAPDetails.Longitude = position.Longitude;
                                objAPDetails.LocationPermissionStatus = locationStatus.ToString();
                                ApDetailsRepository.SaveItem(objAPDetails);
                                return new AppGeoLocationModel(true, position.Latitude, position.Longitude);
                            }
                        }
                    }

                }
                // Reached when permission is not granted or no provider had a cached fix; the
                // record is still saved so it carries the latest permission status.
                objAPDetails.Latitude = 0.00;
                objAPDetails.Longitude = 0.00;
                objAPDetails.LocationPermissionStatus = locationStatus.ToString();
                ApDetailsRepository.SaveItem(objAPDetails);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Exception, "GetAppGeoLocation() failed: " + ex.StackTrace.ToString());
            }
            return new AppGeoLocationModel(false, 0.00, 0.00);
        }
    }
}
