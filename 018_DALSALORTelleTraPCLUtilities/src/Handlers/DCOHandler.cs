/*
 * Builds delivery-change requests for one tracked shipment, posts them to back-end services and
 * returns the typed responses. The constructor resolves its services from ServiceContainer and
 * keeps the TrackingDetailsForm, which supplies the tracking number, the ship-to country and
 * several flow flags. Most methods follow one path: fill a request object, wrap it in
 * JsonRequest.WebServiceRequest, call PostAsync, log any exception at debug level and return null
 * in its place. The four upgrade methods that take payment share the same mapping from a
 * PaymentResponse to card, PayPal or account fields. The address-book lookup filters results by
 * the shipment's country, and GetRate builds a single-entry rate inquiry whose flags come from the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    /// <summary>
    /// Holds no state of its own beyond the resolved services and the form given at construction,
    /// so one instance serves one shipment.
    /// </summary>
    public class DCOHandler
    {
        private readonly IDCOService _dcoService;
        private readonly IProfileService _profileService;
        private readonly IManageAddressService _manageAddressService;
        /// <summary>
        /// Some methods read this through null-conditional access and others dereference it
        /// directly, so those that do (rescheduling, retail location, will-call, alternate address
        /// and GetRate) need a non-null form.
        /// </summary>
        private readonly TrackingDetailsForm _trackForm;

        public DCOHandler(TrackingDetailsForm trackDetails)
        {
            // Services are resolved once here; each later call reuses the same references.
            _dcoService = ServiceContainer.Resolve<IDCOService>(false);
            _profileService = ServiceContainer.Resolve<IProfileService>(false);
            _manageAddressService = ServiceContainer.Resolve<IManageAddressService>(false);
            ServiceContainer.Resolve<ITrackingDetailsService>(false);
            _trackForm = trackDetails;
        }

        /// <summary>
        /// Sends a request the caller has already built without changing it, and has no try/catch,
        /// so unlike most sibling methods a failure surfaces to the caller as an exception rather
        /// than a null.
        /// </summary>
        public async Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponse(JsonRequest jRequestObj)
        {
            return await _dcoService.PostAsync<SubmitDeliveryInstructionsResponseExt>(jRequestObj);
        }
        /// <summary>
        /// Builds the alerts query from the given tracking number and the current locale; any
        /// failure during the post is logged and comes back as null.
        /// </summary>
        public async Task<GetDeliveryAlertsResponseExt> GetDeliveryAlertsResponse(string trackingNumber)
        {
            var req = new GetDeliveryAlertsRequest();
            GetDeliveryAlertsResponseExt response = null;
            req.TrackingNumber = trackingNumber;
            req.Locale = AppValues.SelectedLocale.ToString();

            var jRequestObj = new JsonRequest { WebServiceRequest = req };

            try
            {
                response = await _dcoService.PostAsync<GetDeliveryAlertsResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the message; response is still null here, so
                // the caller cannot tell a failed call from an empty reply.
                Logger.Debug("Error submitting request for Get Delivery Alerts package: {0}", ex.StackTrace);
            }

            return response;
        }
        /// <summary>
        /// Takes its tracking number from TrackPackage on the form, not from the form's own
        /// TrackingNumber that the upgrade methods use, and sends the caller's alert list as given.
        /// </summary>
        public async Task<SubmitDeliveryAlertsResponseExt> SaveDeliveryAlerts(List<DeliveryAlertsType> alerts)
        {
            var req = new SubmitDeliveryAlertsRequest();
            SubmitDeliveryAlertsResponseExt response = null;
            req.TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber;
            // Casting to object before the null-conditional call leaves Locale null instead of
            // throwing when SelectedLocale is null.
            req.Locale = ((object)AppValues.SelectedLocale)?.ToString();
            req.DeliveryAlerts = alerts;
            var jRequestObj = new JsonRequest { WebServiceRequest = req };

            try
            {
                response = await _dcoService.PostAsync<SubmitDeliveryAlertsResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting request for Submit Delivery Alerts package: {0}", ex.StackTrace);
            }

            return response;
        }
        /// <summary>
        /// Returns null without posting when payment is required but none is given, and also when
        /// the post throws. When requirePaymentOption is false, any paymentMethod passed in is
        /// ignored. A payment object that matches none of the branches, such as a
        /// ProfilePaymentInfoType with neither Card nor PayPal, leaves PaymentType unset, but the
        /// request is still sent.
        /// </summary>
        public async Task<UpgradeServiceResponseExt> RequestDCOUpgradeService(ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            var req = new UpgradeServiceRequest();
            UpgradeServiceResponseExt response = null;


            req.Locale = AppValues.SelectedLocale.ToString();
            req.TrackingNumber = _trackForm?.TrackingNumber;
            // Each upgrade method sends its own fixed RequestType: UGR here, UFD, UUR, UWC and UAA
            // in the others.
            req.RequestType = "UGR";
            req.RequesterContactInfo = ciType;
            req.Iobb = AppValues.Blackbox;

            if (requirePaymentOption)
            {
                // Card, PayPal and account are chosen in that order; a profile entry with both a
                // card and PayPal is sent as a card.
                if (paymentMethod != null)
                {
                    if (paymentMethod is ProfilePaymentInfoType)
                    {
                        var profilePaymentMethod = (ProfilePaymentInfoType)paymentMethod;

                        if (profilePaymentMethod.Card != null)
                        {
                            // The card fields come from PaymentUtils; the next line writes into
                            // the returned object, so it must not be null.
                            req.PaymentMethod = PaymentUtils.GetDCOCreditCardInformation(profilePaymentMethod);
                            req.PaymentType = "C";

                            // For one-time card payments the security-code indicator is
                            // overwritten; saved cards keep whatever GetDCOCreditCardInformation
                            // gave them.
                            if (profilePaymentMethod.IsOneTimePayment)
                            {
                                req.PaymentMethod.SecurityCodeValidateIndicator = "";
                            }
                        }
                        else if (profilePaymentMethod.PayPal != null)
                        {
                            // PayPal payment carries only the billing agreement and payer IDs, not
                            // card data.
                            req.PaymentType = "P";
                            req.PaypalAccountInformation = new PaypalAccountInformationType
                            {
                                PaypalBillingAgreementId = profilePaymentMethod.PayPal.BillingAgreementID,
                                PaypalPayerId = profilePaymentMethod.PayPal.PayerID
                            };
                        }
                    }
                    else if (paymentMethod is AuthorizedAccountEntryType)
                    {
                        // An authorized account is sent as its number, name and country code in a
                        // separate AccountInformation block.
                        req.PaymentType = "A";
                        var accountInformation = new AccountInformationType();
                        var profilePaymentMethod = (AuthorizedAccountEntryType)paymentMethod;

                        accountInformation.AccountNumber = profilePaymentMethod.AccountNumber;
                        accountInformation.AccountName = profilePaymentMethod.AccountName;
                        accountInformation.AccountCountryCode = profilePaymentMethod.CountryCode;

                        req.AccountInformation = accountInformation;
                    }
                }
                else
                {
                    // This early exit happens before any network call, so nothing is logged.
                    return null;
                }
            }

            try
            {
                // The JsonRequest is created inside the try, so an error while wrapping is caught
                // and logged like a failed post.
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _dcoService.PostAsync<UpgradeServiceResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting UpgradeServiceRequest: {0}", ex.StackTrace);
            }

            return response;
        }

        /// <summary>
        /// Same flow and payment mapping as RequestDCOUpgradeService, with the new delivery day
        /// passed through as the caller's string without checks. A null form throws on the first
        /// assignment, before the try, so that error reaches the caller when the task is awaited.
        /// </summary>
        public async Task<RescheduleDeliveryResponseExt> RequestDCOUpgradeReschedule(ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, string day)
        {
            var req = new RescheduleDeliveryRequest();
            RescheduleDeliveryResponseExt response = null;


            req.TrackingNumber = _trackForm.TrackingNumber;
            req.Locale = AppValues.SelectedLocale.ToString();
            req.RequestType = "UFD";
            req.RequesterContactInfo = ciType;
            req.DeliveryDate = day;
            req.Iobb = AppValues.Blackbox;

            if (requirePaymentOption)
            {
                if (paymentMethod != null)
                {
                    if (paymentMethod is ProfilePaymentInfoType)
                    {
                        var profilePaymentMethod = (ProfilePaymentInfoType)paymentMethod;

                        if (profilePaymentMethod.Card != null)
                        {
                            req.PaymentMethod = PaymentUtils.GetDCOCreditCardInformation(profilePaymentMethod);
                            req.PaymentType = "C";

                            if (profilePaymentMethod.IsOneTimePayment)
                            {
                                req.PaymentMethod.SecurityCodeValidateIndicator = "";
                            }
                        }
                        else if (profilePaymentMethod.PayPal != null)
                        {
                            req.PaymentType = "P";
                            req.PaypalAccountInformation = new PaypalAccountInformationType
                            {
                                PaypalBillingAgreementId = profilePaymentMethod.PayPal.BillingAgreementID,
                                PaypalPayerId = profilePaymentMethod.PayPal.PayerID
                            };
                        }
                    }
                    else if (paymentMethod is AuthorizedAccountEntryType)
                    {
                        req.PaymentType = "A";
                        var accountInformation = new AccountInformationType();
                        var profilePaymentMethod = (AuthorizedAccountEntryType)paymentMethod;

                        accountInformation.AccountNumber = profilePaymentMethod.AccountNumber;
                        accountInformation.AccountName = profilePaymentMethod.AccountName;
                        accountInformation.AccountCountryCode = profilePaymentMethod.CountryCode;

                        req.AccountInformation = accountInformation;
                    }
                }
                else
                {
                    return null;
                }
            }

            try
            {
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _dcoService.PostAsync<RescheduleDeliveryResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting RescheduleDeliveryRequest: {0}", ex.StackTrace);
            }

            return response;
        }

        /// <summary>
        /// Same payment mapping as the other upgrades, plus a target location built from
        /// selectedAddress, which must not be null since its fields are read directly. The contact
        /// info goes into RequesterContactInformation, a property named differently from the one
        /// the sibling requests use.
        /// </summary>
        public async Task<DeliverToDALSALORRetailLocationResponseExt> RequestDCOUpgradeDeliverToRetailLocation(ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, LocationListTypeResponse selectedAddress)
        {
            var req = new DeliverToDALSALORRetailLocationRequest();
            DeliverToDALSALORRetailLocationResponseExt response = null;


            req.TrackingNumber = _trackForm.TrackingNumber;
            req.Locale = AppValues.SelectedLocale.ToString();
            req.RequestType = "UUR";
            req.RequesterContactInformation = ciType;
        
            // Name is always sent; at most one way of identifying the location is added to it
            // below.
            var an = new LocationListTypeRequest()
            {
                LocationID = selectedAddress.LocationID,
                Name = selectedAddress.Name,               
            };

            // The public location ID is used only when there is no LocationID. For example,
            // LocationID "L1" sends just "L1" and the name, while a null LocationID with
            // PublicLocationId "P1" sends "P1" and the name.
            if (an.LocationID == null)
            {
                an.PublicLocationId = selectedAddress.PublicLocationId;
            }   
            
            // The full address is the last resort, sent only when neither ID is present.
            if (an.LocationID == null && an.PublicLocationId == null)
            {
                an.Address = selectedAddress.Address;
            }
            req.LocationList = an;

            req.Iobb = AppValues.Blackbox;

            if (requirePaymentOption)
            {
                if (paymentMethod != null)
                {
                    if (paymentMethod is ProfilePaymentInfoType)
                    {
                        var profilePaymentMethod = (ProfilePaymentInfoType)paymentMethod;

                        if (profilePaymentMethod.Card != null)
                        {
                            req.PaymentMethod = PaymentUtils.GetDCOCreditCardInformation(profilePaymentMethod);
                            req.PaymentType = "C";

                            if (profilePaymentMethod.IsOneTimePayment)
                            {
                                req.PaymentMethod.SecurityCodeValidateIndicator = "";
                            }
                        }
                        else if (profilePaymentMethod.PayPal != null)
                        {
                            req.PaymentType = "P";
                            req.PaypalAccountInformation = new PaypalAccountInformationType
                            {
                                PaypalBillingAgreementId = profilePaymentMethod.PayPal.BillingAgreementID,
                                PaypalPayerId = profilePaymentMethod.PayPal.PayerID
                            };
                        }
                    }
                    else if (paymentMethod is AuthorizedAccountEntryType)
                    {
                        req.PaymentType = "A";
                        var accountInformation = new AccountInformationType();
                        var profilePaymentMethod = (AuthorizedAccountEntryType)paymentMethod;

                        accountInformation.AccountNumber = profilePaymentMethod.AccountNumber;
                        accountInformation.AccountName = profilePaymentMethod.AccountName;
                        accountInformation.AccountCountryCode = profilePaymentMethod.CountryCode;

                        req.AccountInformation = accountInformation;
                    }
                }
                else
                {
                    return null;
                }
            }

            try
            {
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _dcoService.PostAsync<DeliverToDALSALORRetailLocationResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting DeliverToDALSALORRetailLocationRequest: {0}", ex.StackTrace);
            }

            return response;
        }

        /// <summary>
        /// Same flow and payment mapping as RequestDCOUpgradeService, with the will-call
        /// RequestType and the form's tracking number.
        /// </summary>
        public async Task<DCOWillCallResponseExt> RequestDCOUpgradeWillCall(ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, LocationListTypeResponse selectedAddress)
        {
            var req = new DCOWillCallRequest();
            DCOWillCallResponseExt response = null;


            req.TrackingNumber = _trackForm.TrackingNumber;
            req.Locale = AppValues.SelectedLocale.ToString();
            req.RequestType = "UWC";
            req.RequesterContactInfo = ciType;
            req.Iobb = AppValues.Blackbox;

            if (requirePaymentOption)
            {
                if (paymentMethod != null)
                {
                    if (paymentMethod is ProfilePaymentInfoType)
                    {
                        var profilePaymentMethod = (ProfilePaymentInfoType)paymentMethod;

                        if (profilePaymentMethod.Card != null)
                        {
                            req.PaymentMethod = PaymentUtils.GetDCOCreditCardInformation(profilePaymentMethod);
                            req.PaymentType = "C";

                            if (profilePaymentMethod.IsOneTimePayment)
                            {
                                req.PaymentMethod.SecurityCodeValidateIndicator = "";
                            }
                        }
                        else if (profilePaymentMethod.PayPal != null)
                        {
                            req.PaymentType = "P";
                            req.PaypalAccountInformation = new PaypalAccountInformationType
                            {
                                PaypalBillingAgreementId = profilePaymentMethod.PayPal.BillingAgreementID,
                                PaypalPayerId = profilePaymentMethod.PayPal.PayerID
                            };
                        }
                    }
                    else if (paymentMethod is AuthorizedAccountEntryType)
                    {
                        req.PaymentType = "A";
                        var accountInformation = new AccountInformationType();
                        var profilePaymentMethod = (AuthorizedAccountEntryType)paymentMethod;

                        accountInformation.AccountNumber = profilePaymentMethod.AccountNumber;
                        accountInformation.AccountName = profilePaymentMethod.AccountName;
                        accountInformation.AccountCountryCode = profilePaymentMethod.CountryCode;

                        req.AccountInformation = accountInformation;
                    }
                }
                else
                {
                    return null;
                }
            }

            try
            {
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _dcoService.PostAsync<DCOWillCallResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting DCOWillCallRequest: {0}", ex.StackTrace);
            }

            return response;
        }

        /// <summary>
        /// Same payment mapping as the other upgrades. The contact info and new address are copied
        /// onto the request only when non-null, so a null argument leaves that request field at its
        /// default rather than setting it to null.
        /// </summary>
        public async Task<AlternateAddressResponseExt> RequestDCOUpgradeAlternateAddress(ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, AddressBookEntryType newDeliveryAddress)
        {
            var req = new AlternateAddressRequest();
            AlternateAddressResponseExt response = null;


            req.TrackingNumber = _trackForm.TrackingNumber;
            req.Locale = AppValues.SelectedLocale.ToString();
            req.RequestType = "UAA";
            req.Iobb = AppValues.Blackbox;

            if (ciType != null)
            {
                req.RequesterContactInfo = ciType;
            }

            // The new delivery address is attached to the request as given, including its phone
            // when one is present.
            if (newDeliveryAddress != null)
            {
                req.NewDeliveryAddress = newDeliveryAddress;
                if (newDeliveryAddress.Phone != null)
                {
                    req.NewDeliveryAddress.Phone = newDeliveryAddress.Phone;
                }
            }

            if (requirePaymentOption)
            {
                if (paymentMethod != null)
                {
                    if (paymentMethod is ProfilePaymentInfoType)
                    {
                        var profilePaymentMethod = (ProfilePaymentInfoType)paymentMethod;

                        if (profilePaymentMethod.Card != null)
                        {
                            req.PaymentMethod = PaymentUtils.GetDCOCreditCardInformation(profilePaymentMethod);
                            req.PaymentType = "C";

                            if (profilePaymentMethod.IsOneTimePayment)
                            {
                                req.PaymentMethod.SecurityCodeValidateIndicator = "";
                            }
                        }
                        else if (profilePaymentMethod.PayPal != null)
                        {
                            req.PaymentType = "P";
                            req.PaypalAccountInformation = new PaypalAccountInformationType
                            {
                                PaypalBillingAgreementId = profilePaymentMethod.PayPal.BillingAgreementID,
                                PaypalPayerId = profilePaymentMethod.PayPal.PayerID
                            };
                        }
                    }
                    else if (paymentMethod is AuthorizedAccountEntryType)
                    {
                        req.PaymentType = "A";
                        var accountInformation = new AccountInformationType();
                        var profilePaymentMethod = (AuthorizedAccountEntryType)paymentMethod;

                        accountInformation.AccountNumber = profilePaymentMethod.AccountNumber;
                        accountInformation.AccountName = profilePaymentMethod.AccountName;
                        accountInformation.AccountCountryCode = profilePaymentMethod.CountryCode;

                        req.AccountInformation = accountInformation;
                    }
                }
                else
                {
                    return null;
                }
            }

            try
            {
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _dcoService.PostAsync<AlternateAddressResponseExt>(jRequestObj);
            }
            catch (Exception ex)
            {
                Logger.Debug("Error submitting AlternateAddressRequest: {0}", ex.StackTrace);
            }

            return response;
        }

        /// <summary>
        /// Sends an empty ManageAddressesByTags request and converts the reply. Errors log both
        /// message and stack trace, and the conversion turns a null response into an empty list, so
        /// callers always receive a list, never null.
        /// </summary>
        public async Task<List<AddressBookType>> GetAddressBookLocationsRequest()
        {
            ManageAddressesByTagsResponseExt response = null;
            try
            {
                var req = new ManageAddressesByTagsRequest();
                var jRequestObj = new JsonRequest { WebServiceRequest = req };
                response = await _manageAddressService.PostAsync(jRequestObj);             
            }
            catch (Exception ex)
            {
                Logger.Debug("{0}", ex.Message);
                Logger.Debug("Error address book locations: {0}", ex.StackTrace);
            }

            return ConvertToAddressBookList(response);
        }

        /// <summary>
        /// Returns addresses only when the reply status code is exactly "1" and an address list
        /// exists; any other status, a missing status or a null response gives an empty list.
        /// </summary>
        private List<AddressBookType> ConvertToAddressBookList(ManageAddressesByTagsResponseExt response)
        {
            var allAddresses = new List<AddressBookType>();

            if (response == null)
            {
                return allAddresses;
            }

            if (!string.IsNullOrEmpty(response.ManageAddressesByTagsResponse?.Response?.ResponseStatus?.Code) &&
                response.ManageAddressesByTagsResponse.Response.ResponseStatus.Code.Equals("1") &&
                response.ManageAddressesByTagsResponse.AddressList != null)
            {
                var countryCode = GetCountryCode();
                if (countryCode != null)
                {
                    // Keeps entries whose physical address country equals the shipment's country.
                    // For example, with ship-to country "US" and entries for US, CA and one with
                    // no PhysicalAddress, only the US entry remains. Null entries and null
                    // addresses are dropped by the null-conditional chain.
                    allAddresses = response.ManageAddressesByTagsResponse.AddressList.Where(i => i?.PhysicalAddress?.Country == countryCode).ToList();
                }
            }

            return allAddresses;
        }

        /// <summary>
        /// Returns string.Empty rather than null when the form, its ship-to address or its country
        /// code is missing, so callers get a non-null value.
        /// </summary>
        private string GetCountryCode()
        {
            string shipmentCountryCode = _trackForm?.ShipToAddressType?.CountryCode;
            if (string.IsNullOrEmpty(shipmentCountryCode))
            {
                return string.Empty;
            }

            return shipmentCountryCode;
        }

        /// <summary>
        /// Builds one rate line for the shipment and posts it without a try/catch, so failures
        /// reach the caller as exceptions. The form is read with null checks at first, but is
        /// dereferenced directly for IsDCRFlow, so a null form throws there.
        /// </summary>
        public async Task<DCORateResponseExt> GetRate(string interceptOption, AddressBookEntryType altAddData)
        {
            var rateRequest = new RateRequestType
            {
                TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber,
            };
            // The ground-upgrade indicator is added only for the SurePost upgrade case; otherwise
            // the field is left unset.
            if (_trackForm != null && _trackForm.IsSurePostUpgrade)
            {
                rateRequest.UpgradeToGroundChargeIndicator = "";
            }
            // The CDW indicator needs three things: a delivery window on the form, an eligibility
            // value that is not null, and an intercept option of null or "CDW". For example, "CDW"
            // with both present sets it, while any other option leaves it unset even if the window
            // is eligible.
            if (_trackForm?.MyChoiceResponse?.DeliveryWindow != null &&
                (interceptOption == null || interceptOption == "CDW" ) &&
                _trackForm.MyChoiceResponse.DeliveryWindow.CdwModifyEligible != null)
            {
                rateRequest.CDWIndicator = "";
            }    
            // The redirect address is included only when the caller supplies one, so rating
            // without it prices the intercept for the existing address.
            if (altAddData != null)
            {
                rateRequest.RedirectAddress = altAddData;
            }

            // Assigned unconditionally, so a null intercept option is sent as null.
            rateRequest.InterceptOption = interceptOption;

            var req = new DCORateRequest
            {
                TrackingNumber = _trackForm?.TrackPackage?.TrackingNumber,
                Locale = AppValues.SelectedLocale.ToString(),
            };
            // RateRequest must already be a list at this point, since this code only adds to it
            // and never creates it.
            req.RateRequest.Add(rateRequest);
            // The inquiry code depends only on IsDCRFlow: "C" when it is set, "M" otherwise.
            if (_trackForm.IsDCRFlow)
            {
                req.InquiryCode = "C";
            }
            else
            {
                req.InquiryCode = "M";
            }
            var jRequestObj = new JsonRequest { WebServiceRequest = req };

            return await _dcoService.PostAsync<DCORateResponseExt>(jRequestObj);
        }
    }
}
