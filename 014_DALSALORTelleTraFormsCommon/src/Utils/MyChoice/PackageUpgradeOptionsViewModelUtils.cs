/*
 * Helpers for the package upgrade notification screen that read and mark the alert destinations
 * nested under an enrollment's SurePost-or-basic package setting, and build picker options and
 * screen-reader labels. The lookups reach the destination list through null-conditional access, so
 * a missing level yields null or no change.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public class PackageUpgradeOptionsViewModelUtils
    {
        /// <summary>
        /// Every destination is visited. Each one with at least one send-to value and the SMS code
        /// overwrites the result with the picker item whose Description equals its first send-to
        /// value. The last such destination decides, and a number not in the list sets the result
        /// back to null.
        /// </summary>
        public static PickerItem GetSelectedPhoneNumberItem(MCEnrollmentResponse enrollmentResponse, List<PickerItem> phoneNumberPickerList)
        {
            PickerItem selectedItem = null;

            enrollmentResponse?.EnrollmentInformation?.SurePostOrBasicPackageSetting?.SurePostOrBasicPackageNotify?.AlertDestinations?.AlertDestination?.ForEach(destination =>
            {
                if (destination.MediaSendTo?.Count > 0)
                {
                    if (destination.MediaType?.Code == PreferencesConstants.SEND_BY_CODE_SMS)
                    {
                        selectedItem = phoneNumberPickerList?.FirstOrDefault(item => item?.Description == destination?.MediaSendTo?.FirstOrDefault());
                    }
                }
            });

            return selectedItem;
        }

        /// <summary>
        /// Sets the removal indicator to the string "true" on every saved destination. A missing
        /// level changes nothing.
        /// </summary>
        public static void SetRemoveIndicator(ref SurePostOrBasicPackageSettingType setting)
        {
            setting?.SurePostOrBasicPackageNotify?.AlertDestinations?.AlertDestination?.ForEach(
               item => item.RemoveDestinationIndicator = "true");
        }

        public static EachAlertDestinationType GetSavedAlertDestination(SurePostOrBasicPackageSettingType setting)
        {
            return setting?.SurePostOrBasicPackageNotify?.AlertDestinations?.AlertDestination?.FirstOrDefault();
        }

        /// <summary>
        /// A new list is built on each call. "04" is paired with the email label and "12" with the
        /// SMS label, the same codes that GetPackageUpgradeStatus checks.
        /// </summary>
        public static List<PickerItem> GetNotifyByOptions()
        {
            return new List<PickerItem>
            {
                new PickerItem("04", AppStringResources.email, null),
                new PickerItem("12", AppStringResources.sms, null)
            };
        }

        /// <summary>
        /// A non-blank option is followed by a period, a space and the change hint. A null, empty
        /// or blank option gives the hint alone.
        /// </summary>
        public static string GetAccessibilityOptionsPickerItem(string optionsPickerItem)
        {
            if (string.IsNullOrWhiteSpace(optionsPickerItem))
            {
                return AppStringResources.accessibility_preferred_contact_method_change;
            }
            else
            {
                return optionsPickerItem + ". " + AppStringResources.accessibility_preferred_contact_method_change;
            }
        }

        public static string GetAccessibilityPhoneNumberPickerItem(string phoneNumberPickerItem)
        {
            if (string.IsNullOrWhiteSpace(phoneNumberPickerItem))
            {
                return AppStringResources.accessibility_contact_phone_select;
            }
            else
            {
                return DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.GetScreenReaderUsableString(phoneNumberPickerItem) + ". " + AppStringResources.accessibility_contact_phone_select;
            }
        }

        /// <summary>
        /// The hint depends on the case: an entered address gets the change hint, and a blank one
        /// gets the enter hint.
        /// </summary>
        public static string GetAccessibilityContactEmail(string contactEmail)
        {
            if (!string.IsNullOrWhiteSpace(contactEmail))
            {
                return contactEmail + ". " + AppStringResources.accessibility_notification_email_change;
            }
            else
            {
                return AppStringResources.accessibility_notification_email_enter;
            }
        }
    }
}
