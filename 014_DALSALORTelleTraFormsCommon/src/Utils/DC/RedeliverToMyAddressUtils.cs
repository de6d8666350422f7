/*
 * Prepares a redeliver-to-my-address request and checks its outcome. It builds the requester
 * contact details and ship-to address from the tracking form, validates user input, and assembles
 * the final request. Payment details come from McclUtils.SetPaymentContainer, and success means a
 * response status code of exactly "1". The methods are static and share no state.
 */
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class RedeliverToMyAddressUtils {

        /// <summary>
        /// Marks name and phone number as required and clears their messages before copying from
        /// the form. The phone number is reduced to digits only when it is present, so a null
        /// number leaves Phone.Number as it was. A null form leaves all values unset.
        /// </summary>
        public static ContactInfoType SetupRequesterInfo(TrackingDetailsForm trackForm) 
        {
            ContactInfoType requesterInfo = new ContactInfoType();
 
            requesterInfo.RequesterNameFieldData.IsRequired = true;
            requesterInfo.RequesterNameFieldData.UserMessage = null;
            requesterInfo.Phone.NumberFieldData.IsRequired = true;
            requesterInfo.Phone.NumberFieldData.UserMessage = null;

            if (trackForm != null)
            {
                requesterInfo.RequesterName = trackForm.RequesterName;
                if (trackForm.RequesterPhoneNumber != null)
                {
                    requesterInfo.Phone.Number = GetPhoneNumberFromRequesterPhoneInfo(trackForm);
                }
                requesterInfo.Phone.Extension = trackForm.RequesterPhoneExt;
            }

            return requesterInfo;
        }

        /// <summary>
        /// Keeps only digits. Unlike McclUtils.GetRequesterPhoneNumber, a null form or number
        /// returns an empty string, because building a string from a null char array gives an empty
        /// string.
        /// </summary>
        public static string GetPhoneNumberFromRequesterPhoneInfo(TrackingDetailsForm trackForm)
        {
            return new string(trackForm?.RequesterPhoneNumber?.ToCharArray().Where(c => char.IsDigit(c)).ToArray());
        }

        /// <summary>
        /// True only when every object in the chain is present and the code is exactly "1"; a null
        /// anywhere gives false.
        /// </summary>
        public static bool IsSuccessfulRedeliverResponse(ReDeliverToMyAddressResponseExt response)
        {

            return response?.ReDeliverToMyAddressResponse?.Response?.ResponseStatus?.Code == "1";
        }

        /// <summary>
        /// The payment clause reduces to one rule: when payment is required, a payment method must
        /// be chosen. For example, valid name and phone with payment not required and no method
        /// passes, while payment required with no method fails.
        /// </summary>
        public static bool IsUserInputValid(bool isNameValid, bool isPhoneNumberValid, bool isPaymentRequired, PaymentResponse paymentMethod)
        {
            return isNameValid 
                && isPhoneNumberValid
                && (!isPaymentRequired || isPaymentRequired && paymentMethod != null);
        }

        /// <summary>
        /// Applies the same test as IsSuccessfulRedeliverResponse.
        /// </summary>
        public static bool IsSuccessfulReDeliverToMyAddressResponse(ReDeliverToMyAddressResponseExt response)
        {
            return response?.ReDeliverToMyAddressResponse?.Response?.ResponseStatus?.Code == "1";
        }

        /// <summary>
        /// Sets only AddressInformation, from DeepCopy of the form's ship-to address. It is null
        /// when the form or its address is missing.
        /// </summary>
        public static AddressBookEntryType SetupShipToAddressDataForBackend(TrackingDetailsForm trackForm)
        {
            var shipToAddressData = new AddressBookEntryType();
            shipToAddressData.AddressInformation = trackForm?.ShipToAddressType?.DeepCopy();
            return shipToAddressData;
        }

        /// <summary>
        /// Maps the form's ship-to address field by field, with StateProvinceCode going to State. A
        /// missing form or address leaves every field null.
        /// </summary>
        public static AddressInformation SetupShipToAddressData(TrackingDetailsForm trackForm)
        {
            var addressData = new AddressInformation();

            addressData.AddressLine1 = trackForm?.ShipToAddressType?.AddressLine1;
            addressData.AddressLine2 = trackForm?.ShipToAddressType?.AddressLine2;
            addressData.AddressLine3 = trackForm?.ShipToAddressType?.AddressLine3;
            addressData.City = trackForm?.ShipToAddressType?.City;
            addressData.State = trackForm?.ShipToAddressType?.StateProvinceCode;
            addressData.PostalCode = trackForm?.ShipToAddressType?.PostalCode;
            addressData.CountryCode = trackForm?.ShipToAddressType?.CountryCode;

            return addressData;
        }

        /// <summary>
        /// Request type is fixed, and the requester info is passed through as given.
        /// PaymentContainer is set only when payment is required, and no charge is passed to
        /// SetPaymentContainer, so a card or PayPal Amount is 0. A null payment response leaves the
        /// container null.
        /// </summary>
        public static MyChoiceReDeliverToMyAddressRequest CreateReDeliverToMyAddressRequest(TrackingDetailsForm trackForm, ContactInfo requestorInfo, PaymentResponse paymentResponse, bool isPaymentRequired, string iobbData, OSTypEnum oSTypEnum)
        {
            MyChoiceReDeliverToMyAddressRequest redeliverToMyAddressRequest = new MyChoiceReDeliverToMyAddressRequest();

            redeliverToMyAddressRequest.RequestType = "RA";
            redeliverToMyAddressRequest.RequesterContactInfo = requestorInfo;
            redeliverToMyAddressRequest.TrackingNumber = trackForm?.TrackingNumber;
            redeliverToMyAddressRequest.Iobb = iobbData;
            if (isPaymentRequired)
            {
                redeliverToMyAddressRequest.PaymentContainer = McclUtils.SetPaymentContainer(paymentResponse, oSTypEnum);
            }
            return redeliverToMyAddressRequest;
        }
    }
}
