/*
 * Builds the request bodies for an enrollment's delivery-preference web calls and posts each one,
 * wrapped in a JsonRequest, through the injected service. Lookup calls for the leave-at list and
 * the three charge queries return the service's typed response directly. The five update calls all
 * go through ExecuteMCEnrollmentRequestAsync, which posts the request and then caches an accepted
 * enrollment response for one hour. The private Setup helpers turn app values into wire fields:
 * the caller's locale and OS type go through MyChoiceEnrollmentUtils, and booleans become "true"
 * or null. The only state is the two injected services.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class DeliveryOptionPreferenceService : IDeliveryOptionPreferenceService
    {
        /// <summary>
        /// Posts every JsonRequest built in this class; the generic argument of PostAsync picks the
        /// response type to deserialize into.
        /// </summary>
        private readonly IMyChoiceService _myChoiceService;
        /// <summary>
        /// Written only by the update path through CacheEnrollmentResponse; the lookup and charge
        /// methods never touch the cache.
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// No null checks here, so a missing service only shows up on the first call that uses it.
        /// </summary>
        public DeliveryOptionPreferenceService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        /// <summary>
        /// The result is returned as-is and not cached; driverReleaseArea only decides the
        /// RequestType field built in SetupLeaveAtListRequest.
        /// </summary>
        public async Task<GetLeaveAtListResponseExt> GetLeaveAtListAsync(bool driverReleaseArea, Locale locale)
        {
            JsonRequest leaveAtListJsonRequest = new JsonRequest()
            {
                WebServiceRequest = SetupLeaveAtListRequest(driverReleaseArea, locale)
            };

            return await _myChoiceService.PostAsync<GetLeaveAtListResponseExt>(leaveAtListJsonRequest);

        }

        /// <summary>
        /// The response goes through the shared post-and-cache path, so a qualifying response also
        /// refreshes the cached enrollment entry.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> UpdateDriverInstructionAsync(string enrollmentNumber, string leaveAtCode, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {
            JsonRequest updateLeaveAtJsonRequest = new JsonRequest()
            {
                WebServiceRequest = SetupLeaveAtRequest(enrollmentNumber, leaveAtCode, hasShipmentRelease, locale, osType)

            };

            return await ExecuteMCEnrollmentRequestAsync(updateLeaveAtJsonRequest);
        }

        /// <summary>
        /// Sends only the driver-release flag for the enrollment, with no leave-at code, and goes
        /// through the same post-and-cache path as the other updates.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> AuthenticateShipmentReleaseAsync(string enrollmentNumber, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {
            JsonRequest updateASRJsonRequest = new JsonRequest()
            {
                WebServiceRequest = SetupASRRequest(enrollmentNumber, hasShipmentRelease, locale, osType)

            };

            return await ExecuteMCEnrollmentRequestAsync(updateASRJsonRequest);
        }

        public async Task<MCEnrollmentResponseExt> UpdateSecurityCodeAsync(string enrollmentNumber, string securityCode, Locale locale, OSTypEnum osType)
        {
            JsonRequest updateSecurityCodeJsonRequest = new JsonRequest()
            {
                WebServiceRequest = SetupSecurityCodeRequest(enrollmentNumber, securityCode, locale, osType)

            };

            return await ExecuteMCEnrollmentRequestAsync(updateSecurityCodeJsonRequest);
        }

        /// <summary>
        /// SurePostPackageSetting is reshaped into its request type by SetupSurePostSettingsRequest
        /// before posting.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> UpdateSurePostOrBasicPackageSettingsAsync(string enrollmentNumber, SurePostOrBasicPackageSettingType SurePostPackageSetting, Locale locale, OSTypEnum osType)
        {
            JsonRequest updateSurePostOrBasicPackageSettingsRequest = new JsonRequest()
            {
                WebServiceRequest = SetupSurePostSettingsRequest(enrollmentNumber, SurePostPackageSetting, locale, osType)

            };

            return await ExecuteMCEnrollmentRequestAsync(updateSurePostOrBasicPackageSettingsRequest);
        }

        /// <summary>
        /// Payment handling depends on the runtime type of paymentResponse; see
        /// SetupAlternateDeliveryOptionsRequest for each branch.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> UpdateAlternateDeliveryOptionAsync(string enrollmentNumber, MCEPackageDeliveryOptionsType deliveryOptions, string deviceID, PaymentResponse paymentResponse, Locale locale, OSTypEnum osType)
        {
            JsonRequest updateDeliveryOptionJsonRequest = new JsonRequest()
            {
                WebServiceRequest = SetupAlternateDeliveryOptionsRequest(enrollmentNumber, deliveryOptions, deviceID, paymentResponse, locale, osType)

            };

            return await ExecuteMCEnrollmentRequestAsync(updateDeliveryOptionJsonRequest);
        }

        /// <summary>
        /// This charge lookup and the ADA one below it send only a locale and the address, with no
        /// enrollment number, and their results are not cached.
        /// </summary>
        public async Task<GetDeliverAllUAPChargeResponseExt> RetrieveDeliverAllToUAPChargesAsync(MCEProfileAddressType deliveryAddress, Locale locale)
        {
            JsonRequest retrieveDeliverAllToUAPJsonResponse = new JsonRequest()
            {
                WebServiceRequest = new GetDeliverAllUAPChargeRequest()
                {
                    Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                    DeliveryAddress = deliveryAddress
                }
            };
            return await _myChoiceService.PostAsync<GetDeliverAllUAPChargeResponseExt>(retrieveDeliverAllToUAPJsonResponse);

        }

        public async Task<GetADAChargeResponseExt> RetrieveADAChargeAsync(MCEProfileAddressType deliveryAddress, Locale locale)
        {
            JsonRequest retrieveADAchargeJsonResponse = new JsonRequest()
            {
                WebServiceRequest = new GetADAChargeRequest()
                {
                    Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                    DeliveryAddress = deliveryAddress
                }
            };
            return await _myChoiceService.PostAsync<GetADAChargeResponseExt>(retrieveADAchargeJsonResponse);
        }

        /// <summary>
        /// Unlike the two charge lookups above, this request also carries the enrollment number and
        /// takes the aliased AddressType instead of MCEProfileAddressType.
        /// </summary>
        public async Task<GetSurePostUpgradeChargeResponseExt> RetrieveSurePostUpgradeChargeAsync(string enrollmentNumber, AddressType deliveryAddress, Locale locale)
        {
            JsonRequest retrieveSurePostUpgradeJsonResponse = new JsonRequest()
            {
                WebServiceRequest = new GetSurePostUpgradeChargeRequest()
                {
                    Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                    DeliveryAddress = deliveryAddress,
                    EnrollmentNumber = enrollmentNumber
                }
            };
            return await _myChoiceService.PostAsync<GetSurePostUpgradeChargeResponseExt>(retrieveSurePostUpgradeJsonResponse);
        }

        private UpdateLeaveAtRequest SetupLeaveAtRequest(string enrollmentNumber, string leaveAtCode, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {

            // Every update builder fills Locale and SupportedMediaTypes the same way, deriving
            // them from the caller's locale and OS type.
            UpdateLeaveAtRequest updateLeaveAtRequest = new UpdateLeaveAtRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType),
                EnrollmentNumber = enrollmentNumber
            };

            // A null or empty code leaves LeaveAtCode unset, so the request keeps the property's
            // default instead of sending an empty string.
            if (!string.IsNullOrEmpty(leaveAtCode) && !leaveAtCode.Equals("", StringComparison.OrdinalIgnoreCase))
            {
                updateLeaveAtRequest.LeaveAtCode = leaveAtCode;
            }

            // The indicator is a string: a released shipment sends "true", and anything else sends
            // null rather than "false".
            if (hasShipmentRelease)
            {
                updateLeaveAtRequest.CustomerAuthorizeDriverReleaseInd = "true";
            }
            else
            {
                updateLeaveAtRequest.CustomerAuthorizeDriverReleaseInd = null;
            }

            return updateLeaveAtRequest;
        }

        private GetLeaveAtListRequest SetupLeaveAtListRequest(bool driverReleaseArea, Locale locale)
        {
            // RequestType is "01" only when driverReleaseArea is true; otherwise it is null.
            GetLeaveAtListRequest getLeaveAtListRequest = new GetLeaveAtListRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                RequestType = driverReleaseArea ? "01" : null
            };

            return getLeaveAtListRequest;
        }

        private UpdateASRRequest SetupASRRequest(string enrollmentNumber, bool hasShipmentRelease, Locale locale, OSTypEnum osType)
        {
            // Uses the same "true"-or-null convention for the release indicator as
            // SetupLeaveAtRequest.
            UpdateASRRequest updateASRRequest = new UpdateASRRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType),
                EnrollmentNumber = enrollmentNumber,
                CustomerAuthorizeDriverReleaseInd = hasShipmentRelease ? "true" : null
            };

            return updateASRRequest;
        }

        private UpdateSecurityCodeRequest SetupSecurityCodeRequest(string enrollmentNumber, string securityCode, Locale locale, OSTypEnum osType)
        {

            // The security code is passed through exactly as given, with no format or emptiness
            // checks.
            UpdateSecurityCodeRequest updateSecurityCodeRequest = new UpdateSecurityCodeRequest()
            {
                EnrollmentNumber = enrollmentNumber,
                SecurityCode = securityCode,
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType)
            };

            return updateSecurityCodeRequest;
        }

        private UpdateSurePostOrBasicPackageSettingRequest SetupSurePostSettingsRequest(string enrollmentNumber, SurePostOrBasicPackageSettingType SurePostPackageSetting, Locale locale, OSTypEnum osType)
        {

            // Built up front but only attached to the request when the source setting has a notify
            // block; otherwise it is discarded.
            MCEUpdateDeliveryAlertsType alertdestinationtype = new MCEUpdateDeliveryAlertsType();

            if (SurePostPackageSetting.SurePostOrBasicPackageNotify != null)
            {
                // The alert type and each destination are copied into fresh request-shaped objects
                // held in a new list, so the request does not reuse the source model's list.
                alertdestinationtype.Type = SurePostPackageSetting.SurePostOrBasicPackageNotify.Type;
                alertdestinationtype.AlertDestinations = new DeliveryTypes()
                {
                    AlertDestination = new System.Collections.Generic.List<AlertDestinationTypeForRequest>()
                };

                // If AlertDestinations is null, nothing is added and the request carries an empty
                // list. A null element still adds an entry, with all four fields null, because of
                // the ?. on tempAlertDestination.
                SurePostPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations?.AlertDestination.ForEach(tempAlertDestination =>
                {
                    alertdestinationtype.AlertDestinations.AlertDestination.Add(new AlertDestinationTypeForRequest()
                    {
                        MediaSendTo = tempAlertDestination?.MediaSendTo,
                        MediaType = tempAlertDestination?.MediaType,
                        Locale = tempAlertDestination?.Locale,
                        RemoveDestinationIndicator = tempAlertDestination?.RemoveDestinationIndicator
                    });
                });
            }

            // These three values are copied straight from the source setting without any
            // translation.
            SurePostOrBasicPackageSettingTypeRequest surePostOrBasicPackageSettingTypeRequest = new SurePostOrBasicPackageSettingTypeRequest()
            {
                AutoUpgradeEnabledIndicator = SurePostPackageSetting.AutoUpgradeEnabledIndicator,
                AutoUpgradeIndicator = SurePostPackageSetting.AutoUpgradeIndicator,
                PaymentMethod = SurePostPackageSetting.PaymentMethod,

            };

            // The explicit null in the else branch means a setting without a notify block sends no
            // notification section at all.
            if (SurePostPackageSetting.SurePostOrBasicPackageNotify != null)
            {
                surePostOrBasicPackageSettingTypeRequest.SurePostOrBasicPackageNotify = alertdestinationtype;
            }
            else
            {
                surePostOrBasicPackageSettingTypeRequest.SurePostOrBasicPackageNotify = null;
            }

            // PayBy is copied only when it is non-empty; an empty string leaves the request's
            // PayBy unset.
            if (SurePostPackageSetting.PayBy != null && !string.IsNullOrEmpty(SurePostPackageSetting.PayBy))
            {
                surePostOrBasicPackageSettingTypeRequest.PayBy = SurePostPackageSetting.PayBy;
            }

            // The translated setting is nested under the common enrollment fields that every
            // update request carries.
            UpdateSurePostOrBasicPackageSettingRequest updateSurePostOrBasicPackageSettingRequest = new UpdateSurePostOrBasicPackageSettingRequest()
            {
                EnrollmentNumber = enrollmentNumber,
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType),
                SurePostOrBasicPackageSetting = surePostOrBasicPackageSettingTypeRequest
            };

            return updateSurePostOrBasicPackageSettingRequest;
        }

        private UpdateDeliveryOptionsRequest SetupAlternateDeliveryOptionsRequest(string enrollmentNumber, MCEPackageDeliveryOptionsType deliveryOptions, string deviceID, PaymentResponse paymentResponse, Locale locale, OSTypEnum osType)
        {
            // Delivery options and the device id pass through unchanged; the payment fields are
            // added below depending on the payment type.
            UpdateDeliveryOptionsRequest updateAlternateDeliveryOptionsRequest = new UpdateDeliveryOptionsRequest()
            {
                EnrollmentNumber = enrollmentNumber,
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType),
                DeviceId = deviceID,
                PackageDeliveryOptions = deliveryOptions
            };

            // With no payment response, PaymentMethod, PaymentInformation and AccountInformation
            // all stay unset.
            if (paymentResponse != null)
            {
                // Inside this branch, a card takes precedence over PayPal when both are set; if
                // neither is set, no payment field is filled.
                if (paymentResponse is ProfilePaymentInfoType creditCard)
                {
                    if (creditCard.Card != null)
                    {
                        // Both card branches send PaymentMethod "02". A one-time card sends the
                        // full card information built by PaymentUtils, while any other card sends
                        // only a short label.
                        if (creditCard.IsOneTimePayment)
                        {
                            updateAlternateDeliveryOptionsRequest.PaymentMethod = "02";
                            updateAlternateDeliveryOptionsRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(creditCard);
                        }
                        else
                        {
                            updateAlternateDeliveryOptionsRequest.PaymentMethod = "02";
                            updateAlternateDeliveryOptionsRequest.PaymentInformation = new PaymentInfoType()
                            {
                                PaymentCardUsed = creditCard.Card.CardType + creditCard.Card.DisplayableCardNumber.Substring(Math.Max(0, creditCard.Card.DisplayableCardNumber.Length - 4)),
                                UseDeliveryAddressIndicator = "true"
                            };
                        }
                    }
                    else if (creditCard.PayPal != null)
                    {
                        updateAlternateDeliveryOptionsRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType dalsalorAccountNumber)
                {
                    // An account payment sends PaymentMethod "10" with the account's country and
                    // number, and no card information.
                    updateAlternateDeliveryOptionsRequest.PaymentMethod = "10";
                    updateAlternateDeliveryOptionsRequest.AccountInformation = new AccountInfoType()
                    {
                        AccountCountry = dalsalorAccountNumber.CountryCode,
                        AccountNumber = dalsalorAccountNumber.AccountNumber
                    };
                }
            }
            return updateAlternateDeliveryOptionsRequest;
        }

        /// <summary>
        /// This is the shared path for all five update calls: post, cache, then return the same
        /// response object. The caller gets the response whether or not it was cached.
        /// </summary>
        private async Task<MCEnrollmentResponseExt> ExecuteMCEnrollmentRequestAsync(JsonRequest request)
        {
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);

            return response;
        }

        private void CacheEnrollmentResponse(MCEnrollmentResponseExt response)
        {
            // Only responses that the helper accepts are stored. The key comes from the enrollment
            // number inside the response, not the one passed to the update call, and the entry
            // expires after one hour.
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }
        }
    }
}
