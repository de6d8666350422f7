/*
 * Supports a delivery-change flow that sends a tracked package to another address or leaves it
 * with a neighbor. Eligibility checks read the MyChoiceResponse on a TrackingDetailsForm.
 * SetupDeliveryOptionsList combines the feature checks with charge lookups to build display rows,
 * and each row's rate text comes from GetChargeFromInterceptChargeDetail. Other methods pack
 * values into string-keyed dictionaries handed between pages; most share
 * "TRACKING_REQUEST_INFO_KEY". Conversion methods map between AddressType, AddressBookEntryType,
 * AddressBookEntry and LocationInfo, and CreateDeliverToAlternateAddressRequest uses one of them
 * to build the submission request.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;
using InterceptChargeDetailType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.InterceptChargeDetailType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public static class AlternateAddressUtils
    {
        /// <summary>
        /// Returns true at the first option that passes IsAlternateAddressSurepostEligibile. For
        /// example, with three options where the second has InterceptType "URD" and
        /// IsSurePostUpgrade is true, it returns at i = 1.
        /// </summary>
        public static bool IsSurepostRequest(TrackingDetailsForm trackForm)
        {
            // A null form, response or list collapses the count to 0, so the loop never runs and
            // the method returns false without throwing.
            for (int i = 0; (trackForm?.MyChoiceResponse?.EligibilityOptionList?.Count ?? 0) > i; i++)
            {
                EligibilityOptionListType item = trackForm.MyChoiceResponse.EligibilityOptionList[i];
                if (IsAlternateAddressSurepostEligibile(trackForm, item))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// trackForm must be non-null because IsSurePostUpgrade is read directly, while a null
        /// option just yields false. string.Equals(string) is ordinal, so "urd" does not match. The
        /// logic is identical to IsEligibileForSurepostAlternateAddress.
        /// </summary>
        public static bool IsAlternateAddressSurepostEligibile(TrackingDetailsForm trackForm, EligibilityOptionListType eligibilityOptionsList) => trackForm.IsSurePostUpgrade && eligibilityOptionsList?.InterceptType != null && eligibilityOptionsList.InterceptType.Equals("URD");

        public static SurePostData SetupSurePostData(AddressBookEntryType newShipToAddress, string interceptOption) => new SurePostData
        {
            DCOOptionSelection = interceptOption,
            DeliveryAddress = newShipToAddress
        };

        /// <summary>
        /// Wraps the chosen address and intercept option in SurePostData and pairs it with the
        /// tracking request info. The receiving page must look up these exact key strings.
        /// </summary>
        public static Dictionary<string, object> SetupDataToReturnToSurepostPage(TrackRequestInfo trackRequestInfo, AddressBookEntryType newShipToAddress, string interceptOption)
        {
            SurePostData surepostData = SetupSurePostData(newShipToAddress, interceptOption);
            return new Dictionary<string, object>
            {
                { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
                { "SUREPOST_KEY", surepostData }
            };
        }

        /// <summary>
        /// Yields "UAA" only for a non-null form whose IsSurePostPending is true; a null form or
        /// any non-pending form gets "AA".
        /// </summary>
        public static string GetAnotherAddressInterceptOption(TrackingDetailsForm trackForm) => (trackForm == null || !trackForm.IsSurePostPending) ? "AA" : "UAA";

        /// <summary>
        /// The address stored under "PARAM_ADDRESS" is built by GetDeliveryAddressRequestObject, so
        /// it carries the requester name and phone and has AddressLine3 cleared.
        /// </summary>
        public static Dictionary<string, object> CreateDataForReviewPaymentPage(AddressType selectedAddress, string requesterName, string requesterPhoneNumber, string requesterPhoneExt, ContactInfoType RequesterInfo, TrackRequestInfo trackRequestInfo, string fraudInfo)
        {
            return new Dictionary<string, object>
            {
                { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
                { "PARAM_ADDRESS", GetDeliveryAddressRequestObject(selectedAddress, requesterName, requesterPhoneNumber, requesterPhoneExt) },
                { "REQUESTER_DATA_KEY", RequesterInfo },
                { "FRAUDINFO_JSONSTRING", fraudInfo }
            };
        }

        public static AddressBookEntryType GetDeliveryAddressRequestObject(AddressType selectedAddress, string name, string phoneNumber, string phoneExt)
        {
            AddressBookEntryType addressBookEntryType = new AddressBookEntryType();

            // The address is taken from selectedAddress.DeepCopy() rather than the passed
            // reference, and AddressLine3 is then nulled on that result.
            addressBookEntryType.AddressInformation = (selectedAddress != null) ? selectedAddress.DeepCopy() : null;
            addressBookEntryType.ContactName = name;
            // A PhoneType is always created, even when both number and extension are null.
            addressBookEntryType.Phone = new PhoneType() { Number = phoneNumber, Extension = phoneExt };
            if (addressBookEntryType.AddressInformation != null)
                addressBookEntryType.AddressInformation.AddressLine3 = null;

            return addressBookEntryType;
        }

        /// <summary>
        /// trackForm must be non-null, since MyChoiceResponse is read without a null check on the
        /// form itself.
        /// </summary>
        public static ContactInfoType SetupRequesterInfoForAlternateAddressInputPage(TrackingDetailsForm trackForm)
        {
            ContactInfoType requesterInfo = new ContactInfoType(ContactInfoType.Flow.ALTERNATE_ADDRESS_REQUESTER_ADDRESS, null);
            requesterInfo.RequesterNameFieldData.IsRequired = true;
            requesterInfo.Phone.NumberFieldData.IsRequired = true;

            if (trackForm.MyChoiceResponse?.EnrollmentOptions?.ContactInfo != null)
            {
                requesterInfo.RequesterName = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Name;
                // Dashes are removed, so "555-123-4567" becomes "5551234567". A missing Phone or
                // Number leaves the field null.
                requesterInfo.Phone.Number = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Number?.Replace("-", "");
                requesterInfo.Phone.Extension = trackForm.MyChoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Extension;
            }

            // Whatever the enrollment data, the resulting field rules are the same: name and
            // number required, extension optional, and every user message cleared.
            requesterInfo.RequesterNameFieldData.IsRequired = true;
            requesterInfo.RequesterNameFieldData.UserMessage = null;

            requesterInfo.Phone.NumberFieldData.IsRequired = true;
            requesterInfo.Phone.NumberFieldData.UserMessage = null;

            requesterInfo.Phone.ExtensionFieldData.IsRequired = false;
            requesterInfo.Phone.ExtensionFieldData.UserMessage = null;

            return requesterInfo;
        }

        /// <summary>
        /// A null enrollmentAddress throws. Only an exact, case-sensitive "US" gives 10; a null
        /// CountryCode, "us" or "CA" all give 15.
        /// </summary>
        public static int GetMaxPhoneNumberLength(AddressType enrollmentAddress)
        {
            if (!(enrollmentAddress.CountryCode?.Equals("US") ?? false))
            {
                return 15; // International phone numbers may be longer than US ones
            }

            return 10;
        }

        /// <summary>
        /// Gives the same answer as IsSurepostRequest but uses List.Find. The result is false when
        /// the list is missing or no element matches.
        /// </summary>
        public static bool IsAlternateAddressSurepostUpgradeEligible(TrackingDetailsForm trackForm)
        {
            EligibilityOptionListType eligibilityOptionsList = null;

            if (trackForm?.MyChoiceResponse?.EligibilityOptionList != null)
            {
                // Null elements are safe here because the predicate returns false for a null
                // option.
                eligibilityOptionsList = trackForm.MyChoiceResponse.EligibilityOptionList.Find(x => IsEligibileForSurepostAlternateAddress(trackForm, x));
            }

            if (eligibilityOptionsList is null)
                return false;

            return true;
        }

        public static bool IsEligibileForSurepostAlternateAddress(TrackingDetailsForm trackForm, EligibilityOptionListType eligibilityOptionsList) => trackForm.IsSurePostUpgrade && eligibilityOptionsList?.InterceptType != null && eligibilityOptionsList.InterceptType.Equals("URD");

        /// <summary>
        /// Prefers Name, then ContactName, and returns string.Empty when both are null or empty. A
        /// null userSelectedAddress throws.
        /// </summary>
        public static string GetNameFromAdressBook(AddressBookType userSelectedAddress)
        {
            if (!string.IsNullOrEmpty(userSelectedAddress.Name))
            {
                return userSelectedAddress.Name;
            }
            if (!string.IsNullOrEmpty(userSelectedAddress.ContactName))
            {
                return userSelectedAddress.ContactName;
            }
            return string.Empty;
        }

        public static bool IsAnotherAddressFeatureEligible(TrackingDetailsForm trackform)
        {
            if (trackform?.MyChoiceResponse?.MyChoiceEligibility is null)
                return false;

            // Eligible when the "RD" feature is granted either directly or through the
            // authenticated check.
            return trackform.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("RD") ||
                trackform.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new string[] { "RD" });
        }

        public static bool IsLeaveWithNeighborFeatureEligible(TrackingDetailsForm trackForm)
        {
            if (trackForm?.MyChoiceResponse?.MyChoiceEligibility is null)
                return false;

            // Same pattern as the another-address check, but for the "LWN" feature code.
            return trackForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("LWN") ||
                trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new string[] { "LWN" });
        }

        /// <summary>
        /// The row always gets code "AA". A null chargeInfo, or no matching charge, leaves Rate
        /// unset.
        /// </summary>
        public static EligibilityListRate CreateEligibilityRateItemForAlternateAddress(ChargesInfoType chargeInfo)
        {
            // chargeInfo contains charges for multiple options.
            // We need to manually build out this rate item instead of build it base on the user locale data 
            EligibilityListRate rateItem = new EligibilityListRate();

            rateItem.EligibilityOption = AppStringResources.deliver_to_another_address_desc;
            rateItem.EligibilityCode = "AA";

            if (chargeInfo != null)
            {
                // A "UAA" charge wins when present; the "AA" charge is used only as a fallback.
                var chargeDetail = chargeInfo.getChargeDetail("UAA");
                if (chargeDetail == null)
                {
                    chargeDetail = chargeInfo.getChargeDetail("AA");
                }

                if (chargeDetail != null)
                {
                    rateItem.Rate = GetChargeFromInterceptChargeDetail(chargeDetail, chargeInfo.ChargeCurrency);
                }
            }

            return rateItem;
        }

        /// <summary>
        /// The row code and the charge lookup both use "LW", while eligibility is checked elsewhere
        /// with "LWN".
        /// </summary>
        public static EligibilityListRate CreateEligibilityRateItemForLeaveWithNeighbor(ChargesInfoType chargeInfo)
        {
            // chargeInfo contains charges for multiple options.
            // We need to manually build out this rate item instead of build it base on the user locale data 
            EligibilityListRate rateItem = new EligibilityListRate();

            rateItem.EligibilityOption = AppStringResources.leave_with_neighbor;
            rateItem.EligibilityCode = "LW";

            if (chargeInfo != null)
            {
                var chargeDetail = chargeInfo.getChargeDetail("LW");
                if (chargeDetail != null)
                {
                    rateItem.Rate = GetChargeFromInterceptChargeDetail(chargeDetail, chargeInfo.ChargeCurrency);
                }
            }

            return rateItem;
        }

        /// <summary>
        /// chargeDetail must be non-null. The checks run in priority order: a shipper-paid
        /// indicator wins even over a zero charge, then a zero charge gives the free text, then a
        /// real amount is formatted. For example, AccessorialCharge "12.50" with currencyCode "USD"
        /// gives "(" plus the formatted amount plus " USD)".
        /// </summary>
        public static string GetChargeFromInterceptChargeDetail(InterceptChargeDetailType chargeDetail, string currencyCode)
        {
            if (chargeDetail.ChargesPaidByShipperIndicator != null)
            {
                return GetChargesPaidByShipperString();
            }

            if (IsChargeDetailsAccessorialChargeZero(chargeDetail))
            {
                return GetFreeChargesString();
            }

            // A null charge, or one that formats to blank, gives null, so the row shows no rate.
            if (chargeDetail.AccessorialCharge is null)
                return null;

            var formattedChargeString = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.FormatAmount(chargeDetail.AccessorialCharge);

            if (!string.IsNullOrWhiteSpace(formattedChargeString))
                return $"({formattedChargeString} {currencyCode})";

            return null;
        }

        public static string GetChargesPaidByShipperString()
        {
            return $"({AppStringResources.paid_cap})";
        }

        public static string GetFreeChargesString()
        {
            return $"({AppStringResources.free})";
        }

        /// <summary>
        /// Zero is recognised only by the exact strings "0.00", "0" and "0.0". Values such as
        /// "0.000" or " 0" fall through to normal formatting.
        /// </summary>
        public static bool IsChargeDetailsAccessorialChargeZero(InterceptChargeDetailType chargeDetail)
        {
            if (chargeDetail?.AccessorialCharge is null)
                return false;

            if (new List<string>() { "0.00", "0", "0.0" }.Contains(chargeDetail.AccessorialCharge))
                return true;

            return false;
        }


        /// <summary>
        /// trackForm must be non-null. The list is empty when there is no eligibility data.
        /// Otherwise the another-address row comes before the neighbor row, each added only when
        /// its feature check passes.
        /// </summary>
        public static List<EligibilityListRate> SetupDeliveryOptionsList(TrackingDetailsForm trackForm)
        {
            // chargesInfo may be null; the row builders then return rows without a rate.
            ChargesInfoType chargesInfo = trackForm.MyChoiceResponse?.ChargesInfo;
            List<EligibilityListRate> deliveryOptionsList = new List<EligibilityListRate>();

            if (trackForm.MyChoiceResponse?.MyChoiceEligibility != null)
            {
                // Check for "deliver to another address" feature data in JSON       
                var isAnotherAddressFeatureEligible = IsAnotherAddressFeatureEligible(trackForm);
                if (isAnotherAddressFeatureEligible)
                {
                    deliveryOptionsList.Add(CreateEligibilityRateItemForAlternateAddress(chargesInfo));
                }

                // Check for "leave with a neighbor" feature data in JSON       
                var isLeaveWithNeighborEligible = IsLeaveWithNeighborFeatureEligible(trackForm);
                if (isLeaveWithNeighborEligible)
                {
                    deliveryOptionsList.Add(CreateEligibilityRateItemForLeaveWithNeighbor(chargesInfo));
                }
            }

            return deliveryOptionsList;
        }

        /// <summary>
        /// Two of the keys are lower-case names rather than constant-style keys, so callers must
        /// match each spelling exactly.
        /// </summary>
        public static Dictionary<string, object> GetAuthenticationData(string deliveryChangeCode, TrackRequestInfo trackRequestInfo, AuthFlowEnum authFlow)
        {
            return new Dictionary<string, object> {
                { "deliveryChange",            deliveryChangeCode   },
                { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
                { "authFlow",                  authFlow }
            };
        }

        /// <summary>
        /// Returns null for a null address.
        /// </summary>
        public static LocationInfo ConvertAddressTypeToLocationInfo(AddressType originalAddress)
        {
            if (originalAddress == null)
            {
                return null;
            }

            LocationInfo destination = new LocationInfo();

            if (originalAddress.AddressLine1 != null)
            {
                List<string> addressLines = new List<string>() {
                   originalAddress.AddressLine1,
                   originalAddress.AddressLine2,
                   originalAddress.AddressLine3
                };

                destination.AddressLine = addressLines;
            }

            destination.City = originalAddress.City;
            // A non-empty code is preferred over the free-text name, both for the state or
            // province and for the country.
            destination.StateOrProvince = string.IsNullOrEmpty(originalAddress.StateProvinceCode) ? originalAddress.StateProvince : originalAddress.StateProvinceCode;
            destination.CountryCode = string.IsNullOrEmpty(originalAddress.CountryCode) ? originalAddress.Country : originalAddress.CountryCode;
            destination.PostalCode = originalAddress.PostalCode;

            return destination;
        }

        /// <summary>
        /// A null contactInfo still produces a ContactInfo object, with every field null.
        /// RequestType is fixed at "AA" even when the charge came from "UAA", and
        /// DisplayPhoneNumber is always false.
        /// </summary>
        public static MyChoiceDeliverToAnotherAddressRequest CreateDeliverToAlternateAddressRequest(string trackingNumber, ContactInfoType contactInfo, List<ChargeInfo> chargeInfo, PaymentContainer paymentContainer, AddressBookEntryType deliveryAddress, string fraudInfoString)
        {
            return new MyChoiceDeliverToAnotherAddressRequest
            {
                TrackingNumber = trackingNumber,
                RequesterContactInfo = new ContactInfo()
                {
                    Name = contactInfo?.RequesterName,
                    Telephone = contactInfo?.Phone?.Number,
                    PhoneExt = contactInfo?.Phone?.Extension,
                    EmailAddress = contactInfo?.EMailAddress,
                    DisplayPhoneNumber = false
                },
                NewDeliveryAddress = DeepCopy_AddressBookEntryType_To_AddressBookEntry(deliveryAddress),
                Iobb = fraudInfoString,
                RequestType = "AA",
                PaymentContainer = paymentContainer,
                ChargeInfo = chargeInfo
            };
        }

        /// <summary>
        /// endPoint is a format pattern whose {0}, {1} and {2} receive address, trackingNumber and
        /// locale, in that order. domain is prepended with no separator, so any slash must already
        /// be in one of the two strings.
        /// </summary>
        public static string CreateDeliverToAlternateAddressEndPointUrl(string domain, string endPoint, string address, string trackingNumber, Locale locale)
        {
            return domain + string.Format(endPoint, address, trackingNumber, locale);
        }

        /// <summary>
        /// Empty strings become null. A null input yields an entry with null fields plus an
        /// AddressInformation whose fields are all null.
        /// </summary>
        public static AddressBookEntry DeepCopy_AddressBookEntryType_To_AddressBookEntry(AddressBookEntryType addressBookEntryType)
        {
            // NameOrCompanyName prefers CompanyName and falls back to ContactName. State reads
            // StateProvince, not StateProvinceCode, unlike ConvertAddressTypeToLocationInfo.
            AddressBookEntry destination = new AddressBookEntry() {
                AddressType = addressBookEntryType?.AddressInformation,
                NameOrCompanyName = !string.IsNullOrEmpty(addressBookEntryType?.CompanyName) ? addressBookEntryType?.CompanyName : addressBookEntryType?.ContactName,
                ContactName = addressBookEntryType?.ContactName,
                EmailAddress = addressBookEntryType?.EMailAddress,
                PhoneNumber = addressBookEntryType?.Phone?.Number,
                PhoneExt = addressBookEntryType?.Phone?.Extension,
                AddressInfo = new AddressInformation() { 
                    AddressLine1 = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.AddressLine1) ? addressBookEntryType?.AddressInformation?.AddressLine1 : null,
                    AddressLine2 = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.AddressLine2) ? addressBookEntryType?.AddressInformation?.AddressLine2 : null,
                    AddressLine3 = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.AddressLine3) ? addressBookEntryType?.AddressInformation?.AddressLine3 : null,
                    City = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.City) ? addressBookEntryType?.AddressInformation?.City : null,
                    State = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.StateProvince) ? addressBookEntryType?.AddressInformation?.StateProvince : null,
                    CountryCode = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.CountryCode) ? addressBookEntryType?.AddressInformation?.CountryCode : (!string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.Country) ? addressBookEntryType?.AddressInformation?.Country : null),
                    PostalCode = !string.IsNullOrEmpty(addressBookEntryType?.AddressInformation?.PostalCode) ? addressBookEntryType?.AddressInformation?.PostalCode : null,
                }
            };

            return destination;
        }

        /// <summary>
        /// The alternate-address success flag is always true here, and isPaymentRequired is passed
        /// through unchanged.
        /// </summary>
        public static Dictionary<string, object> SetupTrackingDataAfterDCAADSubmission(string DC_Option, TrackRequestInfo trackRequestInfo, bool isPaymentRequired)
        {
            return new Dictionary<string, object> {
                { "TRACKING_REQUEST_INFO_KEY",                  trackRequestInfo},
                { "DC_TEXT_CHANGE_KEY",                         DC_Option},
                { "DC_SUBMIT_SUCCESSFUL_ALTERNATE_ADDRESS_KEY", true},
                { "DC_SUBMIT_SUCCESSFUL_PAYMENT_REQUIRED_KEY",  isPaymentRequired}
            };
        }
    }
}
