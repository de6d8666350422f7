/*
 * Static helpers for the pickup-location search in tracking: they decide whether location search
 * is offered, build requests for two location services, and turn the results into bindable lists
 * and map pins. Both request builders derive an intercept option the same way: if the search
 * postal code matches the ship-to postal code (dashes removed and, for US, cut to five characters)
 * and lockers-only is off, the option comes from the form's MyChoice or DCR eligibility; otherwise
 * it is "UR". They also turn the same form conditions (COD amount, locker eligibility, restricted
 * goods, lockers-only) into enum filters for the MCCL request and empty-string indicators for the
 * DCO JSON request. Results come back through ConvertToLocationPickupServiceResponse,
 * SetFirstLocationAsWillCall and the map converters. No state is kept between calls, but
 * FormatUserEnteredAddress and SetFirstLocationAsWillCall change the objects passed to them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using DALSALOR.TelleTra.Forms.Common.Constants.Tracking;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Constants.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Utils;
using DALSALOR.TelleTra.PCL.Services.Encoders;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Service;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms.Maps;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    /// <summary>
    /// Every member is static, so callers use the class name and nothing is shared between calls.
    /// </summary>
    public class LocationPickupSummaryUtils
    {
        /// <summary>
        /// Adding the retail eligibility
        /// </summary>
        /// <param name="trackform"></param>
        /// <returns></returns>
        public static bool HasRetailEligibility(TrackingDetailsForm trackform)
        {
            // Either source is enough: the MyChoice eligibility is asked about both retail
            // features, and if that fails the DCR eligibility is asked about the retail feature
            // alone. A missing form, response or eligibility on one side just makes that side
            // false.
            return (trackform?.MyChoiceResponse?.MyChoiceEligibility != null && trackform.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility(RequestConstants.FEATURE_EL_RETAIL, RequestConstants.FEATURE_EL_URETAIL))
                   || (trackform?.DCRDataResponse?.DCREligibility != null && trackform.DCRDataResponse.DCREligibility.GetFeatureEligibility(RequestConstants.FEATURE_EL_RETAIL));
        }
        /// <summary>
        /// Set up
        /// </summary>
        /// <param name="searchAddress"></param>
        public static SearchLocationPickupItem SetupSearchLocationPickupItem(AddressType searchAddress, bool isLockersOnlyChecked)
        {
            // The search address is stored as passed, and may be null.
            return new SearchLocationPickupItem
            {
                AddressInfo = searchAddress,
                IsLockersOnly = isLockersOnlyChecked
            };
        }
        /// <summary>
        /// The user-entered address takes priority: when it is present, the ship-to address is
        /// replaced by its LocationInfo conversion. When both are null the result is null.
        /// </summary>
        public static LocationInfo FormatShipToAddress(LocationInfo shipToAddress, AddressType userEnteredAddress)
        {
            if (userEnteredAddress == null && shipToAddress != null)
            {
                // ShipperName, AttentionName and CountryCode are cleared on the object Clone
                // returns, not on the argument. That way the caller's ship-to address keeps those
                // fields.
                LocationInfo copy = (LocationInfo)shipToAddress?.Clone();
                copy.ShipperName = null;
                copy.AttentionName = null;
                copy.CountryCode = null;
                shipToAddress = copy;
            }
            else if (userEnteredAddress != null)
            {
                // The ship-to address passed in is ignored on this path.
                shipToAddress = userEnteredAddress.ToLocationInfo();
            }
            return shipToAddress;
        }
        public static AddressType FormatUserEnteredAddress(AddressType userEnteredAddress)
        {
            // This changes the argument in place and returns the same reference. A null address
            // goes through unchanged.
            if (IsUserEnteredAddressesCountryNeedToBeSwitched(userEnteredAddress))
            {
                // Example: CountryCode null and Country "US" gives CountryCode "US". A CountryCode
                // that is already set is never overwritten.
                userEnteredAddress.CountryCode = userEnteredAddress.Country;
            }
            return userEnteredAddress;
        }
        public static bool IsUserEnteredAddressesCountryNeedToBeSwitched(AddressType userEnteredAddress)
        {
            // This is true only when Country is set and CountryCode is missing, which is the case
            // FormatUserEnteredAddress fills in.
            return userEnteredAddress != null && userEnteredAddress.CountryCode == null && userEnteredAddress.Country != null;
        }

        public static bool IsLocationResponseAvailable(MyChoiceDalsalorLocationsResponse locationsResponse)
        {
            // The response counts as available only when its status code is exactly the string
            // "000". Any other code, or a null code, gives false.
            return locationsResponse?.McclLocationsResponse.StatusCode != null && locationsResponse.McclLocationsResponse.StatusCode.Equals("000");
        }

        /// <summary>
        /// Checks if the Select Locker or Search Locations button should be shown
        /// </summary>
        /// <param name="interceptOption"></param>
        /// <param name="declaredValue"></param>
        /// <param name="trackForm"></param>
        /// <returns></returns>
        public static bool IsShowSearchLocationButton(string interceptOption, double declaredValue, TrackingDetailsForm trackForm)
        {
            // The button is hidden when the intercept option is one of the four listed constants
            // or the declared value is over 5000. Example: an option outside the list with a value
            // of 4999.99 shows it, while any option with 5000.01 hides it.
            return !(interceptOption == DordaDorCoreConstants.DCO_UWC || interceptOption == DordaDorCoreConstants.DCO_WC
                || interceptOption == DordaDorCoreConstants.DCO_SDWC || interceptOption == DordaDorCoreConstants.DCO_SC
                || declaredValue > 5000);
        }

        /// <summary>
        /// Checks if customer can have will call locations
        /// </summary>
        /// <param name="interceptOption"></param>
        /// <returns></returns>
        public static bool IsCustomerCenterAvaliable(string interceptOption)
        {
            // A null interceptOption gives false.
            return interceptOption != null && (interceptOption.Equals(DordaDorCoreConstants.DCO_SDWC) || interceptOption.Equals(DordaDorCoreConstants.DCO_WC) || interceptOption.Equals(DordaDorCoreConstants.DCO_UWC));
        }

        /// <summary>
        /// Changes all will call location types to not have a customer center indicator.
        /// This is done because we do not want to show Will Call locations when it should only be for Customer Center
        /// </summary>
        /// <param name="locationList"></param>
        /// <param name="trackForm"></param>
        /// <param name="userEnteredAddress"></param>
        /// <param name="isLockerOnly"></param>
        /// <returns></returns>
        public static List<LocationListTypeResponse> SetFirstLocationAsWillCall(List<LocationListTypeResponse> locationList, TrackingDetailsForm trackForm, AddressType userEnteredAddress, bool isLockerOnly)
        {
            // The intercept option is worked out again from the form and the search address, in
            // the same way as for the DCO request. The list is only touched when that option is
            // one of the will-call constants accepted by IsCustomerCenterAvaliable.
            if (IsCustomerCenterAvaliable(GetDCOLocationInterceptOption(trackForm, userEnteredAddress, isLockerOnly)) && locationList != null)
            {
                for (int i = 0; locationList.Count > i; i++)
                {
                    // Only entries whose LocationType is exactly "001" are changed. All other
                    // entries keep their indicator.
                    if (locationList[i].LocationType.Equals("001"))
                    {
                        // The indicator is cleared on the list's own elements, so callers holding
                        // those objects see the change too.
                        locationList[i].CustomerCenterIndicator = "";
                    }
                }
            }

            // The same list instance comes back, whether or not it was changed, and null when null
            // was passed.
            return locationList;
        }

        /// <summary>
        /// Creates an ObservableCollection to bind to the screen
        /// </summary>
        /// <param name="locationList"></param>
        /// <returns></returns>
        public static ObservableCollection<LocationListTypeResponse> CreateObservableLocationList(List<LocationListTypeResponse> locationList)
        {
            // A null list gives null, not an empty collection, so binding code must allow for
            // null.
            if (locationList != null)
            {
                // The constructor copies the elements into a new collection. Adding to or removing
                // from the source list later does not affect what is bound.
                return new ObservableCollection<LocationListTypeResponse>(locationList);
            }
            return null;
        }

        /// <summary>
        /// Creates the dictionary for navigation to the map screen
        /// </summary>
        /// <param name="trackRequestInfo"></param>
        /// <param name="shipToAddress"></param>
        /// <returns></returns>
        public static Dictionary<string, object> CreateSearchPickupLocationNavData(TrackRequestInfo trackRequestInfo, AddressType shipToAddress)
        {
            // The map screen reads these two entries by these keys, so the keys must match on both
            // sides. Either value may be null; HasnavData is the check that both inputs are
            // present.
            return new Dictionary<string, object>
            {
                { NavigationConstants.TRACKING_REQUEST_INFO_KEY, trackRequestInfo },
                { NavigationConstants.PARAM_ADDRESS, shipToAddress }
            };
        }

        /// <summary>
        /// Creates a list of map locations from a location list
        /// </summary>
        /// <param name="observableLocationList"></param>
        /// <returns></returns>
        public static List<MapLocationInformation> CreateMapLocationInfoListFromLocationListTypeResponseList(ObservableCollection<LocationListTypeResponse> observableLocationList)
        {
            // The result is never null, but it can be empty when every location is unavailable.
            List<MapLocationInformation> mapLocationList = new List<MapLocationInformation>();

            // A null collection throws here, because it is enumerated without a check.
            foreach (var location in observableLocationList)
            {
                // Any non-null UnavailableIndicator drops the location, whatever its value, so the
                // map leaves it out.
                if (location?.UnavailableIndicator == null)
                {
                    // Invariant culture parses "40.71" with a dot on every device locale. A null
                    // coordinate converts to 0.
                    double latitude = Convert.ToDouble(location?.Latitude, System.Globalization.CultureInfo.InvariantCulture);
                    double longitude = Convert.ToDouble(location?.Longitude, System.Globalization.CultureInfo.InvariantCulture);

                    // Distance joins value and unit with a space, for example "1.2" and "MI" give
                    // "1.2 MI". A null part becomes empty text, so both null gives a single space.
                    var mapLocation = new MapLocationInformation
                    {
                        LocationID = location?.LocationID,
                        Latitude = latitude,
                        Longitude = longitude,
                        LocationName = location?.Name,
                        AddressLine1 = location?.Address?.AddressLine1,
                        AddressLine2 = location?.Address?.AddressLine2,
                        AddressLine3 = location?.Address?.AddressLine3,
                        City = location?.Address?.City,
                        State = location?.Address?.StateProvince,
                        Postal = location?.Address?.PostalCode,
                        Country = location?.Address?.Country,
                        Distance = location?.Distance + " " + location?.DistanceUOM
                    };

                    // The flag becomes the text "true" whenever the source indicator is present,
                    // whatever the source holds.
                    if (location?.DALSALORLockerIndicator != null)
                    {
                        mapLocation.DALSALORLockerIndicator = "true";
                    }

                    mapLocationList.Add(mapLocation);
                }
            }

            return mapLocationList;
        }

        /// <summary>
        /// Creates a MapPinInformation from an DalsalorLocation
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        public static MapPinInformation GetMapPinInformation(DalsalorLocation location)
        {
            // Invariant culture keeps dot-decimal coordinates readable on devices that use a comma
            // as the decimal sign.
            double latitude = Convert.ToDouble(location.Latitude, System.Globalization.CultureInfo.InvariantCulture);
            double longitude = Convert.ToDouble(location.Longitude, System.Globalization.CultureInfo.InvariantCulture);

            // This temporary address exists only to produce the one-line display text.
            // StateProvince is filled from the store's State field.
            AddressType address = new AddressType
            {
                AddressLine1 = location.StoreAddress.AddressLine1,
                AddressLine2 = location.StoreAddress.AddressLine2,
                AddressLine3 = location.StoreAddress.AddressLine3,
                City = location.StoreAddress.City,
                StateProvince = location.StoreAddress.State,
                PostalCode = location.StoreAddress.PostalCode,
                CountryCode = location.StoreAddress.CountryCode,
            };

            // LocationAddress keeps a separate deep copy of the store address, so changing the
            // pin's address does not touch the source location.
            var mapLocation = new MapPinInformation
            {
                LocationID = location.LocationId,
                Position = new Position(latitude, longitude),
                LocationName = location.Name,
                LocationAddress = location.StoreAddress?.DeepCopyAddressType(),
                Address = address.ToDisplayString(),
                Distance = location.Distance + " " + location.DistanceUom,
                DALSALORLockerIndicator = location.Upslocker
            };

            // The label shown on the pin is the location name.
            mapLocation.Label = mapLocation.LocationName;

            return mapLocation;
        }

        /// <summary>
        /// Checks if it's ok to create navData
        /// </summary>
        /// <param name="trackRequestInfo"></param>
        /// <param name="trackform"></param>
        /// <returns></returns>
        public static bool HasnavData(TrackRequestInfo trackRequestInfo, TrackingDetailsForm trackform)
        {
            // Both must be present before CreateSearchPickupLocationNavData is called: the
            // tracking request info and the form's ship-to address.
            return trackRequestInfo != null && trackform?.ShipToAddressType != null;
        }

        #region Network Requests
        /// <summary>
        /// Creates a MyChoiceDalsalorLocationsRequest so an Address Search (McclLocations API) can be done
        /// </summary>
        /// <param name="address"></param>
        /// <param name="trackForm"></param>
        /// <returns></returns>
        public static MyChoiceDalsalorLocationsRequest CreateRequestToGetLocations(AddressInformation address, TrackingDetailsForm trackForm, bool isLockersOnly)
        {
            // This request goes to the MCCL locations service. CreateGetLocationsJsonRequest
            // builds the matching request for the DCO service from the same form data.
            var mcclDALSALORLocationsRequest = new MyChoiceDalsalorLocationsRequest();

            mcclDALSALORLocationsRequest.SearchAddress = new SearchAddress() { AddressInfo = address };
            mcclDALSALORLocationsRequest.MaximumResults = LocationsContants.LOCATION_SEARCH_MAX_RESULTS;
            mcclDALSALORLocationsRequest.SearchRadius = LocationsContants.LOCATION_SEARCH_MAX_RADIUS_US;
            // The unit depends only on the address CountryCode: "US" gives the US unit and any
            // other value, or none, gives the other unit.
            mcclDALSALORLocationsRequest.SearchRadiusUnit = GetSearchRadiusUnit(address);
            // When the search postal code differs from the ship-to code, or lockers-only is on,
            // the option is "UR". Otherwise it comes from the form's eligibility, and can be null
            // if the form has neither eligibility.
            mcclDALSALORLocationsRequest.InterceptOption = GetMcclLocationInterceptOption(trackForm, address, isLockersOnly);
            // Filters are added in a fixed order: payment, staffed-only, restricted goods,
            // state-wide restricted goods, lockers-only.
            mcclDALSALORLocationsRequest.LocationFilters = GetLocationFilters(trackForm, isLockersOnly);

            // For a GB address the postal code is also sent as the country filter. This check
            // reads CountryCode, while the DCO builder reads Country.
            if (address?.CountryCode != null && address.CountryCode == "GB")
            {
                mcclDALSALORLocationsRequest.CountryFilter = address.PostalCode;
            }

            return mcclDALSALORLocationsRequest;
        }

        /// <summary>
        /// Creates a JsonRequest so an Address Search (DCOLocations API) can be done
        /// </summary>
        /// <param name="userAddressInfo"></param>
        /// <param name="isLockersOnly"></param>
        /// <param name="trackForm"></param>
        /// <returns></returns>
        public static JsonRequest CreateGetLocationsJsonRequest(AddressType userAddressInfo, bool isLockersOnly, TrackingDetailsForm trackForm, string appSelectedLocale, LoginStateEnum loggedInState)
        {
            // The request object is made before the try block, so a caught exception still returns
            // it, possibly without WebServiceRequest set.
            JsonRequest _jsonRequest = new JsonRequest();
            try
            {
                // Guest users are treated as logged out when the inquiry code is chosen. A null
                // form gives no tracking number and inquiry code "M".
                GetLocationsRequest getLocationsRequest = new GetLocationsRequest
                {
                    Locale = appSelectedLocale,
                    MaximumResults = LocationsContants.LOCATION_SEARCH_MAX_RESULTS,
                    SearchRadius = LocationsContants.LOCATION_SEARCH_MAX_RADIUS_US,
                    TrackingNumber = trackForm?.TrackingNumber,
                    InquiryCode = GetInquiryCode(trackForm, loggedInState == LoginStateEnum.GuestUser),
                    InterceptOption = GetDCOLocationInterceptOption(trackForm, userAddressInfo, isLockersOnly)
                };
                // Each indicator below is set to an empty string only when its condition holds and
                // is left unset otherwise. The conditions are the same ones GetLocationFilters
                // checks for the MCCL request.
                if (!string.IsNullOrEmpty(trackForm?.LabelCODAmount))
                {
                    getLocationsRequest.AcceptsPaymentIndicator = string.Empty;
                }
                // Forms without locker eligibility, including a null form, ask for staffed
                // locations only.
                if (!ShowLockerCheckboxBasedOnEligibility(trackForm))
                {
                    getLocationsRequest.StaffedLocationsOnlyIndicator = string.Empty;
                }

                // Unlike the MCCL builder, this unit comes from the AddressType overload, which
                // needs Country to be set.
                getLocationsRequest.SearchRadiusUnit = GetSearchRadius(userAddressInfo);
                if (userAddressInfo != null)
                {
                    // A null search address leaves the request's existing
                    // SearchAddress.AddressInformation as it is.
                    getLocationsRequest.SearchAddress.AddressInformation = userAddressInfo;
                }

                // GB is recognised here by Country, not CountryCode, and the postal code is then
                // sent as the country filter.
                if (userAddressInfo?.Country != null && userAddressInfo.Country == "GB")
                {
                    getLocationsRequest.CountryFilter = userAddressInfo.PostalCode;
                }

                // The state-wide restricted indicator is only looked at inside the
                // restricted-goods branch, so it never appears without the all-restricted
                // indicator.
                if (TrackingUtils.IsRestrictedGood(trackForm))
                {
                    getLocationsRequest.AllRestrictedGoodsLocationsIndicator = "";
                    if (IsPackageRestrictedToStateRedirection(trackForm))
                    {
                        getLocationsRequest.StateWideRestrictedGoodsLocationsIndicator = "";
                    }
                }

                // The lockers-only indicator is also what made the intercept option "UR" earlier,
                // in GetDCOLocationInterceptOption.
                if (isLockersOnly)
                {
                    getLocationsRequest.LockerLocationsOnlyIndicator = "";
                }

                // The request is attached only after every field is set, so a failure part-way
                // leaves WebServiceRequest unassigned.
                _jsonRequest.WebServiceRequest = getLocationsRequest;
            }
            catch (Exception ex)
            {
                // The exception is passed on to ExceptionHandler and not rethrown, so the caller
                // still gets a request object.
                ExceptionHandler.Handle(ex, "CreateGetLocationsJsonRequest", 345);
            }

            // Callers should check WebServiceRequest, because after a handled exception it may be
            // missing.
            return _jsonRequest;
        }
        #endregion

        #region Requests utility
        /// <summary>
        /// Gets location filters for address search
        /// </summary>
        /// <param name="trackForm"></param>
        /// <param name="isLockersOnly"></param>
        /// <returns></returns>
        private static List<LOCATION_FILTERS_ENUM> GetLocationFilters(TrackingDetailsForm trackForm, bool isLockersOnly)
        {
            // An empty list means no filters apply. A null form adds the staffed-only filter,
            // because locker eligibility is then false.
            List<LOCATION_FILTERS_ENUM> locationFilterList = new List<LOCATION_FILTERS_ENUM>();
            // A non-empty COD amount on the form adds the payment-type filter.
            if (!string.IsNullOrEmpty(trackForm?.LabelCODAmount))
            {
                locationFilterList.Add(LOCATION_FILTERS_ENUM.PAYMENT_TYPE);
            }

            // Without locker eligibility the search is limited to staffed locations.
            if (!ShowLockerCheckboxBasedOnEligibility(trackForm))
            {
                locationFilterList.Add(LOCATION_FILTERS_ENUM.STAFFED_LOCATIONS_ONLY);
            }

            // The state-wide filter is checked only for restricted goods and always comes after
            // the all-restricted filter.
            if (TrackingUtils.IsRestrictedGood(trackForm))
            {
                locationFilterList.Add(LOCATION_FILTERS_ENUM.ALL_RESTRICTED_GOODS_LOCATIONS);
                if (IsPackageRestrictedToStateRedirection(trackForm))
                {
                    locationFilterList.Add(LOCATION_FILTERS_ENUM.STATE_WIDE_RESTRICTED_GOODS_LOCATIONS);
                }
            }

            // Lockers-only is added last.
            if (isLockersOnly)
            {
                locationFilterList.Add(LOCATION_FILTERS_ENUM.LOCKER_LOCATIONS_ONLY);
            }

            // The caller receives a new list on each call.
            return locationFilterList;
        }

        public static bool IsPackageRestrictedToStateRedirection(TrackingDetailsForm trackForm)
        {
            // The package counts as restricted to state redirection when its SpecialShipmentCode
            // is one of the four listed codes. The form, TrackPackage and the code must all be
            // non-null here.
            return trackForm.TrackPackage.SpecialShipmentCode.Equals("02")
                || trackForm.TrackPackage.SpecialShipmentCode.Equals("03")
                || trackForm.TrackPackage.SpecialShipmentCode.Equals("01")
                || trackForm.TrackPackage.SpecialShipmentCode.Equals("04");
        }

        /// <summary>
        /// Gets inquiry code for DCOLocationList request
        /// </summary>
        /// <returns></returns>
        public static string GetInquiryCode(TrackingDetailsForm trackForm, bool isLoggedOut)
        {
            // The result is "M" when the form is null or IsDCR returns false for the given
            // logged-out flag, and "C" otherwise.
            return (trackForm is null || !trackForm.IsDCR(isLoggedOut))
                ? "M"
                : "C";
        }

        /// <summary>
        /// Based on the user country it generates the radius type, MI for US and KM for everyone else
        /// </summary>
        /// <param name="userAddressInfo"></param>
        /// <returns></returns>
        public static string GetSearchRadius(AddressType userAddressInfo)
        {
            // This overload goes through IsSearchCountryUS(AddressType), so an address with no
            // Country gets the non-US unit even when CountryCode is "US".
            return !IsSearchCountryUS(userAddressInfo) 
                ? LocationsContants.LOCATION_SEARCH_UNIT_OUS 
                : LocationsContants.LOCATION_SEARCH_UNIT_US;
        }

        public static string GetSearchRadiusUnit(AddressInformation addressInfo)
        {
            // This overload for AddressInformation looks only at CountryCode. A null address gives
            // the non-US unit.
            return !IsSearchCountryUS(addressInfo)
                ? LocationsContants.LOCATION_SEARCH_UNIT_OUS
                : LocationsContants.LOCATION_SEARCH_UNIT_US;
        }

        public static bool IsSearchCountryUS(AddressInformation addressInfo)
        {
            // True only when CountryCode is exactly "US". The comparison is case-sensitive, so
            // "us" gives false.
            return !string.IsNullOrEmpty(addressInfo?.CountryCode) && addressInfo?.CountryCode == "US";
        }

        public static bool IsSearchCountryUS(AddressType userAddressInfo)
        {
            // Country must be non-empty, and then CountryCode wins over Country. Example: Country
            // "US" with CountryCode null gives true, Country "US" with CountryCode "CA" gives
            // false, and Country null with CountryCode "US" gives false.
            return !string.IsNullOrEmpty(userAddressInfo?.Country) && string.Equals(userAddressInfo?.CountryCode ?? userAddressInfo?.Country, "US");
        }

        /// <summary>
        /// If the user did a search before from the Search Pickup screen the user entered address would not be null and data should not be reset by
        /// the result of a web service call
        /// </summary>
        /// <param name="userAddressInfo"></param>
        /// <returns></returns>
        public static bool ConfirmNoUserEnteredAddressFromSearchPage(AddressType userAddressInfo)
        {
            // True means no address came from the search page.
            return userAddressInfo == null;
        }

        /// <summary>
        /// This is the same null check for the AddressInformation model used by the MCCL path.
        /// </summary>
        public static bool ConfirmNoUserEnteredAddressFromSearchPage(AddressInformation addressInfo)
        {
            return addressInfo == null;
        }

        /// <summary>
        /// Checks if we need to display the user selected Locker only Checkbox
        /// </summary>
        /// <returns></returns>
        public static bool ShowLockerCheckboxBasedOnEligibility(TrackingDetailsForm tf)
        {
            // A null form, or a form with neither response, gives false. That false also turns on
            // the staffed-only filters.
            if (tf != null)
            {
                // When a MyChoice response exists, only its package eligibility counts, and DCR
                // data is ignored even if it has an indicator.
                if (tf.MyChoiceResponse != null)
                {
                    // Any non-null indicator counts as eligible, whatever its value.
                    return tf.MyChoiceResponse.PackageEligibility?.EligibleForLockerIndicator != null;
                }
                else if (tf.DCRDataResponse != null)
                {
                    // The DCR response is used only when there is no MyChoice response.
                    return tf.DCRDataResponse.DCRPackageEligibility?.EligibleForLockerIndicator != null;
                }
            }

            return false;
        }
        #endregion

        #region Determine intercept options
        /// <summary>
        /// The DCO path compares the search postal code with the form's ship-to postal code to
        /// decide between an eligibility-based option and "UR".
        /// </summary>
        public static string GetDCOLocationInterceptOption(TrackingDetailsForm tf, AddressType userAddressInfo, bool isLockersOnly)
        {
            // A missing search postal code becomes an empty string. IsMatchingPostalCode treats
            // that as a match, so a search without a postal code still uses the form's
            // eligibility.
            string newPostalCode = userAddressInfo?.PostalCode ?? string.Empty;
            // Without a ship-to address on the form, the result is always "UR".
            LocationInfo shipToAddress = tf?.ShipToAddressType?.ToLocationInfo();
            // Example: ship-to "30303", search "30303-1234", lockers-only off gives the
            // eligibility-based option. The same input with lockers-only on gives "UR".
            return (shipToAddress != null
                && IsMatchingPostalCode(shipToAddress?.CountryCode, shipToAddress?.PostalCode, newPostalCode)
                && !isLockersOnly)
                ? CheckEligibilityForInterceptOption(tf)
                : "UR";
        }

        /// <summary>
        /// This follows the same rules as GetDCOLocationInterceptOption, but takes the search
        /// postal code from the MCCL address model.
        /// </summary>
        public static string GetMcclLocationInterceptOption(TrackingDetailsForm tf, AddressInformation addressInfo, bool isLockersOnly)
        {
            // An empty search postal code counts as matching, as in the DCO variant.
            string newPostalCode = addressInfo?.PostalCode ?? string.Empty;
            LocationInfo shipToAddress = tf?.ShipToAddressType?.ToLocationInfo();
            return (shipToAddress != null
                && IsMatchingPostalCode(shipToAddress?.CountryCode, shipToAddress?.PostalCode, newPostalCode)
                && !isLockersOnly)
                ? CheckEligibilityForInterceptOption(tf)
                : "UR";
        }

        /// <summary>
        /// Example: ship-to "30303-1234" becomes "303031234" and does not equal "30303". For a US
        /// country both are cut to "30303", so they match. A blank new code always matches.
        /// </summary>
        public static bool IsMatchingPostalCode(string countryCode, string shipToPostalCode, string newPostalCode) // remove dashes and check if either empty/NULL (natural search) or UR is applicable
        {
            // The |= steps mean the five-character comparison can only turn a mismatch into a
            // match, never the other way round.
            bool isMatching = false;
            shipToPostalCode = RemoveDashInPostalCode(shipToPostalCode);
            newPostalCode = RemoveDashInPostalCode(newPostalCode);
            // The comparison is exact and case-sensitive after dash removal. The ship-to code may
            // be null, which only matches when the new code is blank.
            isMatching |= string.IsNullOrWhiteSpace(newPostalCode) || newPostalCode.Equals(shipToPostalCode);

            // The five-character retry runs only for "US", only after a first mismatch, and only
            // when both codes have at least five characters.
            if (IsDoAdditionalFormattingThenMatchingForUS(countryCode, isMatching, shipToPostalCode, newPostalCode))
            {
                shipToPostalCode = AdjustPostalCodeLengthToFive(shipToPostalCode);
                newPostalCode = AdjustPostalCodeLengthToFive(newPostalCode);
                // Both codes are checked for emptiness again after trimming, although the length
                // check above already ensures each is five characters long.
                isMatching |= !string.IsNullOrEmpty(shipToPostalCode) && !string.IsNullOrEmpty(newPostalCode) && shipToPostalCode.Equals(newPostalCode);
            }
            return isMatching;
        }

        /// <summary>
        /// MyChoice eligibility takes priority over DCR eligibility. A null form, or a form with
        /// neither, gives null and not a code.
        /// </summary>
        public static string CheckEligibilityForInterceptOption(TrackingDetailsForm tf)
        {
            // Null stays the result when no eligibility is found. Callers pass it on as the
            // intercept option.
            string interceptOption = null;
            if (tf != null)
            {
                // The MyChoice eligibility is used when present, even if DCR eligibility is also
                // present.
                if (tf.MyChoiceResponse?.MyChoiceEligibility != null) //MCCL
                {
                    interceptOption = CheckInterceptOptionFromPickupLocationEligibility(tf.MyChoiceResponse.MyChoiceEligibility);
                }
                else if (tf.DCRDataResponse?.DCREligibility != null) //DCL
                {
                    interceptOption = CheckInterceptOptionFromPickupLocationEligibility(tf.DCRDataResponse.DCREligibility);
                }
            }
            // The result is one of "AL", "UR", the constant for same-day will call, the constant
            // for will call, or null.
            return interceptOption;
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// Every dash is removed, so "A-B-C" gives "ABC". Null and dash-free codes come back
        /// unchanged.
        /// </summary>
        public static string RemoveDashInPostalCode(string postalCode)
        {
            // Contains is checked first, so strings without a dash are returned as the same
            // instance.
            return (postalCode != null && postalCode.Contains("-"))
                ? postalCode.Replace("-", "")
                : postalCode;
        }

        public static string AdjustPostalCodeLengthToFive(string postalCode) // Code to deal with postalcodes with 5 digits in the track form but 9 within search
        {
            // Codes of five or more characters keep their first five, so "303031234" gives
            // "30303". Shorter codes, and null, give an empty string.
            return postalCode?.Length > 4 ? postalCode?.Substring(0, 5) : string.Empty;
        }

        /// <summary>
        /// The decision to retry is kept here, so IsMatchingPostalCode only cuts codes that have
        /// enough characters.
        /// </summary>
        public static bool IsDoAdditionalFormattingThenMatchingForUS(string countryCode, bool isMatching, string shipToPostalCode, string newPostalCode)
        {
            // The length checks make sure Substring(0, 5) in AdjustPostalCodeLengthToFive has at
            // least five characters.
            return countryCode != null && countryCode.Equals("US")
                && !isMatching && shipToPostalCode?.Length > 4 && newPostalCode?.Length > 4;
        }

        /// <summary>
        /// Retail together with any will-call feature gives "AL". Retail alone gives "UR", through
        /// GetInterceptOptionForRetail. Will-call alone picks a will-call constant. No feature at
        /// all gives "AL".
        /// </summary>
        public static string CheckInterceptOptionFromPickupLocationEligibility(EligibilityType eligibility)
        {
            // Retail here means either the retail feature or the other retail feature, each
            // checked on its own.
            if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_RETAIL) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_URETAIL))
            {
                // Having both retail and will-call features returns "AL" before the retail-only
                // helper is reached.
                if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_SDWC) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_WC) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_UWC))
                {
                    return "AL";
                }

                // On this path the retail check in the helper is already known to be true, so the
                // result is "UR".
                return GetInterceptOptionForRetail(eligibility);
            }
            else if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_SDWC) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_WC) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_UWC))
            {
                // Only will-call features are present here, so the helper returns one of its
                // will-call constants.
                return GetInterceptOptionForWillCall(eligibility);
            }
            else
            {
                // No retail and no will-call feature also gives "AL".
                return "AL";
            }
        }

        /// <summary>
        /// The checks run in order, so the same-day feature wins over the other two. Both the WC
        /// and the UWC feature map to the DCO_WC constant.
        /// </summary>
        public static string GetInterceptOptionForWillCall(EligibilityType eligibility)
        {
            // Same-day will call maps to the DCO_SC constant, not to DCO_SDWC.
            if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_SDWC))
            {
                return DordaDorCoreConstants.DCO_SC;
            }
            else if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_WC))
            {
                // Plain will call gives the DCO_WC constant.
                return DordaDorCoreConstants.DCO_WC;
            }
            else if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_UWC))
            {
                // The UWC feature gives DCO_WC as well, so callers cannot tell these two cases
                // apart by the result.
                return DordaDorCoreConstants.DCO_WC;
            }
            else
            {
                // If no will-call feature is present, the result is "AL".
                return "AL";
            }
        }

        /// <summary>
        /// The result is "UR" when either retail feature is eligible and "AL" otherwise.
        /// </summary>
        public static string GetInterceptOptionForRetail(EligibilityType eligibility)
        {
            // The same two retail features as in CheckInterceptOptionFromPickupLocationEligibility
            // are checked, one at a time.
            if (eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_RETAIL) || eligibility.GetSingleFeatureEligibility(RequestConstants.FEATURE_EL_URETAIL))
            {
                return "UR";
            }
            else
            {
                return "AL";
            }
        }

        /// <summary>
        /// Converts the DCO service response to common location pickup response
        /// </summary>
        /// <param name="trackForm"></param>
        /// <param name="locationResponse"></param>
        /// <returns></returns>
        public static LocationPickupServiceResponse ConvertToLocationPickupServiceResponse(GetLocationsResponseExt locationResponse, TrackingDetailsForm trackForm)
        {
            // Exactly one of Error or GetLocationsResponse is set, following the order of the
            // checks below.
            LocationPickupServiceResponse locationPickupResponse = new LocationPickupServiceResponse();

            // A null response is reported as the general error code with the system-unavailable
            // text.
            if (locationResponse == null)
            {
                locationPickupResponse.Error = new ErrorCode
                {
                    Code = StatusErrorCodeConstants.GEN_ERROR_CODE,
                    Description = AppStringResources.SYSTEM_UNAVAILABLE
                };
            }
            else if (locationResponse.HasError)
            {
                // Only the first error detail is used. If the fault has no details, both the code
                // and the description end up null.
                ErrorDetail oErrorDetail = locationResponse?.Fault?.detail?.Errors?.ErrorDetail?.FirstOrDefault();
                // The service's own primary code and description are passed through unchanged.
                locationPickupResponse.Error = new ErrorCode
                {
                    Code = oErrorDetail?.PrimaryErrorCode?.Code,
                    Description = oErrorDetail?.PrimaryErrorCode?.Description
                };
            }
            else if (locationResponse.Fault != null)
            {
                // A fault without HasError counts as no locations only when the helper below
                // returns true, that is, when the form is not retail-eligible. Otherwise the
                // locations are passed through.
                if (IsRetailIneligible(trackForm))
                {
                    locationPickupResponse.Error = new ErrorCode
                    {
                        Code = StatusErrorCodeConstants.NO_LOCATIONS_ERROR_CODE,
                        Description = AppStringResources.no_locations_found
                    };
                }
                else
                {
                    // This is a fault on a retail-eligible form, so the locations are kept despite
                    // the fault.
                    locationPickupResponse.GetLocationsResponse = locationResponse.GetLocationsResponse;
                }
            }
            else
            {
                // Without any fault the service's locations are passed through as they are.
                locationPickupResponse.GetLocationsResponse = locationResponse.GetLocationsResponse;
            }
            // Callers check Error first, because GetLocationsResponse stays unset whenever an
            // error is recorded.
            return locationPickupResponse;
        }

        /// <summary>
        /// True when a present MyChoice or DCR response gives a negative eligibility answer for
        /// retail. Forms with neither response give false.
        /// </summary>
        public static bool IsRetailIneligible(TrackingDetailsForm trackForm)
        {
            // Each side is only looked at when its response exists. Its eligibility object is then
            // dereferenced without a null check.
            return (trackForm.MyChoiceResponse != null && !trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility(RequestConstants.FEATURE_EL_URETAIL, RequestConstants.FEATURE_EL_RETAIL))
                            || (trackForm.DCRDataResponse != null && !trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility(RequestConstants.FEATURE_EL_RETAIL));
        }
        #endregion

        /// <summary>
        /// Null or empty input gives null, not an empty collection. A non-empty input where every
        /// location is unavailable gives an empty collection.
        /// </summary>
        public static ObservableCollection<MapPinInformation> GetMapLocations(ObservableCollection<DalsalorLocation> locations)
        {
            // This stays null unless there is at least one location to look at.
            ObservableCollection<MapPinInformation> mapPinInformations = null;

            // The null-conditional Count is null for a null collection, so the comparison is false
            // and the loop is skipped.
            if (locations?.Count > 0)
            {
                mapPinInformations = new ObservableCollection<MapPinInformation>();

                foreach (var location in locations)
                {
                    // Example: three locations with one marked unavailable give two pins, in the
                    // input order.
                    if (!location.Unavailable) // Toogle off all the pins that are unavailable.
                    {
                        mapPinInformations.Add(GetMapPinInformation(location));
                    }
                }
            }

            // Callers must handle both null and empty results, because they come from different
            // inputs.
            return mapPinInformations;
        }
    }
}
