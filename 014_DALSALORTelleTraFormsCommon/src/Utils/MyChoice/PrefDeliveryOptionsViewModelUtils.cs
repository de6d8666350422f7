/*
 * Turns an MCEnrollmentResponse into the short status strings shown for each delivery preference,
 * and builds screen-reader text for those rows. Each status method reads one branch of
 * EnrollmentInformation through null checks and picks a localized resource string. The
 * accessibility methods append a fixed hint to whatever status text they are given.
 */
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public static class PrefDeliveryOptionsViewModelUtils
    {

        /// <summary>
        /// Only the presence of the release indicator counts: any non-null value, whatever it
        /// holds, reads as authorized. Missing delivery instructions read as not authorized.
        /// </summary>
        public static string GetShipmentReleaseStatus(MCEnrollmentResponse response)
        {
            string userPreference = null;
            if (response?.EnrollmentInformation?.DeliveryInstructions != null)
            {
                userPreference = response.EnrollmentInformation.DeliveryInstructions.CustomerAuthorizeDriverReleaseInd != null ? AppStringResources.authorized : AppStringResources.not_authorized;
            }
            else
            {
                userPreference = AppStringResources.not_authorized;
            }
            return userPreference;
        }

        public static string GetLeaveAtStatus(MCEnrollmentResponse response)
        {
            string userPreference = null;

            if (response != null)
            {
                if (response.EnrollmentInformation?.DeliveryInstructions?.LeaveAt?.Code != null)
                {
                    var code = response.EnrollmentInformation.DeliveryInstructions.LeaveAt.Code;

                    // An empty code or the none constant shows no preference. Any other code shows
                    // the Description from the response as it is.
                    userPreference = (code.Equals(string.Empty) || code.Equals(PreferencesConstants.LEAVE_AT_NONE)) ? AppStringResources.no_preference
                                                                    : response.EnrollmentInformation.DeliveryInstructions.LeaveAt.Description;
                }
                else
                {
                    userPreference = AppStringResources.no_preference;
                }
            }
            else
            {
                userPreference = AppStringResources.no_preference;
            }
            return userPreference;
        }

        /// <summary>
        /// A non-null auto-upgrade indicator takes precedence over any notify settings; otherwise
        /// the notify destinations decide. A response without the package setting returns null.
        /// </summary>
        public static string GetPackageUpgradeStatus(MCEnrollmentResponse response)
        {
            string userPreference = null;

            if (response?.EnrollmentInformation?.SurePostOrBasicPackageSetting != null)
            {
                if (response.EnrollmentInformation.SurePostOrBasicPackageSetting.AutoUpgradeIndicator != null)
                {
                    userPreference = AppStringResources.automatically_upgrade_selected_text;
                }
                else if (response.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify != null)
                {
                    if (response.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations != null)
                    {
                        if(response.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations.AlertDestination != null && response.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations.AlertDestination.Count > 0)
                        {
                            // Every destination is visited, and each recognised code overwrites
                            // the result, so the last one wins: destinations coded "04" then "12"
                            // end on the SMS text. An empty destination list leaves the result
                            // null.
                            foreach(var destination in response.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations.AlertDestination)
                            {
                                // A destination without a media type leaves the result as it is.
                                if (destination.MediaType?.Code == "04")
                                {
                                    // The notify text holds a literal {0} placeholder, which is
                                    // filled with Replace rather than string.Format.
                                    userPreference = AppStringResources.surepost_notify_text.Replace("{0}", AppStringResources.email);
                                }
                                else if (destination.MediaType?.Code == "12")
                                {
                                    userPreference = AppStringResources.surepost_notify_text.Replace("{0}", AppStringResources.sms);
                                }

                                // This check is separate from the chain above, so a destination
                                // coded "OO" switches the result to do-not-notify even after an
                                // earlier email or SMS destination.
                                if (destination.MediaType?.Code == "OO")
                                {
                                    userPreference = AppStringResources.surepostPanelDoNotNotify;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A notify block without destinations uses the panel's do-not-notify text.
                        // That is a different resource from the one used when the notify block
                        // itself is missing.
                        userPreference = AppStringResources.surepostPanelDoNotNotify;
                    }
                }
                else
                {
                    userPreference = AppStringResources.surepost_upgrade_option_do_not_notify;
                }
            }

            return userPreference;
        }

        /// <summary>
        /// As with shipment release, a non-null security code indicator reads as a provided value,
        /// and its content is not inspected.
        /// </summary>
        public static string GetSecurityCodeStatus(MCEnrollmentResponse response)
        {
            string preference = null;
            if (response?.EnrollmentInformation?.DeliveryInstructions != null)
            {
                preference = response.EnrollmentInformation.DeliveryInstructions.SecurityCodeEntIndicator != null ? AppStringResources.mychoice_value_provided : AppStringResources.none_set_text;
            }
            else
            {
                preference = AppStringResources.none_set_text;
            }
            return preference;
        }
        /// <summary>
        /// Without package delivery options the result is the customize-inconvenience text.
        /// Otherwise the preference is compared with three constants, and a value matching none of
        /// them leaves the result null.
        /// </summary>
        public static string GetADLStatus(MCEnrollmentResponse response)
        {
            string userPreference = null;

            if (response?.EnrollmentInformation?.PackageDeliveryOptions != null)
            {
                var preference = response.EnrollmentInformation.PackageDeliveryOptions.DeliveryPreference;

                if (preference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP))
                {
                    userPreference = AppStringResources.destination_pref_uap_for_all_pkgs;
                }
                else if (preference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_NOT_IN_1))
                {
                    userPreference = AppStringResources.destination_pref_uap_for_1a;
                }
                else if (preference.Equals(PreferencesConstants.DELIVERY_PREFERENCES_3_ATTEMPTS))
                {
                    userPreference = AppStringResources.destination_pref_3_attempt;
                }
            }
            else
            {
                userPreference = AppStringResources.customizeDeliveryInconvenience;
            }
            return userPreference;
        }

        /// <summary>
        /// The default empty argument lets callers omit it. A non-blank value is followed by a
        /// space, a period and the change hint. A blank one puts the none-selected text directly
        /// before the hint, with no separator.
        /// </summary>
        public static string GetAccessibilityDriverInstructions(string driverInstructions = "")
        {
            if(!string.IsNullOrWhiteSpace(driverInstructions))
            {
                return driverInstructions + " ." + AppStringResources.accessibility_delivery_instructions_change;
            }
            else
            {
                return AppStringResources.accessibility_none_selected + AppStringResources.accessibility_delivery_instructions_change;
            }
        }

        /// <summary>
        /// The security code, shipment release and upgrade option helpers follow the same pattern,
        /// but a blank value gives only the hint, with no none-selected prefix.
        /// </summary>
        public static string GetAccessibilitySecurityCode(string securityCode = "")
        {
            if(!string.IsNullOrWhiteSpace(securityCode))
            {
                return securityCode + " ." + AppStringResources.accessibility_security_code_change;
            }
            else
            {
                return AppStringResources.accessibility_security_code_change;
            }
        }

        public static string GetAccessibilityShipmentRelease(string shipmentRelease)
        {
            if(!string.IsNullOrWhiteSpace(shipmentRelease))
            {
                return shipmentRelease + " ." + AppStringResources.accessibility_shipment_release;
            }
            else
            {
                return AppStringResources.accessibility_shipment_release;
            }
        }

        public static string GetAccessibilityUpgradeOptions(string upgradeOptions)
        {
            if(!string.IsNullOrWhiteSpace(upgradeOptions))
            {
                return upgradeOptions + " ." + AppStringResources.accessibility_upgrade_options;
            }
            else
            {
                return AppStringResources.accessibility_upgrade_options;
            }
        }
    }
}
