namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    #region Usings
    using System;
    using System.Globalization;

    using DALSALOR.TelleTra.PCL.Resources.Resx;
    using DALSALOR.TelleTra.PCL.Services.Models.Profile;

    #endregion Usings

    /// <summary>
    /// Utils used with EnrollmentAlternateDeliveryLocationsPage
    /// </summary>
    public static class AlternateDeliveryLocationUtils
    {
        /// <summary>
        /// Returns appropriate Send All text for locale
        /// </summary>
        /// <param name="IsUserCountryUSOrPR"></param>
        /// <returns></returns>
        public static string GetSendAllText(bool IsUserCountryUSOrPR)
        {
            // US and Puerto Rico users get their own variant of the send-all text; everyone else
            // gets the general one.
            return IsUserCountryUSOrPR ? AppStringResources.destination_pref_uap_for_all_pkgs_uspr : AppStringResources.destination_pref_uap_for_all_pkgs;
        }

        /// <summary>
        /// Returns  appropriate One Attempt text for locale
        /// </summary>
        /// <param name="IsUserCountryUSOrPR"></param>
        /// <returns></returns>
        public static string GetOneAttemptText(bool IsUserCountryUSOrPR)
        {
            return IsUserCountryUSOrPR ? AppStringResources.destination_pref_uap_for_1a_uspr : AppStringResources.destination_pref_uap_for_1a;
        }

        /// <summary>
        /// Determines if user country is US or Puerto Rico
        /// </summary>
        public static bool IsUserCountryUSOrPR(string countryCode)
        {
            // The comparison is exact and case-sensitive, so "us" or " US" counts as another
            // country.
            return (countryCode == "US" || countryCode == "PR");
        }
    }

    /// <summary>
    /// Utils used with DeliveryOptionsCollectionView
    /// </summary>
    public static class DeliveryAddressPageUtils
    {
        /// <summary>
        /// Returns appropriate accessbility text for suffix
        /// </summary>
        public static string GetAccessibilitySuffix(string accessibilitySuffix)
        {
            // Declare the local variable that will be returned
            var suffix = AppStringResources.address_suffix;
            // A null, empty or whitespace suffix is read as the plain address suffix text.
            if (string.IsNullOrWhiteSpace(accessibilitySuffix))
            {
                return suffix;
            }

            // Get values to use to build accessibility text
            if (accessibilitySuffix.Trim() == AppStringResources.address_suffix)
            {
                suffix = AppStringResources.accessibility_select_suffix;
            }
            else
            {
                // The periods around the suffix make screen readers pause between the parts.
                suffix = AppStringResources.address_suffix + " ." + accessibilitySuffix + ". " + AppStringResources.accessibility_select_suffix;
            }

            return suffix;
        }
    }

    /// <summary>
    /// Utility class that contains UI related methods.
    /// </summary>
    public class DeliveryPreferencesUtils
    {
        #region private class member variables
        /// <summary>
        /// The UAP charge.
        /// </summary>
        private static Object _uapCharge;
        /// <summary>
        /// The CURRENCY_CODE vs Response CurrencyCode
        /// </summary>
        private const string CURRENCY_CODE = "USD";
        #endregion private class member variables

        #region AlternatePickupPreferencesPage
        /// <summary>
        /// Creates the delivery notification bundle.
        /// </summary>
        /// <param name="preferenceType">Type of the preference.</param>
        /// <param name="accessPointType">Type of the access point.</param>
        /// <param name="LocationId">The location identifier.</param>
        /// <param name="preferredLocationId">The preferred location identifier.</param>
        /// <returns>MCEPackageDeliveryOptionsType</returns>
        public static DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEPackageDeliveryOptionsType CreateDeliveryPreferenceBundle(string preferenceType, PCL.Resources.Enumerations.AccessPointType accessPointType, string LocationId, string preferredLocationId = null)
        {
            // A null or empty preference type yields null rather than a partly filled options
            // object, so callers must handle null.
            if (!string.IsNullOrEmpty(preferenceType))
            {
                var packageDeliveryOptions = new DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEPackageDeliveryOptionsType()
                {
                    DeliveryPreference = preferenceType
                };

                // For a preferred access point, only PreferredAccessPointId is set, and
                // preferredLocationId is ignored.
                if (PCL.Resources.Enumerations.AccessPointType.Preferred == accessPointType)
                {
                    packageDeliveryOptions.PreferredAccessPointId = LocationId;
                }

                // For an alternate access point, the passed LocationId becomes the alternate and
                // preferredLocationId fills the preferred slot, so callers must pass the current
                // preferred id or it is sent as null.
                if (PCL.Resources.Enumerations.AccessPointType.Alternate == accessPointType)
                {
                    packageDeliveryOptions.PreferredAccessPointId = preferredLocationId;
                    packageDeliveryOptions.AlternateAccessPointId = LocationId;
                }

                // Any other access point type returns an options object with only
                // DeliveryPreference set.
                return packageDeliveryOptions;
            }

            return null;
        }
        /// <summary>
        /// Gets the threeAttemptCharget.
        /// </summary>
        ///  <param name="response">Three Attempt Resource</param>
        /// <param name="culture">The culture.</param>
        /// <returns>string</returns>
        public static string GetThreeAttemptChargetText(PCL.Services.Models.Enrollment.GetADAChargeResponseExt response, CultureInfo culture)
        {
            if (response?.GetADAChargeResponse?.ADACharge != null)
            {
                // Amount is parsed with the invariant culture, so the service is expected to send
                // it with a dot decimal separator whatever the device locale is; a null or
                // non-numeric Amount makes double.Parse throw instead of falling back to the free
                // text.
                var amount = double.Parse(response?.GetADAChargeResponse?.ADACharge?.Amount, CultureInfo.InvariantCulture);
                // An exact zero shows the free text instead of a formatted price; any non-zero
                // amount, even a negative one, goes on to formatting.
                if (amount == 0)
                {
                    return DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.free;
                }
                else
                {
                    // The result is the amount in the caller's culture, two spaces, the currency
                    // code and the per-package text, e.g. 5.5 with en-US and USD gives "5.50  USD"
                    // followed by the per-package text.
                    return FormatAmount(amount, culture) + "  " + response.GetADAChargeResponse.ADACharge.CurrencyCode + " " + PCL.Resources.Resx.AppStringResources.per_package;
                }
            }

            // A missing response, inner response or charge object is shown as free, the same as a
            // zero amount.
            return PCL.Resources.Resx.AppStringResources.free;
        }

        /// <summary>
        /// Gets the send all UAP charge text.
        /// </summary>
        ///  <param name="response">Send With All Attempt Resource</param>
        /// <param name="culture">The culture.</param>
        /// <returns>string</returns>
        public static string GetSendAllUapChargetText(PCL.Services.Models.Enrollment.GetDeliverAllUAPChargeResponseExt response, CultureInfo culture)
        {
            if (response?.GetDeliverAllUAPChargeResponse?.DeliverAllUAPCharge != null)
            {
                // Same rule as the three-attempt charge: invariant-culture parse, and a null or
                // non-numeric Amount throws.
                var amount = double.Parse(response?.GetDeliverAllUAPChargeResponse?.DeliverAllUAPCharge?.Amount, CultureInfo.InvariantCulture);
                if (amount == 0)
                {
                    return PCL.Resources.Resx.AppStringResources.free;
                }
                else
                {
                    // Same layout as the three-attempt text: the formatted amount, two spaces, the
                    // currency code and the per-package text.
                    return FormatAmount(amount, culture) + "  " + response.GetDeliverAllUAPChargeResponse.DeliverAllUAPCharge.CurrencyCode + " " + PCL.Resources.Resx.AppStringResources.per_package;
                }
            }

            return PCL.Resources.Resx.AppStringResources.free;
        }
        /// <summary>
        /// Formats the amount.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>string</returns>
        private static string FormatAmount(double value, CultureInfo culture)
        {
            // Rounding to two places happens before N2 formatting, e.g. 1234.565 becomes the
            // nearest double at two places and then "1,234.57" or "1,234.56" under en-US,
            // depending on the binary value and the default to-even rounding.
            double roundedValue = Math.Round(value, 2);
            // N2 uses the passed culture's group and decimal separators, e.g. 1234.5 gives
            // "1,234.50" in en-US and "1.234,50" in de-DE.
            return string.Format(culture, "{0:N2}", roundedValue);
        }
        #endregion AlternatePickupPreferencesPage

        #region NotificationsPage / ArrivalNotificationScreen
        /// <summary>
        /// Determines whether [is sure post upgrade media set].
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <returns>bool</returns>
        public static bool IsSurePostUpgradeNoneMediaSet(DALSALOR.TelleTra.PCL.Services.Models.Enrollment.SurePostOrBasicPackageSettingType setting)
        {
            bool isNoneSet = false;
            if (setting != null)
            {
                // The count check uses null propagation, so a missing notify, destinations or list
                // simply skips the loop.
                if (setting.SurePostOrBasicPackageNotify?.AlertDestinations?.AlertDestination?.Count > 0)
                {
                    setting.SurePostOrBasicPackageNotify.AlertDestinations.AlertDestination.ForEach(destination =>
                    {
                        // Any single destination with media code OO marks the setting as none; the
                        // loop does not stop early, but the result is the same.
                        if (destination?.MediaType != null && destination.MediaType.Code == "OO")
                        {
                            isNoneSet = true;
                        }
                    });
                }

                // A SendBy code of OO also counts as none, even when no destination carries that
                // code.
                if (setting.SurePostOrBasicPackageNotify?.SendBy?.Code == "OO")
                {
                    isNoneSet = true;
                }
            }

            // A null setting returns false.
            return isNoneSet;
        }
        #endregion

        #region SurePostEnrollmentPage
        /// <summary>
        /// This method is used to return user email address from profile.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static string GetEmailFromProfileInfo(ProfileRetrieveUserInfoResponseExt response)
        {
            // A missing response or user information gives an empty string, not null, so callers
            // can bind the result directly.
            if (response?.ProfileRetrieveUserInfoResponse?.UserInformation != null)
            {
                var userInformation = response.ProfileRetrieveUserInfoResponse?.UserInformation;
                if (!string.IsNullOrEmpty(userInformation?.EmailAddress))
                {
                    return userInformation?.EmailAddress;
                }
            }

            return string.Empty;
        }
        #endregion

        #region SurePostUpgradeWizardPage
        /// <summary>
        /// This method is used to get surePostUpgrade address.
        /// </summary>
        /// <param name="enrollmentResponse"></param>
        /// <returns></returns>
        public static DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType GetSurepostUpgradeAddress(DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEnrollmentResponse enrollmentResponse)
        {
            // A new, empty address object is always returned, never null, so callers see blank
            // fields when the enrollment has no delivery address.
            var surePostUpgradeAddress = new DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType();
            if (enrollmentResponse != null)
            {
                if (enrollmentResponse?.EnrollmentInformation?.DeliveryAddress != null)
                {
                    // Fields are copied one by one into a new instance, so later edits to the
                    // result do not change the enrollment response.
                    surePostUpgradeAddress.AddressLine1 = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.AddressLine1;
                    surePostUpgradeAddress.AddressLine2 = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.AddressLine2;
                    surePostUpgradeAddress.AddressLine3 = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.AddressLine3;
                    surePostUpgradeAddress.City = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.City;
                    surePostUpgradeAddress.StateProvince = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.StateProvince;
                    surePostUpgradeAddress.PostalCode = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.PostalCode;
                    surePostUpgradeAddress.Country = enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country;
                }
            }

            return surePostUpgradeAddress;
        }

        /// <summary>
        /// This method is used to get surePostUpgrade charge.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static string GetSurePostUpgradeCharge(DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetSurePostUpgradeChargeResponse response)
        {
            if (response?.SurePostUpgradeCharge != null)
            {
                // A charge object with an empty Amount gives an empty string rather than a
                // currency code alone.
                if (!string.IsNullOrEmpty(response?.SurePostUpgradeCharge?.Amount))
                {
                    // USD is used when the response has no currency code.
                    var currency = string.IsNullOrEmpty(response?.SurePostUpgradeCharge?.CurrencyCode) ? CURRENCY_CODE : response?.SurePostUpgradeCharge?.CurrencyCode;
                    // The amount is shown exactly as received, without culture formatting, e.g.
                    // "4.99 USD".
                    return response.SurePostUpgradeCharge.Amount + " " + currency;
                }
            }

            return string.Empty;
        }
        #endregion
    }
}
