/*
 * Builds the request objects for delivery-change actions on a tracked package: address changes,
 * pickups, retail delivery, rescheduling, return to sender, delivery windows, alerts and delivery
 * instructions. Each public Create method copies the tracking number and the current locale from
 * LocalStore.AppValues, then fills fields from its arguments and, where given, from a
 * TrackingDetailsForm. Most of them choose a RequestType and an InquiryCode from flags: "C" when
 * the form is in the DCR flow, otherwise "M". The paid actions share a payment step through the
 * private Set helpers, and they return null instead of a request when payment is required but none
 * was supplied.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DeliveryInstructionsType = DALSALOR.TelleTra.PCL.Services.Models.DCO.DeliveryInstructionsType;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO.Service.Helper
{
    /// <summary>
    /// Holds no per-request state, so one instance can build any number of requests; apart from the
    /// locale and LocalStore.AppValues.Blackbox, every value comes from the arguments.
    /// </summary>
    public class DeliveryChangeRequestFactory
    {
        private readonly ITrackingDetailsService _trackingDetailsService;

        public DeliveryChangeRequestFactory()
        {
            _trackingDetailsService = ServiceContainer.Resolve<ITrackingDetailsService>(false);
        }

        /// <summary>
        /// Builds an alternate-address request, or returns null when requirePaymentOption is true
        /// and paymentMethod is null. A null trackForm leaves TrackingNumber null and, in the
        /// non-upgrade branch, sets InquiryCode to "M".
        /// </summary>
        public AlternateAddressRequest CreateAlternateAddressRequest(ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption, AddressBookEntryType newDeliveryAddress, bool isSurePostUpgradeRequest, TrackingDetailsForm trackForm, string fraudInfoJsonString)
        {
            var request = new AlternateAddressRequest();
            // SelectedLocale is dereferenced without a null check here, as in most methods of this
            // class; only CreateSubmitDeliveryAlertsRequest tolerates a null locale.
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            request.RequesterContactInfo = contactInfo;

            request.NewDeliveryAddress = newDeliveryAddress;
            request.Iobb = fraudInfoJsonString;

            if (newDeliveryAddress?.Phone != null)
            {
                request.NewDeliveryAddress.Phone = newDeliveryAddress.Phone;
            }

            // An upgrade request is sent as "UAA" with no InquiryCode. Otherwise it is "AA", with
            // InquiryCode "C" only when trackForm is non-null and IsDCRFlow is true.
            if (isSurePostUpgradeRequest)
            {
                request.RequestType = "UAA";
            }
            else
            {
                request.RequestType = "AA";
                request.InquiryCode = trackForm?.IsDCRFlow == true ? "C" : "M";
            }

            // The payment fields are filled only when payment is required, so a free request
            // carries no PaymentType and no payment details at all.
            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    // Callers must treat null as "no request can be built" rather than send it,
                    // because a required payment is missing.
                    return null;
                }

                request.PaymentType = SetPaymentType(paymentMethod);

                // A profile payment with a Card goes to PaymentMethod, and any other profile
                // payment is read as PayPal. An authorized account goes to AccountInformation, and
                // any other PaymentResponse subtype gets only a PaymentType of "".
                if (paymentMethod is ProfilePaymentInfoType)
                {
                    if (((ProfilePaymentInfoType)paymentMethod).Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }
            }
            return request;
        }

        /// <summary>
        /// Takes RequestType from the DCO option in the form's MyChoice response, so a cancel
        /// reuses whatever DCO type is currently active. Any missing link in that chain leaves
        /// RequestType null.
        /// </summary>
        public DCOCancelRequest CreateDCOCancelRequest(TrackingDetailsForm trackForm, ContactInfoType contactInfo)
        {
            return new DCOCancelRequest
            {
                TrackingNumber = trackForm?.TrackPackage?.TrackingNumber,
                RequestType = trackForm?.MyChoiceResponse?.DcoOptionInfo?.DcoType,
                Locale = LocalStore.AppValues.SelectedLocale.ToString(),
                RequesterContactInformation = contactInfo
            };
        }

        /// <summary>
        /// Builds a delivery-window request keyed by a plain tracking number rather than a form,
        /// and returns null when payment is required but missing.
        /// </summary>
        public CDWRequest CreateCDWRequest(string trackingNumber, DeliveryTimesType deliveryTimes, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            var request = new CDWRequest();
            request.TrackingNumber = trackingNumber;
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.DeliveryTimes = deliveryTimes;

            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    return null;
                }
                request.PaymentType = SetPaymentType(paymentMethod);
                if (paymentMethod is ProfilePaymentInfoType)
                {
                    if (((ProfilePaymentInfoType)paymentMethod).Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }

                // Whatever the payment type, PaymentMethod is made non-null here so IobBox can be
                // set. For a PayPal or account payment this creates an empty
                // CreditCardInformationType that carries only IobBox.
                if (request.PaymentMethod == null)
                {
                    request.PaymentMethod = new CreditCardInformationType();
                }
                // The Blackbox value from LocalStore.AppValues is attached only on the payment
                // branch, so a request without payment has no IobBox.
                request.PaymentMethod.IobBox = LocalStore.AppValues.Blackbox;
            }
            return request;
        }

        public CancelDeliveryWindowRequest CreateCancelDeliveryWindowRequest(string trackingNumber)
        {
            return new CancelDeliveryWindowRequest
            {
                TrackingNumber = trackingNumber,
                Locale = LocalStore.AppValues.SelectedLocale.ToString()
            };
        }

        /// <summary>
        /// This is the only factory that uses ?. on SelectedLocale: a null locale gives a null
        /// Locale here instead of throwing.
        /// </summary>
        public SubmitDeliveryAlertsRequest CreateSubmitDeliveryAlertsRequest(string trackingNumber, List<DeliveryAlertsType> deliveryAlerts)
        {
            return new SubmitDeliveryAlertsRequest
            {
                TrackingNumber = trackingNumber,
                Locale = LocalStore.AppValues.SelectedLocale?.ToString(),
                DeliveryAlerts = deliveryAlerts
            };
        }

        /// <summary>
        /// Needs no payment and no request type; the neighbor address and the fraudInfoJsonString
        /// argument are passed through unchanged.
        /// </summary>
        public LeaveWithNeighborRequest CreateLeaveWithNeighborRequest(string trackingNumber, AddressBookEntryType neighborAddress, string fraudInfoJsonString)
        {
            return new LeaveWithNeighborRequest
            {
                Locale = LocalStore.AppValues.SelectedLocale.ToString(),
                TrackingNumber = trackingNumber,
                NeighborAddress = neighborAddress,
                Iobb = fraudInfoJsonString
            };
        }

        /// <summary>
        /// Builds a will-call pickup request. The selectedAddress argument is accepted but not read
        /// in this method.
        /// </summary>
        public DCOWillCallRequest CreateDCOWillCallRequest(TrackingDetailsForm trackForm,
            ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption,
            LocationListTypeResponse selectedAddress, bool isSurePostUpgradeRequest, string fraudInfoJsonString)
        {
            var request = new DCOWillCallRequest();
            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.RequesterContactInfo = contactInfo;
            request.Iobb = fraudInfoJsonString;

            // An upgrade request is always "UWC". Otherwise the store-care eligibility check below
            // decides between "SC" and "WC", unless the form is SurePost-pending.
            if (isSurePostUpgradeRequest)
            {
                request.RequestType = "UWC";
            }
            else
            {
                var isStoreCare = false;

                // In the DCR flow, DCRDataResponse and its DCREligibility are dereferenced
                // directly, so both must be non-null whenever IsDCRFlow is true.
                if (trackForm != null && trackForm.IsDCRFlow)
                {
                    if (trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("SC") ||
                        trackForm.DCRDataResponse.DCREligibility.GetFeatureEligibility("SDWC"))
                    {
                        isStoreCare = true;
                    }
                    request.InquiryCode = "C";
                }
                else
                {
                    // Outside the DCR flow a missing MyChoice eligibility just leaves isStoreCare
                    // false, so the request falls back to "WC" or "UWC".
                    if (trackForm?.MyChoiceResponse?.MyChoiceEligibility != null)
                    {
                        if (trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("SC") ||
                            trackForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibility("SDWC"))
                        {
                            isStoreCare = true;
                        }
                    }
                    request.InquiryCode = "M";
                }

                // Precedence is: SurePost pending gives "UWC", then store care gives "SC", else
                // "WC". For example, IsSurePostPending false and eligibility for "SDWC" gives
                // "SC".
                request.RequestType = trackForm?.IsSurePostPending == true ? "UWC" : isStoreCare ? "SC" : "WC";
            }

            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    return null;
                }
                request.PaymentType = SetPaymentType(paymentMethod);

                if (paymentMethod is ProfilePaymentInfoType)
                {
                    // The ?. here never matters, since the is-check above already ensures
                    // paymentMethod is a non-null ProfilePaymentInfoType.
                    if (((ProfilePaymentInfoType)paymentMethod)?.Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }
            }
            return request;
        }

        /// <summary>
        /// Builds a retail-location delivery request. The location is sent by the most specific
        /// identifier available rather than with every field filled.
        /// </summary>
        public DeliverToDALSALORRetailLocationRequest CreateDeliverToDALSALORRetailRequest(TrackingDetailsForm trackForm, ContactInfoType contactInfo, LocationListTypeResponse selectedAddress, PaymentResponse paymentMethod, bool requirePaymentOption, bool isSurePostUpgradeRequest, string fraudInfoJsonString)
        {
            var request = new DeliverToDALSALORRetailLocationRequest();
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            request.RequesterContactInformation = contactInfo;

            // Copies selectedAddress into a new LocationListTypeRequest, always with LocationID
            // and Name. PublicLocationId is added only without a LocationID, and the full Address
            // only when both IDs are null. For example, LocationID "X", PublicLocationId "Y" sends
            // only "X" and the name.
            var address = new LocationListTypeRequest();
            address.LocationID = selectedAddress?.LocationID;
            address.Name = selectedAddress?.Name;
            if (address.LocationID == null)
            {
                address.PublicLocationId = selectedAddress?.PublicLocationId;
            }
            // If selectedAddress itself is null, both IDs are null and Address is set to null as
            // well, so the location carries no data.
            if (address.LocationID == null && address.PublicLocationId == null)
            {
                address.Address = selectedAddress?.Address;
            }
            request.LocationList = address;
            request.Iobb = fraudInfoJsonString;

            // As with the alternate-address request: "UUR" for an upgrade with no InquiryCode,
            // otherwise "UR" with "C" or "M".
            if (isSurePostUpgradeRequest)
            {
                request.RequestType = "UUR";
            }
            else
            {
                request.RequestType = "UR";
                request.InquiryCode = trackForm != null && trackForm.IsDCRFlow ? "C" : "M";
            }

            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    return null;
                }
                request.PaymentType = SetPaymentType(paymentMethod);

                if (paymentMethod is ProfilePaymentInfoType)
                {
                    if (((ProfilePaymentInfoType)paymentMethod).Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }
            }
            return request;
        }

        /// <summary>
        /// Needs no payment. The Iobb value comes from LocalStore.AppValues.Blackbox rather than
        /// from an argument, unlike the address-change factories.
        /// </summary>
        public ReturnToSenderRequest CreateReturnToSenderRequest(TrackingDetailsForm trackForm,
            ContactInfoType contactInfo, string returnReasonCode)
        {
            var request = new ReturnToSenderRequest();
            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            if (trackForm != null && trackForm.IsDCRFlow)
            {
                request.InquiryCode = "C";
            }
            else
            {
                request.InquiryCode = "M";
            }
            request.Iobb = LocalStore.AppValues.Blackbox;
            request.RequesterContactInfo = contactInfo;
            request.ReturnReason = returnReasonCode;
            return request;
        }

        /// <summary>
        /// Builds a delivery-instructions request that carries only an optional leave-at code.
        /// </summary>
        public SubmitDeliveryInstructionsRequest CreateSubmitDeliveryInstructionsRequest(string trackingNumber, string currentLeaveAtCode)
        {
            var request = new SubmitDeliveryInstructionsRequest();
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.TrackingNumber = trackingNumber;
            request.DeliveryInstructions = new DeliveryInstructionsType();

            //If a user selects leave at.. previous but nothing is selected on driver instruction leave would be saved as Others(NA) so setting this to null so that
            //the web service will default it to NA
            if (!string.IsNullOrEmpty(currentLeaveAtCode))
            {
                request.DeliveryInstructions.LeaveAtCode = currentLeaveAtCode;
            }
            return request;
        }

        /// <summary>
        /// With save true, the request carries the given security code and a SecurityCodeDecoder of
        /// "SECRET". With save false, it clears both strings and sets CancelingSecurityCode so the
        /// stored code is removed.
        /// </summary>
        public SubmitDeliveryInstructionsRequest CreateSubmitDeliveryInsturctionsRequestSaveSecurityCode(string trackingNumber, string securityCode, bool save)
        {
            var request = new SubmitDeliveryInstructionsRequest();
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.TrackingNumber = trackingNumber;
            request.DeliveryInstructions = new DeliveryInstructionsType();
            if (save)
            {
                request.DeliveryInstructions.SecurityCodeDecoder = "SECRET";
                request.DeliveryInstructions.SecurityCode = securityCode;
            }
            else
            {
                // The cancel branch ignores the securityCode argument entirely.
                request.DeliveryInstructions.SecurityCode = string.Empty;
                request.DeliveryInstructions.CancelingSecurityCode = true;
                request.DeliveryInstructions.SecurityCodeDecoder = string.Empty;
            }
            return request;
        }

        /// <summary>
        /// Builds a driver-release instruction and decides both which field carries the release
        /// flag and which leave-at code is sent.
        /// </summary>
        public SubmitDeliveryInstructionsRequest CreateSubmitDeliveryInstructionsRequestAuthorizeShipmentRelease(TrackingDetailsForm trackForm, string leaveAtCodeFromDriverInstrPage, bool shipmentReleaseBoxChecked, bool removeLeaveAt)
        {
            var request = new SubmitDeliveryInstructionsRequest();
            // EDN is treated as enabled when MyChoice eligibility exists and allows either the
            // CREATE or the MODIFY action. A null form or a null eligibility makes it false.
            var userOverEnabled = trackForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                (trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "CREATE") ||
                 trackForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "MODIFY"));
            // Release is "1" when a leave-at code was chosen on the driver-instruction page or the
            // release box is checked, and "0" only when neither applies. For example, an empty
            // code and an unchecked box give "0".
            var driverReleaseValue = !String.IsNullOrEmpty(leaveAtCodeFromDriverInstrPage) ? "1" : shipmentReleaseBoxChecked ? "1" : "0";
            request.DeliveryInstructions = new DeliveryInstructionsType();
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            // Only one of ProcessEDN and DriverReleaseIndicator is set, depending on EDN
            // eligibility; the other stays unset.
            if (userOverEnabled)
            {
                request.DeliveryInstructions.ProcessEDN = driverReleaseValue;
            }
            else
            {
                request.DeliveryInstructions.DriverReleaseIndicator = driverReleaseValue;
            }
            //If a user selects leave at.. previous but nothing is selected on driver instruction leave would be saved as Others(NA) so setting this to null so that 
            //the web service will default it to NA
            if (!String.IsNullOrEmpty(trackForm?.MyChoiceResponse?.DeliveryInstructions?.LeaveAtCode))
            {
                request.DeliveryInstructions.LeaveAtCode = trackForm.MyChoiceResponse.DeliveryInstructions.LeaveAtCode;
            }
            // This order matters: the page's code overrides the form's stored code, and
            // removeLeaveAt, applied last, overrides both. Reordering these steps would change
            // which code is sent.
            if (!string.IsNullOrEmpty(leaveAtCodeFromDriverInstrPage))
            {
                request.DeliveryInstructions.LeaveAtCode = leaveAtCodeFromDriverInstrPage;
            }
            if (removeLeaveAt)
            {
                request.DeliveryInstructions.LeaveAtCode = null;
            }
            return request;
        }

        /// <summary>
        /// Builds a redelivery request to the consignee's own ship-to address, with the consignee
        /// name set from trackForm.ShipperName.
        /// </summary>
        public ReDeliverToMyAddressRequest CreateRedeliverToMyAddressRequest(TrackingDetailsForm trackForm, ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            var request = new ReDeliverToMyAddressRequest();
            var consigneeAddress = new AddressBookEntryType();
            var shipToAddress = new AddressType();

            request.TrackingNumber = trackForm?.TrackPackage?.TrackingNumber;
            request.Locale = LocalStore.AppValues.SelectedLocale.ToString();
            // The address is taken from the form's ShipToAddressType and passed through DeepCopy;
            // a null address stays null.
            shipToAddress = trackForm?.ShipToAddressType;
            consigneeAddress.AddressInformation = shipToAddress != null ? shipToAddress.DeepCopy() : null;
            request.ConsigneeAddress = consigneeAddress;
            // ConsigneeAddress was assigned just above, so this sets the name on the object that
            // will be sent.
            request.ConsigneeAddress.Name = trackForm?.ShipperName;
            request.Iobb = LocalStore.AppValues.Blackbox;
            if(trackForm != null && trackForm.IsDCRFlow)
            {
                request.InquiryCode = "C";
            }
            else
            {
                request.InquiryCode = "M";
            }
            request.RequesterContactInfo = contactInfo;
            

            // Unlike CreateCDWRequest, no IobBox is added to the payment data here; Iobb above
            // carries the Blackbox value instead.
            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    return null;
                }
                request.PaymentType = SetPaymentType(paymentMethod);

                if (paymentMethod is ProfilePaymentInfoType)
                {
                    if (((ProfilePaymentInfoType)paymentMethod).Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }

            }

            return request;
        }

        /// <summary>
        /// Builds a reschedule request for the given date string, and returns null when payment is
        /// required but missing.
        /// </summary>
        public RescheduleDeliveryRequest CreateRescheduleDeliveryRequest(TrackingDetailsForm trackForm, ContactInfoType contactInfo, PaymentResponse paymentMethod, string newDeliveryDate, bool requirePaymentOption, bool isSurePostUpgradeRequest, string fraudInfoJsonString)
        {
            var request = new RescheduleDeliveryRequest
            {
                TrackingNumber = trackForm?.TrackPackage?.TrackingNumber,
                Locale = LocalStore.AppValues.SelectedLocale.ToString(),
                RequesterContactInfo = contactInfo,
                DeliveryDate = newDeliveryDate,
                Iobb = fraudInfoJsonString
            };

            if (isSurePostUpgradeRequest)
            {
                request.RequestType = "UFD";
            }
            else
            {
                // Even without an upgrade request, a form already marked IsSurePostUpgrade turns
                // "FD" into "UFD". In that case InquiryCode is still set, unlike on the upgrade
                // branch.
                request.RequestType = trackForm != null && trackForm.IsSurePostUpgrade ? "UFD" : "FD";
                request.InquiryCode = trackForm != null && trackForm.IsDCRFlow ? "C" : "M";
            }

            if (requirePaymentOption)
            {
                if (paymentMethod == null)
                {
                    return null;
                }

                request.PaymentType = SetPaymentType(paymentMethod);

                if (paymentMethod is ProfilePaymentInfoType)
                {
                    if (((ProfilePaymentInfoType)paymentMethod).Card != null)
                    {
                        request.PaymentMethod = SetCreditCardInfo(paymentMethod);
                    }
                    else
                    {
                        request.PaypalAccountInformation = SetPayPalAccountInfo(paymentMethod);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    request.AccountInformation = SetDALSALORAccountInfo(paymentMethod);
                }
            }
            return request;
        }

        /// <summary>
        /// Maps the payment to a one-letter code: a profile payment with a Card gives "C", one with
        /// only PayPal gives "P", and an authorized account gives "A". Any other case, including a
        /// profile payment with neither, gives "".
        /// </summary>
        private string SetPaymentType(PaymentResponse paymentMethod)
        {
            if(paymentMethod is ProfilePaymentInfoType)
            {
                var paymentInfo = (ProfilePaymentInfoType)paymentMethod;
                if (paymentInfo.Card != null)
                {
                    return "C";
                }
                else if (paymentInfo.PayPal != null)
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
        /// Converts a profile card through PaymentUtils. For a one-time payment it blanks
        /// SecurityCodeValidateIndicator on the result, so PaymentUtils must return a non-null
        /// object.
        /// </summary>
        private CreditCardInformationType SetCreditCardInfo(PaymentResponse paymentMethod)
        {
            ProfilePaymentInfoType paymentInfo = (ProfilePaymentInfoType)paymentMethod;
            var creditCardInfo = PaymentUtils.GetDCOCreditCardInformation(paymentInfo);
            if (paymentInfo.IsOneTimePayment)
            {
                creditCardInfo.SecurityCodeValidateIndicator = "";
            }
            return creditCardInfo;
        }

        /// <summary>
        /// Copies only the billing agreement ID and payer ID. It is reached when a profile payment
        /// has no Card, and it reads PayPal without a null check.
        /// </summary>
        private PaypalAccountInformationType SetPayPalAccountInfo(PaymentResponse paymentMethod)
        {
            var paymentmethod = (ProfilePaymentInfoType)paymentMethod;
            var paypalAccountInfo = new PaypalAccountInformationType();
            paypalAccountInfo.PaypalBillingAgreementId = paymentmethod.PayPal.BillingAgreementID;
            paypalAccountInfo.PaypalPayerId = paymentmethod.PayPal.PayerID;

            return paypalAccountInfo;
        }

        /// <summary>
        /// Copies the account number, name and country code from the authorized account entry;
        /// callers reach it only after an is-check for AuthorizedAccountEntryType.
        /// </summary>
        private AccountInformationType SetDALSALORAccountInfo(PaymentResponse paymentMethod)
        {
            var dalsalorAccountInfo = new AccountInformationType();
            var accountEntry = (AuthorizedAccountEntryType)paymentMethod;
            dalsalorAccountInfo.AccountNumber = accountEntry.AccountNumber;
            dalsalorAccountInfo.AccountName = accountEntry.AccountName;
            dalsalorAccountInfo.AccountCountryCode = accountEntry.CountryCode;

            return dalsalorAccountInfo;
        }


    }
}
