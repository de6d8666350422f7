/*
 * Static helpers that read the email, SMS and push destinations of delivery alerts, decide which
 * checkboxes and recipient lists a settings screen shows, validate name and email fields, edit
 * destinations as boxes are checked or unchecked, and build the JSON requests that save alerts or
 * fetch SMS phone numbers. The class keeps no state. Callers pass in the dictionaries, lists and
 * alert objects, and several methods change them in place. A destination is usually switched off
 * by setting its RemoveDestinationIndicator rather than deleting it. SaveDeliveryAlerts copies
 * that indicator into the outgoing request, so flagged entries are sent along with active ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Locale = DALSALOR.TelleTra.PCL.Services.Models.Common.Locale;
namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public class AlertUtils
    {
        /// <summary>
        /// Returns null if the response, its enrollment information or its delivery instructions
        /// are missing; otherwise the lookup by alert type decides the result.
        /// </summary>
        public static DeliveryAlertsType DeliveryNotification(MCEnrollmentResponse enrollmentResponse, string deliveryAlertNotification)
        {
            return enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions?
                .getDeliveryAlertByType(deliveryAlertNotification);
        }
        public static bool CheckEmailText(string editEmail, ObservableCollection<KeyValuePair<string, string>> emailNameCollection)
        {
            // The lookup compares whole pairs, so only an entry with this address as key and an
            // empty string as value counts as present; a stored pair with a real name does not
            // block the address.
            return !string.IsNullOrWhiteSpace(editEmail) && emailNameCollection != null && !emailNameCollection.Contains(new KeyValuePair<string, string>(editEmail, string.Empty));
        }
        public static bool IsValidEmailCheck(string editEmail)
        {
            return !string.IsNullOrWhiteSpace(editEmail) && DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.IsValidEmailAddress(editEmail);
        }
        public static bool SetupEmailDeliveryAlerts(EachAlertDestinationType alertDestination, string emailNotification)
        {
            // Unlike the SMS and push variants, this one tolerates a null destination. In every
            // variant, an entry counts only when its media list exists and
            // RemoveDestinationIndicator is null, so flagged entries are treated as switched off.
            return alertDestination?.MediaSendTo != null && alertDestination.MediaType.Code.Equals(emailNotification) && alertDestination.RemoveDestinationIndicator == null;
        }
        public static bool SetupSMSDeliveryAlerts(EachAlertDestinationType alertDestination, string smsNotification)
        {
            // Requires a non-null destination whose MediaType is set, because Code is read before
            // any other check.
            return alertDestination.MediaType.Code.Equals(smsNotification) && alertDestination.MediaSendTo != null && alertDestination.RemoveDestinationIndicator == null;
        }
        public static bool SetupPushDeliveryAlerts(EachAlertDestinationType alertDestination, string pushNotificationCode, string pushToken)
        {
            // The token test runs last, so it is reached only for active entries of the push code
            // that have a media list.
            return alertDestination.MediaType.Code.Equals(pushNotificationCode) && alertDestination.MediaSendTo != null && alertDestination.RemoveDestinationIndicator == null && IsTokenFoundInMediaSentTo(alertDestination, pushToken);
        }
        public static bool IsTokenFoundInMediaSentTo(EachAlertDestinationType alertDestinationType, string pushToken)
        {
            // Uses list membership, so the token must equal one stored entry exactly.
            return alertDestinationType.MediaSendTo.Contains(pushToken);
        }
        public static bool AndroidNotificationPush(EachAlertDestinationType destination, string notificationAlerts, string noAlertCode)
        {
            // True for any active destination whose code is neither of the two given codes; the
            // iOS variant below applies the same test.
            return !destination.MediaType.Code.Equals(notificationAlerts) && !destination.MediaType.Code.Equals(noAlertCode) && destination.RemoveDestinationIndicator == null;
        }
        public static bool IosNotificationPush(EachAlertDestinationType destination, string notificationAlerts, string noAlertCode)
        {
            return !destination.MediaType.Code.Equals(notificationAlerts) && !destination.MediaType.Code.Equals(noAlertCode) && destination.RemoveDestinationIndicator == null;
        }
        public static bool SelectPhoneNumberPickerItem(PickerItem phoneNumberPickerItem)
        {
            // Filters out the two placeholder rows of the phone picker, "add a new number" and
            // "select a number", so only a real number is accepted; a null item or an empty
            // description also gives false.
            return !string.IsNullOrEmpty(phoneNumberPickerItem?.Description)
                && !phoneNumberPickerItem.Description.Equals(AppStringResources.add_a_new_mobile_number)
                && !phoneNumberPickerItem.Description.Equals(AppStringResources.select_mobile_number);
        }
        public static bool AddNewPhoneNumber(PickerItem phoneNumberPickerItem)
        {
            // Reads Description without a null check, so the item's description must be set
            // whenever the item is non-null.
            return phoneNumberPickerItem != null && phoneNumberPickerItem.Description.Equals(AppStringResources.add_a_new_mobile_number);
        }
        public static bool IsPushDeviceTokenEligible(string mediaType, string pushNotificationDeviceToken)
        {
            // Only the Android and iOS push codes may carry a device token; email, SMS and other
            // codes always give false.
            if (mediaType == PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH || mediaType == PreferencesConstants.SEND_BY_CODE_IOS_PUSH)
            {
                if (!string.IsNullOrEmpty(pushNotificationDeviceToken))
                {
                    return true;
                }
            }
            return false;
        }
        public static string GetEmailFromList(IDictionary<string, string> emailNamePair = null)
        {
            StringBuilder sb = new StringBuilder();
            // The parameter defaults to null but is enumerated directly, so callers must pass a
            // dictionary; GetRecipientEmailList checks this before calling.
            foreach (KeyValuePair<string, string> kvp in emailNamePair)
            {
                sb.Append(kvp.Value + Environment.NewLine + kvp.Key + Environment.NewLine);
                sb.Append(Environment.NewLine);
            }
            return sb.ToString().Trim();
        }
        public static string GetPhoneNumberFromList(IList<string> phoneNumbers = null)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string mobileNumber in phoneNumbers)
            {
                // Numbers are written one per line; Trim removes the final newline, and an empty
                // list gives an empty string.
                sb.Append(mobileNumber + Environment.NewLine);
            }
            return sb.ToString().Trim();
        }
        public static bool[] SetupDeliveryAlertsSection(DeliveryAlertsType alert, string pushToken)
        {
            // Slot 0 is email, slot 1 is text (SMS) and slot 2 is push; all three start false.
            bool[] notificationsAvailablity = new bool[3];
            foreach (EachAlertDestinationType alertDestination in alert?.AlertDestinations?.AlertDestination)
            {
                // The else-if chain lets one destination set at most one slot, checked in the
                // order email, SMS, push. For example, destinations [email with one address, push
                // without the token] give {true, false, false}.
                if (IsEmailCheckBoxAvailable(alertDestination))
                {
                    notificationsAvailablity[0] = true;
                }
                else if (IsTextCheckboxAvailable(alertDestination))
                {
                    notificationsAvailablity[1] = true;
                }
                else if (IsPushCheckboxAvailable(alertDestination, pushToken))
                {
                    notificationsAvailablity[2] = true;
                }
            }
            return notificationsAvailablity;
        }
        public static bool IsPushCheckboxAvailable(EachAlertDestinationType alertDestination, string pushToken)
        {
            if (alertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH)
                || alertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_IOS_PUSH))
            {
                // A push box is offered only when the destination holds at least one entry and one
                // of those entries equals this device's token.
                if (alertDestination.MediaSendTo.Count > 0 && IsTokenFoundInMediaSentTo(alertDestination, pushToken))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool IsPushCheckedAndTokenEligble(List<bool> listOfPushChecks, bool hasPushToken)
        {
            // Fails as soon as any push box is checked while no token exists; an empty list, or a
            // device with a token, gives true.
            foreach (bool isChecked in listOfPushChecks)
            {
                if (isChecked && !hasPushToken)
                {
                    return false;
                }
            }
            return true;
        }
        public static bool IsTextCheckboxAvailable(EachAlertDestinationType alertDestination)
        {
            // Only the code and a non-empty media list are checked; unlike SetupSMSDeliveryAlerts,
            // a flagged entry still makes the box available.
            if (alertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_SMS)
                && alertDestination.MediaSendTo.Count > 0)
            {
                return true;
            }
            return false;
        }
        public static bool IsEmailCheckBoxAvailable(EachAlertDestinationType alertDestination)
        {
            if (alertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_EMAIL)
                && alertDestination.MediaSendTo.Count > 0)
            {
                return true;
            }
            return false;
        }
        public static bool GetRecipientContainerNotAvailablity(IDictionary<string, string> emailNameDict, List<string> smsPhoneNumbers)
        {
            // True only when both collections exist and are empty. A null list makes
            // smsPhoneNumbers?.Count == 0 compare null with 0, which is false, so a null list
            // means "not empty" here.
            return emailNameDict != null && emailNameDict.Count == 0 && smsPhoneNumbers?.Count == 0;
        }
        public static bool GetRecipientEmailContainerAvailablity(IDictionary<string, string> emailNameDict)
        {
            // A null dictionary counts as available, and only an empty one hides the email
            // container.
            return emailNameDict == null || emailNameDict.Count != 0;
        }
        public static bool GetRecipientSMSContainerAvailablity(List<string> smsPhoneNumbers)
        {
            // The same null rule as above: a null list gives null != 0, which is true, so only an
            // empty list hides the SMS container.
            return smsPhoneNumbers?.Count != 0;
        }
        public static string GetRecipientEmailList(IDictionary<string, string> emailNameDict)
        {
            // Returns null rather than an empty string when there are no addresses, which keeps
            // the null default of GetEmailFromList from ever being enumerated.
            if (emailNameDict != null && emailNameDict.Count > 0)
            {
                return GetEmailFromList(emailNameDict);
            }
            return null;
        }

        public static string GetRecipientSMSList(List<string> smsPhoneNumbers)
        {
            // A null or empty list gives null; the null-conditional Count makes the comparison
            // false for null.
            if (smsPhoneNumbers?.Count > 0)
            {
                return GetPhoneNumberFromList(smsPhoneNumbers);
            }
            return null;
        }
        public static string SetupAlertValues(DeliveryAlertsType alert, IDictionary<string, string> emailNameDict, List<string> smsPhoneNumbers, string pushCode, string pushToken)
        {
            // Builds a space-separated label string in which each media label appears at most
            // once, and fills emailNameDict and smsPhoneNumbers as a side effect. Both collections
            // must be non-null.
            string alertMediaTypes = string.Empty;
            foreach (EachAlertDestinationType alertDestination in alert.AlertDestinations.AlertDestination)
            {
                if (SetupEmailDeliveryAlerts(alertDestination, PreferencesConstants.SEND_BY_CODE_EMAIL))
                {
                    foreach (string email in alertDestination.MediaSendTo)
                    {
                        // Keyed by address, so when two destinations share an address the first
                        // name read is kept.
                        if (!emailNameDict.ContainsKey(email))
                        {
                            emailNameDict.Add(email, alertDestination?.Name);
                        }
                        // The label is appended inside the inner loop, so a destination with an
                        // empty media list adds no label.
                        if (!alertMediaTypes.Contains(AppStringResources.email))
                        {
                            alertMediaTypes = alertMediaTypes + AppStringResources.email + " ";
                        }
                    }
                }
                if (SetupSMSDeliveryAlerts(alertDestination, PreferencesConstants.SEND_BY_CODE_SMS))
                {
                    foreach (string mobile in alertDestination.MediaSendTo)
                    {
                        if (!smsPhoneNumbers.Contains(mobile))
                        {
                            smsPhoneNumbers.Add(mobile);
                        }
                        if (!alertMediaTypes.Contains(AppStringResources.sms))
                        {
                            alertMediaTypes = alertMediaTypes + AppStringResources.sms + " ";
                        }
                    }
                }
                // Push destinations only add the label; their tokens are not collected into any
                // list.
                if (SetupPushDeliveryAlerts(alertDestination, pushCode, pushToken))
                {
                    foreach (string pushDevideToken in alertDestination.MediaSendTo)
                    {
                        if (!alertMediaTypes.Contains(AppStringResources.mobile_app_push_notification))
                        {
                            alertMediaTypes = alertMediaTypes + AppStringResources.mobile_app_push_notification + " ";
                        }
                    }
                }
            }
            return alertMediaTypes;
        }
        public static string SelectedAlertTypeValues(string alertMediaTypes)
        {
            string alertMediaType = string.Empty;
            // Rebuilds the labels in fixed order email, SMS, push, one per line. For example,
            // input "<sms> <email> " becomes "<email>\n<sms>". Substring Contains is used, so any
            // label that appears anywhere in the input is picked up.
            if (alertMediaTypes.Contains(AppStringResources.email))
            {
                alertMediaType = alertMediaType + AppStringResources.email + "\n";
            }
            if (alertMediaTypes.Contains(AppStringResources.sms))
            {
                alertMediaType = alertMediaType + AppStringResources.sms + "\n";
            }
            if (alertMediaTypes.Contains(AppStringResources.mobile_app_push_notification))
            {
                alertMediaType = alertMediaType + AppStringResources.mobile_app_push_notification + "\n";
            }
            // An empty input gives "--". Otherwise Trim removes the final "\n". If the input is
            // non-empty but matches no label, the result is an empty string.
            if (string.IsNullOrEmpty(alertMediaTypes))
            {
                alertMediaType = "--";
            }
            else
            {
                alertMediaType = alertMediaType.Trim();
            }
            return alertMediaType;
        }
        public static PickerItem GetPhoneNumberList(EachAlertDestinationType destination, List<string> phoneNumbersList)
        {
            PickerItem pickerItem = null;
            // Scans every number and keeps the last one that is also in phoneNumbersList. Null is
            // returned when nothing matches, so a caller can tell "no known number" apart from a
            // match.
            if (destination.MediaSendTo.Count > 0)
            {
                foreach (string phone in destination.MediaSendTo)
                {
                    if (!string.IsNullOrEmpty(phone))
                    {
                        if (phoneNumbersList.Contains(phone))
                        {
                            pickerItem = new PickerItem(description: phone);
                        }
                    }
                }
            }
            return pickerItem;
        }
        public static IDictionary<string, string> GetEmailList(EachAlertDestinationType destination, IDictionary<string, string> destinationEmailNameList)
        {
            // Only the first address of the destination is used. An address already present keeps
            // its earlier name, and the same dictionary instance is changed and returned.
            if (destination.MediaSendTo?.Count > 0 && !destinationEmailNameList.ContainsKey(destination.MediaSendTo[0]))
            {
                destinationEmailNameList.Add(destination.MediaSendTo[0], destination.Name);
            }
            return destinationEmailNameList;
        }
        public static EachAlertDestinationType GetCheckedDestinations(DeliveryAlertsType alert, string pushToken)
        {
            // Passes the none alert code and the token to the alert's own lookup; a null result is
            // returned unchanged.
            EachAlertDestinationType checkedAlertDestinations = alert.GetAlertDestinationByMediaType(PreferencesConstants.ALERT_CODE_NONE, pushToken);
            if (checkedAlertDestinations != null)
            {
                return checkedAlertDestinations;
            }
            return null;
        }
        public static bool IsNameValid(IValidationFieldData field)
        {
            IValidationFieldData<string, object> customNameField = field as IValidationFieldData<string, object>;
            // Whitespace-only names count as missing. The message is cleared first so that an
            // earlier error does not linger after the field becomes valid.
            bool isValid = !string.IsNullOrWhiteSpace(customNameField.Value);
            customNameField.UserMessage = null;
            if (!isValid)
            {
                // The error text is shown only on submit or when the user leaves the field, but
                // the returned validity is the same in every context.
                if ((customNameField.ValidationContext == UIValidationContext.Submit) || (customNameField.ValidationContext == UIValidationContext.CompletingField))
                {
                    customNameField.UserMessage = AppStringResources.errorNameRequired;
                }
            }
            return isValid;
        }
        public static bool IsEmailValid(IValidationFieldData field)
        {
            IValidationFieldData<string, object> customNameField = field as IValidationFieldData<string, object>;
            bool isValid = false;
            // Outside the submit and completing contexts this returns false and leaves UserMessage
            // as it was.
            if ((customNameField.ValidationContext == UIValidationContext.Submit) || (customNameField.ValidationContext == UIValidationContext.CompletingField))
            {
                // A blank value falls to the else branch and counts as valid here; IsEmailNull
                // reports missing addresses. The message is set on a bad format but is never
                // cleared in this method.
                if (!string.IsNullOrWhiteSpace(customNameField.Value) && !DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.IsValidEmailAddress(customNameField.Value))
                {
                    customNameField.UserMessage = AppStringResources.errorEmailInvalid;
                }
                else
                {
                    isValid = true;
                }
            }
            return isValid;
        }
        public static bool IsEmailNull(IValidationFieldData field)
        {
            IValidationFieldData<string, object> customNameField = field as IValidationFieldData<string, object>;
            // Follows the same pattern as IsNameValid, with the email-required message.
            bool isValid = !string.IsNullOrWhiteSpace(customNameField.Value);
            customNameField.UserMessage = null;
            if (!isValid)
            {
                if ((customNameField.ValidationContext == UIValidationContext.Submit) || (customNameField.ValidationContext == UIValidationContext.CompletingField))
                {
                    customNameField.UserMessage = AppStringResources.errorEmailRequired;
                }
            }
            return isValid;
        }
        public static JsonRequest SaveDeliveryAlerts(string enrollmentNumber, List<DeliveryAlertsType> alerts, Locale selectedLocale)
        {
            // Runs before the request is built, so any change it makes to the alerts is included
            // in what is sent.
            MyChoiceUtils.CheckForNone(alerts);
            JsonRequest jsonRequest = new JsonRequest();
            UpdateDeliveryAlertsRequest deliveryAlertsRequest = new UpdateDeliveryAlertsRequest();
            // Locale is omitted from the request when none is selected; the language enum is sent
            // as its name string.
            if (selectedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = selectedLocale.Country;
                locale.Language = selectedLocale.Language.ToString();
                deliveryAlertsRequest.Locale = locale;
            }
            deliveryAlertsRequest.EnrollmentNumber = enrollmentNumber;
            List<MCEUpdateDeliveryAlertsType> deliveryAlerts = new List<MCEUpdateDeliveryAlertsType>();
            foreach (DeliveryAlertsType alert in alerts)
            {
                MCEUpdateDeliveryAlertsType deliveryAlert = new MCEUpdateDeliveryAlertsType();
                deliveryAlert.Type = alert?.Type;
                deliveryAlert.AlertDestinations = new DeliveryTypes();
                deliveryAlert.AlertDestinations.AlertDestination = new List<AlertDestinationTypeForRequest>();
                // An alert with no destinations is still sent, with its type and an empty
                // destination list.
                if (alert?.AlertDestinations?.AlertDestination?.Count > 0)
                {
                    foreach (EachAlertDestinationType alertDestination in alert.AlertDestinations.AlertDestination)
                    {
                        AlertDestinationTypeForRequest destination = new AlertDestinationTypeForRequest();
                        destination.Name = alertDestination.Name;
                        destination.MediaSendTo = alertDestination.MediaSendTo;
                        destination.MediaType = alertDestination.MediaType;
                        destination.Locale = alertDestination.Locale;
                        // Flagged entries are copied with their indicator, so destinations marked
                        // for removal reach the server in the same list as active ones.
                        destination.RemoveDestinationIndicator = alertDestination.RemoveDestinationIndicator;
                        deliveryAlert.AlertDestinations.AlertDestination.Add(destination);
                    }
                }
                deliveryAlerts.Add(deliveryAlert);
            }
            deliveryAlertsRequest.DeliveryAlerts = deliveryAlerts;
            List<string> supportedMediaTypesList = new List<string>();
            supportedMediaTypesList.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypesList.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            // Email and SMS are always declared as supported. Only the push code matching this
            // device's OS is added, and any other OS type declares no push code.
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypesList.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.iOS)
            {
                supportedMediaTypesList.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            SupportedMediaTypes supportedMedia = new SupportedMediaTypes();
            supportedMedia.MediaType = supportedMediaTypesList;
            deliveryAlertsRequest.SupportedMediaTypes = supportedMedia;
            jsonRequest.WebServiceRequest = deliveryAlertsRequest;
            return jsonRequest;
        }
        public static JsonRequest GetSMSPhoneNumberList(string enrollmentNumber, Locale selectedLocale)
        {
            JsonRequest jsonRequest = new JsonRequest();
            GetSMSPhoneListRequest getSMSPhoneListRequest = new GetSMSPhoneListRequest();
            // Uses the same locale conversion as SaveDeliveryAlerts; the request carries only the
            // locale and the enrollment number.
            if (selectedLocale != null)
            {
                MCELocaleType locale = new MCELocaleType();
                locale.Country = selectedLocale.Country;
                locale.Language = selectedLocale.Language.ToString();
                getSMSPhoneListRequest.Locale = locale;
            }
            getSMSPhoneListRequest.EnrollmentNumber = enrollmentNumber;
            jsonRequest.WebServiceRequest = getSMSPhoneListRequest;
            return jsonRequest;
        }
        public static EachAlertDestinationType GetCheckedAlertMediaType(EachAlertDestinationType destination, string mediaType, Locale selectedLocale, string pushNotificationDeviceToken)
        {
            // An existing destination is returned untouched. Only a missing one is built new, with
            // an empty media list, the given code and the selected locale.
            if (destination == null)
            {
                destination = new EachAlertDestinationType();
                destination.MediaType = new MCECodeDescriptionType();
                destination.MediaSendTo = new List<string>();
                // The device token is added only for Android or iOS push codes with a non-empty
                // token, so a new email or SMS destination starts with no addresses.
                if (IsPushDeviceTokenEligible(mediaType, pushNotificationDeviceToken))
                {
                    destination.MediaSendTo.Add(pushNotificationDeviceToken);
                }
                destination.MediaType.Code = mediaType;
                if (selectedLocale != null)
                {
                    destination.Locale = new MCELocaleType();
                    destination.Locale.Language = selectedLocale.Language;
                    destination.Locale.Country = selectedLocale.Country;
                }
                return destination;
            }
            return destination;
        }
        public static DeliveryAlertsType GetUncheckedAlertMediaType(string mediaType, DeliveryAlertsType alert)
        {
            // Enumerates a copy made by ToList so that entries can be removed from the live list
            // during the loop.
            foreach (EachAlertDestinationType eachDestination in alert.AlertDestinations.AlertDestination.ToList())
            {
                // An entry of this code with an empty media list is deleted outright and skipped,
                // since there is nothing to tell the server to remove.
                if (eachDestination?.MediaSendTo != null && eachDestination?.MediaSendTo.Count == 0 && eachDestination != null)
                {
                    if (eachDestination.MediaType?.Code != null && eachDestination.MediaType.Code.Equals(mediaType))
                    {
                        alert.AlertDestinations.AlertDestination.Remove(eachDestination);
                        continue;
                    }
                }

                if (eachDestination != null)
                {
                    // An entry of this code that still holds addresses is kept and gets an
                    // empty-string indicator. Because it is no longer null, the
                    // Setup*DeliveryAlerts checks treat it as inactive.
                    if (eachDestination.MediaType?.Code != null && eachDestination.MediaType.Code.Equals(mediaType))
                    {
                        eachDestination.RemoveDestinationIndicator = string.Empty;
                    }
                }
            }
            return alert;
        }
        public static IDictionary<string, string> GetDestinationEmailNameList(IList<DeliveryAlertsType> IncomingAlerts)
        {
            IDictionary<string, string> destinationEmailNameList = new Dictionary<string, string>();
            // A null or empty alert list gives an empty dictionary, never null.
            if (IncomingAlerts != null && IncomingAlerts.Count > 0)
            {
                foreach (DeliveryAlertsType eachAlert in IncomingAlerts)
                {
                    if (eachAlert?.AlertDestinations?.AlertDestination?.Count > 0)
                    {
                        foreach (EachAlertDestinationType eachAlertDestination in eachAlert.AlertDestinations.AlertDestination)
                        {
                            // Skips flagged entries; the active email entries then add their first
                            // address with the destination name, the first name winning for
                            // repeated addresses.
                            if (eachAlertDestination?.RemoveDestinationIndicator == null)
                            {
                                if (SetupEmailDeliveryAlerts(eachAlertDestination, PreferencesConstants.SEND_BY_CODE_EMAIL))
                                {
                                    destinationEmailNameList = GetEmailList(eachAlertDestination, destinationEmailNameList);
                                }
                            }
                        }
                    }
                }
            }
            return destinationEmailNameList;
        }
        public static List<EachAlertDestinationType> GetRecipientsAlertDestinations(IDictionary<string, string> existingEmailNameDict, Locale selectedLocale)
        {
            List<EachAlertDestinationType> eachAlertDestinationsList = new List<EachAlertDestinationType>();
            // Builds one active email destination per dictionary entry, with the key as the
            // address and the value as the name, in the dictionary's enumeration order.
            foreach (KeyValuePair<string, string> item in existingEmailNameDict)
            {
                EachAlertDestinationType eachAlertDestination = new EachAlertDestinationType();
                eachAlertDestination.MediaType = new MCECodeDescriptionType();
                eachAlertDestination.MediaType.Code = PreferencesConstants.SEND_BY_CODE_EMAIL;
                if (selectedLocale != null)
                {
                    eachAlertDestination.Locale = new MCELocaleType();
                    eachAlertDestination.Locale.Language = selectedLocale.Language;
                    eachAlertDestination.Locale.Country = selectedLocale.Country;
                }
                eachAlertDestination.MediaSendTo = new List<string>();
                eachAlertDestination.MediaSendTo.Add(item.Key);
                eachAlertDestination.Name = item.Value;
                // Set to null explicitly so each rebuilt recipient is treated as active.
                eachAlertDestination.RemoveDestinationIndicator = null;
                eachAlertDestinationsList.Add(eachAlertDestination);
            }
            return eachAlertDestinationsList;
        }
        public static bool IsPreArrivalSupportCountry(string countryCode)
        {
            bool isPreArrivalSupportCountry = false;

            try
            {
                // Reads the first country element for the code. A missing element, missing child
                // or unreadable value ends in the catch block or in a failed TryParse, and the
                // result stays false.
                Boolean.TryParse(ResourceReader.GetCountryItemElementsFromXml(countryCode).First().Element("IsPreArrivalSupportCountry").Value, out isPreArrivalSupportCountry);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "IsPreArrivalSupportCountry", 539);
            }
            return isPreArrivalSupportCountry;
        }
        public static DeliveryAlertsType SetupAlertsForPushOnDeliveryAlert(DeliveryAlertsType alert, string mediaType, string previousPushToken, string pushToken, bool isChecked)
        {
            // Only alert types listed in IsPushAlertType are changed; any other alert is returned
            // as it came in.
            if (alert != null && IsPushAlertType(alert))
            {
                // When the device token has changed, entries holding the old token are flagged
                // first. For example, with old "A" and new "B" checked, entries with "A" are
                // marked "true", then a "B" entry is added or reactivated.
                if (previousPushToken != null && pushToken != previousPushToken)
                {
                    MarkPushAlertDestinationForRemoval(ref alert, previousPushToken, mediaType);
                }
                if (isChecked)
                {
                    AddNewPushDestinationToAlert(alert, mediaType, pushToken);
                }
                else
                {
                    RemovePushDestinationToAlert(alert, mediaType, pushToken);
                }
            }
            return alert;
        }
        public static DeliveryAlertsType AddNewPushDestinationToAlert(DeliveryAlertsType alert, string mediaType, string pushToken)
        {
            // A destination is added only when no entry of this code already holds the token, so
            // repeated checks do not create duplicates. An entry that was flagged earlier still
            // counts as found and is made active again.
            EachAlertDestinationType pushDestination = FindPushAlertDestination(alert, pushToken, mediaType);
            if (pushDestination == null)
            {
                // If the new destination comes back null, or the alert has no destination list,
                // the alert is returned unchanged.
                EachAlertDestinationType newdDestination = MyChoiceEnrollmentUtils.GetPushAlertDestination(mediaType, pushToken);
                if (newdDestination != null)
                {
                    alert.AlertDestinations?.AlertDestination?.Add(newdDestination);
                }
            }
            else
            {
                pushDestination.RemoveDestinationIndicator = null;
            }
            return alert;
        }
        public static DeliveryAlertsType RemovePushDestinationToAlert(DeliveryAlertsType alert, string mediaType, string pushToken)
        {
            if (alert != null && IsPushAlertType(alert))
            {
                // Entries are flagged rather than deleted, so the removal is sent to the server
                // through the indicator copied in SaveDeliveryAlerts.
                MarkPushAlertDestinationForRemoval(ref alert, pushToken, mediaType);
            }
            return alert;
        }
        public static void MarkPushAlertDestinationForRemoval(ref DeliveryAlertsType alert, string pushToken, string mediaTypeCode)
        {
            // Matching uses exact list membership of the token and the given code; every match is
            // flagged, not just the first.
            var elementsToMarkAsRemove = alert?.AlertDestinations?.AlertDestination?.FindAll(item =>
                item.MediaType?.Code == mediaTypeCode &&
                item.MediaSendTo != null &&
                item.MediaSendTo?.Count > 0 &&
                item.MediaSendTo.Contains(pushToken));
            if (elementsToMarkAsRemove?.Count > 0)
            {
                elementsToMarkAsRemove.ForEach(destination => { destination.RemoveDestinationIndicator = "true"; });
            }
        }
        public static EachAlertDestinationType FindPushAlertDestination(DeliveryAlertsType alert, string pushToken, string mediaTypeCode)
        {
            // Returns the first entry of this code whose media list has any string containing the
            // token as a substring; a null token matches nothing.
            return alert?.AlertDestinations?.AlertDestination?.Find(x =>
                x?.MediaType?.Code == mediaTypeCode &&
                x?.MediaSendTo != null &&
                x.MediaSendTo.Any(str => pushToken != null && str.Contains(pushToken)));
        }
        public static bool IsPushAlertType(DeliveryAlertsType alert)
        {
            // A null alert or null type gives false; otherwise the code must be one of the listed
            // delivery notification types.
            return alert?.Type != null && (alert.Type.Code == PreferencesConstants.DAY_BEFORE_DELIVERY_NOTIFICATION
            || alert.Type.Code == PreferencesConstants.DAY_OF_DELIVERY_NOTIFICATION
            || alert.Type.Code == PreferencesConstants.DELIVERY_CONFIRMATION_NOTIFICATION
            || alert.Type.Code == PreferencesConstants.TENDERED_TO_DALSALOR_RETAIL_LOCATION
            || alert.Type.Code == PreferencesConstants.DELAY_DUE_TO_UNEXPECTED_CIRCUMSTANCES
            || alert.Type.Code == PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION
            || alert.Type.Code == PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION
            || alert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES);
        }
    }
}
