/*
 * Static helpers for the tracking screens that turn service responses and the tracking details
 * form into error strings, eligibility flags, display text, URLs, request objects and navigation
 * data. Most methods read a TrackingDetailsForm through null-conditional chains and return false,
 * null or an empty string when a piece is missing, though several dereference an argument directly
 * and need it set. The helpers build on each other: the ASR checks use the driver-release and EDN
 * checks, the restricted-goods checks use the adult-signature check, the security-code text uses
 * address matching, and GetBICRequest takes its fields from the destination, locker, pickup-date
 * and access point formatters further down. No fields are kept, so the methods can run in any
 * order; the only changing inputs are the clock, new GUIDs, and the device's OS type and
 * dimensions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Locale = DALSALOR.TelleTra.PCL.Services.Models.Common.Locale;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    public static class TrackingUtils
    {
        /// <summary>
        /// Yields one of three outcomes: a null response gives the generic service-unavailable
        /// text, a response with HasError gives the message ErrorUtils builds from the fault's
        /// error details for the Track area, and anything else gives null, which callers can read
        /// as success.
        /// </summary>
        public static async Task<string> GetAnyErrorsFromWebResponseAsync(WebServiceResponseExt response)
        {
            if (response == null) return AppStringResources.service_unavailable;
            if (response.HasError)
            {
                return await ErrorUtils.GetErrorMessage(response?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.Track);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Runs synchronously despite its name. A missing response, a missing inner TrackResponse
        /// and an error flag each count as an error, so a true result means the TrackResponse
        /// cannot be used.
        /// </summary>
        public static bool IsErrorInWebResponseAsync(TrackResponseExt response)
        {
            if (response == null || response.TrackResponse == null || response.HasError)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when there is nothing to report. A null response maps to the
        /// locator-unavailable text.
        /// </summary>
        public static string CheckLocatorResponseForErrors(LocatorResponseExt locatorResponse)
        {
            string errorMessage = null;
            if (locatorResponse == null)
            {
                errorMessage = AppStringResources.locator_service_unavailable;
            }
            else if (locatorResponse.HasError)
            {
                // The top-level Error takes priority; only when it is null is the error nested
                // under LocatorResponse.Response read, and that path expects both levels to be
                // present.
                if (locatorResponse.Error != null)
                {
                    errorMessage = ErrorUtils.ShowLocationError(locatorResponse.Error);
                }
                else
                {
                    errorMessage = ErrorUtils.ShowLocationError(locatorResponse.LocatorResponse.Response.Error);
                }
            }
            return errorMessage;
        }
        /// <summary>
        /// True when either delivery instruction flag below is set; both checks compare against the
        /// empty string, so a missing response gives false here.
        /// </summary>
        public static bool HasASRSet(this TrackingDetailsForm detailsForm)
        {
            return DriverReleaseExists(detailsForm) || ElectroncDeliveryNotificationExists(detailsForm);
        }
        /// <summary>
        /// A package qualifies either because the service reports PKGREL or EDN eligibility or
        /// because one of those instructions is already in place, so an existing setting stays
        /// reachable after eligibility has gone.
        /// </summary>
        public static bool IsASREligible(TrackingDetailsForm detailsForm)
        {
            return IsPackageReleaseOrEDNEligible(detailsForm) || HasASRSet(detailsForm);
        }


        public static bool IsPackageReleaseOrEDNEligible(this TrackingDetailsForm detailsForm)
        {
            // False when the eligibility object is missing; otherwise true if either single
            // feature check passes.
            return detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                   (detailsForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("PKGREL") ||
                   detailsForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("EDN"));
        }

        /// <summary>
        /// Each feature code goes to GetFeatureEligibilityWithAuth in its own one-element array,
        /// and the result is true as soon as any of EDW, EDN or PKGREL reports that authentication
        /// is needed.
        /// </summary>
        public static bool NeedAuthenticationForASR(this TrackingDetailsForm detailsForm)
        {
            return detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                   (detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "EDW" }) ||
                    detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "EDN" }) ||
                    detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "PKGREL" }));
        }

        /// <summary>
        /// Same pattern as the check above, for the LEAVEAT feature alone.
        /// </summary>
        public static bool NeedAuthenticationForLeaveAt(TrackingDetailsForm detailsForm)
        {
            return detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                   (detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "LEAVEAT" }));
        }
        
        /// <summary>
        /// Same pattern, for the SECCODE feature alone.
        /// </summary>
        public static bool NeedAuthenticationForSecurityCode(TrackingDetailsForm detailsForm)
        {
            return detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null &&
                   (detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "SECCODE" }));
        }

        /// <summary>
        /// True only when DriverReleaseExists is exactly the empty string; a null form, response,
        /// instructions object or field gives null, which does not equal String.Empty, so the
        /// result is false.
        /// </summary>
        public static bool DriverReleaseExists(TrackingDetailsForm detailsForm)
        {
            return String.Empty == detailsForm?.MyChoiceResponse?.DeliveryInstructions?.DriverReleaseExists;
        }

        /// <summary>
        /// Follows the same empty-string rule as DriverReleaseExists, applied to EDNExists.
        /// </summary>
        public static bool ElectroncDeliveryNotificationExists(this TrackingDetailsForm detailsForm)
        {
            return String.Empty == detailsForm?.MyChoiceResponse?.DeliveryInstructions?.EDNExists;
        }

        /// <summary>
        /// The locale is formatted through its ToString and the tracking number is inserted as
        /// given, without URL encoding.
        /// </summary>
        public static string GetTrackingNumberShareUrl(string trackingNumber, Locale locale) =>
            string.Format("https://www.carrier.example/track?loc={0}&tracknum={1}", locale, trackingNumber);
       /// <summary>
       /// Copies status, description and number from the form, any of which may be null, and sets
       /// the new nickname. TimeStamp is left unset, unlike CreateTrackingItem.
       /// </summary>
       public static TrackingItem CreateTrackingItemWithNewNickname(TrackingDetailsForm TrackForm, string NicknameEntry)
        {
            return new TrackingItem()
            {
                CurrentStatus = TrackForm?.CurrentStatus,
                NickName = NicknameEntry,
                StatusDescription = TrackForm?.StatusDescription,
                TrackingNumber = TrackForm?.TrackingNumber,
            };
        }

        /// <summary>
        /// All four conditions must hold: the indicator is exactly "Y", an expiration date and a
        /// request URL are present, and no return tracking number has been issued yet. Once a
        /// return number exists, the label check below applies instead.
        /// </summary>
        public static bool IsReturnEligiblePackage(TrackingDetailsForm detailsForm)
        {
            if (detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnEligibilityIndicator == "Y")
            {
                if (!String.IsNullOrEmpty(detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnExpirationDate))
                {
                    if (!String.IsNullOrEmpty(detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnRequestURL))
                    {
                        return String.IsNullOrEmpty(detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnTrackingNumber);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Applies after a return has been created: the return number is set and the number being
        /// viewed is the original shipment's number.
        /// </summary>
        public static bool IsPackageEligibleToViewReturnLabel(TrackingDetailsForm detailsForm, string trackingNumber)
        {
            if (!String.IsNullOrEmpty(detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnTrackingNumber))
            {
                return trackingNumber == detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.OriginalTrackingNumber;
            }
            return false;
        }

        /// <summary>
        /// The reverse case: the number being viewed is the return number and the original number
        /// is recorded. Two null values compare equal, so the second check keeps a null
        /// trackingNumber from passing.
        /// </summary>
        public static bool IsReturnPackageBeingTracked(TrackingDetailsForm detailsForm, string trackingNumber)
        {
            if (trackingNumber == detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.ReturnTrackingNumber)
            {
                return !String.IsNullOrEmpty(detailsForm?.TrackPackage?.PreauthorizedReturnInformation?.OriginalTrackingNumber);
            }
            return false;
        }

        /// <summary>
        /// The timestamp is the local time of the call, not a time taken from the service response.
        /// </summary>
        public static TrackingItem CreateTrackingItem(string trackingNumber,
                                                      string statusCode,
                                                      string statusDescription,
                                                      string NickName = null)
        {
            return new TrackingItem
            {
                TrackingNumber = trackingNumber,
                TimeStamp = DateTime.Now,
                StatusDescription = statusDescription,
                CurrentStatus = statusCode,
                NickName = NickName
            };
        }

        /// <summary>
        /// Despite its name, an item is built only when the response IS one of the
        /// information-unavailable errors and a tracking number was given; every other case returns
        /// null.
        /// </summary>
        public static TrackingItem GetTrackingItemForErrorIfNotInformationUnavailable(TrackResponseExt responseExt,
                                                                              string trackingNumber,
                                                                              LoginStateEnum loginState,
                                                                              string nickName = null)
        {
            TrackingItem errorTrackingItem = null;
            if (IsTrackingErrorInformationUnavailable(responseExt) && !String.IsNullOrEmpty(trackingNumber))
            {
                // A logged-in user's item gets status code "N", other login states get an empty
                // code, and the description is the details-not-yet-available text.
                errorTrackingItem = CreateTrackingItem(trackingNumber,
                                LoginStateEnum.User == loginState ? "N" : string.Empty,
                                AppStringResources.details_not_yet_available, nickName);
            }
            return errorTrackingItem;
        }

        /// <summary>
        /// Returns the first drop location whose public access point ID equals locationId, or null
        /// when there is no match or any link in the chain is null.
        /// </summary>
        public static DropLocationType GetLocationData(LocatorResponse locResponse, string locationId)
        {
            return locResponse?.SearchResults?.DropLocation?.FirstOrDefault(loc => (loc.AccessPointInformation?.PublicAccessPointID == locationId));
        }

        /// <summary>
        /// Builds the nested list shape the promotion request expects: blank or whitespace input
        /// gives an empty outer list, anything else one inner list holding one package.
        /// </summary>
        public static List<List<Package>> GetPackageListForTrackingNumber(string trackingNumber)
        {
            var packages = new List<List<Package>>();
            if (!string.IsNullOrWhiteSpace(trackingNumber))
            {
                packages.Add(new List<Package>()
                {
                    new Package() { TrackingNumber = trackingNumber }
                });
            }
            return packages;
        }

        /// <summary>
        /// The access key depends on whether APP_DOMAIN equals the UAT domain. The timestamp is
        /// local time in the current culture's default string format.
        /// </summary>
        public static PromotionContentRequest GetPromotionContentRequest(List<List<Package>> packages, Locale locale)
        {
            return new PromotionContentRequest()
            {             
               AccessKey = AppConstants.APP_DOMAIN == "https://uat.carrier.example" ? "PROMO_ACCESS_KEY_UAT" : "PROMO_ACCESS_KEY_PROD",
               RequestType = "mobilepromoIndicator",
               Locale = locale.ToString(),
               Timestamp = DateTime.Now.ToString(),
               PackageList = packages
            };
        }

        /// <summary>
        /// Requires response.ErrorResponse and at least one entry in Errors, since the first entry
        /// is read without checks. That entry's message becomes the exception text and its code and
        /// message are logged under the PRCS_ErrorResponse key with the HttpFailed state.
        /// </summary>
        public static void HandlePromotionErrors(PromotionContentRequest request, PromotionContentResponse response, string token)
        {
            var error = response.ErrorResponse.Errors[0];
            Dictionary<string, string> exceptionDetails = new Dictionary<string, string>
                {
                    {"PRCS_ErrorResponse", "Error code : " + error?.Code + ", Error Message : " + error?.Message}
                };
            ExceptionHandler.Handle(new Exception(error?.Message),
                                    exceptionDetails,
                                    ErrorStateEnum.HttpFailed,
                                    nameof(HandlePromotionErrors),
                                    224);
        }

        /// <summary>
        /// One sixth of the shorter screen side. The cast binds before the division, so this is
        /// integer division: a 1080 by 1920 portrait screen gives 1080 / 6 = 180. A square screen
        /// takes the width branch.
        /// </summary>
        public static int PromoContentViewHeight(IDeviceInfoService deviceInfoService)
        {
            DeviceDimension deviceDimension = deviceInfoService.GetDeviceDimension();
            int height;
            if (deviceDimension.Width > deviceDimension.Height)
            {
                height = (int)deviceDimension.Height / 6;
            }
            else
            {
                height = (int)deviceDimension.Width / 6;
            }
            return height;
        }
        /// <summary>
        /// Returns the shorter screen side, so on that 1080 by 1920 screen the view is 1080 wide
        /// and 180 high.
        /// </summary>
        public static int PromoContentViewWidth(IDeviceInfoService deviceInfoService)
        {
            DeviceDimension deviceDimension = deviceInfoService.GetDeviceDimension();

            if (deviceDimension.Width > deviceDimension.Height)
            {
                return (int)deviceDimension.Height;
            }
            return (int)deviceDimension.Width;
        }

        /// <summary>
        /// PromotionList is a list of lists; the outer lists are scanned in order, null ones are
        /// skipped, and the first promotion found with a matching tracking number ends the search.
        /// No match, or an empty or null list, returns null.
        /// </summary>
        public static ShipperPromotion FindPromotion(PromotionContentResponse response, string trackingNumber)
        {
            ShipperPromotion promotion = null;
            if (response?.PromotionList?.Count > 0)
            {
                foreach (var prom in response.PromotionList)
                {
                    if (prom != null)
                    {
                        promotion = prom.FirstOrDefault(promo => { return promo.TrackingNumber == trackingNumber; });
                        if (promotion != null)
                        {
                            break;
                        }
                    }
                }
            }
            return promotion;
        }
        /// <summary>
        /// False for a null form or missing eligibility; otherwise the single-feature result for
        /// CDW.
        /// </summary>
        public static bool IsCDWEligible(TrackingDetailsForm detailsForm)
        {
            if (detailsForm != null)
            {
                if (detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null)
                {
                    return detailsForm.MyChoiceResponse.MyChoiceEligibility.GetSingleFeatureEligibility("CDW");
                }
            }
            return false;
        }
        /// <summary>
        /// Same guards as IsCDWEligible, asking whether CDW needs authentication.
        /// </summary>
        public static bool NeedAuthenticationForCDW(TrackingDetailsForm detailsForm)
        {
            if (detailsForm != null)
            {
                if (detailsForm?.MyChoiceResponse?.MyChoiceEligibility != null)
                {
                    return detailsForm.MyChoiceResponse.MyChoiceEligibility.GetFeatureEligibilityWithAuth(new[] { "CDW" });
                }
            }
            return false;
        }

        /// <summary>
        /// False when there is no form or response, so a true result means a MyChoice response
        /// exists but AcceptedTermsOfUseIndicator is null.
        /// </summary>
        public static bool IsAcceptedTermsOfUseIndicatorNull(TrackingDetailsForm detailsForm)
        {
            if (detailsForm != null)
            {
                if (detailsForm?.MyChoiceResponse != null)
                {
                    return detailsForm.MyChoiceResponse.AcceptedTermsOfUseIndicator is null;
                }
            }
            return false;
        }

        public static string GetShortAddress(LocationInfo address)
        {
            // The first address line, when there is one, is placed before City, separated by a
            // comma.
            string line = address.AddressLine?.FirstOrDefault();
            // A null argument is formatted as an empty string, so parts are never skipped: lines
            // ["12 Main St"], city "Town", state "ST", country "US" give "12 Main St,Town,ST,US";
            // with no city this becomes "12 Main St,,ST,US".
            return string.Format("{0}{1},{2},{3}", string.IsNullOrEmpty(line) ? null : line + ",", address.City,
                                address.StateOrProvince, address.CountryCode);
        }

        public static bool IsCDWCancelEligible(TrackingDetailsForm detailsForm)
        {
            // The chain yields a nullable bool that is null when any part is missing, and that
            // case is treated as not eligible.
            var isCancelEligible = detailsForm?.MyChoiceResponse?.MyChoiceEligibility?.GetActionEligibleFromEligibilityValues("CDW", "CANCEL");
            return isCancelEligible ?? false;
        }

        /// <summary>
        /// Only homePageCardType is taken from trackRequestInfo, which must not be null. The
        /// tracking number and nickname come from the form, so a caller's values for those are
        /// replaced.
        /// </summary>
        public static TrackNavigationInfo SetupTrackNavigationInfo(TrackingDetailsForm detailsForm, string messaging,
                                                                  TrackScrollTo section, TrackRequestInfo trackRequestInfo)
        {
            return new TrackNavigationInfo()
            {
                TrackRequest = new TrackRequestInfo()
                {
                    TrackingNumber = detailsForm?.TrackingNumber,
                    NickName = detailsForm?.NickNameText,
                    homePageCardType = trackRequestInfo.homePageCardType
                },
                ScrollToSection = section,
                UserMessaging = messaging
            };
        }
        /// <summary>
        /// The enrollment number is null when the form has no enrollment options. trackReqInfo
        /// passes through unchanged.
        /// </summary>
        public static SecurityCodePreferencesNavigationInfo SetupSecurityCodePrefNavigationInfo(
            this TrackingDetailsForm detailsForm,bool isPreferences,TrackRequestInfo trackReqInfo = null)
        {
            return new SecurityCodePreferencesNavigationInfo()
            {
                EnrollmentNumber = detailsForm?.MyChoiceResponse?.EnrollmentOptions?.EnrollmentNumber,
                IsPreferences = isPreferences,
                TrackReqInfo = trackReqInfo
            };
        }
        /// <summary>
        /// Has three outcomes. A null or empty code is passed back as it is. A non-empty code is
        /// shown only when the account address matches the delivery address and the status is none
        /// of the five listed codes. Otherwise the result is null, which hides the code.
        /// </summary>
        public static string GetSecurityCodeText(TrackingDetailsForm detailsForm)
        {
            var securityCode = string.Empty;
            if (string.IsNullOrEmpty(detailsForm.Eligibility.SecurityCode))
            {
                securityCode = detailsForm.Eligibility.SecurityCode;
            }
            else if (IsAddressMatching(detailsForm)
                     && detailsForm.CurrentStatus != "089"
                     && detailsForm.CurrentStatus != "006"
                     && detailsForm.CurrentStatus != "021"
                     && detailsForm.CurrentStatus != "037"
                     && detailsForm.CurrentStatus != "011")
            {
                securityCode = detailsForm.Eligibility.SecurityCode;
            }
            else
            {
                securityCode = null;
            }
            return securityCode;
        }
        /// <summary>
        /// Both address-line lists must exist; otherwise the result is false. Comparison is
        /// case-insensitive through ToLower except for postal code, which is compared exactly.
        /// </summary>
        public static bool IsAddressMatching(TrackingDetailsForm trackForm)
        {
            AddressType accountAddress = trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactAddress;
            LocationInfo deliveryAddress = trackForm?.ShipToAddress;
            if (accountAddress?.AddressLine != null && deliveryAddress?.AddressLine != null)
            {
                if (string.Compare(accountAddress?.AddressLine[0].ToLower(), deliveryAddress?.AddressLine[0].ToLower()) != 0)
                {
                    return false;
                }
                // The second and third lines are compared only when both addresses have them, so
                // an address with one line can match one with three if the first lines agree.
                if ((accountAddress?.AddressLine.Count > 1) && (deliveryAddress?.AddressLine.Count > 1))
                {
                    if (string.Compare(accountAddress?.AddressLine[1].ToLower(), deliveryAddress?.AddressLine[1].ToLower()) != 0)
                    {
                        return false;
                    }
                }
                if ((accountAddress?.AddressLine.Count > 2) && (deliveryAddress?.AddressLine.Count > 2))
                {
                    if (string.Compare(accountAddress?.AddressLine[2].ToLower(), deliveryAddress?.AddressLine[2].ToLower()) != 0)
                    {
                        return false;
                    }
                }
                // string.Compare counts two nulls as equal, so a field missing on both sides does
                // not break the match.
                if (string.Compare(accountAddress?.City?.ToLower(), deliveryAddress?.City?.ToLower()) != 0)
                {
                    return false;
                }
                // The account side uses StateProvinceCode and the delivery side StateOrProvince,
                // because the two address types name the field differently.
                if (string.Compare(accountAddress?.StateProvinceCode?.ToLower(), deliveryAddress?.StateOrProvince?.ToLower()) != 0)
                {
                    return false;
                }
                if (string.Compare(accountAddress?.PostalCode, deliveryAddress?.PostalCode) != 0)
                {
                    return false;
                }
                if (string.Compare(accountAddress?.CountryCode?.ToLower(), deliveryAddress?.CountryCode?.ToLower()) != 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Both the access point barcode image URL and the location ID must be non-empty.
        /// </summary>
        public static bool IsWalletDiplayEligible(TrackingDetailsForm trackForm)
        {
            return !string.IsNullOrEmpty(trackForm?.APBarcodeImageURL) && !string.IsNullOrEmpty(trackForm.APAddressLocationID);
        }

        /// <summary>
        /// False only when the logo URL, product image and logo are all null, empty or whitespace;
        /// a null promotion therefore returns false, and any one image is enough for true.
        /// </summary>
        public static bool IsPromoImageAvailable(ShipperPromotion promotion)
        {
            if (string.IsNullOrWhiteSpace(promotion?.ShipperLogoURL) &&
                   string.IsNullOrWhiteSpace(promotion?.ProductImage) &&
                   string.IsNullOrWhiteSpace(promotion?.ShipperLogo))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires a tracking number and the absence of an error message on the form.
        /// </summary>
        public static bool IsTracknumberAvailable(TrackingDetailsForm TrackForm)
        {
            return !string.IsNullOrEmpty(TrackForm?.TrackingNumber) && string.IsNullOrEmpty(TrackForm?.ErrorMessage);
        }
        /// <summary>
        /// Only the primary code of the first error detail is checked against the five listed
        /// codes; later error details are ignored.
        /// </summary>
        public static bool IsTrackingErrorInformationUnavailable(TrackResponseExt responseExt)
        {
            string errorCode = responseExt?.Fault?.detail?.Errors?.ErrorDetail?.FirstOrDefault()?.PrimaryErrorCode?.Code;
            return !string.IsNullOrEmpty(errorCode) &&
                   (errorCode.Equals("154030") || errorCode.Equals("151062") || errorCode.Equals("151044") ||
                    errorCode.Equals("151045") || errorCode.Equals("155002"));
        }
        /// <summary>
        /// Code "00" is shown as the localized no-preference text; any other option shows its own
        /// description.
        /// </summary>
        public static string GetLeaveAtText(OptionsType option)
        {
            return "00".Equals(option?.Code) ? AppStringResources.no_preference : option?.Description;
        }
        /// <summary>
        /// currLeaveAtCode must not be null, because Equals is called on it. The option whose code
        /// matches gets a check mark and every other option an empty string.
        /// </summary>
        public static LeaveAtOptions GetLeaveAtOptionsItems(string leaveAtText,
                                                                   OptionsType option, string currLeaveAtCode)
        {
            return new LeaveAtOptions()
            {
                DisplayName = leaveAtText, LeaveAtCode = option?.Code,
                CheckMark = currLeaveAtCode.Equals(option?.Code) ? "✓" : string.Empty
            };
        }
        /// <summary>
        /// Returns the first entry whose code equals the current code, or null when the list is
        /// null or has no match.
        /// </summary>
        public static LeaveAtOptions GetSelectedLeaveAtCode(IList<LeaveAtOptions> _leaveAtList, string _currLeaveAtCode)
        {
            return _leaveAtList?.FirstOrDefault(item => { return item?.LeaveAtCode == _currLeaveAtCode; });
        }

        /// <summary>
        /// An empty string counts as valid as long as it differs from the current nickname; null
        /// entries and a missing form do not.
        /// </summary>
        public static bool IsNickNameValid(string NicknameEntry, TrackingDetailsForm TrackForm)
        {
            return (TrackForm != null && NicknameEntry != null && NicknameEntry != TrackForm?.NickNameText);
        }

        /// <summary>
        /// The restricted-goods age message takes priority over the general ID message, which is
        /// shown only when there is a barcode image URL. trackForm must not be null, because the
        /// second check reads it directly.
        /// </summary>
        public static string GetAccessPointGovernmentMessage(TrackingDetailsForm trackForm)
        {
            if (IsRestrictedGoodAPMessage(trackForm))
            {
                return AppStringResources.photoidverifyingforleast21yearsold;
            }
            else if (trackForm.APBarcodeImageURL != null)
            {
                return AppStringResources.aGovtIssuedIdReqdText;
            }

            return string.Empty;
        }
        /// <summary>
        /// Adds to IsRestrictedGood the condition that an access point address is set.
        /// </summary>
        public static bool IsRestrictedGoodAPMessage(TrackingDetailsForm trackForm)
        {
            return IsRestrictedGood(trackForm) && trackForm.APAddressLocation != null;
        }

        /// <summary>
        /// Needs both a special shipment code and an adult-signature service option.
        /// </summary>
        public static bool IsRestrictedGood(TrackingDetailsForm trackForm)
        {
            if (!string.IsNullOrEmpty(trackForm?.TrackPackage?.SpecialShipmentCode) && IsAdultSignatureRequired(trackForm))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// The status must be present and not "011", the package must be a small package, and at
        /// least one service option must have type code "02". The loop returns at the first such
        /// option.
        /// </summary>
        public static bool IsAdultSignatureRequired(TrackingDetailsForm trackForm)
        {
            if (trackForm != null)
            {
                string status = trackForm.CurrentStatus;
                PackageType package = trackForm.TrackPackage;
                if (!String.IsNullOrEmpty(status) && !status.Equals("011") && trackForm.IsSmallPackage && package != null)
                {
                    if (package.PackageServiceOption?.Count > 0)
                    {
                        for (int pos = 0; pos < package.PackageServiceOption.Count; pos++)
                        {
                            if (package.PackageServiceOption[pos].Type.Code.Equals("02"))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Text is appended only when all of these hold: the goods are restricted, the message
        /// equals the delivery-options-updated text, and dcText equals the name of the UR or WC
        /// enum member. For example, dcText "UR" adds a blank line and the age notice; any other
        /// message is returned unchanged.
        /// </summary>
        public static string AddAdditionalTextToUserMessageIfRestrictedGoods(TrackingDetailsForm trackForm, string userMessage, string dcText)
        {
            if (IsRestrictedGood(trackForm) && !string.IsNullOrEmpty(userMessage) &&
                userMessage.Equals(AppStringResources.packageDeliveryOptionsUpdated) &&
                !string.IsNullOrEmpty(dcText))
            {
                if (dcText.Equals((DriverReleaseCommentKeyEnum.UR).ToString()) || dcText.Equals((DriverReleaseCommentKeyEnum.WC).ToString()))
                {
                    userMessage = userMessage + Environment.NewLine + Environment.NewLine + AppStringResources.photoidverifyingforleast21yearsold;
                }
            }
            return userMessage;
        }

        /// <summary>
        /// True when the contact address has at least one line and the first line is non-empty.
        /// </summary>
        public static bool IsNameAndAddressEnrollment(TrackingDetailsForm trackForm)
        {
            if (trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactAddress?.AddressLine != null)
            {
                //ContactAddress AddressLine
                var address = 
                    trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactAddress?.AddressLine?.FirstOrDefault();

                return !string.IsNullOrEmpty(address);
            }
            return false;
        }

        /// <summary>
        /// Both values must be non-empty; then the "wt.ad" key gets them joined by a double
        /// underscore, so account "A1" and promo "P9" give "A1__P9". Otherwise the dictionary is
        /// returned empty.
        /// </summary>
        public static Dictionary<string, object> CreateCustomAnalyticsDictionary(ShipperPromotion promotion)
        {
            var customMetrics = new Dictionary<string, object>();
            if (promotion != null)
            {
                var accountNumber = promotion.AccountNumber;
                var promoId = promotion.PromoId;

                if (!(string.IsNullOrEmpty(accountNumber) || string.IsNullOrEmpty(promoId)))
                {
                    customMetrics.Add("wt.ad", accountNumber + "__" + promoId);
                }
            }

            return customMetrics;
        }

        /// <summary>
        /// A null collection counts as zero items.
        /// </summary>
        public static int GetTracklistCount(ObservableCollection<TrackingItem> trackingItems)
        {
            if (trackingItems != null && trackingItems.Count > 0)
            {
                return trackingItems.Count;
            }
            return 0;
        }

        public static string GetTrackingNumberFromString(string text)
        {
            if(!string.IsNullOrEmpty(text))
            {
                string pattern = "trackingNumber=\\s*(?'value'.*)\\s*(?=\\r?$)";
                    
                // Everything from the first '?' (or, without one, from the start) up to any '#'
                // fragment is searched.
                string trackNumberWithSecurityKey = Regex.Match(text?.Substring(Math.Max(0, text.IndexOf('?'))).Split('#')[0], pattern, RegexOptions.IgnoreCase).Value;

                // With no match, Value is empty, IndexOf returns -1 and the +1 makes the Substring
                // start at 0, so the result is an empty string rather than an exception.
                return trackNumberWithSecurityKey?.Substring(trackNumberWithSecurityKey.IndexOf('=') + 1).Split('&')[0];
            }

            return string.Empty;
        }

        #region Extensions
        /// <summary>
        /// True only for the four listed status codes. Any other value, including null, is false.
        /// </summary>
        public static bool IsDelivered(string status)
        {
            return (status == "011" || status == "026" || status == "040" || status == "2Q");
        }

        /// <summary>
        /// Skips a missing part instead of leaving an empty slot: no city gives "ST, US", no state
        /// gives "Town, US", and both present give "Town, ST, US". address must not be null.
        /// </summary>
        public static string ToCityStateCountry(this LocationInfo address)
        {
            if (string.IsNullOrEmpty(address.City))
            {
                return address.StateOrProvince + ", " + address.CountryCode;
            }
            else if (string.IsNullOrEmpty(address.StateOrProvince))
            {
                return address.City + ", " + address.CountryCode;
            }
            else
            {
                return address.City + ", " + address.StateOrProvince + ", " + address.CountryCode;
            }
        }

        /// <summary>
        /// Guid.ToString() gives 36 characters with four hyphens, so the first 32 include those
        /// hyphens and drop the last four hex digits. The source is the lowercase "mobile", unlike
        /// RequestHeaders.
        /// </summary>
        public static Dictionary<string, string> SetupPromoRequestHeaders(string accessToken)
        {
            return new Dictionary<string, string>
            {
               { AppConstants.ACCESS_LICENSE_NUMBER, accessToken },
               { AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 32) },
               { AppConstants.TRANSACTION_SOURCE, "mobile" }
            };
        }

        /// <summary>
        /// Empty input gives an empty string; otherwise the number is appended to a fixed tracking
        /// query URL without encoding.
        /// </summary>
        public static string GetUSPSTrackingURL(string trackingNumber)
        {
            return string.IsNullOrEmpty(trackingNumber) ? string.Empty : "https://tools.usps.com/go/TrackConfirmAction_input?origTrackNum=" + trackingNumber;
        }
        /// <summary>
        /// A null response gives the system-unavailable text and a non-empty status code is mapped
        /// through ErrorUtils; with no status code the result is null. response.Response must be
        /// set whenever response is.
        /// </summary>
        public static async Task<string> CheckForErrorsAsync(MyChoiceSubmitDeliveryInstructionsResponse response)
        {
            if (response == null)
            {
                return AppStringResources.SYSTEM_UNAVAILABLE;
            }
            else if (!string.IsNullOrEmpty(response?.Response.StatusCode))
            {
                return await ErrorUtils.GetMCCLErrorCodeString(response?.Response.StatusCode.ToString());
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// DeliveryAlert and its DeliveryAlertsValueObject must be set before calling. Only the
        /// five listed alert keys are considered, and the first one whose DisplayEligibility is yes
        /// ends the loop with true.
        /// </summary>
        public static bool GetDeliveryAlertsValueObject(TrackingDetailsForm TrackForm)
        {
            var pendingAlert = false;
            foreach (var keyVal in TrackForm.DeliveryAlert?.DeliveryAlertsValueObject)
            {
                if (keyVal.Key.Equals((FlagEnum.DBDALERT).ToString()) || keyVal.Key.Equals((FlagEnum.DODALERT).ToString())
                    || keyVal.Key.Equals((FlagEnum.SCHEDULEUPDATEALERT).ToString()) || keyVal.Key.Equals((FlagEnum.DELCONFALERT).ToString()) || keyVal.Key.Equals((FlagEnum.PICKUPALERT).ToString()))
                {
                    if (keyVal.Value.DisplayEligibility.Equals(Eligibility.yes))
                    {
                        pendingAlert = true;
                        break;
                    }
                }
            }
            return pendingAlert;
        }

        /// <summary>
        /// True when any alert type's eligibility is exactly "MODIFY" or "CREATE" (case-sensitive).
        /// DeliveryAlert and its type list must be set.
        /// </summary>
        public static bool GetDeliveryAlertType(TrackingDetailsForm TrackForm)
        {
            var displayEligibilityAlert = false;
            for (int j = 0; j < TrackForm.DeliveryAlert.DeliveryAlertsType.Count; j++)
            {
                if (TrackForm.DeliveryAlert.DeliveryAlertsType[j].AlertEligibility.Equals("MODIFY") || (TrackForm.DeliveryAlert.DeliveryAlertsType[j].AlertEligibility.Equals("CREATE")))
                {
                    displayEligibilityAlert = true;
                    break;
                }
            }
            return displayEligibilityAlert;
        }
        /// <summary>
        /// Accepts only absolute URIs with the http or https scheme; relative paths and other
        /// schemes such as mailto give false.
        /// </summary>
        public static bool CheckURLValid(string source)
        {

            Uri uriResult;
            var isValid = false;
            if (!string.IsNullOrWhiteSpace(source) && Uri.TryCreate(source, UriKind.Absolute, out uriResult))
            {
                if (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps)
                {
                    isValid = true;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Requires exactly one working-hours entry, and that entry must equal the localized
        /// open-24-hours text. The match therefore depends on the resource culture used for both
        /// strings.
        /// </summary>
        public static bool IsStoreOpen24Hours(List<WorkingHoursType> workingHourslist)
        {
            return workingHourslist != null && workingHourslist.Count == 1 && workingHourslist[0].HoursItem.Equals(AppStringResources.open_24_hours);
        }

        /// <summary>
        /// The address is URL-encoded before insertion. Android gets a directions link starting
        /// from the current location, iOS a map search query, and any other OS an empty string.
        /// </summary>
        public static string GetDirectionsUrl(string address)
        {
            var directionsUrl = string.Empty;
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                directionsUrl = string.Format("http://maps.google.com/maps?f=d&saddr=current location&daddr={0}", WebUtility.UrlEncode(address));
            }
            else if (DeviceInformation.OSType == OSTypEnum.iOS)
            {
                directionsUrl = string.Format("http://maps.apple.com/?q={0}", WebUtility.UrlEncode(address));
            }

            return directionsUrl;
        }

        /// <summary>
        /// Any one of the four conditions is enough: a ship-to address, a delivered status code,
        /// leave-at text or access point address text.
        /// </summary>
        public static bool IsShipToSectionVisible(TrackingDetailsForm trackForm)
        {
            return (trackForm?.ShipToAddress != null || IsDelivered(trackForm?.CurrentStatus)
                                              || !string.IsNullOrEmpty(trackForm?.LeaveAtLocationText) || !string.IsNullOrEmpty(trackForm?.APAddressText));
        }

        /// <summary>
        /// A null form or null status gives false; otherwise every status except the two listed
        /// codes counts.
        /// </summary>
        public static bool IsPackageMychoice(TrackingDetailsForm detailsForm)
        {
            if (detailsForm != null)
            {
                if (detailsForm.MyChoiceResponse?.Status != null)
                {
                    return (detailsForm.MyChoiceResponse.Status != "10086" &&
                            detailsForm.MyChoiceResponse.Status != "10083");
                }
            }
            return false;
        }

        /// <summary>
        /// Same headers as SetupPromoRequestHeaders except that the transaction ID is the first 11
        /// GUID characters (eight hex digits, a hyphen and two more) and the source is the
        /// uppercase "MOBILE".
        /// </summary>
        public static Dictionary<string, string> RequestHeaders(string accessToken)
        {
            return new Dictionary<string, string>
            {
               { AppConstants.ACCESS_LICENSE_NUMBER, accessToken },
               { AppConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 11) },
               { AppConstants.TRANSACTION_SOURCE, "MOBILE" }
            };
        }

        /// <summary>
        /// trackingDetailsForm must not be null. pickupByDate stays null when the form has no
        /// pickup date, so the date parse runs only on a non-empty value.
        /// </summary>
        public static BICRequest GetBICRequest(TrackingDetailsForm trackingDetailsForm, DropLocationType location, CultureInfo cultureInfo)
        {
            return new BICRequest
            {
                trackingNumber = trackingDetailsForm.TrackingNumber,
                deliveryStatusDescription = trackingDetailsForm.StatusDescription,
                destinationStreetAddress = GetDestLocationInfo(trackingDetailsForm),
                lockerDirections = GetLockerDirections(location),
                pickupByDate = !string.IsNullOrEmpty(trackingDetailsForm.APPickupDate) ? GetPickupDate(trackingDetailsForm.APPickupDate, cultureInfo) : null,
                uapAddress = GetUAPLocationInfo(trackingDetailsForm),
                additionalInstructions = AppStringResources.locker_instruction_text
            };
        }

        /// <summary>
        /// DateTime.ParseExact throws FormatException if PickupDate does not fit
        /// YEAR_MONTH_DAY_FORMAT. The parsed date is written in the culture's short date pattern,
        /// which is M/d/yyyy for en-US.
        /// </summary>
        public static string GetPickupDate(string PickupDate, CultureInfo formattingCulture)
        {
            return string.Format(DateTime.ParseExact(PickupDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT,
                                                        formattingCulture).ToString(formattingCulture.DateTimeFormat.ShortDatePattern), Array.Empty<object>());
        }

        ///<summary>
        /// Gets the te destination location info. Is the address line of the package.
        ///</summary>
        ///<param name= "package">The package.</param>
        public static string GetDestLocationInfo(TrackingDetailsForm package)
        {
            // Only the first address line is ever kept; the loop visits later lines but does not
            // use them. The result is an empty string when there are no lines.
            var addressLines = string.Empty;
            if (package?.APAddressLocation?.AddressLine != null && package != null)
            {
                var addressLine = package.APAddressLocation;
                if (addressLine?.AddressLine?.Count > 0)
                {
                    for (int i = 0; i < addressLine.AddressLine.Count; i++)
                    {
                        var temp = addressLine.AddressLine[i];

                        if (i == 0)
                        {
                            addressLines = temp;
                        }
                    }
                }
            }
            return addressLines;
        }

        ///<summary>
        /// Gets the lockers instructions. Finds the last 50ft instruction if any.
        ///</summary>
        ///<param name= "location">The access point location</param>
        public static string GetLockerDirections(DropLocationType location)
        {
            // Every instruction is visited and each non-empty Last50ftInstruction replaces the
            // previous one, so the last one wins. It is returned as a "lockerDir=...&" query
            // fragment, or an empty string when none exists.
            var lockerDirections = string.Empty;
            if (location?.LocalizedInstruction != null && location?.LocalizedInstruction.Count > 0)
            {
                foreach (LocalizedInstructionType str in location.LocalizedInstruction)
                {
                    if (!string.IsNullOrEmpty(str.Last50ftInstruction))
                    {
                        lockerDirections = string.Format("lockerDir={0}&", str.Last50ftInstruction);
                    }
                }
            }

            return lockerDirections;
        }

        /// <summary>
        /// Gets the UAP location info.
        /// </summary>
        /// <param name="package">Package tyoe to get UAP location info</param>
        public static string GetUAPLocationInfo(TrackingDetailsForm package)
        {
            // package must not be null. City, state and postal code are added only when at least
            // one address line exists; without lines the result is empty.
            StringBuilder UAPlocation = new StringBuilder();

            if (package.APAddressLocation != null)
            {
                if (package.APAddressLocation.AddressLine != null)
                {
                    if (package.APAddressLocation.AddressLine.Count > 0)
                    {
                        // Only the first three lines are used, each after the first on a new line.
                        // Lines ["Shop", "Unit 2"], city "Town", state "ST" and postal "12345"
                        // produce "Shop\nUnit 2\nTown, ST 12345".
                        for (int i = 0; i < package.APAddressLocation.AddressLine.Count; i++)
                        {
                            string temp = package.APAddressLocation.AddressLine[i];
                            if (i == 0)
                            {
                                UAPlocation = new StringBuilder(string.Format(temp, Array.Empty<object>()));
                            }

                            if (i == 1)
                            {
                                UAPlocation.AppendFormat("\n{0}", temp);
                            }

                            if (i == 2)
                            {
                                UAPlocation.AppendFormat("\n{0}", temp);
                            }
                        }

                        if (!string.IsNullOrEmpty(package.APAddressLocation.City))
                        {
                            UAPlocation.AppendFormat("\n{0}", package.APAddressLocation.City);
                        }

                        if (!string.IsNullOrEmpty(package.APAddressLocation.StateOrProvince))
                        {
                            UAPlocation.AppendFormat(", {0}", package.APAddressLocation.StateOrProvince);
                        }

                        if (!string.IsNullOrEmpty(package.APAddressLocation.PostalCode))
                        {
                            UAPlocation.AppendFormat(" {0}", package.APAddressLocation.PostalCode);
                        }
                    }
                }
            }
            return UAPlocation.ToString();
        }

        /// <summary>
        /// A paid status wins, then a known amount due (formatted by FormatAmount along with the
        /// currency code), and otherwise the generic total-due text.
        /// </summary>
        public static string GetICODText(TrackingDetailsForm package)
        {
            string ICODText = string.Empty;
            if (package?.ICOD?.PaymentStatus == AppConstants.ICOD_PAYMENT_STATUS_PAID)
            {
                ICODText = AppStringResources.icod_total_paid;
            }
            else if (!string.IsNullOrEmpty(package?.ICOD?.AmountDue))
            {
                ICODText = string.Format(AppStringResources.icod_total_due_with_amount, 
                                    DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.FormatAmount(package?.ICOD?.AmountDue) ,package?.ICOD?.CurrencyCode);
            }
            else
            {
                ICODText = AppStringResources.icod_total_due;
            }
            return ICODText;
        }

        /// <summary>
        /// Only the exact DUE status gets the pay-now label; every other status, including null,
        /// gets the view-details label.
        /// </summary>
        public static string GetICODButtonText(TrackingDetailsForm package)
        {
            string ICODButtonText = string.Empty;
            if (package?.ICOD?.PaymentStatus == AppConstants.ICOD_PAYMENT_STATUS_DUE)
            {
                ICODButtonText = AppStringResources.icod_pay_now;
            }
            else
            {
                ICODButtonText = AppStringResources.icod_paid_view_details;
            }
            return ICODButtonText;
        }

        /// <summary>
        /// selectedLocale must not be null when an ID is present. The language is lowercased and
        /// the country uppercased before being placed into the ICOD_URL format with the web domain
        /// and the unique ID.
        /// </summary>
        public static string GetICODUrl(TrackingDetailsForm package, Locale selectedLocale)
        {
            string ICODUrl = string.Empty;
            if (!string.IsNullOrEmpty(package?.ICODInfo?.ICODUniqueID))
            {
                ICODUrl = string.Format(AppConstants.ICOD_URL, AppConstants.APP_WEB_DOMAIN,
                                        selectedLocale.Language.ToLower(), selectedLocale.Country.ToUpper(),
                                        package?.ICODInfo?.ICODUniqueID);
            }
            return ICODUrl;
        }

        /// <summary>
        /// Both the unique ID and a payment status are required. Trial users who selected ship-pay
        /// and guests see it whatever the status; every other login state has it hidden once the
        /// status is PAID.
        /// </summary>
        public static bool ShouldShowICOD(TrackingDetailsForm package, LoginStateEnum loginState)
        {
            if (string.IsNullOrEmpty(package?.ICODInfo?.ICODUniqueID) ||
                string.IsNullOrEmpty(package?.ICOD?.PaymentStatus))
            {
                return false;
            }
            else
            {
                switch (loginState)
                {
                    case LoginStateEnum.TrialUserSelectedShipPay:
                    case LoginStateEnum.Guest:
                        break;
                    default:
                        if (package?.ICOD?.PaymentStatus == AppConstants.ICOD_PAYMENT_STATUS_PAID)
                        {
                            return false;
                        }
                        break;
                }
                return true;
            }
        }

        /// <summary>
        /// For delivered packages, or current status code "096", the first package address is
        /// preferred, then the first activity's location, then a clone of ShipToAddress when there
        /// is no access point text. Otherwise only that clone is used, again only without access
        /// point text. No match gives null.
        /// </summary>
        public static LocationInfo GetShipToAddress(bool isDeliveredPackage, TrackingDetailsForm trackForm)
        {
            LocationInfo shipToaddress = null;

            if (isDeliveredPackage || trackForm?.TrackPackage?.CurrentStatus?.Code == "096")
            {

                if (trackForm?.TrackPackage?.PackageAddress?.Count > 0)
                {
                    shipToaddress = trackForm.TrackPackage.PackageAddress[0]?.Address?.ToLocationInfoType();
                }

                else if (trackForm?.TrackPackage?.Activity[0]?.ActivityLocation?.Address != null)
                {
                    shipToaddress = trackForm.TrackPackage.Activity[0]?.ActivityLocation?.Address?.ToLocationInfoType();
                }
                else if (trackForm?.APAddressText == null && trackForm?.ShipToAddress != null)
                {
                    shipToaddress = (LocationInfo)trackForm.ShipToAddress.Clone();
                }
            }
            else if (trackForm?.APAddressText == null)
            {
                if (trackForm?.ShipToAddress != null)
                {
                    shipToaddress = (LocationInfo)trackForm.ShipToAddress.Clone();
                }
            }
            return shipToaddress;
        }

        /// <summary>
        /// True only for status "097".
        /// </summary>
        public static bool IsDCOAddressChangePending(string status)
        {
            return status == "097";
        }
        #endregion
    }
}
