/*
 * Turns a tracking form's delivery-alert data into screen state and then back into a request. The
 * paired check methods ask the form's alert data whether an alert exists for a fixed alert type
 * number and a media code: "04" for the Email variants and "12" for the SMS variants.
 * GetPhonesList and ExtractEmailsFromDeliveryAlerts pull existing contact values out of the same
 * data. On submit, the caller passes one list through GetAlertEmailMediaType and
 * GetAlertSMSMediaType for each checkbox, and each call appends a create or removal entry.
 * CreateDeliveryAlertsRequest then wraps that list with the tracking number and source, isEligible
 * reads a separate eligibility map, and CreateDeliveryAlertsEndPointUrl builds the target address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Helpers.Configurations.Manager;
using DALSALOR.TelleTra.PCL.Services.Commons;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class DeliveryAlertsSelectionPackageUtils
    {
        /// <summary>
        /// Each check returns true when getDeliveryAlertByTypeAndMedia finds an alert for its type
        /// and media pair. The types used are 1, 2, 4, 16 and 8, each with both codes. A null form
        /// or null DeliveryAlert throws here rather than giving false, unlike GetPhonesList below.
        /// </summary>
        public static bool DayBeforeEmailCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(1, "04") != null;
        }

        public static bool DayBeforeSMSCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(1, "12") != null;
        }

        public static bool MorningDeliveryEmailCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(2, "04") != null;
        }

        public static bool MorningDeliverySMSCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(2, "12") != null;
        }

        public static bool DeliveryConfirmationEmailCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(4, "04") != null;
        }

        public static bool DeliveryConfirmationSMSCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(4, "12") != null;
        }

        public static bool DeliveryScheduleUpdateEmailCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(16, "04") != null;
        }

        public static bool DeliveryScheduleUpdateSMSCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(16, "12") != null;
        }

        public static bool ReadyForPickupEmailCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(8, "04") != null; ;
        }

        public static bool ReadyForPickupSMSCheck(TrackingDetailsForm _trackForm)
        {
            return _trackForm.DeliveryAlert.getDeliveryAlertByTypeAndMedia(8, "12") != null; ;
        }

        /// <summary>
        /// Returns a new list and never null: a null form, DeliveryAlert, DeliveryAlertsType or
        /// phone list all give an empty list. Phones are copied only when DeliveryAlertsType is
        /// also present, and the copy keeps their order and duplicates.
        /// </summary>
        public static List<string> GetPhonesList(TrackingDetailsForm trackForm)
        {
            List<string> additionalPhonesList = new List<string>();
            if (trackForm?.DeliveryAlert?.DeliveryAlertsType != null)
            {
                if (trackForm.DeliveryAlert.DeliveryAlertsPhoneList != null)
                {
                    foreach (var phoneNumber in trackForm.DeliveryAlert.DeliveryAlertsPhoneList)
                    {
                        additionalPhonesList.Add(phoneNumber);
                    }

                
                }
            }
            return additionalPhonesList;
        }

    /// <summary>
    /// Extract unique emails from the DeliveryAlerts response which is of media type email
    /// </summary>
    /// <returns>unique list of emails</returns>
    public static List<string> ExtractEmailsFromDeliveryAlerts(TrackingDetailsForm trackForm)
    {
        List<string> uniqueEmailList = new List<string>();
        string email = null;
        bool isUnique = true;

        if (trackForm?.DeliveryAlert?.DeliveryAlertsType != null)
        {
            foreach (var alert in trackForm.DeliveryAlert.DeliveryAlertsType)
            {
                // Media type is matched ignoring case, and null entries in the alert list are
                // skipped through the null-conditional access.
                if (string.Equals(alert?.MediaType, "04", StringComparison.OrdinalIgnoreCase))
                {
                    // Null, empty and whitespace-only addresses are never added.
                    if (!string.IsNullOrWhiteSpace(alert?.DeliveryAddressValue))
                    {
                        email = alert.DeliveryAddressValue;
                        // The flag is shared across loop passes, so it must be reset for each
                        // address; otherwise one earlier duplicate would block every later
                        // address.
                        isUnique = true;

                        foreach (string unEmail in uniqueEmailList)
                        {
                            if (string.Equals(unEmail, email, StringComparison.OrdinalIgnoreCase))
                            {
                                isUnique = false;
                                break;
                            }
                        }

                        // Add here email only if there is no match against the above foreach list
                        if (isUnique)
                        {
                            uniqueEmailList.Add(email);
                        }
                    }
                }
            }
        }
        return uniqueEmailList;
    }

    /// <summary>
    /// Scans every map entry and returns true at the first entry whose key Equals alertType and
    /// whose value is non-null with CreateEligibility or ModifyEligibility equal to YES. A matching
    /// key with neither flag, a null value, or no matching key all give false. The &amp;&amp; terms
    /// bind before ||, so both sides carry their own null guard.
    /// </summary>
    public static bool isEligible(string alertType, TrackingDetailsForm trackForm)
        {
            if (trackForm?.DeliveryAlertsEligiblity.CommonEligibilityMap != null)
            {
                foreach (var item in trackForm.DeliveryAlertsEligiblity.CommonEligibilityMap)
                {
                    if (item.Key.Equals(alertType))
                    {
                        var entryVal = item.Value;
                        if (entryVal != null && entryVal.CreateEligibility == Eligibility.YES || entryVal != null && entryVal.ModifyEligibility == Eligibility.YES)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a new CREATE entry for the given alert type and media code, with the language
        /// taken from locale.ToString() and an empty SendToName; DeliveryAddressValue and
        /// RemoveAlert are not set here. When check is false it returns a default-constructed
        /// DeliveryAlert; the callers below only call it with check true.
        /// </summary>
        public static DeliveryAlert GetCheckedAlertMediaType(DeliveryAlert alert, string mediaType, int alertType, bool check, Locale locale)
        {
            DeliveryAlert deliveryAlert = new DeliveryAlert();
            if (check)
            {
                deliveryAlert = new DeliveryAlert();
                deliveryAlert.AlertEligibility = "CREATE";
                deliveryAlert.AlertType = alertType;
                deliveryAlert.MediaType = mediaType; ;
                deliveryAlert.LangPreference = locale.ToString();
            
                deliveryAlert.SendToName = string.Empty;
            }

            return deliveryAlert;
        }

        /// <summary>
        /// When check is false, builds a MODIFY entry flagged RemoveAlert with an empty address and
        /// SendToName, plus the type, media and language. The callers below only call it with check
        /// false.
        /// </summary>
        public static DeliveryAlert GetUnCheckedAlertType(DeliveryAlert alert, string mediaType, int alertType, bool check, Locale locale)
        {
            DeliveryAlert deliveryAlert = new DeliveryAlert();

            if (!check)
            {
                deliveryAlert = new DeliveryAlert();
                deliveryAlert.AlertEligibility = "MODIFY";
                deliveryAlert.RemoveAlert = true;
                deliveryAlert.AlertType = alertType;
                deliveryAlert.DeliveryAddressValue = string.Empty;
                deliveryAlert.MediaType = mediaType;
                deliveryAlert.LangPreference = locale.ToString();
                deliveryAlert.SendToName = string.Empty;
            }

            return deliveryAlert;
        }

        /// <summary>
        /// Appends exactly one entry per call to allAlertsList and returns that same list, so calls
        /// for each alert type can be chained; allAlertsList must not be null. For example, alert
        /// type 4 with emailCheck true adds a CREATE entry with media "04" and type 4.
        /// </summary>
        public static List<DeliveryAlert> GetAlertEmailMediaType(bool emailCheck, int alertType, TrackingDetailsForm _trackForm, List<DeliveryAlert> allAlertsList, Locale locale)
        {
            DeliveryAlert alert = null;
            DeliveryAlert deliveryAlert = _trackForm?.DeliveryAlert?.getDeliveryAlertByType(alertType);
            if (emailCheck)
            {
                alert = GetCheckedAlertMediaType(deliveryAlert, "04", alertType, emailCheck, locale);
            }
            else
            {
                alert = GetUnCheckedAlertType(deliveryAlert, "04", alertType, emailCheck, locale);
            }
            allAlertsList.Add(alert);
            return allAlertsList;
        }

        /// <summary>
        /// Same as the email variant but with media code "12"; calling both for one alert type adds
        /// two entries, one per media.
        /// </summary>
        public static List<DeliveryAlert> GetAlertSMSMediaType(bool textCheck, int alertType, TrackingDetailsForm _trackForm, List<DeliveryAlert> allAlertsList, Locale locale)
        {
            DeliveryAlert alert = null;
            DeliveryAlert deliveryAlert = _trackForm?.DeliveryAlert?.getDeliveryAlertByType(alertType);
            if (textCheck)
            {
                alert = GetCheckedAlertMediaType(deliveryAlert, "12", alertType, textCheck, locale);
            }
            else
            {
                alert = GetUnCheckedAlertType(deliveryAlert, "12", alertType, textCheck, locale);
            }
            allAlertsList.Add(alert);

            return allAlertsList;
        }

        /// <summary>
        /// Stores the tracking number, the collected entries and platformCode (as Source) on a new
        /// request. Nothing is validated, so null or empty values pass through.
        /// </summary>
        public static MyChoiceDeliveryAlertsRequest CreateDeliveryAlertsRequest(string trackingNumber, List<DeliveryAlert> deliveryAlerts, string platformCode)
        {
            var deliveryAlertsRequest = new MyChoiceDeliveryAlertsRequest();
            deliveryAlertsRequest.TrackingNumber = trackingNumber;
            deliveryAlertsRequest.DeliveryAlerts = deliveryAlerts;
            deliveryAlertsRequest.Source = platformCode;

            return deliveryAlertsRequest;
        }

        /// <summary>
        /// Create End Point Url by appending the formatted end point to the host domain.
        /// </summary>
		public static string CreateDeliveryAlertsEndPointUrl(string domain, string endPoint, string trackingNumber, Locale selectedLocale)
        {
            // endPoint is a composite format string where {0} takes the tracking number and {1}
            // the locale's string form; the result is appended to domain with no separator added.
            // For example, domain "D", endPoint "/alerts/{0}/{1}" and tracking "T1" give
            // "D/alerts/T1/" followed by the locale. Unbalanced braces in endPoint make
            // string.Format throw FormatException.
            return domain + string.Format(endPoint, trackingNumber, selectedLocale);
        }

    }
}
