using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Package;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;
using ResponseType = DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    /// <summary>
    /// Maps a customer's delivery-change choice to the backend request codes and builds the
    /// matching request objects, each with optional payment details.
    /// </summary>
    public class SurepostUpgradeUtils
    {
        /// <summary>
        /// Given a SurepostData instance, will return the 
        /// user-readable DCO selected
        /// </summary>
        /// <param name="surePostData"></param>
        /// <returns></returns>
        public static string GetUserDCOSelection(SurePostData surePostData)
        {
            switch (surePostData?.DCOOptionSelection)
            {
                case "UFD":
                    return AppStringResources.rescheduleDeliveryOn;
                case "UWC":
                case "URETAIL":
                    return AppStringResources.delivery_option_pickup_at_dalsalor;
                case "URD":
                case "UAA":
                    return AppStringResources.deliver_to_another_address_desc;
                default:
                    return AppStringResources.none_text;
            }
        }

        /// <summary>
        /// Given a SurepostData instance, will return the 
        /// backend DCO code
        /// </summary>
        /// <param name="surePostData"></param>
        /// <returns></returns>
        public static string GetBackendDCOCode(SurePostData surePostData)
        {
            // UWC and URETAIL both become UWC only when the chosen location is a customer center
            // and will-call was picked, otherwise UUR. Any unknown or null selection falls back to
            // UGR.
            switch (surePostData?.DCOOptionSelection)
            {
                case "UFD":
                    return surePostData?.DCOOptionSelection;
                case "UWC":
                case "URETAIL":

                    if (IsCustomerCenterIndicatorAndSurepostWillCallSelected(surePostData))
                    {
                        return "UWC";
                    }
                    else
                    {
                        return "UUR";
                    }
                case "URD":
                case "UAA":
                    return surePostData?.DCOOptionSelection;
                default:
                    return "UGR";
            }
        }

        /// <summary>
        /// Returns if a Tracking Form returns a SP Upgrade Enabled and includes DCO Options
        /// </summary>
        /// <param name="trackForm"></param>
        /// <returns></returns>
        public static bool IsSurepostUpgradeIncludeDCOOptions(TrackingDetailsForm trackForm)
        {
            return trackForm?.SurepostUpgradeDCOOptions?.Count > 0;
        }

        /// <summary>
        /// Returns if the premium user type of the enrollment options is empty
        /// and the total charge is "0"
        /// </summary>
        /// <param name="trackForm"></param>
        /// <param name="totalCharge"></param>
        /// <returns></returns>
        public static bool IsPremiumMyChoiceUser(TrackingDetailsForm trackForm, string totalCharge)
        {
            // True only when PremiumTypeUser is exactly the empty string. A null value compares as
            // less than empty, so a missing form or missing enrollment options gives false here.
            return string.Compare(trackForm?.MyChoiceResponse?.EnrollmentOptions?.PremiumTypeUser, string.Empty) == 0 && PCL.Utilities.Utils.Utils.IsZeroCheck(totalCharge);
        }

        /// <summary>
        /// Returns if enrollment options available
        /// </summary>
        /// <param name="trackForm"></param>
        /// <returns></returns>
        public static bool IsMychoiceEnrollments(TrackingDetailsForm trackForm)
        {
            return trackForm?.MyChoiceResponse?.EnrollmentOptions != null;
        }

        /// <summary>
        /// Returns true if the customer chose UWC and selected a Customer Center
        /// and triggered the alert dialog indicating they can pick up packages at Customer Centers
        /// </summary>
        /// <returns></returns>
        public static bool IsWillCallSelectedDCO(SurePostData surePostData)
        {
            if (!string.IsNullOrEmpty(surePostData?.DCOOptionSelection))
            {
                // Equals is case-sensitive, so lowercase codes never count as will-call.
                if (surePostData.DCOOptionSelection.Equals("UWC") || surePostData.DCOOptionSelection.Equals("URETAIL"))
                {
                    // A UWC or URETAIL selection with no location is not treated as will-call.
                    if ((surePostData.SelectedDalsalorLocation?.CustomerCenter ?? false) && surePostData.IsSurePostWillCall)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// While IsWillCallSelectedDCO indicates whether the customer chose the SP EC option, 
        /// this method will determine which location we're looking at and if that particular location
        /// is a customer center.
        /// </summary>
        /// <returns></returns>
        public static bool IsCustomerCenterIndicatorAndSurepostWillCallSelected(SurePostData surePostData)
        {
            if (surePostData != null)
            {
                // If both the user picked SP Will Call as well as the selected location is a Customer Center.
                if (surePostData?.SelectedDalsalorLocation?.CustomerCenter ?? false)
                {
                    return surePostData.IsSurePostWillCall;
                }
            }
            return default(bool);
        }

        /// <summary>
        /// This function converts the selected DCO option to the corresponding backend code.
        /// Furthermore, if the user was given the option between UWC and UUR after choosing DCO Customer Center
        /// we convert the code to the corresponding backend code
        /// </summary>
        /// <param name="surePostData"></param>
        /// <returns></returns>
        public static string ConvertUserSelectionDCOToBackendCode(SurePostData surePostData)
        {
            // The order of these steps matters. An empty selection becomes UGR first. The
            // will-call check can then turn UWC or URETAIL into UWC. Only a URETAIL that is still
            // unchanged after that becomes UUR.
            var dcoType = surePostData?.DCOOptionSelection;
            if (string.IsNullOrEmpty(dcoType))
            {
                dcoType = "UGR";
            }
            // If the selected location supports SP and the user picked SP EC, 
            // we set the selectedOption to UWC. Otherwise we leave it as it was.
            if (IsWillCallSelectedDCO(surePostData))
            {
                dcoType = "UWC";
            }

            // If the user picked the URETAIL option, the backend expects us to set the dcoType to
            // UUR---SP will deliver to that location
            if (string.Compare(dcoType, "URETAIL") == 0)
            {
                dcoType = "UUR";
            }

            // Set the selected DCO Option
            return dcoType;
        }

        /// <summary>
        /// Is selected payment method null
        /// </summary>
        /// <returns>true is selected payment method is null</returns>
        public static bool IsPaymentMethodRequired(PickerItem selectedPayment, PaymentOptions paymentOptions, 
            ProfilePaymentInfoType oneTimePaymentCard, bool paymentRequired)
        {
            // When paymentRequired is false, this always returns false and the payment lookup is
            // never made.
            if (paymentRequired && PaymentUtils.GetSelectedPaymentData(selectedPayment, paymentOptions,
                    oneTimePaymentCard, paymentRequired) == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Given a response, returns if the response status code is of a successful type ("1")
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsResponseSuccessful(ResponseType response)
        {
            // The code is compared as a string. Only exactly "1" counts as success, and a null
            // response or status gives false.
            return response?.ResponseStatus?.Code == "1";
        }

        /// <summary>
        /// Given a TrackForm and TrackRequestInfo, will set the new properties to TrackRequestInfo so that
        /// it's up to date after successful purchase of surepost upgrade.
        /// </summary>
        /// <param name="trackForm"></param>
        /// <param name="trackRequestInfo"></param>
        /// <returns></returns>
        public static Dictionary<string, object> SetupTrackingDataAfterSurepostubmission(TrackingDetailsForm trackForm, TrackRequestInfo trackRequestInfo )
        {
            // The incoming trackRequestInfo is replaced and never read. Only the new instance,
            // which carries just the tracking number, reaches the caller through the dictionary.
            trackRequestInfo = new TrackRequestInfo
            {
                TrackingNumber = trackForm?.TrackingNumber
            };
            // Callers read these two entries by their key strings, so renaming a key breaks the
            // consumer.
            var resultsDictionary = new Dictionary<string, object>
            {
                {
                    "TRACKING_REQUEST_INFO_KEY",
                    trackRequestInfo
                },
                {
                    "SUREPOST_UPGRADE_SUCCESSFUL_KEY",
                    true
                }
            };

            return resultsDictionary;
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static DALSALOR.TelleTra.PCL.Services.Models.MCCL.MyChoiceServiceUpgradeRequest GetSurePostUpgradeRequest(TrackingDetailsForm trackForm, 
            bool isPaymentRequired, PaymentResponse paymentMethod, string iobbData, ContactInfo requestorInfo, long totalCharge, OSTypEnum oSTypEnum)
        {
            var surepostUpgradeRequest = new DALSALOR.TelleTra.PCL.Services.Models.MCCL.MyChoiceServiceUpgradeRequest
            {
                Iobb = iobbData,
                RequestType = "UGR",
            };

            // The payment container is added only when payment is required. A paymentMethod passed
            // without that flag is ignored.
            if (isPaymentRequired)
            {
                surepostUpgradeRequest.PaymentContainer = McclUtils.SetPaymentContainer(paymentMethod,
                    oSTypEnum, totalCharge);
            }

            surepostUpgradeRequest.TrackingNumber = trackForm?.TrackingNumber;
            surepostUpgradeRequest.RequesterContactInfo = requestorInfo;

            return surepostUpgradeRequest;
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static MyChoiceRescheduleDeliveryRequest CreateUpgradeRescheduleRequest(TrackingDetailsForm trackForm, ContactInfo requestorInfo, 
            PaymentResponse paymentResponse, bool requirePaymentOption, string day, string iOvationData, long totalCharge, OSTypEnum oSTypEnum)
        {
            var rescheduleDeliveryRequest = new MyChoiceRescheduleDeliveryRequest
            {
                TrackingNumber = trackForm?.TrackingNumber,
                RequestType = "UFD",
                RequesterContactInfo = requestorInfo,
                Iobb = iOvationData,
                DeliveryDate = day,
            };

            // The payment container is not null-guarded here. A required payment with a null
            // response is passed straight to SetPaymentContainer.
            if (requirePaymentOption)
                rescheduleDeliveryRequest.PaymentContainer = McclUtils.SetPaymentContainer(
                    paymentResponse, oSTypEnum, totalCharge);
            return rescheduleDeliveryRequest;
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static MyChoiceDeliverToDalsalorRetailLocationRequest CreateUpgradeDeliverToRetailLocation(
            TrackingDetailsForm trackForm, ContactInfo requestorInfo, PaymentResponse paymentResponse, 
            bool requirePaymentOption, string iovationsBlackBox, DalsalorLocation selectedAddress, long totalCharge, OSTypEnum oSTypEnum)
        {
            var deliverToDalsalorRetailLocationRequest = new MyChoiceDeliverToDalsalorRetailLocationRequest
            {
                TrackingNumber = trackForm?.TrackingNumber,
                RequestType = "UUR",
                RequesterContactInfo = requestorInfo,
                Iobb = iovationsBlackBox
            };

            if (requirePaymentOption)
                deliverToDalsalorRetailLocationRequest.PaymentContainer = McclUtils.SetPaymentContainer(
                    paymentResponse, oSTypEnum, totalCharge);
            if (selectedAddress != null)
            {
                // Only identifying fields are copied, in priority order. LocationId wins,
                // PublicLocationId is sent only when LocationId is null, and StoreAddress is sent
                // only when both IDs are null.
                var dalsalorLocation = new DalsalorLocation();
                dalsalorLocation.LocationId = selectedAddress.LocationId;
                dalsalorLocation.Name = selectedAddress.Name;
                
                if(dalsalorLocation.LocationId == null)
                {
                    dalsalorLocation.PublicLocationId = selectedAddress.PublicLocationId;
                }

                if (dalsalorLocation.LocationId == null && dalsalorLocation.PublicLocationId == null) {
                    dalsalorLocation.StoreAddress = selectedAddress.StoreAddress;
                }
                deliverToDalsalorRetailLocationRequest.DalsalorLocation =dalsalorLocation ;
            }
            return deliverToDalsalorRetailLocationRequest;
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static MyChoiceDeliverToAnotherAddressRequest CreateUpgradeAlternateAddress(TrackingDetailsForm trackForm, 
            ContactInfo requestorInfo,  PaymentResponse paymentMethod, 
            bool requirePaymentOption, string iovationsBlackBox, AddressBookEntryType newDeliveryAddress, long totalCharge, OSTypEnum oSTypEnum)
        {
            var deliveryToAnotherAddressRequest = new MyChoiceDeliverToAnotherAddressRequest
            {
                TrackingNumber = trackForm?.TrackingNumber,
                RequestType = "UAA",
                Iobb = iovationsBlackBox,
                RequesterContactInfo = requestorInfo,
            };

            if (newDeliveryAddress != null)
            {
                deliveryToAnotherAddressRequest.NewDeliveryAddress = AlternateAddressUtils.DeepCopy_AddressBookEntryType_To_AddressBookEntry(newDeliveryAddress);
            }

            // Unlike the reschedule and retail builders, a null payment method here leaves the
            // container unset even when payment is required.
            if (paymentMethod != null && requirePaymentOption)
            {
                deliveryToAnotherAddressRequest.PaymentContainer = McclUtils.SetPaymentContainer(paymentMethod,oSTypEnum, totalCharge);
            }
            return deliveryToAnotherAddressRequest;
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static JsonRequest CreateUpgradeWillCall(TrackingDetailsForm trackForm, ContactInfoType ciType, 
             PaymentResponse paymentMethod, bool requirePaymentOption,
             Locale selectedLocale, string iovationsBlackBox)
        {
            var consolidatorRequest = new DCOWillCallRequest
            {
                TrackingNumber = trackForm?.TrackingNumber,
                Locale = selectedLocale?.ToString(),
                RequestType = "UWC",
                RequesterContactInfo = ciType,
                Iobb = iovationsBlackBox
            };

            // Payment fields are filled per type: card gives "C", PayPal gives "P", and an
            // authorized account gives "A". Any other PaymentResponse type returns null instead of
            // a request.
            if (requirePaymentOption && paymentMethod != null)
            {
                if (paymentMethod is ProfilePaymentInfoType profilePaymentInfo)
                {
                    if (profilePaymentInfo.Card != null)
                    {
                        consolidatorRequest.PaymentMethod = PCL.Utilities.Utils.PaymentUtils.GetDCOCreditCardInformation(profilePaymentInfo);
                        consolidatorRequest.PaymentType = "C";
                        // For one-time cards the security-code validation indicator is cleared to
                        // an empty string.
                        if (profilePaymentInfo.IsOneTimePayment)
                        {
                            consolidatorRequest.PaymentMethod.SecurityCodeValidateIndicator = "";
                        }
                    }
                    else if (profilePaymentInfo.PayPal != null)
                    {
                        consolidatorRequest.PaymentType = "P";
                        consolidatorRequest.PaypalAccountInformation = PCL.Utilities.Utils.PaymentUtils.CreatePaypalInfo(profilePaymentInfo);
                    }
                }
                else if (paymentMethod is AuthorizedAccountEntryType)
                {
                    consolidatorRequest.PaymentType = "A";
                    consolidatorRequest.AccountInformation = PCL.Utilities.Utils.PaymentUtils.CreateDALSALORAccountInfo(paymentMethod);
                }
                else { return null; }
            }

            return new JsonRequest() { WebServiceRequest = consolidatorRequest };
        }

        /// <summary>
        /// Given the tracking form and other data points, builds a composite consolidator request.
        /// </summary>
        /// <returns></returns>
        public static DALSALOR.TelleTra.PCL.Services.Models.MCCL.MyChoiceServiceUpgradeRequest GetSurePostUpgradeRequestWillCall(TrackingDetailsForm trackForm, bool isPaymentRequired, PaymentResponse paymentMethod, string iobbData, ContactInfo requestorInfo, long totalCharge, OSTypEnum oSTypEnum)
        {
            // This is the same as GetSurePostUpgradeRequest except that the RequestType is UWC
            // instead of UGR.
            var surepostUpgradeRequest = new DALSALOR.TelleTra.PCL.Services.Models.MCCL.MyChoiceServiceUpgradeRequest
            {
                Iobb = iobbData,
                RequestType = "UWC",
            };

            if (isPaymentRequired)
            {
                surepostUpgradeRequest.PaymentContainer = McclUtils.SetPaymentContainer(paymentMethod, oSTypEnum, totalCharge);
            }

            surepostUpgradeRequest.TrackingNumber = trackForm?.TrackingNumber;
            surepostUpgradeRequest.RequesterContactInfo = requestorInfo;

            return surepostUpgradeRequest;
        }

    }
}
