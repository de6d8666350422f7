/*
 * Builds a TrackingDetailsForm for views from a TrackResponse, using only the first Shipment in
 * it. Fields are filled in a fixed order: status, weights, progress, access-point and other
 * flow-independent details first; then addresses and delivery date and time, which depend on the
 * MyChoiceResponse; then, for logged-in users, COD, DCR and MyChoice eligibility data. Eligibility
 * is built by walking each EligibilityValuesType and sorting its feature into a delivery-change,
 * surepost-upgrade or settings group; these groups set flags on an EligibilityOptionsForm and
 * lists on the tracking form. Many helpers read shared state from LocalStore.AppValues (login
 * state, cultures, eligibility), and the main builders pass exceptions to ExceptionHandler, so
 * callers get a partly filled form instead of an exception. Only the async path looks up promotion
 * content, which it caches per tracking number in PropertyService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using static DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;
using static DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;

using packProgress = System.Collections.Generic.List<DALSALOR.TelleTra.PCL.Services.Models.Tracking.PackageProgressDetails>;
using ResWords = DALSALOR.TelleTra.PCL.Resources.Readers.ResourceReader;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Utilities.Extensions
{
    /// <summary>
    /// We want the main content of this app, the tracking response from the web service which 
    /// wraps DataSource.Tracking, to be extended to our needs. This class allows the code to call
    /// .ToTrackingResult() right off the service result from track and get a next gen object
    /// for the browser to use in views.
    /// </summary>
    public static class TrackingResponseExtensions
    {
        /// <summary>
        /// The form for the app's current login state, built synchronously like the overload below.
        /// </summary>
        public static TrackingDetailsForm ToTrackingResult(this TrackResponse response)
            => ToTrackingResult(response, LocalStore.AppValues.LoggedInState != Resources.Enumerations.LoginStateEnum.NONE);

        // Named ...Async so that the callers' synchronous ToTrackingResult() above can be told apart.
        [Obsolete]
        public static async Task<TrackingDetailsForm> ToTrackingResultAsync(this TrackResponse response)
        {
            // Stays null only if the TrackingDetailsForm constructor throws; once it exists, the
            // caller gets every field that was filled before any exception.
            TrackingDetailsForm tdForm = null;

            try
            {
                tdForm = new TrackingDetailsForm();

                // Only the first shipment is used. A null response, a null list or an empty list
                // leaves shipment null, and the method then returns an empty form.
                var shipment = response?.Shipment?.FirstOrDefault();
                var mcResponse = response?.MychoiceResponse;

                if (shipment != null)
                {
                    // Passing false means the locker barcode URL is never rewritten on this path,
                    // and SetupMyChoiceData below gets its default false for the
                    // follow-my-delivery URL too.
                    SetNonFlowSpecificInformation(ref tdForm, shipment, false);
                    // Must run after SetNonFlowSpecificInformation, because it reads
                    // tdForm.CurrentStatus to decide whether to compute the delivery date and
                    // time.
                    SetBasicInfoThatIsInfluencedByMyChoice(ref tdForm, shipment, mcResponse);

                    // Login state is read from shared app state when the call runs, while the
                    // overload below takes it as a parameter.
                    if (LocalStore.AppValues.LoggedInState != Resources.Enumerations.LoginStateEnum.NONE)
                    {
                        GetLoggedInInfo(ref tdForm, shipment);

                        //if DCR service failed to get back data truthfully, throwout
                        if (response.DCRDataResponse != null && response.DCRDataResponse.Status == "0")
                        {
                            SetupDCRData(ref tdForm, shipment, response.DCRDataResponse);
                        }

                        // Runs after SetupDCRData. When the MyChoice status is "0", it overwrites
                        // ReScheduledDaysList, RescheduleDCODate and Eligibility with MyChoice
                        // values and clears DCRDataResponse. For any other status the DCR results
                        // stay on the form.
                        SetupMyChoiceData(ref tdForm, shipment, response.MychoiceResponse);
                        // Promotion lookup is the only awaited work on this path. It runs after
                        // every synchronous field is set, because GetPromotionalData reads
                        // tdForm.TrackPackage.
                        var promotionalDataTask = GetPromotionalData(tdForm);

                        await Task.WhenAll(promotionalDataTask);
                    }
                    else
                    {
                        // Anonymous users still get promotion content but skip the COD, DCR and
                        // MyChoice fields.
                        await GetPromotionalData(tdForm);
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed here; the partly built form below is still
                // returned.
                ExceptionHandler.Handle(ex, "ToTrackingResult");
            }

            return tdForm;
        }

        /// <summary>
        /// Synchronous variant that builds the tracking details form without requesting promotional data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static TrackingDetailsForm ToTrackingResult(this TrackResponse response, bool loggedIn, bool modifyUrlInTest = false)
        {
            // Null only if constructing the form throws; otherwise a form is returned even when a
            // step below fails.
            TrackingDetailsForm tdForm = null;

            try
            {
                tdForm = new TrackingDetailsForm();

                // A missing response, shipment list or first shipment yields an empty form with no
                // fields set.
                var shipment = response?.Shipment?.FirstOrDefault();
                var mcResponse = response?.MychoiceResponse;

                if (shipment != null)
                {
                    // modifyUrlInTest flows into the locker barcode URL, the ship-to fallback
                    // address and, below, the follow-my-delivery URL.
                    SetNonFlowSpecificInformation(ref tdForm, shipment, modifyUrlInTest);
                    SetBasicInfoThatIsInfluencedByMyChoice(ref tdForm, shipment, mcResponse);

                    // The caller decides login state here; the parameterless overload derives it
                    // from LocalStore.AppValues.LoggedInState.
                    if (loggedIn)
                    {
                        GetLoggedInInfo(ref tdForm, shipment);

                        //if DCR service failed to get back data truthfully, throwout
                        if (response.DCRDataResponse != null && response.DCRDataResponse.Status == "0")
                        {
                            // DCR data is used only when its Status is exactly "0". Any other
                            // status, or a null response, leaves the DCR fields unset.
                            SetupDCRData(ref tdForm, shipment, response.DCRDataResponse);
                        }

                        // Any MyChoice data with status "0" replaces the DCR eligibility set just
                        // above, as in the async method.
                        SetupMyChoiceData(ref tdForm, shipment, response.MychoiceResponse, modifyUrlInTest);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged under the same tag as the async method, so log entries do
                // not show which path failed.
                ExceptionHandler.Handle(ex, "ToTrackingResult");
            }

            // Promotion is never set on this synchronous path.
            return tdForm;
        }

        /// <summary>
        /// Returns a new DeliveryAlertResponseType in every case. A null response or one with
        /// HasError set gives an object with none of the three fields copied.
        /// </summary>
        public static DeliveryAlertResponseType ToDeliveryAlertResponseType(this GetDeliveryAlertsResponseExt response)
        {
            var retData = new DeliveryAlertResponseType();

            if (response != null && !response.HasError)
            {
                // Each of the three parts is copied only when present, so absent parts keep the
                // defaults of a new DeliveryAlertResponseType.
                if (response.GetDeliveryAlertsResponse.DeliveryAlerts != null)
                {
                    retData.DeliveryAlertsType = response.GetDeliveryAlertsResponse.DeliveryAlerts;
                }

                if (response.GetDeliveryAlertsResponse.DeliveryAlertsEligibility != null)
                {
                    retData.DeliveryAlertsValueObject = response.GetDeliveryAlertsResponse.DeliveryAlertsEligibility.ValueObject;
                }

				if (response.GetDeliveryAlertsResponse.PhoneList != null)
				{
					retData.DeliveryAlertsPhoneList = response.GetDeliveryAlertsResponse.PhoneList;
				}
            }

            return retData;
        }

        /// <summary>
        /// Picks the package whose TrackingNumber equals the shipment's inquiry number and falls
        /// back to the first package. Example: inquiry "B" with packages "A","B" gives "B"; inquiry
        /// "Z" gives "A". A null shipment or no packages gives null.
        /// </summary>
        public static PackageType SetTrackPackageToTrackingDetailsForm(Shipment shipment)
        { 
            PackageType packageType = null;

            if (shipment?.Package?.Count > 0)
            {
                // List.Find returns the first match, so duplicate tracking numbers resolve to the
                // earliest package.
                packageType = shipment.Package.Find(x => x?.TrackingNumber == shipment.InquiryNumber?.Value);

                if (packageType == null)
                { 
                    // if we dont find any package type with same tracking number as shipment inquiry number, just take first package in list.
                    packageType = shipment.Package.FirstOrDefault(); 
                }
            }
            return packageType; 
        }

        /// <summary>
        /// The form is passed by ref, but only its fields are assigned. Order matters: TrackPackage
        /// and CurrentStatus are set here before later steps and
        /// SetBasicInfoThatIsInfluencedByMyChoice read them.
        /// </summary>
        public static void SetNonFlowSpecificInformation(ref TrackingDetailsForm tdForm, Shipment shipment, bool modifyUrlInTest)
        {
            try
            {
                // Set first, because GetDisplayTrackingNumber near the end of this block reads
                // tdForm.TrackPackage.
                tdForm.TrackPackage = SetTrackPackageToTrackingDetailsForm(shipment);
                tdForm.TrackingNumber = shipment?.InquiryNumber?.Value;
                tdForm.ShipmentServiceLevelDescription = GetShipmentServiceLevelDescription(shipment);
                tdForm.ShipmentServiceLevelCode = GetShipmentServiceLevelCode(shipment);
                // The original code falls back to the current service code, so both fields can be
                // equal when no original code exists.
                tdForm.ShipmentOriginalServiceLevelCode = GetShipmentOriginalServiceLevelCode(shipment);
                tdForm.UpgradeStatus = shipment?.UpgradeStatus;
                tdForm.Weight = GetWeight(shipment);
                tdForm.UnitOfMeasurement = GetUnitofMeasurement(shipment);
                tdForm.PackageWeight = GetPackageWeight(shipment);
                // Takes the first alternate tracking number of the first package; null when any
                // level is missing or empty.
                tdForm.AlternateTrackingNumber = shipment?.Package?.FirstOrDefault()?.AlternateTrackingNumber?.FirstOrDefault();
                tdForm.StatusDescription = GetStatusDescription(shipment);
                tdForm.PackageProgress = PackageProgress(shipment);
                tdForm.DeliveryDateUnavailable = GetDeliveryDateUnavailable(shipment);
                // GetCurrentStatus never returns null for a non-freight shipment; when no status
                // is found it returns the fallback constant, which later checks compare against.
                tdForm.CurrentStatus = GetCurrentStatus(shipment);
                tdForm.DirectToRetail = GetDirectToRetail(shipment);
                // When packages exist but ShipmentAddress is null, this falls back to the
                // access-point address and computes it a second time, independent of apInfo below.
                tdForm.ShipToAddressType = GetShipToAddressFrom(shipment, modifyUrlInTest);
                tdForm.IsSmallPackage = IsSmallPackage(shipment);

                // GetAccessPointAddress always returns an object, so the six field reads below
                // need no null check; fields it could not fill stay null.
                var apInfo = GetAccessPointAddress(shipment, modifyUrlInTest);
                tdForm.APAddressText = apInfo.APAddressText;
                tdForm.APEPRAText = apInfo.EPRAText;
                tdForm.APPickupDate = apInfo.PickupDate;
                tdForm.APBarcodeImageURL = apInfo.APBarcodeImageURL;
                tdForm.APAddressLocation = apInfo.APAddress;
                tdForm.APAddressLocationID = apInfo.LocationID;

                tdForm.SignatureText = GetSignatureText(shipment);
                tdForm.SignedByText = GetSignedBy(shipment);
                tdForm.PackageProgressText = GetPackageProgressText(shipment);
                tdForm.LeaveAtLocationText = GetLeaveAtLocationText(shipment);
                tdForm.DirectDeliveryOnlyText = GetDirectDeliveryOnlyText(shipment);
                // Relies on TrackPackage already being set above; it joins both numbers only when
                // they differ.
                tdForm.DisplayTrackingNumber = GetDisplayTrackingNumber(tdForm, shipment);
                tdForm.ShipperName = GetShipperName(shipment);
                tdForm.PostalServiceTrackingNumber = GetUSPSTrackingNumber(shipment);
                tdForm.IsPackageDeliveredToUSPS = IsPackageWithUSPS(shipment);
            }
            catch(Exception ex)
            {
                // An exception here stops the remaining assignments in this block, but the fields
                // already set are kept and the caller goes on.
                ExceptionHandler.Handle(ex, "SetNonFlowSpecificInformation");
            }
        }

        /// <summary>
        /// Prefers the shipment-level weight unit and falls back to the first package's unit; null
        /// when neither exists.
        /// </summary>
        public static string GetUnitofMeasurement(Shipment shipment) 
        {
            return shipment?.ShipmentWeight?.UnitOfMeasurement?.Code ?? shipment?.Package?.FirstOrDefault()?.PackageWeight?.UnitOfMeasurement?.Code;
        }

        /// <summary>
        /// Example: type code "01", inquiry "A", TrackPackage number "B" gives "A\nB". Type "02",
        /// or matching numbers, gives just "A". ShipmentType is read without a null guard.
        /// </summary>
        public static string GetDisplayTrackingNumber(TrackingDetailsForm tdForm, Shipment shipment)
        {
            return (shipment.ShipmentType.Code != "02" &&
                shipment.InquiryNumber?.Value != tdForm.TrackPackage?.TrackingNumber) ? shipment.InquiryNumber?.Value + "\n" + tdForm.TrackPackage?.TrackingNumber : shipment.InquiryNumber?.Value;
        }

        /// <summary>
        /// Only COD amount and type are loaded for logged-in users. Both stay null unless GetCOD
        /// finds a non-empty amount.
        /// </summary>
        public static void GetLoggedInInfo(ref TrackingDetailsForm tdForm, Shipment shipment)
        {
            var codInfo = GetCOD(shipment);

            tdForm.LabelCODAmount = codInfo.LabelCODAmount;
            tdForm.LabelCODType = codInfo.LabelCODType;
        }

        /// <summary>
        /// Reads tdForm.CurrentStatus and tdForm.DeliveryDate, so it must follow
        /// SetNonFlowSpecificInformation, and its date step must precede UpdateDeliveryTimeInfo.
        /// </summary>
        public static void SetBasicInfoThatIsInfluencedByMyChoice(ref TrackingDetailsForm tdForm, Shipment shipment, 
            MyChoiceResponse mychoiceResponse)
        {
            // Address type "01" with fromField true fills ShipFromAddress; it can be null,
            // depending on login state and MyChoice status (see ToLocationInfo).
            tdForm.ShipFromAddress = ToLocationInfo(shipment, "01", mychoiceResponse, true);

            // Delivery date is skipped only when the status equals the constant GetCurrentStatus
            // returns when no status is found and MyChoice eligibility is absent.
            if (tdForm.CurrentStatus != ORDER_PROCESS_READY_FOR_DALSALOR_CODE
                || mychoiceResponse?.MyChoiceEligibility != null)
            {
                var iddf = GetDeliveryDate(shipment);

                tdForm.DeliveryDate = iddf.DeliveryDate;
                tdForm.DeliveryDateWording = iddf.DeliveryDateWords;
                tdForm.DeliveryTime = iddf.DeliveryTime;
                if (!string.IsNullOrEmpty(tdForm.DeliveryTime))
                {
                    // Converts the raw time string with FormattingCulture. UpdateDeliveryTimeInfo
                    // may overwrite this value with a window, commit time or end-of-day text.
                    tdForm.DeliveryTimeValue = new Utils.TimeConverter().Convert(tdForm.DeliveryTime, typeof(string), null,
                        LocalStore.AppValues.FormattingCulture).ToString();
                }
            }

            // Address type "02" with fromField false gives the ship-to variant, which may include
            // a trimmed postal code and attention name.
            tdForm.ShipToAddress = ToLocationInfo(shipment, "02", mychoiceResponse, false);

            // Skipped when no date was found, or when the date holds the unavailable text set by
            // setupDeliveryDateUnavailable, so placeholder dates get no time line.
            if (tdForm.DeliveryDate != null && tdForm.DeliveryDate != DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.tdp_deliveryinfo_unavailable_alttext)
            {
                UpdateDeliveryTimeInfo(ref tdForm, mychoiceResponse, shipment);
            }

            // ICODInfo and ICOD are copied only when present, so earlier values on the form are
            // kept otherwise.
            if(mychoiceResponse?.ICODInfo != null)
            {
                tdForm.ICODInfo = mychoiceResponse.ICODInfo;
            }

            if (shipment.ICOD != null)
            {
                tdForm.ICOD = shipment.ICOD;
            }
        }

        /// <summary>
        /// Not the exact inverse of CheckIfPackageIsDelivered: "040" is ruled out here through the
        /// access-point check (which treats "040" as true), and an activity with code "2Q" also
        /// counts as not-not-delivered.
        /// </summary>
        public static bool CheckIfPackageIsNotDelivered(string status, Shipment shipment)
        {
            return status != DELIVERED_STATUS_CODE && 
                status != "026" && 
                !IsAtDALSALORAcessPoint(shipment);
        }

        /// <summary>
        /// Treats three statuses as delivered: DELIVERED_STATUS_CODE, "026" and "040". A null
        /// status returns false.
        /// </summary>
        public static bool CheckIfPackageIsDelivered(string status)
        {
            return status == DELIVERED_STATUS_CODE || status == "026" || status == "040";
        }

        /// <summary>
        /// All four DCR fields are set together from the same response. Eligibility receives a null
        /// MyChoiceResponse, so GetEligibility reads the DCR eligibility values.
        /// </summary>
        public static void SetupDCRData(ref TrackingDetailsForm tdForm, Shipment shipment, DCRDataResponseType DCRDataResponse)
        {
            if (DCRDataResponse != null)
            {
                tdForm.ReScheduledDaysList = GetRescheduleDays(DCRDataResponse);
                tdForm.DCRDataResponse = DCRDataResponse;
                tdForm.RescheduleDCODate = GetDeliveryDateForReschedule(shipment);
                tdForm.Eligibility = GetEligibility(shipment, null, DCRDataResponse, tdForm);
            }
        }

        /// <summary>
        /// Does the main work only when the app flags MyChoice eligibility and the response has a
        /// Status. Status "0" fills the MyChoice fields and returns early; statuses "10086" and
        /// "10083" set AddressError.
        /// </summary>
        public static void SetupMyChoiceData(ref TrackingDetailsForm tdForm, Shipment shipment, MyChoiceResponse mychoiceResponse, bool modifyUrlInTest = false)
        {
            if (LocalStore.AppValues.IsMyChoiceEligible && mychoiceResponse?.Status != null)
            {
                if (mychoiceResponse?.Status == "0")
                {
                    // Computed once and passed to both GetRescheduleDays and IsSurepostPending so
                    // they judge the same upgrade status.
                    var isShipmentSurePostRequestedOrCompleted = false;
                    isShipmentSurePostRequestedOrCompleted = IsShipmentSurePostRequestedOrCompleted(shipment);

                    // Requester fields are set only when contact info exists; phone number and
                    // extension stay null when Phone is missing.
                    if (mychoiceResponse.EnrollmentOptions?.ContactInfo != null)
                    {
                        tdForm.RequesterName = mychoiceResponse.EnrollmentOptions.ContactInfo.Name;
                        tdForm.RequesterPhoneNumber = mychoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Number;
                        tdForm.RequesterPhoneExt = mychoiceResponse.EnrollmentOptions.ContactInfo.Phone?.Extension;
                        tdForm.RequesterEmail = mychoiceResponse?.EnrollmentOptions?.ContactInfo?.EmailAddress;
                    }

                    // May include "UFD" dates when a surepost upgrade or pending upgrade applies,
                    // not just "FD".
                    tdForm.ReScheduledDaysList = GetRescheduleDays(isShipmentSurePostRequestedOrCompleted, mychoiceResponse);
                    tdForm.MyChoiceResponse = mychoiceResponse;
                    tdForm.RescheduleDCODate = GetDeliveryDateForReschedule(shipment);
					string dcoTypeCode;
                    // dcoTypeCode is empty when neither DcoOptionInfo nor
                    // shipment.DCOTypeRequested supplies a type; the text then defaults to
                    // none_text.
                    tdForm.DCOOptionSelectedText = GetDCOOptionSelectedText(shipment, mychoiceResponse, out dcoTypeCode);
					tdForm.DcoOptionType = dcoTypeCode;
                    tdForm.IsSurePostPending = IsSurepostPending(isShipmentSurePostRequestedOrCompleted, mychoiceResponse);
                    tdForm.IsSurePostUpgrade = IsSurepostUpgrade(mychoiceResponse);
                    tdForm.IsPremiumMychoiceUser = IsPremiumMychoiceUser(mychoiceResponse);
                    tdForm.IsBasicMychoiceUser = IsBasicMychoiceUser(mychoiceResponse);
                    tdForm.ServiceUpgradeText = SetServiceLevelUpgradeInfo(shipment);
                    // Passing null for the DCR response makes GetEligibility read MyChoice
                    // eligibility; it also sets DcoEligibleOptions and SurepostUpgradeDCOOptions
                    // on tdForm as a side effect.
                    tdForm.Eligibility = GetEligibility(shipment, mychoiceResponse, null, tdForm);
                    tdForm.RemovedCodeMessage = GetRemovedCodeMessage(mychoiceResponse);

                    // Null when the response URL is not an absolute URI.
                    tdForm.FollowMyDeliveryURL = GetFollowMyDeliveryURL(mychoiceResponse, modifyUrlInTest);

                    if (mychoiceResponse.MyChoiceEligibility != null)
                    {
                        // Reached only when eligibility is present, so the field becomes true
                        // here; when eligibility is absent the field keeps its prior value.
                        tdForm.IsUserAuthorizedForThePackage = mychoiceResponse.MyChoiceEligibility == null ? false : true;
                    }
                    // Clearing DCRDataResponse leaves MyChoice as the only source on the form; the
                    // early return skips the address-error check below.
                    tdForm.DCRDataResponse = null;
                    return;
                }
            }

            // Reached with a non-"0" status, or when the first guard failed; the inner Equals
            // needs Status non-null, which this guard ensures.
            if(LocalStore.AppValues.IsMyChoiceEligible && mychoiceResponse?.Status != null)
            {
                if (mychoiceResponse.Status.Equals("10086") || mychoiceResponse.Status.Equals("10083"))
                {
                    tdForm.AddressError = true;
                }
            }
        }

        /// <summary>
        /// True for upgrade status "R" or "S". string.Compare with a null UpgradeStatus returns a
        /// nonzero value, so null gives false.
        /// </summary>
        public static bool IsShipmentSurePostRequestedOrCompleted(Shipment shipment)
        {
            return string.Compare(shipment.UpgradeStatus, "R") == 0 ||
                string.Compare(shipment.UpgradeStatus, "S") == 0;
        }

        /// <summary>
        /// Extension on string that matches five fixed service codes exactly; null or any other
        /// value returns false.
        /// </summary>
        public static bool IsSurePostCode(this string code)
        {
            return
                string.Compare(code, "031") == 0 ||
                string.Compare(code, "092") == 0 ||
                string.Compare(code, "093") == 0 ||
                string.Compare(code, "094") == 0 ||
                string.Compare(code, "095") == 0;
        }

        /// <summary>
        /// Returns an empty string unless every condition holds: a branded description exists, the
        /// original service code is one of the IsSurePostCode values, the upgrade status is "R" or
        /// "S", and an original branded description exists. Example: original code "031", status
        /// "R", original description "X" gives upgradedFromPart1 + " X " + upgradedFromPart2.
        /// </summary>
        public static string SetServiceLevelUpgradeInfo(Shipment ship)
        {
            var serviceLevelLabelDisplay = string.Empty;
            var upgradedServiceLevelLabelDisplay = string.Empty;
            if (!string.IsNullOrEmpty(ship?.ServiceLevel?.BrandedServiceDescription))
            {
                serviceLevelLabelDisplay = ship.ServiceLevel.BrandedServiceDescription;

                if (!string.IsNullOrEmpty(ship.ServiceLevel.OriginalServiceLevelCode) &&
                    IsSurePostCode(ship.ServiceLevel.OriginalServiceLevelCode)
                    && IsShipmentSurePostRequestedOrCompleted(ship))
                {
                    // The label switches to the original description before the emptiness check;
                    // if that description is empty, the method still returns the empty string.
                    serviceLevelLabelDisplay = ship.ServiceLevel.OriginalBrandedServiceDescription;

                    if (!string.IsNullOrEmpty(ship.ServiceLevel.OriginalBrandedServiceDescription))
                    {
                        upgradedServiceLevelLabelDisplay = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.upgradedFromPart1 + " " + serviceLevelLabelDisplay + " " + DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.upgradedFromPart2;
                    }
                }
            }
            return upgradedServiceLevelLabelDisplay;
        }

        /// <summary>
        /// Finds the ship-to address (type code "02") and converts it to an AddressType with full
        /// country and state names. Returns null when the shipment, address list or matching entry
        /// is missing.
        /// </summary>
        public static AddressType GetShipToAddressFrom(Shipment shipment, bool modifyUrlInTest)
        {
            AddressType retval = null;
            bool isResultValid = false;
            ShipmentAddress sa = null;

            if (shipment?.Package != null)
            {
                if (shipment.Package.FirstOrDefault() != null)
                {
                    // With packages present but no address list, the access-point address is used
                    // instead; the result is null when there is no access point or no APAddress.
                    if (shipment.ShipmentAddress == null)
                        return GetAccessPointAddress(shipment, modifyUrlInTest)?.APAddress?.ToAddressType();

                    // With packages present, the search runs only when the first package is
                    // non-null; a null first package leaves sa null.
                    sa = shipment.ShipmentAddress?.Find(esa => esa?.Type?.Code == "02");
                }
                isResultValid = sa != null && sa?.Address != null;
            }
            else
            {
                // The no-packages branch searches the address list directly, so freight-like
                // shipments without packages can still get a ship-to address.
                if(shipment?.ShipmentAddress != null)
                {
                    sa = shipment?.ShipmentAddress.Find(esa => esa?.Type?.Code == "02");
                }
                 
                isResultValid = sa != null && sa?.Address != null;
            }

            if (isResultValid)
            {
                var addressInfo = sa?.Address;
                retval = new AddressType();

                if (addressInfo != null)
                {
                    if (addressInfo.AddressLine != null)
                    {
                        // Lines are trimmed, and whitespace-only lines are skipped, so
                        // AddressLine1..3 keep their positions and a blank slot stays null.
                        if (addressInfo.AddressLine.Count > 0 && !string.IsNullOrEmpty(addressInfo.AddressLine[0].Trim()))
                        {
                            retval.AddressLine1 = addressInfo.AddressLine[0].Trim();
                        }
                        if (addressInfo.AddressLine.Count > 1 && !string.IsNullOrEmpty(addressInfo.AddressLine[1].Trim()))
                        {
                            retval.AddressLine2 = addressInfo.AddressLine[1].Trim();
                        }
                        if (addressInfo.AddressLine.Count > 2 && !string.IsNullOrEmpty(addressInfo.AddressLine[2].Trim()))
                        {
                            retval.AddressLine3 = addressInfo.AddressLine[2].Trim();
                        }
                    }
                    retval.City = addressInfo.City;
                    // Country and state full names are looked up through ResWords in the app's
                    // TranslationCulture; the raw codes are kept beside them.
                    retval.Country = ResWords.GetFullCountryName(addressInfo.CountryCode, LocalStore.AppValues.TranslationCulture);
                    retval.CountryCode = addressInfo.CountryCode;
                    retval.PostalCode = addressInfo.PostalCode;
                    retval.StateProvinceCode = addressInfo.StateProvinceCode;
                    retval.StateProvince = ResWords.GetFullStateNameFromCode(addressInfo.StateProvinceCode, addressInfo.CountryCode, LocalStore.AppValues.TranslationCulture);
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns the first entry whose type code is "03" or "04", whichever comes first in the
        /// list. Example: types ["01","04","03"] give the "04" entry. Null list, no match or only
        /// null entries give null.
        /// </summary>
        public static DeliveryDetailType GetDeliveryDetail(List<DeliveryDetailType> detailsList)
        {
            DeliveryDetailType detail = null;

            if (detailsList != null)
            {
                for (int i = 0; i < detailsList.Count; i++)
                {
                    var dd = detailsList[i];

                    if (dd != null)
                    {
                        if (dd.Type?.Code != null && dd.Type.Code.Equals("03"))
                        {
                            detail = dd;
                            break;
                        }
                    }

                    if (dd != null)
                    {
                        if (dd.Type?.Code != null && dd.Type.Code.Equals("04"))
                        {
                            detail = dd;
                            break;
                        }
                    }
                }
            }

            return detail;
        }

        /// <summary>
        /// Returns the first entry whose type code equals type exactly; null list or no match gives
        /// null.
        /// </summary>
        public static DeliveryDetailType GetDeliveryDetail(List<DeliveryDetailType> detailsList, string type)
        {
            DeliveryDetailType detail = null;

            if (detailsList != null)
            {
                for (int i = 0; i < detailsList.Count; i++)
                {
                    var dd = detailsList[i];

                    if (dd.Type.Code.Equals(type))
                    {
                        detail = dd;
                        break;
                    }
                }
            }
            return detail;
        }

        /// <summary>
        /// True when the current status is "040", or when any activity of the first package has
        /// activity code "2Q". A null shipment or null Package list gives false.
        /// </summary>
        public static bool IsAtDALSALORAcessPoint(Shipment shipment)
        {
            if (shipment?.Package != null)
            {
                string status = GetCurrentStatus(shipment);

                var packageType = shipment.Package.FirstOrDefault();
                var statComplianceCheck = false;

                statComplianceCheck = status != null && status.Equals("040");

                if (!statComplianceCheck)
                {
                    if (packageType?.Activity != null)
                    {
                        // The loop keeps scanning after a match, but the flag only ever becomes
                        // true, so later activities cannot reset it.
                        for (int i = 0; packageType.Activity.Count > i; i++)
                        {
                            var activityInList = packageType.Activity[i];

                            if (activityInList != null)
                            {
                                if (activityInList.Status?.ActivityCode != null && activityInList.Status.ActivityCode.Equals("2Q"))
                                    statComplianceCheck = true;
                            }
                        }
                    }
                }

                return statComplianceCheck;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns a signature label only for a package not yet delivered whose shipment type is
        /// "01". An option typed "01" wins over one typed "02"; otherwise null.
        /// </summary>
        public static string GetSignatureText(Shipment shipment)
        {
            if (shipment.Package != null)
            {
                var statusCode = GetCurrentStatus(shipment);
                var package = shipment.Package.FirstOrDefault();
                if (!statusCode.Equals(DELIVERED_STATUS_CODE))
                {
                    if (shipment.ShipmentType?.Code != null && shipment.ShipmentType.Code.Equals("01"))
                    {
                        if (package.PackageServiceOption != null && package.PackageServiceOption.Count > 0)
                        {
                            // Options are searched twice: the first search decides the
                            // plain-signature case before the adult-signature one is considered.
                            ServiceOptionType option1 = package.PackageServiceOption.FirstOrDefault(x => x.Type.Code == "01");

                            if (option1 != null)
                            {
                                return package_signature_required_text;
                            }
                            ServiceOptionType option2 = package.PackageServiceOption.FirstOrDefault(x => x.Type.Code == "02");
                            if (option2 != null)
                            {
                                return package_adult_sign_required;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// For a delivered package with a Package list, prefers shipment.SignedForByName and falls
        /// back to the delivery activity's location name. Without packages it returns the shipment
        /// name at any status; with packages but not delivered, null.
        /// </summary>
        public static string GetSignedBy(Shipment shipment)
        {
            string signedBy = null;

            if (shipment.Package != null)
            {
                var statusCode = GetCurrentStatus(shipment);
                var package = shipment.Package.FirstOrDefault();
                string shipName = string.Empty;

                if (statusCode.Equals(DELIVERED_STATUS_CODE))
                {
                    var activity = GetDeliveryActivityInfo(shipment);
                    signedBy = shipment.SignedForByName;
                    if (string.IsNullOrEmpty(signedBy) && activity != null && activity.ActivityLocation != null)
                    {
                        signedBy = activity.ActivityLocation.SignedForByName;
                    }
                    return signedBy;
                }
            }
            else
            {
                signedBy = shipment.SignedForByName;
            }
            return signedBy;
        }

        /// <summary>
        /// Always the same resource label; the shipment is not read.
        /// </summary>
        public static string GetPackageProgressText(Shipment shipment)
        {
            return shipment_progress_label;
        }

        /// <summary>
        /// True only when ShipmentType.Code is exactly "02"; any null or empty part gives false.
        /// </summary>
        public static bool IsFreight(Shipment shipment)
        {
            if (shipment == null || shipment.ShipmentType == null || string.IsNullOrEmpty(shipment.ShipmentType.Code)
                || !shipment.ShipmentType.Code.Equals("02"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the window text first, then the auth flag; callers must ensure mc.DeliveryWindow is
        /// non-null, as BuildMyChoiceSettingsList does.
        /// </summary>
        public static void HandleCDWFunctionality(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            SetCDWText(ref form, mc);
            CheckCDWAuthentication(ref form, mc);
        }

        /// <summary>
        /// Only ever sets CDWReqAuth to true, so an earlier true stays even if this check fails.
        /// </summary>
        public static void CheckCDWAuthentication(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.MyChoiceEligibility.GetFeatureEligibilityWithAuth("CDW"))
            {
                form.CDWReqAuth = true;
            }
        }

        /// <summary>
        /// A non-null CdwExists, even an empty string, selects the formatted start-to-end window;
        /// null shows none_set_text.
        /// </summary>
        public static void SetCDWText(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.DeliveryWindow.CdwExists != null)
            {
                form.CDW = Utils.Utils.FormatDeliveryWindowBasedOnLocale(mc.DeliveryWindow.ConfirmedDeliveryWindowStartTime, mc.DeliveryWindow.ConfirmedDeliveryWindowEndTime);
            }
            else
            { 
                form.CDW = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.none_set_text;
            }
        }

        /// <summary>
        /// Leave-at text is added when LEAVEAT is eligible with or without auth; the release text
        /// depends on IsConsigneeAuthorizationNeeded.
        /// </summary>
        public static void SetupLeaveAtAndAuthorize(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.MyChoiceEligibility.GetFeatureEligibility("LEAVEAT")
                || mc.MyChoiceEligibility.GetFeatureEligibilityWithAuth("LEAVEAT"))
            {
                AddLeaveAtText(ref form, mc);
            }

            if (IsConsigneeAuthorizationNeeded(mc))
            {
                AddAuthorizedShipmentReleaseText(ref form, mc);
            }
        }

        /// <summary>
        /// With no LeaveAtCode, the code is set to the literal "None" alongside none_set_text, so
        /// views can tell "nothing set" from a real code.
        /// </summary>
        public static void AddLeaveAtText(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.DeliveryInstructions.LeaveAtCode != null)
            {
                form.LeaveAt = mc.DeliveryInstructions.LeaveAtDescription;
                form.LeaveAtCode = mc.DeliveryInstructions.LeaveAtCode;
            }
            else
            {
                form.LeaveAt = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.none_set_text;
                form.LeaveAtCode = "None";
            }
        }

        /// <summary>
        /// True when a driver release or EDN instruction exists. Otherwise it needs both a leave-at
        /// code outside the five listed and PKGREL or EDN eligibility. Example: LeaveAtCode "ZG"
        /// gives false; a null code passes the pre-check, since null differs from each listed code.
        /// </summary>
        public static bool IsConsigneeAuthorizationNeeded(MyChoiceResponse mc)
        {
            var showAuthReq = false;

            if (mc?.DeliveryInstructions?.DriverReleaseExists != null ||
                mc?.DeliveryInstructions?.EDNExists != null)
            {
                showAuthReq = true;
            }
            else
            {
                var leaveAtTest = mc?.DeliveryInstructions?.LeaveAtCode;
                var preCheck =
                    leaveAtTest != "ZG" && 
                    leaveAtTest != "M9" && 
                    leaveAtTest != "M6" && 
                    leaveAtTest != "M4" && 
                    leaveAtTest != "ZH";

                var postCheck = false;

                // With a null response, postCheck stays false and the result is false.
                if (mc != null)
                {
                    postCheck = mc.MyChoiceEligibility.GetFeatureEligibility("PKGREL") 
                        || mc.MyChoiceEligibility.GetFeatureEligibility("EDN") || mc.MyChoiceEligibility.GetFeatureEligibilityWithAuth("PKGREL") || mc.MyChoiceEligibility.GetFeatureEligibilityWithAuth("EDN");
                }
                showAuthReq = preCheck && postCheck;
            }
            return showAuthReq;
        }

        /// <summary>
        /// A driver release or an EDN instruction both yield the authorized text; only when both
        /// are null is not_authorized shown.
        /// </summary>
        public static void AddAuthorizedShipmentReleaseText(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.DeliveryInstructions.DriverReleaseExists != null)
            {
                form.AuthorizeRelease = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.authorized;
            }
            else if (mc.DeliveryInstructions.EDNExists != null)
            {
                form.AuthorizeRelease = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.authorized;
            }
            else
            {
                form.AuthorizeRelease = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.not_authorized;
            }
        }

        /// <summary>
        /// When "RMA" is present, the first "FD" option is removed so both options do not show.
        /// Without "RMA" the list is untouched.
        /// </summary>
        public static void RemoveFutureDeliveryCodeIfRedeliverExists(ref List<EligibilityListRate> dcoEligibleOptions)
        {
            if (dcoEligibleOptions.Find(x => x.EligibilityCode.Equals("RMA")) != null)
            {
                var itemToRemove = dcoEligibleOptions.Find(x => x.EligibilityCode.Equals("FD"));
                if (itemToRemove != null)
                {
                    dcoEligibleOptions.Remove(itemToRemove);
                }
            }
        }

        /// <summary>
        /// Order matters: status-based flags are set first, then the access-point and
        /// delivery-attempt resets, and the final step reads the resulting flags to turn off
        /// DCOEligible.
        /// </summary>
        public static void ManipulateSurepostView(ref EligibilityOptionsForm form, MyChoiceResponse mc, Shipment shipment)
        {
            if (shipment?.UpgradeStatus != null)
            {
                UpdateSurepostViewBasedOnShipmentStatus(ref form, mc, shipment);
            }
            ResetEligibilityIfCantUpgradeSurePostPackage(ref form, shipment);
            TurnOffDCViewIfSurepostAvailable(ref form);
        }

        /// <summary>
        /// Status "R" with IsTrackingServiceCodeDifferentFromQVMI present shows the pending view
        /// and returns; otherwise "R" or "S" clears all three upgrade flags.
        /// </summary>
        public static void UpdateSurepostViewBasedOnShipmentStatus(ref EligibilityOptionsForm form, MyChoiceResponse mc, Shipment shipment)
        {
            if (shipment.UpgradeStatus == "R" && mc?.IsTrackingServiceCodeDifferentFromQVMI != null)
            {
                form.PendingView = true;
                form.UpgradeDCO = false;
                form.UpgradeGround = false;
                return;
            }

            if (shipment?.UpgradeStatus == "R" || shipment?.UpgradeStatus == "S")
            {
                form.UpgradeDCO = false;
                form.UpgradeGround = false;
                form.PendingView = false;
            }
        }

        /// <summary>
        /// Any surepost upgrade or pending flag left on hides the ordinary delivery-change section.
        /// </summary>
        public static void TurnOffDCViewIfSurepostAvailable(ref EligibilityOptionsForm form)
        {
            if (form.UpgradeDCO || form.UpgradeGround || form.PendingView)
            {
                form.DCOEligible = false;
            }
        }

        /// <summary>
        /// Two independent resets: one for a package at an access point, one for a recorded
        /// delivery attempt. Either clears all upgrade flags.
        /// </summary>
        public static void ResetEligibilityIfCantUpgradeSurePostPackage(ref EligibilityOptionsForm form, Shipment shipment)
        {
            ResetEligibilityIfPackageIsAtAccessPointCantUpgradeSurePostPackage(ref form, shipment);
            ResetEligibilityBasedOnDeliveryAttempt(ref form, shipment);
        }

        public static void ResetEligibilityBasedOnDeliveryAttempt(ref EligibilityOptionsForm form, Shipment shipment)
        {
            // Looks only at the first package's activities for activity code "48" or "49"; a null
            // shipment, package or activity list gives null and no reset.
            ActivityType activityType = shipment?.Package?.FirstOrDefault()?.Activity?.Find(activityInList => activityInList.Status.ActivityCode != null && (activityInList.Status.ActivityCode.Equals("48") || activityInList.Status.ActivityCode.Equals("49")));
            if (activityType != null)
            {
                ResetSurepostEligibility(ref form);
            }
        }

        public static void ResetEligibilityIfPackageIsAtAccessPointCantUpgradeSurePostPackage(ref EligibilityOptionsForm form, Shipment shipment)
        {
            if (IsAtDALSALORAcessPoint(shipment))
            {
                ResetSurepostEligibility(ref form);
            }
        }

        /// <summary>
        /// Clears all three flags but leaves DCOEligible and SPButtonEnabled unchanged.
        /// </summary>
        public static void ResetSurepostEligibility(ref EligibilityOptionsForm form)
        {
            form.UpgradeDCO = false;
            form.UpgradeGround = false;
            form.PendingView = false;
        }

        /// <summary>
        /// Maps each delivery-change feature name to its display text. Several codes share one
        /// text, which IsThereMatchingDCInListAlready uses to show only one option per text.
        /// Example: "RETAIL" and "WC" share redirect_package_desc.
        /// </summary>
        public static Dictionary<string, string> GetDcoList()
        {
            Dictionary<string, string> eligibleDco = new Dictionary<string, string>
            {
                {
                    "RETAIL",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redirect_package_desc
                },
                {
                    "SDWC",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redirect_package_desc
                },
                {
                    "WC",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redirect_package_desc
                },
                {
                    "RD",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliver_to_another_address_desc
                },
                {
                    "LWN",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliver_to_another_address_desc
                },
                {
                    "FD",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.rescheduleDeliveryOn
                },
                {
                    "RTS",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.returnToSender1
                },
                {
                    "RMA",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redeliverToMyAddress
                }
            };

            return eligibleDco;
        }
 
        /// <summary>
        /// Upgrade variants of the delivery changes. "UGD" uses a fixed literal instead of a
        /// resource string, so it is not translated.
        /// </summary>
        public static Dictionary<string, string> GetUpdgradeDcoList()
        {
            Dictionary<string, string> eligibleUpgradeDco = new Dictionary<string, string>
            {
                {
                    "URETAIL",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redirect_package_desc
                },
                {
                    "UWC",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.redirect_package_desc
                },
                {
                    "URD",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliver_to_another_address_desc
                },
                {
                    "UFD",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.rescheduleDeliveryOn
                },
                {
                    "UGD",
                    "Upgrade Ground"
                }
            };
            return eligibleUpgradeDco;
        }

        /// <summary>
        /// Sort order for DcoEligibleOptions. Each of the eight GetDcoList keys appears here, which
        /// matters because BuildDeliveryChangeList indexes both dictionaries with the same key.
        /// "RMA" sorts before "LWN".
        /// </summary>
        public static Dictionary<string, int> GetSequence()
        {
            Dictionary<string, int> dcoSequence = new Dictionary<string, int>
            {
                {
                    "RETAIL",
                    1
                },
                {
                    "SDWC",
                    2
                },
                {
                    "WC",
                    3
                },
                {
                    "RD",
                    4
                },
                {
                    "RMA",
                    5
                },
                {
                    "LWN",
                    6
                },
                {
                    "FD",
                    7
                },
                {
                    "RTS",
                    8
                }
            };
            return dcoSequence;
        }

        /// <summary>
        /// Maps four alert keys to the value "OnFile".
        /// </summary>
        public static Dictionary<string, string> GetAlertList()
        {
            Dictionary<string, string> eligibleAlert = new Dictionary<string, string>
            {
                {
                    "DBDALERT",
                    "OnFile"
                },
                {
                    "MODALERT",
                    "OnFile"
                },
                {
                    "DELCONFALERT",
                    "OnFile"
                },
                {
                    "RETAILALERT",
                    "OnFile"
                }
            };
            return eligibleAlert;
        }
        
        /// <summary>
        /// Features routed to BuildMyChoiceSettingsList instead of the delivery-change lists.
        /// </summary>
        public static Dictionary<string, string> GetMychoiceSettings()
        {
            Dictionary<string, string> myChoiceSettings = new Dictionary<string, string>
            {
                {
                    "SECCODE",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.mychoice_securityCode
                },
                {
                    "CDW",
                    DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.confirmedDeliveryWindow
                }
            };
            return myChoiceSettings;
        }

        public static bool GetFeatureEligibility(EligibilityAction createValue, string modifyValue)
        {
            // A feature counts as eligible when CREATE is ELIGIBLE or MODIFY is ELIGIBLE. It also
            // counts when CREATE is NOT_ELIGIBLE for exactly one reason whose Source is "AU", so a
            // single "AU" reason still lists the option. Two reasons, even both "AU", do not.
            // A null createValue leaves the result to modifyValue alone.
            if (createValue?.EligibilityValue == "ELIGIBLE" || 
                modifyValue == "ELIGIBLE" ||
                (createValue?.EligibilityValue == "NOT_ELIGIBLE" && 
                createValue.IneligibleReasonCodes != null && createValue.IneligibleReasonCodes.Count == 1 && 
                createValue.IneligibleReasonCodes[0].Source.Equals("AU")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a message from one template for removed codes "01", "02" and "03". Example: "02"
        /// fills the template with the confirmed delivery window text. Any other code, or none,
        /// gives null.
        /// </summary>
        public static string GetRemovedCodeMessage(MyChoiceResponse mc)
        {

            string removedCodeMessage = null;

            if (mc?.DeliveryInstructionRemovedCode != null)
            {                              
                if (mc.DeliveryInstructionRemovedCode.Equals("01"))
                {
                    removedCodeMessage = string.Format(DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliveryInstructionRemovedText, DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliveryInstruction);
                }
                else if (mc.DeliveryInstructionRemovedCode.Equals("02"))
                {
                    removedCodeMessage = string.Format(DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliveryInstructionRemovedText, DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.confirmedDeliveryWindow);
                }
                else if (mc.DeliveryInstructionRemovedCode.Equals("03"))
                {
                    removedCodeMessage = string.Format(DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.deliveryInstructionRemovedText, DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.delivery_option);
                }
            }
            return removedCodeMessage;
        }

        /// <summary>
        /// Builds the eligibility form from MyChoice eligibility when mc is non-null, otherwise
        /// from DCR eligibility. It also writes DcoEligibleOptions and SurepostUpgradeDCOOptions
        /// onto tdForm. Returns null when neither source has eligibility or when an exception is
        /// caught.
        /// </summary>
        public static EligibilityOptionsForm GetEligibility(Shipment shipment, MyChoiceResponse mc, DCRDataResponseType dcr, TrackingDetailsForm tdForm)
        {
            try
            {
                if (mc?.MyChoiceEligibility != null || dcr?.DCREligibility != null)
                {
                    EligibilityOptionsForm form = new EligibilityOptionsForm();
                    // mc takes priority whenever it is non-null, even if only the DCR side had
                    // eligibility data.
                    List<EligibilityValuesType> eligibilityValues = mc != null ? mc.MyChoiceEligibility.EligibilityValues : dcr.DCREligibility.EligibilityValues;
                    List<EligibilityListRate> dcoEligibleOptions = new List<EligibilityListRate>();
                    List<EligibilityListRate> surepostUpgradeDCOOptions = new List<EligibilityListRate>();
                    List<string> eligibleDcoCodes = new List<string>();

                    foreach (var eligibilityValue in eligibilityValues)
                    {
                        var featureEligibilityForCreating = eligibilityValue?.EligibilityAction?.Find(x => x?.ActionType != null && x.ActionType.Equals("CREATE"));
                        var featureEligibilityForModifying = eligibilityValue?.EligibilityAction?.Find(x => x?.ActionType != null && x.ActionType.Equals("MODIFY"));
                        var featureEligibilityForCanceling = eligibilityValue?.EligibilityAction?.Find(x => x?.ActionType != null && x.ActionType.Equals("CANCEL"));
                        var featureEligibilityForDisplaying = eligibilityValue?.EligibilityAction?.Find(x => x?.ActionType != null && x.ActionType.Equals("DISPLAY"));

                        // Only CREATE and MODIFY actions decide eligibility; a feature with
                        // neither action eligible is skipped.
                        if (GetFeatureEligibility(featureEligibilityForCreating, featureEligibilityForModifying?.EligibilityValue))
                        {
                            SetupDeliveryChangeEligibility(ref form, ref dcoEligibleOptions, ref eligibleDcoCodes, ref surepostUpgradeDCOOptions, eligibilityValue, mc, shipment);
                        }
                    }

                    if (mc != null && mc.MyChoiceEligibility != null && mc.DeliveryInstructions != null)
                    {
                        // Leave-at and authorization settings are skipped only for a
                        // direct-to-retail package whose status is "040".
                        if (GetDirectToRetail(shipment) == null || (GetDirectToRetail(shipment) != null && GetCurrentStatus(shipment) != "040"))
                        {
                            SetupLeaveAtAndAuthorize(ref form, mc);
                        }
                    }
                    // Runs after every feature is added, so "RMA" suppresses "FD" whatever order
                    // they arrived in.
                    RemoveFutureDeliveryCodeIfRedeliverExists(ref dcoEligibleOptions);
                    ManipulateSurepostView(ref form, mc, shipment);
                    // The delivery-change list is sorted by the GetSequence number; the surepost
                    // list below keeps arrival order.
                    tdForm.DcoEligibleOptions = dcoEligibleOptions.OrderBy(o => o.EligibilitySeq).ToList();
                    tdForm.SurepostUpgradeDCOOptions = surepostUpgradeDCOOptions;

                    return form;
                }
            }
            catch (Exception ex)
            {
                // On failure tdForm's option lists may be left unset, and the caller gets null.
                ExceptionHandler.Handle(ex, "GetEligibility");
            }
            return null;
        }

        /// <summary>
        /// Sends one feature to the first group whose dictionary holds its name: delivery change,
        /// then surepost upgrade, then settings. A null FeatureName makes ContainsKey throw
        /// ArgumentNullException, which is caught and logged here.
        /// </summary>
        public static void SetupDeliveryChangeEligibility(
            ref EligibilityOptionsForm form,
            ref List<EligibilityListRate> dcoEligibleOptions,
            ref List<string> eligibleDcoCodes,
            ref List<EligibilityListRate> surepostUpgradeDCOOptions, 
            EligibilityValuesType eligibilityValue, 
            MyChoiceResponse mc, 
            Shipment shipment)
        {
            try
            {
                // The three dictionaries are rebuilt on every call; their keys must stay distinct
                // across groups, or only the first group would see a shared key.
                Dictionary<string, string> eligibleDco = GetDcoList();
                Dictionary<string, string> eligibleUpgradeDco = GetUpdgradeDcoList();
                Dictionary<string, string> myChoiceSettings = GetMychoiceSettings();

                var keyName = eligibilityValue?.FeatureName;
                if (eligibleDco.ContainsKey(keyName))
                {
                    BuildDeliveryChangeList(ref form, ref dcoEligibleOptions, ref eligibleDcoCodes, keyName, eligibleDco, shipment, mc);
                }
                else if (eligibleUpgradeDco.ContainsKey(keyName))
                {
                    BuildSurepostList(ref form, ref surepostUpgradeDCOOptions, eligibleDcoCodes, eligibleUpgradeDco, keyName, mc, shipment);
                }
                else if (myChoiceSettings.ContainsKey(keyName))
                {
                    BuildMyChoiceSettingsList(ref form, mc, shipment, keyName);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "SetupDeliveryChangeEligibility");
            }
        }

        /// <summary>
        /// Marks the form DCO-eligible as soon as any delivery-change feature qualifies;
        /// ManipulateSurepostView may turn that off later. The item carries the display text, sort
        /// number and code.
        /// </summary>
        public static void BuildDeliveryChangeList(ref EligibilityOptionsForm form, ref List<EligibilityListRate> dcoEligibleOptions, ref List<string> eligibleDcoCodes, string keyName, Dictionary<string, string> eligibleDco, Shipment shipment, MyChoiceResponse mc)
        {
            EligibilityListRate item = new EligibilityListRate();
            form.DCOEligible = true;
            Dictionary<string, int> dcoSequence = GetSequence();
            item.EligibilityOption = eligibleDco[keyName];
            item.EligibilitySeq = dcoSequence[keyName];
            item.EligibilityCode = keyName;

            if(IsIdentityAuthenticationRequired(mc, shipment))
            {
                item.AuthReq = true;
            }

            // The first item is always added. Later items are added only if no existing item's
            // text contains theirs, but the code is recorded either way.
            if(IsThereDCInList(dcoEligibleOptions))
            {
                AddDCToList(ref item, ref dcoEligibleOptions, ref eligibleDcoCodes, keyName, eligibleDco);
            }
            else
            {
                dcoEligibleOptions.Add(item);
                eligibleDcoCodes.Add(keyName);
            }
        }

        /// <summary>
        /// Recording the code even when the item is dropped keeps eligibleDcoCodes a complete list
        /// of qualifying features.
        /// </summary>
        public static void AddDCToList(ref EligibilityListRate item, ref List<EligibilityListRate> dcoEligibleOptions, ref List<string> eligibleDcoCodes, string keyName, Dictionary<string, string> eligibleDco)
        {
            if (IsThereMatchingDCInListAlready(dcoEligibleOptions, eligibleDco, keyName))
            {
                eligibleDcoCodes.Add(keyName);
            }
            else
            {
                dcoEligibleOptions.Add(item);
                eligibleDcoCodes.Add(keyName);
            }
        }

        public static bool IsThereDCInList(List<EligibilityListRate> dcoEligibleOptions)
        {
            return (dcoEligibleOptions != null && dcoEligibleOptions.Any()) ? true : false;
        }

        /// <summary>
        /// Case-insensitive substring test on display text. Example: with RETAIL already listed,
        /// WC's identical text matches, so WC adds no second item.
        /// </summary>
        public static bool IsThereMatchingDCInListAlready(List<EligibilityListRate> dcoEligibleOptions, Dictionary<string, string> eligibleDco, string keyName)
        {
            return dcoEligibleOptions.Any(s => s?.EligibilityOption != null
            && s.EligibilityOption.ToLower().Contains(eligibleDco[keyName]?.ToLower()));
        }

        /// <summary>
        /// Adds an upgrade option and sets the upgrade flags from all codes recorded so far,
        /// including this key, which is added first.
        /// </summary>
        public static void BuildSurepostList(ref EligibilityOptionsForm form, ref List<EligibilityListRate> surepostUpgradeDCOOptions, List<string> eligibleDcoCodes, Dictionary<string, string> eligibleUpgradeDco, string keyName, MyChoiceResponse mc, Shipment shipment)
        {
            eligibleDcoCodes.Add(keyName);

            EligibilityListRate item = new EligibilityListRate();
            item.EligibilityOption = eligibleUpgradeDco[keyName];
            item.EligibilityCode = keyName;

            if (IsIdentityAuthenticationRequired(mc, shipment))
            {
                item.AuthReq = true;
            }

            surepostUpgradeDCOOptions.Add(item);
            form.SPButtonEnabled = true;

            // Ground-only when "UGD" is present and none of the four other upgrade codes are.
            // Otherwise any of those four selects the DCO upgrade view.
            if (isGroundOnlyDCCodeInList(eligibleDcoCodes))
            {
                form.UpgradeGround = true;
                form.PendingView = false;
                form.UpgradeDCO = false;
            }
            else if (isADCCodeInList(eligibleDcoCodes))
            {
                form.UpgradeDCO = true;
                form.PendingView = false;
                form.UpgradeGround = false;
            }

            // Runs after every addition. "UGD" is always removed from the list, but UpgradeGround
            // still follows eligibleDcoCodes. Example: only "UGD" qualifies, so the list ends
            // empty and UpgradeGround is true.
            updateListSinceMoreThenOneDCAvailable(ref surepostUpgradeDCOOptions);
        }

        /// <summary>
        /// True when identity verification status is "02" and the DCO-with-auth check passes.
        /// Otherwise, for upgrade status "N", the answer comes from the surepost MODIFY-with-auth
        /// check; any other status gives false.
        /// </summary>
        public static bool IsIdentityAuthenticationRequired(MyChoiceResponse mc, Shipment shipment)
        {
            if (mc == null || mc.EnrollmentOptions?.IdentityVerificationStatus == null
                || !mc.EnrollmentOptions.IdentityVerificationStatus.Equals("02")
                || !Utils.Utils.GetMyChoiceDCOEligibileWithAuth(mc))
            {
                // to check surepost eligility for authentication for basic users
                if (shipment.UpgradeStatus != null && shipment.UpgradeStatus.Equals("N"))
                {
                    return Utils.Utils.GetSurepostEligibileWithAuth(mc, "MODIFY");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Freight uses the shipment-level status, other shipments the first package's status. A
        /// null status object maps to "000" through ToStatusCode; no package status gives the
        /// fallback constant.
        /// </summary>
        public static string GetCurrentStatus(Shipment shipment)
        {
            if (IsFreight(shipment))
            {
                return shipment.CurrentStatus.ToStatusCode();
            }
            else if (shipment?.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();

                if (package?.CurrentStatus != null)
                {
                    return package.CurrentStatus.ToStatusCode();
                }
            }
            return ORDER_PROCESS_READY_FOR_DALSALOR_CODE;
        }

        /// <summary>
        /// Scans every option of every package and keeps the last value typed "11", so later
        /// packages override earlier ones; none found gives an empty string.
        /// </summary>
        public static string GetUSPSTrackingNumber(Shipment shipment)
        {
            var uspsTrackNumber = string.Empty;
             if (shipment != null)
             {
                shipment?.Package?.ForEach((package) =>
                {
                    package.PackageServiceOption?.ForEach((option) => {
                        if (option != null)
                        {
                            if (option?.Type?.Code == "11")
                            {
                                uspsTrackNumber = option?.Value;
                            }
                        }
                    });
                });
            }
             return uspsTrackNumber;
        }

        /// <summary>
        /// True if any activity in any package has activity code "LX"; null lists give false.
        /// </summary>
        public static bool IsPackageWithUSPS(Shipment shipment)
        {
            var isPackageWithUSPS = false;
            if (shipment != null)
            {
                shipment?.Package?.ForEach((package) =>
                {
                package.Activity?.ForEach((activity) => {
                    if (activity != null)
                    {
                        if (activity?.Status?.ActivityCode == "LX")
                        {
                            isPackageWithUSPS = true;
                        }
                    }
                });
            });
            }
            return isPackageWithUSPS;
        }

        /// <summary>
        /// Freight with no status gives an empty string. A non-freight package without status, or a
        /// shipment without packages, gives the literal "Exception".
        /// </summary>
        private static string GetStatusDescription(Shipment shipment)
        {
            if (IsFreight(shipment))
            {
                return shipment.CurrentStatus == null ? "" : shipment.CurrentStatus.Description;
            }
            else if (shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (package.CurrentStatus != null)
                {
                    return package.CurrentStatus.Description;
                }
            }
            return "Exception";
        }

        /// <summary>
        /// Returns the weight only when Utils.IsNotZeroCheck accepts it, so a zero weight becomes
        /// null instead of being shown.
        /// </summary>
        private static string GetWeight(Shipment shipment)
        {
            if (shipment.ShipmentWeight != null && Utils.Utils.IsNotZeroCheck(shipment.ShipmentWeight.Weight))
            {
                return shipment.ShipmentWeight.Weight;
            }
            return null;
        }

        /// <summary>
        /// Same zero check as GetWeight, applied to the first package's weight.
        /// </summary>
        private static string GetPackageWeight(Shipment shipment)
        {
            if (shipment?.Package?.FirstOrDefault() != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (package?.PackageWeight != null && Utils.Utils.IsNotZeroCheck(package.PackageWeight.Weight))
                {
                    return package.PackageWeight.Weight;
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers the branded description and falls back to the bus description; without a
        /// ServiceLevel, uses Service.Description.
        /// </summary>
        private static string GetShipmentServiceLevelDescription(Shipment shipment)
        {
            if (shipment.ServiceLevel != null)
            {
                if (string.IsNullOrEmpty(shipment.ServiceLevel?.BrandedServiceDescription))
                {
                    return shipment.ServiceLevel?.BusServiceLevelDescription;
                }
                else
                {
                    return shipment.ServiceLevel?.BrandedServiceDescription;
                }
            }
            else
            {
                return shipment.Service?.Description;
            }
        }

        /// <summary>
        /// Prefers the bus code and falls back to the branded code, which is the reverse of the
        /// description order above.
        /// </summary>
        private static string GetShipmentServiceLevelCode(Shipment shipment)
        {
            if (shipment.ServiceLevel != null)
            {
                if (string.IsNullOrEmpty(shipment.ServiceLevel?.BusServiceLevelCode))
                {
                    return shipment.ServiceLevel?.BrandedServiceCode;
                }
                else
                {
                    return shipment.ServiceLevel?.BusServiceLevelCode;
                }
            }
            else
            {
                return shipment.Service?.Code;
            }
        }

        /// <summary>
        /// Tries OriginalServiceLevelCode, then OriginalBrandedServiceCode, then the current
        /// Service code.
        /// </summary>
        private static string GetShipmentOriginalServiceLevelCode(Shipment shipment)
        {
            if (shipment.ServiceLevel != null)
            {
                if (!string.IsNullOrEmpty(shipment.ServiceLevel.OriginalServiceLevelCode))
                {
                    return shipment.ServiceLevel.OriginalServiceLevelCode;
                }
                else if(!string.IsNullOrEmpty(shipment.ServiceLevel.OriginalBrandedServiceCode))
                {
                    return shipment.ServiceLevel.OriginalBrandedServiceCode;
                }
                else
                {
                    return shipment.Service?.Code;
                }
            }
            else
            {
                return shipment.Service?.Code;
            }
        }

        /// <summary>
        /// Uses the ship-from (type "01") company name, then attention name, then all address lines
        /// joined with no separator. Example: ["L1","L2"] gives "L1L2". No address list gives an
        /// empty string.
        /// </summary>
        private static string GetShipperName(Shipment shipment)
        {
            var shipperName = string.Empty;
            if (shipment.ShipmentAddress != null)
            {
                ShipmentAddress shipFrom = null;
                shipFrom = shipment.ShipmentAddress.Find(
                    sa => sa.Type.Code == "01");

                if (shipFrom != null)
                {
                    if (!string.IsNullOrEmpty(shipFrom?.CompanyName))
                    {
                        shipperName = shipFrom.CompanyName;
                    }
                    else if (!string.IsNullOrEmpty(shipFrom.AttentionName))
                    {
                        shipperName = shipFrom.AttentionName;
                    }
                    else if (shipFrom != null && shipFrom.Address != null && shipFrom.Address.AddressLine != null
                       && !shipFrom.Address.AddressLine.Equals("") && shipFrom != null
                       && shipFrom.Address != null && shipFrom.Address.AddressLine.Any())
                    {
                        foreach (var item in shipFrom.Address.AddressLine)
                        {
                            shipperName += item;
                        }
                    }
                }
            }
            return shipperName;
        }

        /// <summary>
        /// Freight builds progress from shipment-level activities, other shipments from the first
        /// package's activities. The result is null when the chosen activity list is null, and an
        /// empty list when a non-freight shipment has no packages.
        /// </summary>
        private static packProgress PackageProgress(Shipment shipment)
        {
            packProgress pack = new packProgress();

            if (IsFreight(shipment))
            {
                pack = shipment.Activity?.Select(a => a.ToPackageProgress()).ToList();
            }
            else if (shipment.Package != null)
            {
                pack = shipment.Package?.FirstOrDefault()?.Activity?.Select(a => a.ToPackageProgress()).ToList();
            }

            return pack?.ToList();
        }

        /// <summary>
        /// Progress entry for a shipment-level activity. PackageProgressAddress joins city, state,
        /// postal code and country, skipping empty parts.
        /// </summary>
        private static PackageProgressDetails ToPackageProgress(this ShipmentActivityType activity)
        {
            var addrLocation = activity.ActivityLocation?.Address;
            var progress = new PackageProgressDetails
            {
                AddressLine = addrLocation?.AddressLine == null ? "" : string.Join(",", new string[] { addrLocation?.AddressLine?.ToString() }),
                City = addrLocation?.City,
                CountryCode = addrLocation?.CountryCode,
                PostalCode = addrLocation?.PostalCode,
                StateOrProvince = addrLocation?.StateProvinceCode,
                Status = activity.Status?.Description,
                StatusCode = activity.Status?.StatusCode,
                ActivityCode = activity.Status?.ActivityCode,
                Time = activity.Time,
                Date = activity.Date
            };
            // Example: City "C", state "S", postal "P", country "K" gives "C, S, P K". A missing
            // city makes the text start with ", ".
            if (!string.IsNullOrEmpty(progress.City))
            { progress.PackageProgressAddress += progress.City; }
            if (!string.IsNullOrEmpty(progress.StateOrProvince))
            { progress.PackageProgressAddress += (", " + progress.StateOrProvince); }
            if (!string.IsNullOrEmpty(progress.PostalCode))
            { progress.PackageProgressAddress += (", " + progress.PostalCode); }
            if (!string.IsNullOrEmpty(progress.CountryCode))
            { progress.PackageProgressAddress += (" " + progress.CountryCode); }
            return progress;
        }

        /// <summary>
        /// Progress entry for a package activity. With a location address, the fields come from it;
        /// without one, address fields are empty strings while status, date and time are still
        /// copied.
        /// </summary>
        private static PackageProgressDetails ToPackageProgress(this ActivityType activity)
        {
            AddressType1 address = null;
            PackageProgressDetails pack = new PackageProgressDetails();
            if (activity != null && activity.ActivityLocation != null)
            {
                address = activity.ActivityLocation.Address;

                if (address != null)
                {
                    pack = new PackageProgressDetails
                    {
                        AddressLine = address.AddressLine != null ? string.Join(",", address.AddressLine) : string.Empty,
                        City = address.City.EmptyString(),
                        CountryCode = address.CountryCode.EmptyString(),
                        PostalCode = address.PostalCode.EmptyString(),
                        StateOrProvince = address.StateProvinceCode.EmptyString(),
                        Status = activity.Status.Description,
                        StatusCode = activity.Status.StatusCode,
                        ActivityCode = activity.Status.ActivityCode,
                        Date = activity.Date,
                        Time = activity.Time
                    };
                }
                else
                {
                    pack = new PackageProgressDetails
                    {
                        AddressLine = "",
                        City = "",
                        CountryCode = "",
                        PostalCode = "",
                        StateOrProvince = "",
                        Status = activity.Status.Description,
                        StatusCode = activity.Status.StatusCode,
                        ActivityCode = activity.Status.ActivityCode,
                        Date = activity.Date,
                        Time = activity.Time
                    };
                }
            }
            else
            {
                pack = new PackageProgressDetails
                {
                    AddressLine = "",
                    City = "",
                    CountryCode = "",
                    PostalCode = "",
                    StateOrProvince = "",
                    Status = activity?.Status.Description,
                    StatusCode = activity?.Status.StatusCode,
                    ActivityCode = activity?.Status.ActivityCode,
                    Date = activity?.Date,
                    Time = activity?.Time
                };
            }
            
            // Same join as the shipment-activity overload, so both give the same address layout.
            if (!string.IsNullOrEmpty(pack.City))
            { pack.PackageProgressAddress += pack.City; }
            if (!string.IsNullOrEmpty(pack.StateOrProvince))
            { pack.PackageProgressAddress += (", " + pack.StateOrProvince); }
            if (!string.IsNullOrEmpty(pack.PostalCode))
            { pack.PackageProgressAddress += (", " + pack.PostalCode); }
            if (!string.IsNullOrEmpty(pack.CountryCode))
            { pack.PackageProgressAddress += (" " + pack.CountryCode); }
            return pack;
        }

        /// <summary>
        /// Accepts only the exact 14-digit "yyyyMMddHHmmss" layout in FormattingCulture; any other
        /// input gives a default DateTimeOffset. The parsed value has an unspecified kind, so the
        /// offset is taken from the local time zone.
        /// </summary>
        private static DateTimeOffset ParseDateTimeFromStrings(string datetimeString)
        {
            DateTime result = new DateTime();
            if (DateTime.TryParseExact(
                datetimeString, "yyyyMMddHHmmss", LocalStore.AppValues.FormattingCulture, System.Globalization.DateTimeStyles.None, out result))
            {
                return new DateTimeOffset(result);
            }
            
            return new DateTimeOffset();
        }

        /// <summary>
        /// Returns a LocationInfo for the given address type, with detail set by login state and
        /// MyChoice data: full detail when logged in with eligibility, city/country/state only when
        /// anonymous, and null in some logged-in cases. Without packages it always returns null.
        /// </summary>
        private static LocationInfo ToLocationInfo(Shipment shipment, string type, MyChoiceResponse mcResponse, bool fromField)
        {
            if (shipment.Package != null)
            {
                var pack = shipment.Package.FirstOrDefault();
                ShipmentAddress sa = null;

                if (pack != null)
                {
                    // The address is searched only when the first package exists, so a shipment
                    // with an empty package list gets null.
                    sa = shipment.ShipmentAddress?.Find(sar => sar?.Type?.Code == type);
                }
                
                bool isResultValid = sa != null && sa?.Address != null;
                LocationInfo retValue = new LocationInfo();

                if (isResultValid && LocalStore.AppValues.LoggedInState != LoginStateEnum.NONE
                    && mcResponse != null  && mcResponse.MyChoiceEligibility != null)
                {

                    if(fromField)
                    {
                        retValue = new LocationInfo
                        {
                            AddressLine = sa.Address.AddressLine,
                            City = sa.Address.City,
                            CountryCode = sa.Address.CountryCode,
                            StateOrProvince = sa.Address.StateProvinceCode,
                            ShipperName = Utils.Utils.GetShipperNameFromAddressForMychoiceAccount(mcResponse, sa)
                        };
                    }
                    else
                    {
                        retValue = new LocationInfo
                        {
                            City = sa.Address.City,
                            CountryCode = sa.Address.CountryCode,
                            StateOrProvince = sa.Address.StateProvinceCode,
                            PostalCode = sa.Address.CountryCode == "US" && sa.Address.PostalCode?.Length > 5 ? 
                            sa.Address.PostalCode.Substring(0, 5) :  sa.Address.PostalCode,
                            AddressLine = sa.Address.AddressLine,
                            ShipperName = !string.IsNullOrEmpty(sa.CompanyName) ? sa.CompanyName : "",
                            AttentionName = !string.IsNullOrEmpty(sa.AttentionName) ? sa.AttentionName : ""
                        };
                    }
                }
                else if (isResultValid && LocalStore.AppValues.LoggedInState != LoginStateEnum.NONE)
                {
                    // Logged in without eligibility: a missing response or a non-"0" status gives
                    // a short location. Status "0" without eligibility gives null.
                    if (mcResponse == null || (mcResponse != null && mcResponse.Status != "0"))
                    {
                        retValue = new LocationInfo
                        {
                            CountryCode = sa.Address.CountryCode,
                            City = sa.Address.City,
                            StateOrProvince = sa.Address.StateProvinceCode,
                            ShipperName = !string.IsNullOrEmpty(sa.CompanyName) && fromField ? sa.CompanyName : ""
                        };
                    }
                    else
                    {
                        retValue = null;
                    }
                }
                else if (isResultValid && LocalStore.AppValues.LoggedInState == LoginStateEnum.NONE) 
                {
                    // Anonymous users get only city, country and state; the shipper name and
                    // street are left out.
                    retValue = new LocationInfo
                    {
                        City = sa.Address.City,
                        CountryCode = sa.Address.CountryCode,
                        StateOrProvince = sa.Address.StateProvinceCode,
                    };
                }
                else
                {
                    retValue = null;
                }

                return retValue;
            }
            return null;
        }

        /// <summary>
        /// True whenever the DeliveryDateUnavailable marker object is present, whatever it holds.
        /// </summary>
        private static bool GetDeliveryDateUnavailable(Shipment shipment)
        {
            if (shipment.DeliveryDateUnavailable != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a missing status object to "000"; otherwise returns the raw code.
        /// </summary>
        private static string ToStatusCode(this CommonCodeDescriptionType code)
        {
            if (code == null)
            {
                return "000";
            }
            else
            {
                return code.Code.ToString();
            }
        }

        /// <summary>
        /// Status is computed once and passed on, so the detail choice and the form setup judge the
        /// same status.
        /// </summary>
        private static DeliveryDateForm GetDeliveryDate(Shipment shipment)
        {
            var currentStatus = GetCurrentStatus(shipment);
            var deliveryDetail = GetDeliveryDetails(shipment, currentStatus);
            return GetDeliveryDateForm(shipment, currentStatus, deliveryDetail);
        }

        /// <summary>
        /// Freight uses shipment-level details. Types "03" and "01" with packages use
        /// GetDeliveryDetailsForAllOtherShipments. Any other type gives null.
        /// </summary>
        private static DeliveryDetailType GetDeliveryDetails(Shipment shipment, string currentStatus)
        {
            DeliveryDetailType detail = null;

            if (IsFreight(shipment))
            {
                detail = GetDeliveryDetailsForFreightShipment(shipment, currentStatus);
            }
            else if (shipment.ShipmentType?.Code != null && shipment.Package != null)
            {
                if (shipment.ShipmentType.Code.Equals("03") || shipment.ShipmentType.Code.Equals("01"))
                {
                    detail = GetDeliveryDetailsForAllOtherShipments(shipment);
                }
            }

            return detail;
        }

        /// <summary>
        /// Delivered or access-point packages take their dates from delivery records. Others take
        /// the scheduled detail, and any DeliveryDateUnavailable marker overrides it with
        /// placeholder text.
        /// </summary>
        private static DeliveryDateForm GetDeliveryDateForm(Shipment shipment, string currentStatus, DeliveryDetailType deliveryDetail)
        {
            var ddf = new DeliveryDateForm();

            if (IsPackageDelivered(shipment, currentStatus))
            {
                ddf = setupDeliveryDateFormForDeliveredPackage(shipment, deliveryDetail);
            }
            else
            {
                if (shipment.Package != null)
                {
                    ddf = setupDeliveryDateFormForNonDeliveredPackage(shipment, deliveryDetail);
                }

                // Runs after the non-delivered setup, so the unavailable marker wins over any
                // scheduled date.
                if (shipment == null || shipment.DeliveryDateUnavailable != null)
                {
                    ddf = setupDeliveryDateUnavailable();
                }
            }

            // Status "007" blanks the date wording; every other status keeps it.
            ddf.DeliveryDateWords = validateDeliveryDateWords(ddf, currentStatus);

            return ddf;
        }

        private static string validateDeliveryDateWords(DeliveryDateForm ddf, string currentStatus)
        {
            if (!(currentStatus == "007"))
            {
                return ddf.DeliveryDateWords;
            }

            return string.Empty;
        }

        /// <summary>
        /// First picks a scheduled ("03") or rescheduled ("04") detail. For a delivered status it
        /// replaces that with the "01" detail, which may be null.
        /// </summary>
        private static DeliveryDetailType GetDeliveryDetailsForFreightShipment(Shipment shipment, string currentStatus)
        {
            DeliveryDetailType detail = null;

            if (shipment.DeliveryDetail?.Count > 0)
            {
                detail = GetDeliveryDetail(shipment.DeliveryDetail);
            }

            if (currentStatus != null && currentStatus.Equals(DELIVERED_STATUS_CODE))
            {
                detail = GetDeliveryDetail(shipment.DeliveryDetail, "01");
            }
            return detail;
        }

        /// <summary>
        /// Package-level details are preferred over shipment-level ones. For type "03" the
        /// shipment's first detail always replaces the earlier choice.
        /// </summary>
        private static DeliveryDetailType GetDeliveryDetailsForAllOtherShipments(Shipment shipment)
        {
            var package = shipment.Package.FirstOrDefault();
            DeliveryDetailType detail = null;

            if (package?.DeliveryDetail?.Count > 0)
            {
                detail = GetDeliveryDetail(package.DeliveryDetail);
            }
            else if (shipment.DeliveryDetail?.Count > 0)
            {
                detail = GetDeliveryDetail(shipment.DeliveryDetail);
            }

            if (shipment.ShipmentType?.Code != null && shipment.ShipmentType.Code.Equals("03"))
            {
                if (shipment.DeliveryDetail?.Count > 0)
                {
                    detail = shipment.DeliveryDetail[0];
                }
            }
            return detail;
        }

        /// <summary>
        /// Delivered here means status DELIVERED_STATUS_CODE, "040" or "026", or an access-point
        /// condition from IsAtDALSALORAcessPoint.
        /// </summary>
        private static bool IsPackageDelivered(Shipment shipment, string currentStatus)
        {
            var isAtAccessPoint = IsAtDALSALORAcessPoint(shipment);

            return (currentStatus != null && (currentStatus.Equals(DELIVERED_STATUS_CODE) || currentStatus.Equals("040") || currentStatus.Equals("026"))) || isAtAccessPoint;
        }

        /// <summary>
        /// Wording is always delivered_on_text. Date and time come from a detail of type "01" when
        /// present, otherwise from the delivery activity; empty values leave the form fields null.
        /// </summary>
        private static DeliveryDateForm setupDeliveryDateFormForDeliveredPackage(Shipment shipment, DeliveryDetailType deliveryDetail)
        {
            var activity = GetDeliveryActivityInfo(shipment);
            var ddf = new DeliveryDateForm();
            string deliveryDate = string.Empty;
            string deliveryTime = string.Empty;

            ddf.DeliveryDateWords = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.delivered_on_text;

            if (deliveryDetail != null && !string.IsNullOrEmpty(deliveryDetail.Date) && deliveryDetail != null)
            {
                if (deliveryDetail.Type?.Code != null && deliveryDetail.Type.Code.Equals("01"))
                {
                    deliveryDate = deliveryDetail.Date;

                    if (!string.IsNullOrEmpty(deliveryDetail.Time))
                    {
                        deliveryTime = deliveryDetail.Time;
                    }
                }
            }

            if (string.IsNullOrEmpty(deliveryDate) && activity != null)
            {
                deliveryDate = activity.Date;

                if (!string.IsNullOrEmpty(activity.Time))
                {
                    deliveryTime = activity.Time;
                }
            }

            if (!string.IsNullOrEmpty(deliveryDate))
            {
                ddf.DeliveryDate = deliveryDate;
            }

            if (!string.IsNullOrEmpty(deliveryTime))
            {
                ddf.DeliveryTime = deliveryTime;
            }

            return ddf;
        }

        /// <summary>
        /// The placeholder date text set here is what SetBasicInfoThatIsInfluencedByMyChoice checks
        /// to skip time refinement.
        /// </summary>
        private static DeliveryDateForm setupDeliveryDateUnavailable()
        {
            var ddf = new DeliveryDateForm();

            ddf.DeliveryDateWords = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.estimated_delivery;
            ddf.DeliveryDate = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.tdp_deliveryinfo_unavailable_alttext;
            ddf.DeliveryTime = null;

            return ddf;
        }

        /// <summary>
        /// Without a delivery detail, the form stays empty. The time is looked up only when the
        /// detail has a date.
        /// </summary>
        private static DeliveryDateForm setupDeliveryDateFormForNonDeliveredPackage(
            Shipment shipment, DeliveryDetailType deliveryDetail)
        {
            var ddf = new DeliveryDateForm();
            var package = shipment.Package.FirstOrDefault();

            if (deliveryDetail != null)
            {
                ddf.DeliveryDateWords = getDeliveryDateLabelWording(deliveryDetail, package);

                if (!string.IsNullOrEmpty(deliveryDetail.Date))
                {
                    ddf.DeliveryDate = deliveryDetail.Date;
                    ddf.DeliveryTime = getDeliveryDateTime(shipment, deliveryDetail);
                }
            }

            return ddf;
        }

        /// <summary>
        /// Defaults to scheduled wording. Type "02", or a manifest indicator on the first package
        /// activity, gives estimated wording; otherwise "03" is scheduled and "04" rescheduled.
        /// </summary>
        private static string getDeliveryDateLabelWording(DeliveryDetailType deliveryDetail, PackageType package)
        {
            var deliveryWord = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.scheduledDeliveryText;

            if (deliveryDetail != null)
            {
                if (deliveryDetail.Type?.Code != null)
                {
                    if (deliveryDetail.Type.Code.Equals("02") ||
                        (package  != null && package.Activity?.Count > 0 
                          && package.Activity[0].DeliveryDateFromManifestIndicator != null))
                    {
                        deliveryWord = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.estimated_delivery;
                    }
                    else
                    {
                        if (deliveryDetail.Type.Code.Equals("03"))
                        {
                            deliveryWord = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.scheduledDeliveryText;
                        }
                        else if (deliveryDetail.Type.Code.Equals("04"))
                        {
                            deliveryWord = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.rescheduledDelivery;
                        }
                    }
                }
            }
            
            return deliveryWord;
        }

        /// <summary>
        /// A detail time is returned only when it has 4 or 6 characters; other lengths give null.
        /// With no time, an end-of-day commit flag gives GetEODText.
        /// </summary>
        private static string getDeliveryDateTime(Shipment shipment, DeliveryDetailType deliveryDetail)
        {
            if (!string.IsNullOrEmpty(deliveryDetail.Time))
            {
                if (deliveryDetail.Time.Length == 6)
                {
                    return deliveryDetail.Time;
                }
                else if (deliveryDetail.Time.Length == 4)
                {
                    return deliveryDetail.Time;
                }
            }
            else if (shipment != null && shipment.IsEndOfDayCommitTime != null)
            {
                return GetEODText(IsUSShipment(shipment));
            }
            return null;
        }
       
        /// <summary>
        /// Type "01" takes the first activity typed "D", else the first activity. Freight takes the
        /// activity whose status code is delivered. Without packages but with a delivered shipment
        /// status, it copies date, time and status from the first shipment activity.
        /// </summary>
        private static ActivityType GetDeliveryActivityInfo(Shipment shipment)
        {
            ActivityType activity = null;
            if (shipment.Package != null && shipment.ShipmentType.Code != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (shipment.ShipmentType.Code.Equals("01"))
                {
                    activity = package?.Activity?.Find(sa => sa?.Status?.ActivityType == "D");

                    if (activity == null && package != null)
                    {
                        if (package.Activity?.Count > 0)
                        {
                            activity = package.Activity[0];
                        }
                    }
                }
                else if(IsFreight(shipment))
                {
                    activity = package?.Activity.Find(sa => sa?.Status?.StatusCode == DELIVERED_STATUS_CODE);
                }
            }else if(shipment?.CurrentStatus?.Code == DELIVERED_STATUS_CODE)
            {
                if (shipment.Activity?.Count > 0)
                {
                    activity = new ActivityType();
                    activity.Date = shipment.Activity[0].Date;
                    activity.Time = shipment.Activity[0].Time;
                    activity.Status = shipment.Activity[0].Status;
                }
            }
            return activity;        
        }

        /// <summary>
        /// Returns the confirm_yes text when the first package has service option "259", else null;
        /// callers test only for null.
        /// </summary>
        private static string GetDirectToRetail(Shipment shipment)
        {
            if (shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (package != null && package.PackageServiceOption != null && package.PackageServiceOption.Count > 0)
                {
                    for (int i = 0; i < package.PackageServiceOption.Count; i++)
                    {
                        var serviceOption = package.PackageServiceOption[i];
                        if (serviceOption?.Type != null && serviceOption.Type.Code.Equals("259"))
                        {
                            return DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.confirm_yes;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Pickup date and location ID are copied only when non-empty, so empty values leave
        /// earlier ones in place.
        /// </summary>
        private static void Set_PickupDateAndLocationID(ref AccessPointInfo accessPointInfo, PackageType package)
        {
            if (package.Redirect != null)
            {
                if (!string.IsNullOrEmpty(package?.Redirect?.PickupDate))
                {
                    accessPointInfo.PickupDate = package.Redirect.PickupDate;
                }
                if (!string.IsNullOrEmpty(package?.Redirect?.LocationID))
                {
                    accessPointInfo.LocationID = package.Redirect.LocationID;
                }
            }
        }

        /// <summary>
        /// In test mode the text after the last "/" is kept and appended to APP_DOMAIN +
        /// "/BIC/barcode/". Example: "a/b/xyz" gives APP_DOMAIN + "/BIC/barcode/xyz". Otherwise the
        /// platform string, with spaces removed, is added as a query.
        /// </summary>
        private static void Set_LockerBarCodeImage(ref AccessPointInfo accessPointInfo, PackageType package, bool modifyUrlInTest)
        {
            if (package.LockerBarCode != null && !string.IsNullOrEmpty(package.LockerBarCode.LockerBarCodeImageURL))
            {
                if (modifyUrlInTest)
                {
                    // String after the last occurance of "/" will be static string from different URl. 
                    // With "/" included 
                    int iend = package.LockerBarCode.LockerBarCodeImageURL.LastIndexOf("/");
                    int subsLength = package.LockerBarCode.LockerBarCodeImageURL.Length - iend;
                    string resultSubString = package.LockerBarCode.LockerBarCodeImageURL.Substring(iend, subsLength);
                    // Get rid of "/"
                    resultSubString = resultSubString.Replace("/", "");

                    // append the static string to a URL we can use
                    accessPointInfo.APBarcodeImageURL = DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.APP_DOMAIN + "/BIC/barcode/" + resultSubString;
                }
                else
                {
                    string platform = DeviceInfoService.PlatformString;
                    accessPointInfo.APBarcodeImageURL = package?.LockerBarCode?.LockerBarCodeImageURL + "?" + Utils.Utils.removeSpace(platform);
                }

            }
        }

        /// <summary>
        /// For each package address typed "05", builds both a display text and a LocationInfo. With
        /// several such addresses, the text keeps growing while APAddress is replaced by the last
        /// one.
        /// </summary>
        private static void Set_AccessPointAddress(ref AccessPointInfo accessPointInfo, PackageType package)
        {
            StringBuilder reformattedAddress = new StringBuilder();

            if (package.PackageAddress?.Count > 0)
            {
                for (int x = 0; x < package.PackageAddress.Count; x++)
                {
                    var item = package.PackageAddress[x];

                    if (item != null)
                    {
                        if (item.Type?.Code != null && item.Type.Code.Equals("05"))
                        {
                            accessPointInfo.APAddress = new LocationInfo();
                            if (package.Redirect != null && !string.IsNullOrEmpty(package.Redirect.CompanyName))
                            {
                                accessPointInfo.APAddress.ShipperName = package.Redirect.CompanyName;
                                reformattedAddress.AppendFormat(APP_FORMAT_SHIPPER_NAME, package.Redirect.CompanyName);
                            }
                            // The locker label is added only when a company name was set first;
                            // otherwise a plain line break starts the address.
                            if (package.LockerBarCode != null && !string.IsNullOrEmpty(package.LockerBarCode.LockerBarCodeImageURL) && accessPointInfo.APAddress.ShipperName != null)
                            {
                                reformattedAddress.AppendFormat(DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.parcel_locker_caps, DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.NEWLINE);
                                accessPointInfo.APAddress.ShipperName += ("\n" + DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.parcel_locker_caps);
                            }
                            else
                            {
                                reformattedAddress.Append(DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.NEWLINE);
                            }
                            if (item != null)
                            {
                                if (item.Address?.AddressLine?.Count > 0)
                                {
                                    accessPointInfo.APAddress.AddressLine = new List<string>();
                                    accessPointInfo.APAddress.AddressLine.Add(item.Address.AddressLine[0]);
                                    reformattedAddress.Append(item.Address.AddressLine[0]);
                                }
                            }
                            if (item.Address?.AddressLine?.Count > 1 && !string.IsNullOrEmpty(item.Address.AddressLine[1]))
                            {
                                if(accessPointInfo.APAddress.AddressLine == null)
                                {
                                    accessPointInfo.APAddress.AddressLine = new List<string>();
                                }
                                accessPointInfo.APAddress.AddressLine.Add(item.Address.AddressLine[1]);
                                reformattedAddress.AppendFormat(DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.NEWLINE + "{0}", item.Address.AddressLine[1]);
                            }
                            // A third line assumes AddressLine was created above, which holds
                            // because a count over 2 also made the first-line branch run.
                            if (item.Address?.AddressLine?.Count > 2 && !string.IsNullOrEmpty(item.Address.AddressLine[2]))
                            {
                                reformattedAddress.AppendFormat(DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.NEWLINE + "{0}", item.Address.AddressLine[2]);
                                accessPointInfo.APAddress.AddressLine.Add(item.Address.AddressLine[2]);
                            }
                            if (!string.IsNullOrEmpty(item.Address?.City))
                            {
                                reformattedAddress.AppendFormat(DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.NEWLINE + "{0}", item.Address.City);
                                accessPointInfo.APAddress.City = item.Address.City;
                            }
                            if (!string.IsNullOrEmpty(item.Address?.StateProvinceCode))
                            {
                                reformattedAddress.AppendFormat(" {0}", item.Address.StateProvinceCode);
                                accessPointInfo.APAddress.StateOrProvince = item.Address.StateProvinceCode;
                            }
                            if (!string.IsNullOrEmpty(item.Address?.PostalCode))
                            {
                                reformattedAddress.AppendFormat(" {0}", item.Address.PostalCode);
                                accessPointInfo.APAddress.PostalCode = item.Address.PostalCode;
                            }
                            if (!string.IsNullOrEmpty(item?.Address?.CountryCode))
                            {
                                reformattedAddress.AppendFormat(" {0}", item.Address.CountryCode);
                                accessPointInfo.APCountryCode = item.Address.CountryCode;
                                accessPointInfo.APAddress.CountryCode = item.Address.CountryCode;
                            }
                            // ShowPostalCode is set on every access-point location built here.
                            accessPointInfo.APAddress.ShowPostalCode = true;
                        }
                    }
                }
            }

            // The release-code text is looked up only when some address text was built.
            if (!string.IsNullOrEmpty(reformattedAddress.ToString()))
            {
                accessPointInfo.APAddressText = reformattedAddress.ToString();
                Set_AccessPointReleaseCode(ref accessPointInfo, package);
            }
        }

        /// <summary>
        /// Service option "428" sets the claim text; the loop stops at the first match.
        /// </summary>
        private static void Set_AccessPointReleaseCode(ref AccessPointInfo accessPointInfo, PackageType package)
        {
            if (package?.PackageServiceOption?.Count > 0)
            {
                for (int i = 0; i < package.PackageServiceOption.Count; i++)
                {
                    var item2 = package.PackageServiceOption[i];
                    if (item2 != null)
                    {
                        if (item2.Type?.Code != null && item2.Type.Code.Equals("428"))
                        {
                            accessPointInfo.EPRAText = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.epra_package_claim_text_shipper;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always returns an AccessPointInfo, empty when there are no packages, no address list, or
        /// no address in the first entry. Pickup, barcode and address are filled in that order.
        /// </summary>
        private static AccessPointInfo GetAccessPointAddress(Shipment shipment, bool modifyUrlInTest)
        {
            AccessPointInfo accessPointInfo = new AccessPointInfo();

            if (shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (package?.PackageAddress != null)
                {
                    if (package.PackageAddress[0]?.Address != null)
                    {
                        Set_PickupDateAndLocationID(ref accessPointInfo, package);
                        Set_LockerBarCodeImage(ref accessPointInfo, package, modifyUrlInTest);
                        Set_AccessPointAddress(ref accessPointInfo, package);
                    }
                }
            }
            
            return accessPointInfo;
        }

        /// <summary>
        /// Delivered: returns the first package's trimmed leave-at location. Otherwise the first
        /// activity typed "M" whose facility type is "VT" or "IC" yields one of two fixed names.
        /// Anything else gives null.
        /// </summary>
        private static string GetLeaveAtLocationText(Shipment shipment)
        {
            var statusCode = GetCurrentStatus(shipment);
            if (statusCode != null && statusCode.Equals(DELIVERED_STATUS_CODE))
            {
                if (shipment.Package != null)
                {
                    var package = shipment.Package.FirstOrDefault();
                    if (!string.IsNullOrEmpty(package?.LeaveAtLocation?.Trim()))
                    {
                        return package.LeaveAtLocation.Trim();
                    }
                }
            }
            else if (shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                ActivityType activity = null;
                activity = package?.Activity?.Find(sa => sa?.Status?.ActivityType == "M");
                if (activity != null)
                {
                    if (activity.ActivityLocation?.TransportFacility?.Type != null)
                    {
                        if (activity.ActivityLocation.TransportFacility.Type.Equals("VT"))
                        {
                            return "DALSALOR Mail Innovations";
                        }
                        else if (activity.ActivityLocation.TransportFacility.Type.Equals("IC"))
                        {
                            return "United States Postal Service";
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Type "01" reads the first package's COD; other shipments read the shipment COD and need
        /// an amount that parses above zero. Example: amount "12.50", currency "usd" gives "12.50
        /// USD". The method label needs a type "02" address and a method type.
        /// </summary>
        private static CODInfo GetCOD(Shipment shipment)
        {
            var retValue = new CODInfo();

            if (shipment.ShipmentType?.Code != null && shipment.ShipmentType.Code.Equals("01"))
            {
                if (shipment.Package != null)
                {
                    var package = shipment.Package.FirstOrDefault();
                    if (package?.COD?.Amount != null)
                    {
                        if (!package.COD.Amount.MonetaryValue.Equals(string.Empty))
                        {
                            CODType code = package.COD;
                            retValue.LabelCODAmount = code.Amount.MonetaryValue.ToString() +
                                " " + code.Amount.CurrencyCode.ToUpper();

                            if (shipment != null && shipment.getAddressByType("02") != null && !string.IsNullOrEmpty(code.MethodType))
                            {
                                retValue.LabelCODType = Utils.Utils.getCODDescription(code.MethodType);
                            }
                        }
                    }
                }
            }
            else if (shipment.COD?.Amount != null)
            {
                if (!shipment.COD.Amount.MonetaryValue.Equals(string.Empty))
                {
                    double amount = 0;
                    try
                    {
                        // double.Parse uses the current culture; a failure is logged and amount
                        // stays 0, so no COD label is shown.
                        amount = double.Parse(shipment.COD.Amount.MonetaryValue);
                    }
                    catch(Exception ex)
                    {
                        Services.Services.Logger.Debug("Caught: {1}", ex.StackTrace);
                    }
                    
                    if (amount > 0)
                    {
                        try
                        {
                            CODType code = shipment.COD;
                            retValue.LabelCODAmount = code.Amount.MonetaryValue.ToString() +
                                " " + code.Amount.CurrencyCode.ToUpper();
                            if (shipment != null && shipment.getAddressByType("02") != null && !string.IsNullOrEmpty(code.MethodType))
                            {
                                retValue.LabelCODType = Utils.Utils.getCODDescription(code.MethodType);
                            }
                        }
                        catch (Exception ex)
                        {
                            Services.Services.Logger.Debug("Caught: {1}", ex.StackTrace);
                        }
                    }
                }
            }

            return retValue;
        }
        
        /// <summary>
        /// Returns the date options of the first DCR option typed "FD". Null when the list is
        /// missing, no "FD" exists, or its dates are empty.
        /// </summary>
        private static List<ScheduledDeliveryDateType> GetRescheduleDays(DCRDataResponseType mychoiceResponse)
        {
            if (mychoiceResponse.DCREligibilityOptionList != null)
            {
                List<ScheduledDeliveryDateType> newList = new List<ScheduledDeliveryDateType>();
                for (int i = 0; mychoiceResponse.DCREligibilityOptionList.Count > i; i++)
                {
                    var item = mychoiceResponse.DCREligibilityOptionList[i];
                    if (item.InterceptType.Equals("FD"))
                    {
                        newList = item.DateOptions;
                        break;
                    }
                }
                if (newList.Any())
                {
                    return newList;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// As the DCR version, but an "UFD" option also qualifies when a surepost upgrade or a
        /// pending upgrade applies; the first qualifying option wins.
        /// </summary>
        private static List<ScheduledDeliveryDateType> GetRescheduleDays(bool isShipmentSurePostRequestedOrCompleted, MyChoiceResponse mychoiceResponse)
        {
            if (mychoiceResponse.EligibilityOptionList != null)
            {
                List<ScheduledDeliveryDateType> newList = new List<ScheduledDeliveryDateType>();
                for (int i = 0; mychoiceResponse.EligibilityOptionList.Count > i; i++)
                {
                    var item = mychoiceResponse.EligibilityOptionList[i];
                    if (item.InterceptType.Equals("FD") ||
                       ((IsSurepostUpgrade(mychoiceResponse) || IsSurepostPending(isShipmentSurePostRequestedOrCompleted, mychoiceResponse)) 
                       && item.InterceptType.Equals("UFD")))
                    {
                        newList = item.DateOptions;
                        break;
                    }
                }
                if (newList.Any())
                {
                    return newList;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Repeats the detail choice of GetDeliveryDetails and the delivered and non-delivered
        /// rules, but returns only the date string. Returns an empty string when no date is found.
        /// </summary>
        private static string GetDeliveryDateForReschedule(Shipment shipment)
        {
            DeliveryDateForm ddf = new DeliveryDateForm();
            DeliveryDetailType deliveryDetail = null;
            var statusCode = GetCurrentStatus(shipment);
            var deliveryDate = "";

            if (IsFreight(shipment))
            {
                if (shipment.DeliveryDetail?.Count > 0)
                {
                    deliveryDetail = GetDeliveryDetail(shipment.DeliveryDetail);
                }

                if (statusCode.Equals(DELIVERED_STATUS_CODE))
                {
                    deliveryDetail = GetDeliveryDetail(shipment.DeliveryDetail, "01");
                }
            } 
            else if (shipment.ShipmentType.Code.Equals("03") || shipment.ShipmentType.Code.Equals("01"))
            {
                if (shipment.Package != null)
                {
                    var package = shipment.Package.FirstOrDefault();
                    if (package.DeliveryDetail != null && package.DeliveryDetail.Count > 0)
                    {
                        deliveryDetail = GetDeliveryDetail(package.DeliveryDetail);
                    }
                    else if (shipment.DeliveryDetail != null && shipment.DeliveryDetail.Count > 0)
                    {
                        deliveryDetail = GetDeliveryDetail(shipment.DeliveryDetail);
                    }

                    if (shipment.ShipmentType!=null && shipment.ShipmentType.Code.Equals("03"))
                    {
                        if (shipment.DeliveryDetail != null && shipment.DeliveryDetail.Count > 0)
                        {
                            deliveryDetail = shipment.DeliveryDetail[0];
                        }
                    }
                }            
            }

            var isAtAccessPoint = IsAtDALSALORAcessPoint(shipment);
            var activity = GetDeliveryActivityInfo(shipment);

            // Unlike IsPackageDelivered, status "026" is not treated as delivered here, so such
            // packages use the scheduled-detail branch.
            if(statusCode.Equals(DELIVERED_STATUS_CODE) || statusCode.Equals("040") || isAtAccessPoint)
            {
                if (deliveryDetail != null && !string.IsNullOrEmpty(deliveryDetail.Date)
                    && deliveryDetail.Type.Code.Equals("01"))
                {
                    deliveryDate = deliveryDetail.Date;
                }

                if (string.IsNullOrEmpty(deliveryDate) && activity != null)
                {
                    deliveryDate = activity.Date;
                }
            }
            else if(shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (deliveryDetail != null && !string.IsNullOrEmpty(deliveryDetail.Date))
                {
                    deliveryDate = deliveryDetail.Date;
                }
            }

            return deliveryDate;
        }

        /// <summary>
        /// Service option "426" on the first package yields the direct-delivery text; otherwise
        /// null.
        /// </summary>
        private static string GetDirectDeliveryOnlyText(Shipment shipment)
        {
            string retValue = null;
            if (shipment.Package != null)
            {
                var package = shipment.Package.FirstOrDefault();
                if (package != null && package.PackageServiceOption != null && package.PackageServiceOption.Count > 0)
                {
                    var options = package.PackageServiceOption;
                    if (options.Find(x => x.Type != null && x.Type.Code.Equals("426")) != null)
                    {
                        retValue = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.direct_delivery_only;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// DcoOptionInfo with DcoExist set takes priority; the shipment's requested type is the
        /// fallback. Both the text and the code come from the same type value.
        /// </summary>
        private static string GetDCOOptionSelectedText(Shipment shipment, MyChoiceResponse mcResponse, out string dcoTypeCode)
        {
            string retValue = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.none_text;
			dcoTypeCode = string.Empty;
            if (mcResponse.DcoOptionInfo != null && mcResponse.DcoOptionInfo.DcoExist != null)
            {
                string dcType = mcResponse.DcoOptionInfo.DcoType;
                retValue = Utils.MyChoiceUtils.GetDeliveryChangeText(dcType);
                dcoTypeCode = dcType;
            }
            // Sure post does not have DCOExist setup. 
            else if (!string.IsNullOrWhiteSpace(shipment.DCOTypeRequested))
            {
                retValue = Utils.MyChoiceUtils.GetDeliveryChangeText(shipment.DCOTypeRequested);
                dcoTypeCode = shipment.DCOTypeRequested;
            }

            return retValue;
        }

        /// <summary>
        /// True only for shipment type "01".
        /// </summary>
        private static bool IsSmallPackage(Shipment shipment)
        {
            if (shipment.ShipmentType?.Code != null && shipment.ShipmentType.Code.Equals("01"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the surepost change is eligible for CREATE, with or without auth.
        /// </summary>
        private static bool IsSurepostUpgrade(MyChoiceResponse mc)
        {
            if (Utils.Utils.IsSurePostDCOEligible("CREATE", mc) 
                || Utils.Utils.IsSurePostDCOEligibleWithAuth("CREATE", mc))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Needs both an "R" or "S" upgrade status and CREATE or MODIFY eligibility.
        /// </summary>
        private static bool IsSurepostPending(bool isShipmentSurePostRequestedOrCompleted, MyChoiceResponse mc)
        {
            return (isShipmentSurePostRequestedOrCompleted &&
                (Utils.Utils.IsSurePostDCOEligible("CREATE", mc)
                || Utils.Utils.IsSurePostDCOEligible("MODIFY", mc)));

        }

        /// <summary>
        /// Premium and basic are both false when EnrollmentOptions is null; otherwise exactly one
        /// is true.
        /// </summary>
        private static bool IsPremiumMychoiceUser(MyChoiceResponse mc)
        {
            if (mc.EnrollmentOptions != null && mc.EnrollmentOptions.PremiumTypeUser != null)
            {
                return true;
            }
            return false;
        }

        private static bool IsBasicMychoiceUser(MyChoiceResponse mc)
        {
            if (mc.EnrollmentOptions != null && mc.EnrollmentOptions.PremiumTypeUser == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ground-only means "UGD" without any of the four other upgrade codes.
        /// </summary>
        private static bool isGroundOnlyDCCodeInList(List<string> eligibleDcoCodes)
        {
            return eligibleDcoCodes.Contains("UGD")
                    && !eligibleDcoCodes.Contains("URETAIL")
                    && !eligibleDcoCodes.Contains("UFD")
                    && !eligibleDcoCodes.Contains("URD")
                    && !eligibleDcoCodes.Contains("UWC");
        }

        /// <summary>
        /// True when any of the four non-ground upgrade codes was recorded.
        /// </summary>
        private static bool isADCCodeInList(List<string> eligibleDcoCodes)
        {
            return eligibleDcoCodes.Contains("UFD")
                    || eligibleDcoCodes.Contains("URETAIL")
                    || eligibleDcoCodes.Contains("URD")
                    || eligibleDcoCodes.Contains("UWC");
        }

        /// <summary>
        /// Always drops "UGD". With more than one option left, the "URETAIL" entry is dropped when
        /// "UWC" is present. Example: "UWC","URETAIL","UFD" leaves "UWC","UFD".
        /// </summary>
        private static void updateListSinceMoreThenOneDCAvailable(ref List<EligibilityListRate> surepostUpgradeDCOOptions)
        {
            removeUpgradeOnlyOptionSinceOtherDCOAvailable(ref surepostUpgradeDCOOptions);

            if (surepostUpgradeDCOOptions?.Count > 1)
            {
                updatePickupLocationSectionOfList(ref surepostUpgradeDCOOptions);
            }
        }

        private static void removeUpgradeOnlyOptionSinceOtherDCOAvailable(ref List<EligibilityListRate> surepostUpgradeDCOOptions)
        {
            var itemToRemove = surepostUpgradeDCOOptions.Find(x => x.EligibilityCode.Equals("UGD"));
            if (itemToRemove != null)
            {
                surepostUpgradeDCOOptions.Remove(itemToRemove);
            }
        }

        private static void updatePickupLocationSectionOfList(ref List<EligibilityListRate> surepostUpgradeDCOOptions)
        {
            EligibilityListRate itemUWC = surepostUpgradeDCOOptions.Find(x => x.EligibilityCode.Equals("UWC"));

            EligibilityListRate itemURAS = surepostUpgradeDCOOptions.Find(x => x.EligibilityCode.Equals("URETAIL"));
            if (itemUWC != null && itemURAS != null)
            {
                surepostUpgradeDCOOptions.Remove(itemURAS);
            }
        }

        /// <summary>
        /// Settings are offered only when the package is not a direct-to-retail one at status
        /// "040". SECCODE and CDW each need their own response section.
        /// </summary>
        private static void BuildMyChoiceSettingsList(ref EligibilityOptionsForm form, MyChoiceResponse mc, Shipment shipment, string keyName)
        {
            if (isNotAtOrGoingDirectToAccessPoint(shipment))
            {
                form.SettingsEligible = true;
                if (keyName == "SECCODE")
                {
                    HandleSecurityCodeFunctionality(ref form, mc, shipment);
                }
                else if (keyName == "CDW")
                {
                    if (mc?.DeliveryWindow != null)
                    {
                        HandleCDWFunctionality(ref form, mc);
                    }
                }
            }
        }

        /// <summary>
        /// False only for a direct-to-retail package whose status is "040".
        /// </summary>
        private static bool isNotAtOrGoingDirectToAccessPoint(Shipment shipment)
        {
            var status = GetCurrentStatus(shipment);
            var directToRetailStatus = GetDirectToRetail(shipment);

            return directToRetailStatus == null || (directToRetailStatus != null && status != "040");
        }

        /// <summary>
        /// Text is set first, then the auth flag; both need DeliveryInstructions.
        /// </summary>
        private static void HandleSecurityCodeFunctionality(ref EligibilityOptionsForm form, MyChoiceResponse mc, Shipment shipment)
        {
            if (mc?.DeliveryInstructions != null)
            {
                AddSecurityCodeText(ref form, mc);
                CheckSecurityCodeAuthentication(ref form, mc);
            }
        }

        private static void AddSecurityCodeText(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            // Any non-null SecurityCodeExists, even an empty one, shows the provided text without
            // showing the code.
            if (mc.DeliveryInstructions.SecurityCodeExists != null)
            {
                form.SecurityCode = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.mychoice_value_provided;
            }
            else
            {
                form.SecurityCode = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.none_text;
            }
        }

        private static void CheckSecurityCodeAuthentication(ref EligibilityOptionsForm form, MyChoiceResponse mc)
        {
            if (mc.MyChoiceEligibility.GetFeatureEligibilityWithAuth("SECCODE"))
            {
                form.SecurityCodeReqAuth = true;
            }
        }

        /// <summary>
        /// Returns null unless the URL is an absolute URI. In test mode a fixed host is swapped for
        /// APP_WEB_DOMAIN. The platform string, with spaces removed, is appended after "&amp;".
        /// </summary>
        private static string GetFollowMyDeliveryURL(MyChoiceResponse mychoiceResponse, bool modifyUrl)
        {
            string platform = DeviceInfoService.PlatformString;
            string fmdURL = mychoiceResponse.FollowMyDeliveryURL;

            if (IsValidUrl(fmdURL))
            {
                if (modifyUrl)
                {
                    fmdURL = fmdURL.Replace("https://www.parcelcarrier.example", DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants.APP_WEB_DOMAIN);
                }
                return (fmdURL + "&" + Utils.Utils.removeSpace(platform));
            }

            return null;
        }

        /// <summary>
        /// True only for a non-blank string that Uri.TryCreate accepts as absolute; relative paths
        /// give false.
        /// </summary>
        public static bool IsValidUrl(string url)
        {
            var returnValue = false;

            if (!string.IsNullOrWhiteSpace(url) &&
                Uri.TryCreate(url, UriKind.Absolute, out var uriResult))
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs only for packages not yet delivered. Tries in order: confirmed window, estimated
        /// window, commit time, end-of-day commit, then the raw DeliveryTime. The first match sets
        /// text, value and visibility.
        /// </summary>
        private static void UpdateDeliveryTimeInfo(ref TrackingDetailsForm tf, MyChoiceResponse mc, Shipment shipment)
        {
            if (!CheckIfPackageIsDelivered(tf.CurrentStatus))
            {
                var shipperWindowTime = mc?.DeliveryWindow;
                if (shipperWindowTime != null)
                {
                    var cdwExist = shipperWindowTime?.CdwExists;
                    // Example: CdwExists "TRUE" matches case-insensitively and selects the
                    // confirmed window. An empty, non-null CdwExists still qualifies when CDW
                    // display eligibility or the CDW display instruction applies.
                    if ((!string.IsNullOrEmpty(cdwExist) && cdwExist.Equals("true", StringComparison.OrdinalIgnoreCase))
                        || (shipperWindowTime.CdwExists == string.Empty && ((mc != null && mc.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("CDW", "DISPLAY"))
                        || shipperWindowTime.PackageDisplayInstructions.Equals(DALSALOR.TelleTra.PCL.Resources.Constants.MyChoiceConstants.PKG_DISPLAY_CDW))))
                    {
                        tf.IsDeliveryTimeVisible = true;
                        tf.DeliveryTimeText = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.confirmedDeliveryWindow + ":";
                        tf.DeliveryTimeValue = shipperWindowTime.GetTimeInterval(DALSALOR.TelleTra.PCL.Resources.Constants.MyChoiceConstants.PKG_DISPLAY_CDW, LocalStore.AppValues.IsCurrentRegion12HrTimeFormat);                    
                    }
                    else if (!shipperWindowTime.IsEDWTimeEmpty()
                        && ((mc != null && mc.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDW", "DISPLAY"))
                        || shipperWindowTime.PackageDisplayInstructions.Equals(DALSALOR.TelleTra.PCL.Resources.Constants.MyChoiceConstants.PKG_DISPLAY_EDW)))
                    {
                        tf.IsDeliveryTimeVisible = true;
                        tf.DeliveryTimeText = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.estimated_delivery_time;
                        tf.DeliveryTimeValue = shipperWindowTime.GetTimeInterval(DALSALOR.TelleTra.PCL.Resources.Constants.MyChoiceConstants.PKG_DISPLAY_EDW, LocalStore.AppValues.IsCurrentRegion12HrTimeFormat);
                    }
                    else if (((mc != null && mc.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("COMMITIME", "DISPLAY"))
                        || (shipperWindowTime.PackageDisplayInstructions.Equals(DALSALOR.TelleTra.PCL.Resources.Constants.MyChoiceConstants.PKG_DISPLAY_EOD)))) 
                    {
                        tf.IsDeliveryTimeVisible = true;
                        tf.DeliveryTimeText = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.commitTime;

                        // An end-of-day commit shows GetEODText instead of the converted commit
                        // time.
                        if (shipperWindowTime.PackageCommitTimeEOD != null)
                        {
                            tf.DeliveryTimeValue = GetEODText(IsUSShipment(shipment));
                        }
                        else
                        {
                            tf.DeliveryTimeValue = new Utils.TimeConverter().Convert(shipperWindowTime.PackageCommitTime, typeof(string), null,
                                                       LocalStore.AppValues.FormattingCulture).ToString();
                        }
                    }
                    else if (shipperWindowTime.PackageCommitTimeEOD != null && !IsPackageDelivered(shipment, tf.CurrentStatus))
                    {
                        tf.DeliveryTimeValue = GetEODText(IsUSShipment(shipment));
                        tf.DeliveryTimeText = DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.estimated_delivery_time;
                        tf.IsDeliveryTimeVisible = true;
                    }
                    else
                    {
                        // Falls back to the raw time and is visible only when that time exists, so
                        // a previous converted value is replaced.
                        tf.DeliveryTimeValue = tf.DeliveryTime;
                        if (tf.DeliveryTimeValue != null)
                        {
                            tf.IsDeliveryTimeVisible = true;
                        }
                    }
                }
                else
                {
                    // With no delivery window, visibility follows whether DeliveryTime has a
                    // value.
                    if (!string.IsNullOrEmpty(tf.DeliveryTime))
                    {
                        tf.IsDeliveryTimeVisible = true;
                        tf.DeliveryTimeValue = tf.DeliveryTime;
                    }
                    else
                    {
                        tf.IsDeliveryTimeVisible = false;
                    }
                }
            }
        }
        #region Promotion Data

        /// <summary>
        /// Uses a cached ShipperPromotion when PropertyService already holds the tracking number.
        /// Otherwise it requests content and caches every entry whose tracking number matches
        /// case-insensitively. A null inner list removes the cache entry.
        /// </summary>
        private static async Task GetPromotionalData(TrackingDetailsForm tdForm)
        {
            if (tdForm?.TrackPackage == null)
                return;

            string trackingNumber = tdForm.TrackPackage.TrackingNumber;
            if (trackingNumber != null && PropertyService.HasProperty(trackingNumber))
            {
                tdForm.Promotion = (ShipperPromotion)PropertyService.GetProperty(trackingNumber);
            }
            else
            {
                var trackedPackList =SetupPackageListToRequestPromo(trackingNumber);
                if (trackedPackList?.Count > 0)
                {
                    var promotionContentResponse = await PromotionContentHandler.GetPromotionContentResponse(trackedPackList);
                    if(promotionContentResponse?.PromotionList?.Count > 0)
                    {
                        foreach (var item in promotionContentResponse.PromotionList)
                        {
                            if (item != null)
                            {
                                foreach (var spItem in item)
                                {
                                    // ToUpper on both sides makes the match case-insensitive; when
                                    // several entries match, the last one ends up on the form.
                                    if (trackingNumber?.ToUpper() == spItem.TrackingNumber.ToUpper())
                                    {
                                        tdForm.Promotion = spItem;
                                        PropertyService.SetProperty(trackingNumber, spItem);
                                    }
                                }                                
                            }
                            else
                            {
                                // Remove first if no item.
                                PropertyService.RemoveProperty(trackingNumber);
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the tracking number in one nested list with a single Package. A blank number gives
        /// an empty list, so no request is made.
        /// </summary>
        private static List<List<Package>> SetupPackageListToRequestPromo(string trackingNumber)
        {
            var nested = new List<List<Package>>();

            if (!string.IsNullOrWhiteSpace(trackingNumber))
            {
                nested.Add(new List<Package>() { new Package() { TrackingNumber = trackingNumber} });
            }

            return nested;
        }

        #endregion

        #region Utility
        /// <summary>
        /// True only when the ship-to address resolves and its country code is exactly "US"; test
        /// URL rewriting is off for this lookup.
        /// </summary>
        private static bool IsUSShipment(Shipment shipment)
        {
            if (shipment != null)
            {
                AddressType sa = GetShipToAddressFrom(shipment, false);
                if (sa != null)
                {
                    if (sa?.CountryCode == "US")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Non-US shipments get the endOfDay text. US shipments get By plus the fixed 19:00 time in
        /// TranslationCulture; with en-US that reads "By 7:00 PM".
        /// </summary>
        private static string GetEODText(bool isUSShipment)
        {
            System.DateTime timeBy = new System.DateTime(1, 1, 1, 19, 0, 0);
            if (!isUSShipment)
            {
                return DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.endOfDay;
            }
            else
            {
                return DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources.By + " " + timeBy.ToString("h:mm tt", LocalStore.AppValues.TranslationCulture);
            }
        }

        #endregion

    }
}
