using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Delivery;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public class AccessPointListViewUtils
    {
        #region util methods used in the class

        /// <summary>
        /// Check selecting alternate delivery location
        /// </summary>
        /// <returns><c>true</c>, if not in1selecting alternate location was ised, <c>false</c> otherwise.</returns>
        /// <param name="SelectionType">Selection type.</param>
        /// <param name="AdlOptionType">Adl option type.</param>
        /// <param name="AccessPointType">Access point type.</param>
        public static bool IsADLNotIn1SelectingAlternateLocation(AccessPointSelectionType SelectionType, string AdlOptionType, AccessPointType AccessPointType)
        {
            // This is true only when all three conditions hold: no selection type, the not-in-one
            // option, and the alternate-location mode.
            return SelectionType.Equals(AccessPointSelectionType.NotDefined) && AdlOptionType == PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1 && AccessPointType.Equals(PCL.Resources.Enumerations.AccessPointType.SelectingAlternateLocation);
        }

        /// <summary>
        /// Get the access point locations for the given access point locations and the retail location.
        /// </summary>
        /// <returns>Access point locations type</returns>
        /// <param name="locations">Locations type.</param>
        /// <param name="locationDetails">Retail Location details.</param>
        public static List<AccessPointLocationType> GetAccessPointLocations(List<RetailLocationType> locations, List<PCL.Services.Models.Enrollment.RetailLocationDetailsType> locationDetails)
        {

            var accessPointLocationType = new List<AccessPointLocationType>();
            if (locations != null)
            {
                foreach (var retailLocationType in locations)
                {
                    foreach (var retailLocationDetailsType in locationDetails)
                    {
                        // This is a nested loop, so a location with several matching detail
                        // entries produces several pairs, and a location with none is dropped. The
                        // output keeps the order of the locations list. The locations list may be
                        // null, in which case an empty list is returned, but the details list must
                        // not be null. A detail entry with a null LocationID throws here.
                        if (retailLocationDetailsType.LocationID.Equals(retailLocationType.LocationID))
                        {
                            accessPointLocationType.Add(new AccessPointLocationType { Location = retailLocationType, LocationDetails = retailLocationDetailsType });
                        }
                    }
                }
            }
            return accessPointLocationType;
        }

        /// <summary>
        /// Generate the Location Request Type based on the supplied arguments
        /// </summary>
        /// <returns>The location request type.</returns>
        /// <param name="preferenceType">Preference type.</param>
        /// <param name="address">Address.</param>
        /// <param name="type">Type.</param>
        public static DALSALORLocationRequestType GetLocationRequestType(string preferenceType, MCEProfileAddressType address, AccessPointSelectionType type = AccessPointSelectionType.NotDefined)
        {
            if (address != null)
            {
                // Every request searches by address across all five location types; the preference
                // only adds radius and proximity settings.
                var locationRequestType = new DALSALORLocationRequestType()
                {
                    RequestType = LocationsContants.LOCATION_REQUEST_TYPE_SEARCH_BY_ADDRESS,
                    SearchAddress = address,
                    LocationType = new List<string>()
                    {
                        LocationsContants.LOCATION_TYPE_CUSTOMER_CARE_CENTER, LocationsContants.LOCATION_TYPE_DALSALOR_STORE,
                        LocationsContants.LOCATION_TYPE_DALSALOR_ALLIANCE, LocationsContants.LOCATION_TYPE_DALSALOR_ACCESS_POINT,
                        LocationsContants.LOCATION_TYPE_DALSALOR_ACCESS_POINT_LOCKER
                    }
                };

                // The preference type is copied onto the request only when no selection type is
                // given; with SpecifyNewLocation it is left unset.
                if (type.Equals(AccessPointSelectionType.NotDefined))
                {
                    locationRequestType.PreferenceType = preferenceType;
                    if (preferenceType != null && preferenceType.Equals(PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP))
                    {
                        if (address?.Country != null && address.Country.Equals("US"))
                        {
                            // The radius is set only for US addresses, and the comparison is
                            // case-sensitive; other countries keep whatever default the request
                            // type has.
                            locationRequestType.Radius = LocationsContants.DALSALOR_ACCESS_POINT_SEARCH_RADIUS;
                        }
                        // The request type was already set to search by address in the
                        // initializer, so reassigning it here changes nothing.
                        locationRequestType.RequestType = LocationsContants.LOCATION_REQUEST_TYPE_SEARCH_BY_ADDRESS;
                    }
                    else if (preferenceType != null && preferenceType.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1))
                    {
                        // An empty string is used for the proximity value, not null, so the field
                        // is still set on the request.
                        locationRequestType.CloseProximity = "";
                        locationRequestType.RequestType = LocationsContants.LOCATION_REQUEST_TYPE_SEARCH_BY_ADDRESS;
                    }
                }
                else if (type.Equals(AccessPointSelectionType.SpecifyNewLocation))
                {
                    locationRequestType.CloseProximity = "";
                }

                return locationRequestType;
            }
            // With no address there is no request, so callers have to handle null.
            return null;
        }

        /// <summary>
        /// Is DNI1 alternate location with no locations found.
        /// </summary>
        /// <returns><c>true</c>, if not in one alternate location with no locations found was ised, <c>false</c> otherwise.</returns>
        /// <param name="adlOptionType">Adl option type.</param>
        /// <param name="accessPointType">Access point type.</param>
        /// <param name="displayLocations">Display locations.</param>
        public static bool IsNotInOneAlternateLocationWithNoLocationsFound(string adlOptionType, AccessPointType accessPointType, List<RetailLocationType> displayLocations)
        {
            // A null list counts as false, not as "no locations".
            return adlOptionType != null && adlOptionType.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1) && accessPointType.Equals(AccessPointType.SelectingAlternateLocation) && displayLocations != null && displayLocations.Count == 0;
        }

        /// <summary>
        /// Is DNI1 alternate location with only one location found.
        /// </summary>
        /// <returns><c>true</c>, if not in one alternate location with only one location found was ised, <c>false</c> otherwise.</returns>
        /// <param name="adlOptionType">Adl option type.</param>
        /// <param name="accessPointType">Access point type.</param>
        /// <param name="displayLocations">Display locations.</param>
        public static bool IsNotInOneAlternateLocationWithOnlyOneLocationFound(string adlOptionType, AccessPointType accessPointType, List<RetailLocationType> displayLocations)
        {
            // Like the check for no locations, this one expects the access point type to be
            // SelectingAlternateLocation, but it needs exactly one
            // location.
            return adlOptionType != null && adlOptionType.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1) && accessPointType.Equals(AccessPointType.SelectingAlternateLocation) && displayLocations != null && displayLocations.Count == 1;
        }

        #endregion
    }
}
