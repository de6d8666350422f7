/*
 * Builds the pieces of MCCL service calls and reads their results: request headers, rating
 * requests, payment containers, requester contact details and a success-or-error summary of a
 * response. GetMCCLSourceCode supplies the platform code for the headers and for the card and
 * PayPal payment entries. SetPaymentContainer checks the runtime type of the payment response and
 * dispatches to the private card, PayPal or account builders. GetDCOCreditCardInformation fills
 * the card fields for the card builder. The methods are static and keep no state between calls,
 * and the headers and PayPal entries read the platform from DeviceInformation rather than from an
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using static DALSALOR.TelleTra.PCL.Resources.Constants.WebServiceConstants;
using Locale = DALSALOR.TelleTra.PCL.Services.Models.Common.Locale;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public static class McclUtils
    {
        /// <summary>
        /// Builds a new header set on every call. The transaction ID is the first 11 characters of
        /// a new GUID's default text form: eight hex digits, a hyphen and two more hex digits, so
        /// it changes between calls. The request source code comes from the current device's OS
        /// rather than from a parameter. The inquiry type character is turned into a one-character
        /// string. A null locale gives a null LOC value rather than leaving the key out.
        /// </summary>
        public static Dictionary<string, string> GetMCCLRequestHeaders(string accessToken, string authToken, LoginStateEnum loginState, Locale locale, TrackingDetailsForm trackingDetailsForm)
        {
            OSTypEnum oSTypEnum = DeviceInformation.OSType;
            return new Dictionary<string, string>
            {
                { AppConstants.ACCESS_LICENSE_NUMBER, accessToken },
                { AppConstants.AUTHENTICATION_TOKEN, authToken },
                { AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 11) },
                { AppConstants.TRANSACTION_SOURCE, "MOBILE" },
                { WebServiceConstants.INQUIRY_TYPE, GetInquiryType(trackingDetailsForm).ToString() },
                { AppConstants.CLIENT_ID, "MOBILE" },
                { AppConstants.LOC, locale?.ToString() },
                { WebServiceConstants.MYCHOICE_CONSLIDATOR_REQUEST_SOURCE, GetMCCLSourceCode(oSTypEnum) },
                { WebServiceConstants.MCCL_ACCEPT, WebServiceConstants.MCCL_ACCEPT_VALUE }
            };
        }

        /// <summary>
        /// Only OSTypEnum.IOS maps to the first code; every other value, including any unrecognised
        /// platform, falls to the second.
        /// </summary>
        public static string GetMCCLSourceCode(OSTypEnum deviceType)
        {
            string mcclSourceCode;
            if (deviceType == OSTypEnum.IOS)
            {
                mcclSourceCode = "XK";
            }
            else
            {
                mcclSourceCode = "XL";
            }
            return mcclSourceCode;
        }

        /// <summary>
        /// A null form, or a form not in the DCR flow, yields the DCO inquiry code, so callers
        /// without a form get DCO.
        /// </summary>
        public static char GetInquiryType(TrackingDetailsForm trackForm)
        {
            if (trackForm != null && trackForm.IsDCRFlow)
            {
                return WebServiceConstants.MCCL_DCR_INQUIRY_CODE;
            }
            else
            {
                return WebServiceConstants.MCCL_DCO_INQUIRY_CODE;
            }
        }

        /// <summary>
        /// Success is an exact string match of StatusCode against MCCL_RESPONSE_SUCCESS or one of
        /// the listed codes 100 through 116. For example "105" passes, while "0105", " 105" and
        /// "117" do not. A null response is a failure.
        /// </summary>
        public static bool IsMcclSuccessResponse(MyChoiceConsolidatorResponse response)
        {
            if (response == null)
                return false;

            return response?.StatusCode == MCCL_RESPONSE_SUCCESS || "100,101,102,103,104,105,106,107,108,109,110,111,112,113,114,115,116".Split(',').Contains(response?.StatusCode);
        }

        /// <summary>
        /// Extension method that reduces a response to IsSuccess, ErrorCode and ErrorDescription.
        /// On success ErrorCode carries the status code itself and no description is looked up. On
        /// failure the description for the chosen code is awaited from
        /// ErrorUtils.GetMCCLErrorCodeString, which is why the method is async. A null response
        /// counts as a failure and ends in the last branch.
        /// </summary>
        public static async Task<McclResponseObject> GetMcclResponseStatus(this MyChoiceConsolidatorResponse mcclResponse)
        {
            McclResponseObject responseObject = new McclResponseObject();

            if (IsMcclSuccessResponse(mcclResponse))
            {
                responseObject.IsSuccess = true;
                responseObject.ErrorCode = mcclResponse?.StatusCode;
            }
            else
            {
                // Only the first entry in Errors is read, and it takes precedence over the status
                // code; an empty Errors list falls through to the status code.
                if (mcclResponse?.Errors != null && mcclResponse.Errors.Any() && !string.IsNullOrEmpty(mcclResponse?.Errors[0]?.ErrorCode))
                {
                    responseObject.ErrorCode = mcclResponse?.Errors[0]?.ErrorCode;
                    responseObject.ErrorDescription = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.Errors[0]?.ErrorCode);
                }
                else if (!string.IsNullOrEmpty(mcclResponse?.StatusCode))
                {
                    responseObject.ErrorCode = mcclResponse?.StatusCode;
                    responseObject.ErrorDescription = await ErrorUtils.GetMCCLErrorCodeString(mcclResponse?.StatusCode);
                }
                else
                {
                    // Neither an error entry nor a status code was present, which includes a null
                    // response: ErrorCode stays unset and a generic unavailability message is
                    // used.
                    responseObject.ErrorDescription = AppStringResources.SYSTEM_UNAVAILABLE;
                }
                responseObject.IsSuccess = false;
            }

            return responseObject;
        }

        /// <summary>
        /// Copies an address book entry into a new AddressInformation, mapping StateProvince to
        /// State, Country to CountryCode, ContactName to FullName and Phone.Number to PhoneNumber.
        /// A field is assigned only when its source is non-empty, so an empty source leaves the
        /// target field at its default. A null entry yields an empty object instead of throwing.
        /// </summary>
        public static AddressInformation GetAddressInfoFromAddressBookEntryType(AddressBookEntryType addressBookEntry)
        {
            AddressInformation addressInformation = new AddressInformation();

            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.AddressLine1))
            {
                addressInformation.AddressLine1 = addressBookEntry?.AddressInformation?.AddressLine1;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.AddressLine2))
            {
                addressInformation.AddressLine2 = addressBookEntry?.AddressInformation?.AddressLine2;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.AddressLine3))
            {
                addressInformation.AddressLine3 = addressBookEntry?.AddressInformation?.AddressLine3;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.City))
            {
                addressInformation.City = addressBookEntry?.AddressInformation?.City;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.StateProvince))
            {
                addressInformation.State = addressBookEntry?.AddressInformation?.StateProvince;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.PostalCode))
            {
                addressInformation.PostalCode = addressBookEntry?.AddressInformation?.PostalCode;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.AddressInformation?.Country))
            {
                addressInformation.CountryCode = addressBookEntry?.AddressInformation?.Country;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.ContactName))
            {
                addressInformation.FullName = addressBookEntry?.ContactName;
            }
            if (!string.IsNullOrEmpty(addressBookEntry?.Phone?.Number))
            {
                addressInformation.PhoneNumber = addressBookEntry?.Phone?.Number;
            }

            return addressInformation;
        }

        /// <summary>
        /// RedirectAddress is attached only when an address is supplied. CDWIndicator is set only
        /// when interceptOption equals "CDW" exactly, with matching case; any other option leaves
        /// it at its default.
        /// </summary>
        public static RatingRequest GetRatingRequest(string trackingNumber, string interceptOption, AddressInformation addressInfo)
        {
            var ratingRequest = new RatingRequest
            {
                TrackingNumber = trackingNumber,
                InterceptOption = interceptOption
            };

            if (addressInfo != null)
            {
                ratingRequest.RedirectAddress = new RedirectAddress
                {
                    AddressInfo = addressInfo
                };
            }

            if (interceptOption == "CDW")
            {
                ratingRequest.CDWIndicator = true;
            }

            return ratingRequest;
        }

        /// <summary>
        /// Returns null for a null payment response. Otherwise the runtime type picks the branch: a
        /// ProfilePaymentInfoType with a card becomes credit card info, one without a card goes to
        /// the PayPal builder, and an AuthorizedAccountEntryType becomes account info. totalCharge
        /// is written as Amount only in the card and PayPal branches, so account info carries no
        /// amount. Callers that omit the argument send an Amount of 0.
        /// </summary>
        public static PaymentContainer SetPaymentContainer(PaymentResponse paymentMethod, OSTypEnum oSTypEnum, long totalCharge = 0)
        {
            PaymentContainer paymentContainer = null;
            if (paymentMethod == null) return paymentContainer;
            paymentContainer = new PaymentContainer();
            paymentContainer.PaymentType = SetPaymentType(paymentMethod);
            if (paymentMethod is ProfilePaymentInfoType profilePaymentInfoTypeObj)
            {
                if (profilePaymentInfoTypeObj?.Card != null)
                {
                    paymentContainer.CreditCardInfo = SetCreditCardInfo(paymentMethod, oSTypEnum);
                    paymentContainer.CreditCardInfo.Amount = totalCharge;
                }
                else
                {
                    paymentContainer.PaypalAccount = SetPayPalAccountInfo(paymentMethod);
                    paymentContainer.PaypalAccount.Amount = totalCharge;
                }
            }
            else if (paymentMethod is AuthorizedAccountEntryType)
            {
                paymentContainer.AccountInfo = SetDALSALORAccountInfo(paymentMethod);
            }

            return paymentContainer;
        }

        /// <summary>
        /// Type letter matching the branch SetPaymentContainer takes. A profile payment with
        /// neither Card nor PayPal, or any other subtype, gets an empty string.
        /// </summary>
        static string SetPaymentType(PaymentResponse paymentMethod)
        {
            if (paymentMethod is ProfilePaymentInfoType paymentInfo)
            {
                if (paymentInfo?.Card != null)
                {
                    return "C";
                }
                else if (paymentInfo?.PayPal != null)
                {
                    return "P";
                }
            }
            else if (paymentMethod is AuthorizedAccountEntryType)
            {
                return "A";
            }
            return "";
        }

        /// <summary>
        /// Its only caller passes a ProfilePaymentInfoType with a card, so the cast succeeds. Adds
        /// the platform code for the given OS to the card fields, and marks the security code as
        /// validated for one-time payments.
        /// </summary>
        static CreditCardInfo SetCreditCardInfo(PaymentResponse paymentMethod, OSTypEnum osTypEnum)
        {
            var completePaymentInfo = paymentMethod as ProfilePaymentInfoType;
            var creditCardPaymentInfo = GetDCOCreditCardInformation(completePaymentInfo);
            creditCardPaymentInfo.PlatformType = GetMCCLSourceCode(osTypEnum);
            if (completePaymentInfo.IsOneTimePayment)
            {
                creditCardPaymentInfo.SecurityCodeValidated = true;
            }
            return creditCardPaymentInfo;
        }

        /// <summary>
        /// Reads the billing agreement and payer IDs from PayPal. Unlike the card path, the
        /// platform code comes from DeviceInformation.OSType, not from the caller's OS argument.
        /// </summary>
        static PaypalAccount SetPayPalAccountInfo(PaymentResponse paymentMethod)
        {
            var completePaymentInfo = paymentMethod as ProfilePaymentInfoType;

            PaypalAccount paypalAccount = new PaypalAccount
            {
                PayPalBillingAgreementId = completePaymentInfo.PayPal.BillingAgreementID,
                PayPalPayerId = completePaymentInfo.PayPal.PayerID,
                PlatformType = GetMCCLSourceCode(DeviceInformation.OSType)
            };
            return paypalAccount;
        }

        /// <summary>
        /// Copies number, name and country from an authorized account; any other payment type
        /// returns an AccountInfo with nothing set.
        /// </summary>
        static AccountInfo SetDALSALORAccountInfo(PaymentResponse paymentMethod)
        {
            AccountInfo accountInfo = new AccountInfo();

            if (paymentMethod is AuthorizedAccountEntryType authorizedAccountInfo)
            {
                accountInfo.AccountNumber = authorizedAccountInfo.AccountNumber;
                accountInfo.AccountName = authorizedAccountInfo.AccountName;
                accountInfo.AccountCountry = authorizedAccountInfo.CountryCode;
            }

            return accountInfo;
        }

        public static CreditCardInfo GetDCOCreditCardInformation(ProfilePaymentInfoType selectedPaymentOption)
        {
            CreditCardInfo creditCardInfo = new CreditCardInfo();
            creditCardInfo.BillingAddress = new AddressInformation();

            if (selectedPaymentOption == null) return creditCardInfo;

            if (selectedPaymentOption?.BillingAddress?.Address != null)
            {
                if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress?.Address?.AddressLine1))
                {
                    creditCardInfo.BillingAddress.AddressLine1 = selectedPaymentOption?.BillingAddress?.Address?.AddressLine1;
                }
                if (!string.IsNullOrEmpty(selectedPaymentOption?.BillingAddress?.Address?.AddressLine2))
                {
                    creditCardInfo.BillingAddress.AddressLine2 = selectedPaymentOption?.BillingAddress?.Address?.AddressLine2;
                }
                if (!string.IsNullOrEmpty(selectedPaymentOption.BillingAddress.Address.AddressLine3))
                {
                    creditCardInfo.BillingAddress.AddressLine3 = selectedPaymentOption?.BillingAddress?.Address?.AddressLine3;
                }
                creditCardInfo.BillingAddress.City = selectedPaymentOption?.BillingAddress?.Address?.City;
                creditCardInfo.BillingAddress.PostalCode = selectedPaymentOption?.BillingAddress?.Address?.PostalCode;
                creditCardInfo.BillingAddress.State = selectedPaymentOption?.BillingAddress?.Address?.StateProvince;
                creditCardInfo.BillingAddress.CountryCode = selectedPaymentOption?.BillingAddress?.Address?.Country;

            }
            if (!string.IsNullOrEmpty(selectedPaymentOption?.BillingAddress?.FirstName))
            {
                if (!string.IsNullOrEmpty(selectedPaymentOption?.BillingAddress?.LastName))
                {
                    creditCardInfo.BillingAddress.FirstName = selectedPaymentOption?.BillingAddress?.FirstName;
                    creditCardInfo.BillingAddress.LastName = selectedPaymentOption?.BillingAddress?.LastName;
                }
            }

            if (selectedPaymentOption != null && !selectedPaymentOption.IsOneTimePayment)
            {
                creditCardInfo.TokenizedAccountNumber = selectedPaymentOption?.Card?.CardNumber;
            }
            else
            {
                creditCardInfo.CardType = selectedPaymentOption?.Card?.CardType;
                creditCardInfo.ExpireMonth = selectedPaymentOption?.Card?.ExpiryMonth;
                creditCardInfo.ExpireYear = selectedPaymentOption?.Card?.ExpiryYear;
                creditCardInfo.VerificationCode = selectedPaymentOption?.Card?.CVV;
                creditCardInfo.TokenizedAccountNumber = creditCardInfo.DalsalorAccountNumber = selectedPaymentOption?.Card?.CardNumber;
            }

            return creditCardInfo;
        }

        /// <summary>
        /// Marks name and telephone as required and clears their messages. It then takes each
        /// contact field from trackRequestInfo.contactInfo when that value is non-empty, and
        /// otherwise from the form. Only a phone number taken from the form is reduced to digits;
        /// one from trackRequestInfo is used unchanged.
        /// </summary>
        public static ContactInfo SetupRequestorInformation(TrackingDetailsForm trackForm, TrackRequestInfo trackRequestInfo)
        {
            ContactInfo requestorInfo = new ContactInfo();
            requestorInfo.NameFieldData.IsRequired = true;
            requestorInfo.TelephoneFieldData.IsRequired = true;
            requestorInfo.NameFieldData.UserMessage = null;
            requestorInfo.TelephoneFieldData.UserMessage = null;

            requestorInfo.Name = !string.IsNullOrEmpty(trackRequestInfo?.contactInfo?.Name) ? trackRequestInfo?.contactInfo?.Name : trackForm?.RequesterName;
            requestorInfo.Telephone = !string.IsNullOrEmpty(trackRequestInfo?.contactInfo?.Telephone) ? trackRequestInfo?.contactInfo?.Telephone : GetRequesterPhoneNumber(trackForm);
            requestorInfo.PhoneExt = !string.IsNullOrEmpty(trackRequestInfo?.contactInfo?.PhoneExt) ? trackRequestInfo?.contactInfo?.PhoneExt : trackForm?.RequesterPhoneExt;
            requestorInfo.EmailAddress = !string.IsNullOrEmpty(trackRequestInfo?.contactInfo?.EmailAddress) ? trackRequestInfo?.contactInfo?.EmailAddress : trackForm?.RequesterEmail;

            return requestorInfo;
        }

        /// <summary>
        /// Keeps only digit characters, so "(555) 123-4567" becomes "5551234567". A null form or
        /// number returns null, and an empty number returns an empty string.
        /// </summary>
        public static string GetRequesterPhoneNumber(TrackingDetailsForm trackForm)
        {
            return trackForm?.RequesterPhoneNumber == null ? null : new string(trackForm.RequesterPhoneNumber.ToCharArray().Where(c => char.IsDigit(c)).ToArray());
        }

    }
}
