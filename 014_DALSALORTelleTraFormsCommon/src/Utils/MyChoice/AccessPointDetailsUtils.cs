/*
 * Static helpers that classify a retail location (locker, round-the-clock hours, contact details),
 * format distances with short unit labels for display, and read typed access point settings from a
 * string-keyed object dictionary. The methods keep no shared state and work only on their
 * arguments, so they can be called in any order. IsLockerLocationOpen24Hours combines the locker
 * and hours checks. The dictionary readers fall back to a NotDefined value or null when their key
 * is absent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Delivery;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public class AccessPointDetailsUtils
    {

        #region Util methods

        public static bool IsLockerLocation(LocationDetailsType retailLocation)
        {
            // The null-conditional makes a null location compare a null code against the parcel
            // location constant instead of throwing.
            return retailLocation?.BusinessClassificationTypeCode == LocationsContants.ACCESS_POINT_PARCEL_LOCATION_CODE;
        }

        public static bool IsOpen24Hours(LocationDetailsType retailLocation)
        {
            var retVal = false;
            var checkHours = 0;
            // A missing or empty schedule gives false, so a location with no listed hours is not
            // treated as always open.
            if (retailLocation?.StandardHoursOfOperation?.OperatingSchedule?.Count > 0)
            {
                var operatingSchedule = retailLocation.StandardHoursOfOperation.OperatingSchedule;
                for (var count = 0; count < operatingSchedule.Count; count++)
                {
                    // An entry counts only when it opens at 0000 and closes at 2355; null entries
                    // are skipped and so count as not matching.
                    if (operatingSchedule[count]?.OpenTime == "0000")
                    {
                        if (operatingSchedule[count]?.CloseTime == "2355")
                        {
                            checkHours = checkHours + 1;
                        }
                    }
                }

                // Every entry must match: with seven entries and six matching, checkHours is 6 and
                // the result stays false.
                if (checkHours == operatingSchedule.Count)
                {
                    retVal = true;
                }
            }
            return retVal;
        }


        public static bool IsLockerLocationOpen24Hours(LocationDetailsType retailLocation)
        {
            // The && short-circuits, so the schedule scan runs only for locker locations.
            return IsLockerLocation(retailLocation) && IsOpen24Hours(retailLocation);
        }

        public static bool IsEmailAvailable(LocationDetailsType retailLocation)
        {
            return !string.IsNullOrEmpty(retailLocation?.EmailAddress);
        }

        public static bool IsPhoneAvailable(LocationDetailsType retailLocation)
        {
            return !string.IsNullOrEmpty(retailLocation?.Phone);
        }

        public static string GetAbbreviatedUnitOfMeasurement(string unitOfMeasurementString)
        {
            // Null, empty or whitespace-only input yields an empty string rather than null.
            if (string.IsNullOrWhiteSpace(unitOfMeasurementString))
            {
                return string.Empty;
            }

            // The comparison trims and lowercases first, so " Miles " gives MI; any other unit is
            // returned unchanged and untrimmed.
            if (unitOfMeasurementString.Trim().ToLower().Equals("miles"))
            {
                return "MI";
            }
            else if (unitOfMeasurementString.Trim().ToLower().Equals("kilometers"))
            {
                return "KM";
            }
            else
            {
                return unitOfMeasurementString;
            }
        }


        /// <summary>
        /// Parses the distance in the caller's culture, reformats it for display and appends the
        /// unit label; text that cannot be parsed passes through as given.
        /// </summary>
        public static string GetDistanceWithUnitOfMeasurement(string distance, string unitOfMeasurement, CultureInfo formattingCulture)
        {
            double distanceParsed;
            var distanceFormatted = "";
            try
            {
                // AllowDecimalPoint alone rejects signs, group separators and surrounding spaces,
                // so in en-US "1,234.5" fails and the raw text is used.
                var result = double.TryParse(distance, NumberStyles.AllowDecimalPoint, formattingCulture, out distanceParsed);

                if (result)
                {
                    // The N format adds group separators and two decimals, so "3.456" in en-US
                    // becomes "3.46".
                    distanceFormatted = distanceParsed.ToString("N", formattingCulture.NumberFormat);
                }
                else
                {
                    distanceFormatted = distance;
                }
            }
            catch
            {
                /*
                * If formatting above doesn't work, parse with the invariant culture instead.
                */
                var result = double.TryParse(distance, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out distanceParsed);

                // The fallback parses with the invariant culture's period decimal separator but
                // still formats with the caller's culture.
                if (result)
                {
                    distanceFormatted = distanceParsed.ToString("N", formattingCulture.NumberFormat);
                }
                else
                {
                    distanceFormatted = distance;
                }
            }

            // The unit is joined by one space even when it is empty, giving "3.46 MI" or "3.46 ".
            return distanceFormatted + " " + unitOfMeasurement;
        }
        #endregion


        /// <summary>
        /// load type of the access point
        /// </summary>
        /// <returns>The point load type data.</returns>
        /// <param name="data">Data.</param>
        public static AccessPointLoadType AccessPointLoadTypeData(Dictionary<string, object> data)
        {
            //AccessPoint Load Type check
            if (data.ContainsKey("ACCESS_POINT_DETAIL_LOAD_TYPE"))
            {
                // The stored object is cast directly, so it must hold a compatible boxed value or
                // the cast throws InvalidCastException.
                return (AccessPointLoadType)data["ACCESS_POINT_DETAIL_LOAD_TYPE"];
            }
            // A missing key maps to NotDefined, and the selection and type readers below follow
            // the same pattern.
            return AccessPointLoadType.NotDefined;
        }

        /// <summary>
        /// Phone no of the access point location
        /// </summary>
        /// <returns>The point location data.</returns>
        /// <param name="AccessPointLocation">Access point location.</param>
        public static string AccessPointLocationData(AccessPointLocationType AccessPointLocation)
        {
            // Whitespace-only phone numbers are rejected here, unlike IsPhoneAvailable, which
            // rejects only null or empty ones.
            if (!String.IsNullOrWhiteSpace(AccessPointLocation?.LocationDetails?.RetailLocation?.Phone))
            {
                // The accessibility resource text is appended straight after the number, with no
                // separator.
                return AccessPointLocation.LocationDetails.RetailLocation.Phone + AppStringResources.phoneNumber_accessibility;
            }
            // Null tells the caller there is no usable phone number.
            return null;
        }

        /// <summary>
        /// selection type of the access point
        /// </summary>
        /// <returns>The point selection type data.</returns>
        /// <param name="data">Data.</param>
        public static AccessPointSelectionType AccessPointSelectionTypeData(Dictionary<string, object> data)
        {
            //AccessPoint Selection Type check
            if (data.ContainsKey("ACCESS_POINT_SELECTION_TYPE"))
            {
                // The stored value is cast the same way as the load type, or NotDefined is
                // returned when the key is absent.
                return (AccessPointSelectionType)data["ACCESS_POINT_SELECTION_TYPE"];
            }
            return AccessPointSelectionType.NotDefined;
        }
        /// <summary>
        /// type of the access point
        /// </summary>
        /// <returns>The point type data.</returns>
        /// <param name="data">Data.</param>
        public static AccessPointType AccessPointTypeData(Dictionary<string, object> data)
        {
            //AccessPoint Type check
            if (data.ContainsKey("ACCESS_POINT_TYPE"))
            {
                return (AccessPointType)data["ACCESS_POINT_TYPE"];
            }
            return AccessPointType.NotDefined;
        }

        /// <summary>
        /// adl preference type of the access point
        /// </summary>
        /// <returns>The type.</returns>
        /// <param name="data">Data.</param>
        public static string PreferenceType(Dictionary<string, object> data)
        {
            //Preference Type
            if (data.ContainsKey("ADL_PREFERENCE_TYPE"))
            {
                // A non-string value under this key makes the cast throw, and a stored null is
                // returned as null.
                return (string)data["ADL_PREFERENCE_TYPE"];
            }
            return null;
        }


        /// <summary>
        /// preferred location id of the access point
        /// </summary>
        /// <returns>The location identifier data.</returns>
        /// <param name="data">Data.</param>
        public static string PreferrLocationIDData(Dictionary<string, object> data)
        {
            //Preferred Location ID
            if (data.ContainsKey("PREFERRED_LOCATION_ID"))
            {
                return (string)data["PREFERRED_LOCATION_ID"];
            }
            // Callers get null both when the key is missing and when it maps to null, so the two
            // cases cannot be told apart.
            return null;
        }
    }
}
