/*
 * Collects small helpers for the delivery change screens: they map an address-book choice to a
 * search command, match a state entry against a picked address, report analytics, choose button
 * text, and build the requester contact block, the cancel request and its URL. The methods share
 * no state. CreateRequesterInfo produces the ContactInfoType that the page fills in, and
 * GetCancelDeliveryRequest later reads the name, email and phone back out of it, together with the
 * form's tracking number and DcoOptionType.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Helpers.Configurations;
using DALSALOR.TelleTra.PCL.Resources.Models.Common.Components;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Commons;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using static DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class DeliveryChangeUtils
    {

        /// <summary>
        /// Unboxes addressType as SearchAddressBookType, so an object of another type fails the
        /// cast. DALSALORAddressBook gives "LOAD_DALSALOR_ADDRESS_SEARCH", and every other value
        /// falls through to the device search string.
        /// </summary>
        public static string GetWhatSearchTypeUserWantsToPerform(Object addressType)
        {
            if ((SearchAddressBookType)addressType == SearchAddressBookType.DALSALORAddressBook)
            {
                return "LOAD_DALSALOR_ADDRESS_SEARCH";
            }
            else
            {
                return "LOAD_DEVICE_ADDRESS_SEARCH";
            }
        }

        /// <summary>
        /// True when either the state's key or its value equals the address's StateProvince
        /// ignoring case, so both a code-style key and a name-style value can match. With a null
        /// address or province, only a null key or value compares equal.
        /// </summary>
        public static bool CompareStateForCountryVsSelectedAddress(KeyValuePair<string, string> stateItem, AddressBookType userSelectedAddress)
        {
            return (string.Compare(stateItem.Key, userSelectedAddress?.PhysicalAddress?.StateProvince, StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(stateItem.Value, userSelectedAddress?.PhysicalAddress?.StateProvince, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// The button-click event is always reported with webTrendsDeliveryTag. The completion
        /// event with webTrendsDCRTag is added only when the form is non-null and IsDCRFlow is set,
        /// and both calls share the same taggingData dictionary.
        /// </summary>
        public static void AddWebTrendsTagsForDeliveryChangeSubmission(ITagManagementService tagManager, TrackingDetailsForm trackForm, String webTrendsDeliveryTag, String webTrendsDCRTag, Dictionary<string, object> taggingData)
        {
            DALSALOR.TelleTra.PCL.Utilities.Utils.TorvarelUtils.ReportAnalytics(tagManager, "onButtonClick", webTrendsDeliveryTag, taggingData);

            if (trackForm != null && trackForm.IsDCRFlow)
            {
                DALSALOR.TelleTra.PCL.Utilities.Utils.TorvarelUtils.ReportAnalytics(tagManager, "onCompleteEvent", webTrendsDCRTag, taggingData);
            }
        }

        public static bool IsRequiredPaymentMissing(bool requirePayment, PaymentResponse paymentMethod)
        {
            // True when payment is required but none has been chosen, which is the blocking case.
            return requirePayment && paymentMethod == null;
        }

        /// <summary>
        /// Surepost shipments get the continue label; all others get submit.
        /// </summary>
        public static String GetSubmitButtonText(bool isSurepost)
        {
            return !isSurepost ? AppStringResources.submit : AppStringResources.continue_text;
        }

        /// <summary>
        /// Wraps the tracking key under "TRACKING_KEY" in a new dictionary for navigation; a null
        /// key is stored as a null value.
        /// </summary>
        public static Dictionary<String, Object> CreateNavigationDataWithTrackingKey(String trackingKey)
        {
            return new Dictionary<string, object>
            {
                {"TRACKING_KEY", trackingKey}
            };
        }

        /// <summary>
        /// Creates the requester block for the delivery change flow with name and phone number
        /// required, then prefills it from the enrollment contact when the form has one. Account
        /// values are copied as they are, except that dashes are removed from the phone number:
        /// "12-34-56" becomes "123456". A missing phone leaves the number and extension null.
        /// </summary>
        public static ContactInfoType CreateRequesterInfo(TrackingDetailsForm trackForm)
        {
            ContactInfoType requesterInformation = new ContactInfoType(Flow.DELIVERY_CHANGE, null);
            requesterInformation.RequesterNameFieldData.IsRequired = true;
            requesterInformation.Phone.NumberFieldData.IsRequired = true;

            // Load the Account Info if present
            if (trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo != null)
            {
                requesterInformation.RequesterName = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name;
                requesterInformation.Phone.Number = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Number?.Replace("-", string.Empty);
                requesterInformation.Phone.Extension = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Extension;
            }

            // The required flags are set again after prefilling, the extension is made optional,
            // and every UserMessage is cleared, so the block starts with no validation message
            // whether or not account data was loaded.
            requesterInformation.RequesterNameFieldData.IsRequired = true;
            requesterInformation.RequesterNameFieldData.UserMessage = null;
            requesterInformation.Phone.NumberFieldData.IsRequired = true;
            requesterInformation.Phone.NumberFieldData.UserMessage = null;
            requesterInformation.Phone.ExtensionFieldData.IsRequired = false;
            requesterInformation.Phone.ExtensionFieldData.UserMessage = null;

            return requesterInformation;
        }

        /// <summary>
        /// Copies the tracking number and DcoOptionType from the form, and the requester's name,
        /// email, phone number and extension, into a cancel request. A null form leaves the
        /// tracking number and request type null, and a null contact leaves every contact field
        /// null.
        /// </summary>
        public static MyChoiceCancelExistingRequest GetCancelDeliveryRequest(TrackingDetailsForm trackingDetailsForm, ContactInfoType userContactInfo)
        {
            var deliveryChangeRequest = new MyChoiceCancelExistingRequest();
            deliveryChangeRequest.TrackingNumber = trackingDetailsForm?.TrackingNumber;
            deliveryChangeRequest.RequesterContactInfo = new ContactInfo()
            {
                Name = userContactInfo?.RequesterName,
                EmailAddress = userContactInfo?.EMailAddress,
                Telephone = userContactInfo?.Phone.Number,
                PhoneExt = userContactInfo?.Phone.Extension
            };
            deliveryChangeRequest.RequestType = trackingDetailsForm?.DcoOptionType;

            return deliveryChangeRequest;
        }

        /// <summary>
        /// Same composition as the alerts URL: {0} in endPoint gets the tracking number, {1} gets
        /// the locale, and domain is prefixed with no separator added.
        /// </summary>
        public static string CreateCancelDeliveryEndPointUrl(string domain, string endPoint, string trackingNumber, Locale locale)
        {
            return domain + string.Format(endPoint, trackingNumber, locale);
        }
    }
}
