/*
 * Flat collection of mostly auto-properties about one tracked shipment. It covers tracking
 * numbers, service level, addresses, delivery date and time text, access point details, COD and
 * upgrade data, and the raw MyChoiceResponse and DCRDataResponseType objects. Nothing is computed
 * on assignment. The only logic is IsDCRFlow and IsDCR, which combine those two objects with a
 * login state. IsDCRFlow reads the shared AppValues.LoggedInState, while IsDCR takes the
 * logged-out flag from its caller, so the two can disagree for the same object.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DeliveryAlertsEligibility = DALSALOR.TelleTra.PCL.Services.Models.MCCL.DeliveryAlertsEligibility;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackingDetailsForm
    {
        #region General Info
        public string TrackingNumber { get; set; }
        public string AlternateTrackingNumber { get; set; }
        public string DisplayTrackingNumber { get; set; }
        public string ShipperName { get; set; }
        public string ShipmentServiceLevelDescription { get; set; }
        public string ShipmentOriginalServiceLevelCode { get; set; }
        public string ShipmentServiceLevelCode { get; set; }
        public string StatusDescription { get; set; }
        public string Weight { get; set; }
        public string PackageWeight { get; set; }
        public string UnitOfMeasurement { get; set; }
        public List<PackageProgressDetails> PackageProgress { get; set; }
        public LocationInfo ShipFromAddress { get; set; }
        public LocationInfo ShipToAddress { get; set; }
        public bool DeliveryDateUnavailable { get; set; }
        public DeliveryAlertResponseType DeliveryAlerts { get; set; }
        public string CurrentStatus { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryDateWording { get; set; }
        public string DeliveryTime { get; set; }
        public string DirectToRetail { get; set; }

        public string APAddressText { get; set; }
        public string APAddressLocationID { get; set; }
        public string APEPRAText { get; set; }
        public LocationInfo APAddressLocation { get; set; }
        public string APPickupDate { get; set; }
        public string APBarcodeImageURL { get; set; }

        public string SignatureText { get; set; }
        public string SignedByText { get; set; }
        public string PackageProgressText { get; set; }


        public string LeaveAtLocationText { get; set; }
        public string NickNameText { get; set; }

        public string LabelCODAmount { get; set; }
        public string LabelCODType { get; set; }

        public bool IsSurePostUpgrade { get; set; }
        public bool IsSurePostPending { get; set; }

        public string DirectDeliveryOnlyText { get; set; }
        public List<ScheduledDeliveryDateType> ReScheduledDaysList { get; set; }
        public string RequesterName { get; set; }
        public string RequesterPhoneNumber { get; set; }
        public string RequesterPhoneExt { get; set; }
        public MyChoiceResponse MyChoiceResponse { get; set; }
        public DCRDataResponseType DCRDataResponse { get; set; }
        public string RescheduleDCODate { get; set; }
        public bool IsSmallPackage { get; set; }
        public string DCOOptionSelectedText { get; set; }
        public string DcoOptionType { get; set; }
        public string ErrorMessage { get; set; }
        public string UpgradeStatus { get; set; }
        public bool IsPremiumMychoiceUser { get; set; }
        public bool IsBasicMychoiceUser { get; set; }
        public EligibilityOptionsForm Eligibility { get; set; }
        public PackageType TrackPackage { get; set; }
        public Boolean IsUserAuthorizedForThePackage { get; set; }
        public Common.AddressType ShipToAddressType { get; set; }
        public PromotionContent.ShipperPromotion Promotion { get; set; }
        public string ServiceUpgradeText { get; set; }
        public string RemovedCodeMessage { get; set; }
        public bool AddressError { get; set; }

        public string FollowMyDeliveryURL { get; set; }

        public string DeliveryTimeText { get; set; }
        public string DeliveryTimeValue { get; set; }
        public Boolean IsDeliveryTimeVisible { get; set; }

        public ICODInfo ICODInfo { get; set; }

        public ICOD ICOD { get; set; }

        /// <summary>
        /// True only when three conditions hold: the login state is anything other than
        /// NotLoggedIn, MyChoiceResponse or its EnrollmentOptions is null, and DCRDataResponse is
        /// present. Because of ?., a missing MyChoiceResponse counts the same as missing options.
        /// For example, logged in, null MyChoiceResponse and DCR data set gives true.
        /// </summary>
        public bool IsDCRFlow
        {
            get
            {
                // AppValues.LoggedInState is shared state read on every access, so the result can
                // change between reads without this object changing.
                var result = (AppValues.LoggedInState != LoginStateEnum.NotLoggedIn) &&
                             (MyChoiceResponse?.EnrollmentOptions == null) && (DCRDataResponse != null);
                return result;
            }
        }

        /// <summary>
        /// Stricter on MyChoiceResponse than IsDCRFlow, because the whole object must be null, not
        /// just its EnrollmentOptions. Example: logged in, MyChoiceResponse present with null
        /// EnrollmentOptions, and DCRDataResponse set gives IsDCRFlow true but IsDCR(false) false.
        /// Passing true always yields false.
        /// </summary>
        public bool IsDCR(bool isLoggedOut)
        {
            var result = (!isLoggedOut) &&
                         (MyChoiceResponse == null) && (DCRDataResponse != null);
            return result;
        }

        public List<EligibilityListRate> DcoEligibleOptions { get; set; }

        public List<EligibilityListRate> SurepostUpgradeDCOOptions { get; set; }

        public string PostalServiceTrackingNumber { get; set; }

        public bool IsPackageDeliveredToUSPS { get; set; }

        public DeliveryAlertType DeliveryAlert { get; set; }

        /// <summary>
        /// The type is the MCCL DeliveryAlertsEligibility through the alias at the top, which wins
        /// over a same-named type from the other imported namespaces.
        /// </summary>
        public DeliveryAlertsEligibility DeliveryAlertsEligiblity { get; set; }

        public string RequesterEmail { get; set; }
        #endregion
    }
}
