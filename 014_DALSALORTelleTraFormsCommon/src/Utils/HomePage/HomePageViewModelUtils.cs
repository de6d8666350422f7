/*
 * Turns delivery-planner shipments and tracking search results into home page card data, and holds
 * the display, filtering and accessibility helpers the home page relies on.
 * HomePageCardDataFromShipment is the main path: it calls the status, date, time, return, pickup,
 * navigation and eligibility helpers once per non-null shipment and fills one HomePageCardData
 * from their results. The helpers return empty strings, null or false when a field is missing, so
 * a card can still be built from a shipment with few fields set. GetFilteredPackages combines the
 * hidden and delivered filters, and the tab, upsell and renewal helpers decide what the home page
 * shows from login state and enrollment data. Every member is static and no state is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Common.Utils.HomePage
{
    /// <summary>
    /// Every method is static and stateless, so callers may use them in any order.
    /// </summary>
    public static class HomePageViewModelUtils
    {
        /// <summary>
        /// Returns a new collection that is never null; a null or empty input gives an empty
        /// collection, and output cards keep the input order.
        /// </summary>
        public static ObservableCollection<HomePageCardData> HomePageCardDataFromShipment(ObservableCollection<MCShipment> PlannerShipments, CultureInfo formattingCulture, CultureInfo translationCulture)        {
            var response = new ObservableCollection<HomePageCardData>();

            if (PlannerShipments != null && PlannerShipments.Count > 0)
            {
                foreach (MCShipment plannerShipment in PlannerShipments)
                {
                    // Null entries are skipped, so the helpers below that read shipment properties
                    // without a null check never get a null shipment from this loop.
                    if (plannerShipment != null)
                    {
                        // Each helper returns a tuple of (description label, value), which is
                        // split into the paired card properties below.
                        var cardStatus = GetShipmentStatusDetails(plannerShipment);
                        var deliveryDateDetails = GetCardDateDetails(plannerShipment, formattingCulture);
                        var eddTimeDetails = GetCardTimeDetails(plannerShipment, translationCulture);
                        var returnsDateDetails = GetCardReturnsDateDetails(plannerShipment);

                        var newCardData = new HomePageCardData()
                        {
                            Shipment = plannerShipment,
                            CardType = HomePageCardType.Shipment,
                            TrackingNumber = plannerShipment?.TrackingNumber,
                            TrackingNumberDescription = GetTrackingNumberDescription(plannerShipment),
                            IsHidden = plannerShipment.IsHidden,
                            CardStatusCode = cardStatus.Item1,
                            CardStatusDiscription = cardStatus.Item2,
                            Shipper = GetShipmentAddressInformation(plannerShipment),
                            DeliveryDateDescription = deliveryDateDetails.Item1,
                            DeliveryDate = deliveryDateDetails.Item2,
                            DeliveryTimeDescription = eddTimeDetails.Item1,
                            DeliveryTime = eddTimeDetails.Item2,
                            ReturnDateDescription = returnsDateDetails.Item1,
                            ReturnDate = returnsDateDetails.Item2,
                            PickupDate = GetPickupByDate(plannerShipment),
                            MyChoiceOption = GetMyChoiceOptionCardNavigation(plannerShipment),
                            DeliveryAlertsEligible = IsDeliveryAlertsEligible(plannerShipment),
                            AppReturnsURL = plannerShipment?.AppUrl,
                            HasShowHidePackageOption = IsShowHideButtonVisible(plannerShipment)

                        };
                        // One card is added per non-null shipment, so the result count equals the
                        // number of non-null input entries.
                        response.Add(newCardData);
                    }
                }
            }
            return response;
        }

        public static bool IsDeliveryAlertsEligible(MCShipment shipment)
        {
            // A shipment carrying track status "007" is never eligible for delivery alerts; that
            // is the same code IsShipmentCanceled tests.
            return shipment.DeliveryAlertsEligible && shipment.TrackStatusCode != "007";
        }

        /// <summary>
        /// Returns (status code, status text); Item1 goes to CardStatusCode and Item2 to
        /// CardStatusDiscription.
        /// </summary>
        public static Tuple<string, string> GetShipmentStatusDetails(MCShipment shipment)
        {
            // Defaults used when the shipment is null or has an empty TrackStatusCode: code "N"
            // with the not-yet-available text.
            var cardStatusCode = "N";
            var cardStatus = AppStringResources.details_not_yet_available;

            // LocStatus is taken only when a track status code exists, so the code and text always
            // come from the same source.
            if (shipment != null && !string.IsNullOrEmpty(shipment.TrackStatusCode))
            {
                cardStatusCode = shipment.TrackStatusCode;
                cardStatus = shipment.LocStatus;
            }

            return new Tuple<string, string>(cardStatusCode, cardStatus);
        }

        public static Tuple<string, string> GetCardDateDetails(MCShipment dpShipment, CultureInfo formattingCulture)
        {
            // Both parts stay empty unless one of the two branches below matches, so the card
            // shows no delivery date for any other status.
            string deliveryDateDescription = string.Empty;
            string deliveryDate = string.Empty;
            // The shipment's delivery date is used for both the delivered and the scheduled
            // branch.
            string shipmentDeliveryDate = DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment);

            try
            {
                // Delivered branch: needs a non-null DeliveryDate and the delivered status code; a
                // delivered shipment with a null DeliveryDate skips this branch and also fails the
                // next one, which excludes the delivered code, so it gets two empty strings.
                if (dpShipment?.DeliveryDate != null && dpShipment.DPStatusCode == AppConstants.DELIVERED_STATUS_CODE)
                {
                    deliveryDateDescription = AppStringResources.delivered_on;
                    deliveryDate = DateTimeFormatter.FormatDate(shipmentDeliveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                }
                else if (!string.IsNullOrEmpty(shipmentDeliveryDate) &&
                         dpShipment?.DPStatusCode != AppConstants.DELIVERED_STATUS_CODE &&
                         dpShipment?.DPStatusCode != AppConstants.ORDER_PROCESS_READY_FOR_DALSALOR_CODE &&
                         dpShipment?.DPStatusCode != AppConstants.READY_FOR_PICKUP_STATUS_CODE &&
                         dpShipment?.DPStatusCode != AppConstants.BILLING_INFO_VOID_STATUS_CODE)
                {
                    // Scheduled branch: reached only with a non-empty planner delivery date and a
                    // status outside delivered, ready-for-processing, ready-for-pickup and
                    // billing-void.
                    deliveryDateDescription = AppStringResources.scheduled_delivery_text_colon;
                    deliveryDate = DateTimeFormatter.FormatDate(shipmentDeliveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                }
            }
            catch (Exception ex)
            {
                // A formatting failure is handed to ExceptionHandler.Handle; if that returns,
                // whatever was set before the throw is returned.
                ExceptionHandler.Handle(ex, nameof(GetCardDateDetails));
            }

            return new Tuple<string, string>(deliveryDateDescription, deliveryDate);
        }

        /// <summary>
        /// Picks the label first and then asks GetDeliveryTimeForShipment for the time range, so
        /// label and value must use the same EDW-before-CDW order.
        /// </summary>
        public static Tuple<string, string> GetCardTimeDetails(MCShipment dpShipment, CultureInfo formattingCulture)
        {
            string deliveryTimeDescription = string.Empty;
            string deliveryTime = string.Empty;

            try
            {
                // EDW time available
                if (dpShipment != null && dpShipment.EdwTimeDisplayable && !string.IsNullOrEmpty(dpShipment.EdwStartTime) && !string.IsNullOrEmpty(dpShipment.EdwEndTime))
                {
                    // An EDW window wins over a CDW window when both are displayable and have
                    // start and end times.
                    deliveryTimeDescription = AppStringResources.estimated_delivery_time;
                }
                // CDW time available
                else if (dpShipment != null && dpShipment.CdwTimeDisplayable && !string.IsNullOrEmpty(dpShipment.CdwStartTime) && !string.IsNullOrEmpty(dpShipment.CdwEndTime))
                {
                    // A colon is appended here, while the EDW label is used as it is.
                    deliveryTimeDescription = AppStringResources.confirmedDeliveryWindow + ":";
                }

                // The time is requested only when a label was chosen and a delivery date exists,
                // because GetDeliveryTimeForShipment builds its times on top of that date.
                if (!string.IsNullOrEmpty(deliveryTimeDescription) && DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment) != string.Empty)
                {
                    // GetDeliveryTimeForShipment repeats the EDW/CDW checks in the same order, so
                    // it takes the same branch as the label above; its commit-time branch is never
                    // reached from here. A null result, such as for the ready-for-processing
                    // status, becomes an empty string, and the cast holds because all its non-null
                    // results are strings.
                    deliveryTime = (string)(GetDeliveryTimeForShipment(dpShipment, formattingCulture) ?? string.Empty);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetCardTimeDetails));
            }

            return new Tuple<string, string>(deliveryTimeDescription, deliveryTime);
        }

        /// <summary>
        /// Both branches need a PolicyReturnByDate; with none, the pair stays empty. The
        /// ReturnTrackingNumber decides between the two labels.
        /// </summary>
        public static Tuple<string, string> GetCardReturnsDateDetails(MCShipment dpShipment)
        {
            string returnDateDescription = string.Empty;
            string returnDate = string.Empty;

            try
            {
                // Return by / Start return -- fmt with date
                if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
                {
                    // Return by: a return label already exists, since a return tracking number is
                    // present.
                    returnDateDescription = AppStringResources.return_by + ":";
                    returnDate = DateTimeFormatter.FormatDate(dpShipment.PolicyReturnByDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                }
                // Create return by -- fmt with date
                else if(!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
                {
                    // Create return by: there is a return-by date but no return tracking number
                    // yet.
                    returnDateDescription = AppStringResources.create_return_by + ":";
                    returnDate = DateTimeFormatter.FormatDate(dpShipment.PolicyReturnByDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                }
            }
            catch (Exception ex)
            {
                // A null shipment throws on the first property read above and ends up here; if the
                // handler returns, two empty strings come back.
                ExceptionHandler.Handle(ex, nameof(GetCardReturnsDateDetails));
            }

            return new Tuple<string, string>(returnDateDescription, returnDate);
        }

        public static string GetPickupByDate(MCShipment shipment)
        {
            var pickupDate = string.Empty;
            try
            {
                // A pickup date is shown only for track status "040" with a non-empty PickupDate;
                // otherwise the result is an empty string.
                if (!string.IsNullOrEmpty(shipment?.PickupDate) && shipment.TrackStatusCode == "040")
                {
                    pickupDate = DateTimeFormatter.FormatDate(shipment.PickupDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetPickupByDate));
            }

            return pickupDate;
        }

        /// <summary>
        /// Get the formatted to display in the UI
        /// </summary>
        /// <param name="dpShipment">Shipment</param>
        /// <param name="formattingCulture">Calculated from device settings</param>
        public static object GetDeliveryTimeForShipment(MCShipment dpShipment, CultureInfo formattingCulture)
        {
            // Returns null when StatusCode is non-empty and DPStatusCode is the
            // ready-for-processing code, before any window is looked at.
            if (!string.IsNullOrEmpty(dpShipment?.StatusCode) && dpShipment.DPStatusCode == AppConstants.ORDER_PROCESS_READY_FOR_DALSALOR_CODE)
            {
                return null;
            }
            
            // EDW time available
            if (dpShipment != null && dpShipment.EdwTimeDisplayable && !string.IsNullOrEmpty(dpShipment.EdwStartTime) && !string.IsNullOrEmpty(dpShipment.EdwEndTime))
            {
                // Each bound is the planner delivery date plus the time of day parsed from the
                // window string, so the date part comes from the delivery date and the time part
                // from EdwStartTime or EdwEndTime.
                var startTime = DeliveryPlannerUtils.GetDateFromString(DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment), false) + DeliveryPlannerUtils.GetTimeFromString(dpShipment.EdwStartTime).TimeOfDay;
                var endTime = DeliveryPlannerUtils.GetDateFromString(DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment), false) + DeliveryPlannerUtils.GetTimeFromString(dpShipment.EdwEndTime).TimeOfDay;

                // Both ends use the culture's ShortTimePattern; with en-US ("h:mm tt") and a
                // window of 09:00 to 13:00 the result is "9:00 AM - 1:00 PM".
                return startTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern) + " - " + endTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
            }
            // CDW time available
            else if (dpShipment != null && dpShipment.CdwTimeDisplayable && !string.IsNullOrEmpty(dpShipment.CdwStartTime) && !string.IsNullOrEmpty(dpShipment.CdwEndTime))
            {
                // Same construction as the EDW branch, using the CDW start and end strings.
                var startTime = DeliveryPlannerUtils.GetDateFromString(DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment), false) + DeliveryPlannerUtils.GetTimeFromString(dpShipment.CdwStartTime).TimeOfDay;
                var endTime = DeliveryPlannerUtils.GetDateFromString(DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment), false) + DeliveryPlannerUtils.GetTimeFromString(dpShipment.CdwEndTime).TimeOfDay;

                return startTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern) + " - " + endTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
            }
            // Commit time || Estimated by EOD
            else if (dpShipment != null && (dpShipment.CommitTimeDisplayable || dpShipment.EstimatedSDD))
            {
                // Commit-time branch: an empty CommitTime falls through to the final null, while a
                // null CommitTime still enters here.
                if (dpShipment?.CommitTime != string.Empty)
                {
                    // "23:59" and a null commit time both show the end-of-day text instead of a
                    // clock time.
                    if (dpShipment.CommitTime == "23:59" || dpShipment.CommitTime == null)
                    {
                        return AppStringResources.endOfDay;
                    }
                    else
                    {
                        // Example: if CommitTime "10:30" parses to 10:30, an en-US culture gives
                        // the By text, a space and "10:30 AM".
                        var eod = DeliveryPlannerUtils.GetDateFromString(DeliveryPlannerUtils.GetShipmentDeliveryDate(dpShipment), false) + DeliveryPlannerUtils.GetTimeFromString(dpShipment.CommitTime).TimeOfDay;
                        return AppStringResources.By + " " + eod.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
                    }
                }
            }

            // Null means no time to show: none of the EDW, CDW or commit/estimated flags applied,
            // or CommitTime was empty.
            return null;
        }

        public static string GetTrackingNumberDescription(MCShipment dpShipment)
        {
            // An empty description is turned into null, so the card never holds an empty-string
            // description from this path.
            if (!string.IsNullOrEmpty(dpShipment.TrackingNumberDescription))
            {
                return dpShipment.TrackingNumberDescription;
            }
            return null;
        }

        public static string GetShipmentAddressInformation(MCShipment dpShipment)
        {
            // The sender name takes priority over the company name; if both are empty the card
            // shows an empty string.
            if (!string.IsNullOrEmpty(dpShipment.ShipFromName))
            {
                return dpShipment.ShipFromName;
            }
            else if (!string.IsNullOrEmpty(dpShipment.ShipFromCompany))
            {
                return dpShipment.ShipFromCompany;
            }
            return string.Empty;
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins, so reordering them changes
        /// which option a card shows.
        /// </summary>
        public static MyChoiceOptionCardNavigationType GetMyChoiceOptionCardNavigation(MCShipment dpShipment)
        {
            // Cancelled 
            if (IsShipmentCanceled(dpShipment))
            {
                // Cancellation is tested first, so a canceled shipment is NotEnrolled even if it
                // would meet a later test such as delivered with an AppUrl.
                return MyChoiceOptionCardNavigationType.NotEnrolled;
            }
            // ReturnMyPackage
            else if (IsReturnMyPackageEligible(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.ReturnMyPackage;
            }
            // FromDetailsScreen
            else if (IsViewLabelOptionsEligble(dpShipment))
            {
                // Delivered shipments split on the return tracking number: without one they get
                // ReturnMyPackage above, with one they get FromDetailsScreen; both need a
                // non-empty AppUrl.
                return MyChoiceOptionCardNavigationType.FromDetailsScreen;
            }
            // FMD - UA
            else if (IsFmdEligible(dpShipment))
            {
                // For undelivered shipments a non-empty FmdURL wins over DcoEligibilityIndicator;
                // a shipment with both gets FMD.
                return MyChoiceOptionCardNavigationType.FMD;
            }
            // CMD - UA
            else if (IsCmdEligible(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.CMD;
            }
            // Is Not Enrolled 
            else
            {
                return MyChoiceOptionCardNavigationType.NotEnrolled;
            }
        }

        /// <summary>
        /// Check if shipment canceled
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsShipmentCanceled(MCShipment dpShipment)
        {
            // Only the exact track status "007" counts as canceled; a null shipment throws here.
            if (dpShipment.TrackStatusCode == "007")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if ReturnMyPackage is applicable
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsReturnMyPackageEligible(MCShipment dpShipment)
        {
            // Delivered, no return tracking number yet, and a return URL present.
            if (dpShipment.DPStatusCode == AppConstants.DELIVERED_STATUS_CODE &&
                    string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) &&
                    !string.IsNullOrEmpty(dpShipment.AppUrl))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if ViewLabelOptions is applicable
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsViewLabelOptionsEligble(MCShipment dpShipment)
        {
            // Same as the ReturnMyPackage test except that a return tracking number must exist, so
            // for any shipment at most one of the two is true.
            if (dpShipment.DPStatusCode == AppConstants.DELIVERED_STATUS_CODE &&
                    !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) &&
                     !string.IsNullOrEmpty(dpShipment.AppUrl))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if USA To FMD Eligible
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsFmdEligible(MCShipment dpShipment)
        {
            // Needs a status other than delivered, so a null DPStatusCode also passes, plus a
            // non-empty FmdURL.
            if (dpShipment.DPStatusCode != AppConstants.DELIVERED_STATUS_CODE &&
                     !string.IsNullOrEmpty(dpShipment.FmdURL))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if USA To CMD Eligible
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsCmdEligible(MCShipment dpShipment)
        {
            // Same status rule as IsFmdEligible, but keyed on DcoEligibilityIndicator instead of a
            // URL.
            if (dpShipment.DPStatusCode != AppConstants.DELIVERED_STATUS_CODE &&
                     dpShipment.DcoEligibilityIndicator)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Map tracking items to home page card data
        /// </summary>
        /// <param name="TrackingList"></param>
        public static ObservableCollection<HomePageCardData> HomePageCardDataFromTrackingItem(ObservableCollection<TrackingItem> TrackingList)
        {
            // Returns an empty collection for null or empty input and skips null entries, as the
            // shipment mapper does.
            var response = new ObservableCollection<HomePageCardData>();
            if (TrackingList != null && TrackingList.Count > 0)
            {
                foreach (TrackingItem trackingItem in TrackingList)
                {
                    if (trackingItem != null)
                    {
                        // Only tracking fields are filled; shipment-only fields such as dates,
                        // shipper and MyChoiceOption keep their defaults for Tracking cards.
                        var newCardData = new HomePageCardData()
                        {
                            TrackingItem = trackingItem,
                            TrackingNumber = trackingItem?.TrackingNumber,
                            CardType = HomePageCardType.Tracking,
                            TrackingNumberDescription = DeliveryPlannerUtils.GetTrackingNumberDescription(trackingItem),
                            CardStatusCode = trackingItem?.CurrentStatus,
                            CardStatusDiscription = trackingItem?.StatusDescription,
                        };
                        response.Add(newCardData);
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Get the tracking number from card data
        /// </summary>
        /// <param name="homePageCardData"></param>
        public static string GetTrackingnumberFromCard(HomePageCardData homePageCardData)
        {
            // For MC shipment package
            if (homePageCardData?.CardType == HomePageCardType.Shipment)
            {
                // The number is read from the source object, not from the card's own
                // TrackingNumber, and is null if Shipment is null.
                return homePageCardData.Shipment?.TrackingNumber;
            }
            // For tracking number search results
            else if (homePageCardData?.CardType == HomePageCardType.Tracking)
            {
                return homePageCardData.TrackingItem?.TrackingNumber;
            }

            // A null card or any card type other than Shipment and Tracking gives null.
            return null;
        }

        /// <summary>
        /// Get the count of shipment items for collection view
        /// </summary>
        /// <param name="cardDataItems"></param>
        public static int GetHomePageCardDataItemsCount(ObservableCollection<HomePageCardData> cardDataItems)
        {
            // Null and empty both give 0.
            if (cardDataItems != null && cardDataItems.Count > 0)
            {
                return cardDataItems.Count;
            }

            return 0;
        }

        /// <summary>
        /// Get the HomePageCardType based of homePageTabSelectionType selection
        /// </summary>
        /// <param name="homePageTabSelectionType"></param>
        public static HomePageCardType GetHomePageCardType(HomePageTabSelectionType homePageTabSelectionType)
        {
            // Only Manage maps to Shipment cards; any other tab value maps to Tracking.
            return homePageTabSelectionType == HomePageTabSelectionType.Manage
                    ? HomePageCardType.Shipment
                    : HomePageCardType.Tracking;
        }

        /// <summary>
        /// Determines if the UpsellFooter should be visable based on eligibility and login state
        /// </summary>
        /// <param name="isMyChoiceEligible"></param>
        /// <param name="loginStateEnum"></param>
        public static bool IsUpsellFooterVisible(bool isMyChoiceEligible, LoginStateEnum loginStateEnum)
        {
            if (isMyChoiceEligible)
            {
                // Shown only to eligible users who are neither LoggedIn nor Verified; any other
                // login state shows the footer.
                return !(new List<LoginStateEnum>() {
                    LoginStateEnum.LoggedIn,
                    LoginStateEnum.Verified
                }.Contains(loginStateEnum));
            }

            return false;
        }

        /// <summary>
        /// Method to determine if Hide button visible
        /// </summary>
        /// <param name="dpShipment"></param>
        public static bool IsShowHideButtonVisible(MCShipment dpShipment)
        {
            // True for a null shipment, a null status code or any status other than delivered;
            // only a delivered shipment hides the show/hide option.
            return dpShipment?.DPStatusCode == null ||
                   dpShipment?.DPStatusCode != AppConstants.DELIVERED_STATUS_CODE;
        }

        /// <summary>
        ///  Verbiage change for tracking number.
        /// </summary>
        /// <param name="trackNumber"></param>
        public static string GetAccessibilityTrackNumber(string trackNumber = "")
        {
            // A null, empty or whitespace number gives the add-a-number prompt instead of reading
            // out a number.
            if (!string.IsNullOrWhiteSpace(trackNumber))
            {
                // The number is passed through GetScreenReaderUsableString before it is appended
                // to the label.
                return AppStringResources.accessibility_track_number + DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.GetScreenReaderUsableString(trackNumber);
            }
            else
            {
                return AppStringResources.accessibility_track_number_add;
            }
        }

        /// <summary>
        /// Get the card description from card data
        /// </summary>
        /// <param name="homePageCardData"></param>
        public static string GetTrackingnumberDescription(HomePageCardData homePageCardData)
        {
            // For tracking number search results
            if (homePageCardData?.CardType == HomePageCardType.Tracking)
            {
                // Reads the source object's current value; a Tracking card must have TrackingItem
                // set and a Shipment card must have Shipment set, since neither is checked for
                // null.
                return homePageCardData.TrackingItem.NickName;
            }
            // For MC shipment package
            else if (homePageCardData?.CardType == HomePageCardType.Shipment)
            {
                return homePageCardData.Shipment.TrackingNumberDescription;
            }

            return string.Empty;
        }

        /// <summary>
        ///  To check whether the nick name has changed or not
        /// </summary>
        /// <param name="homePageCardData"></param>
        public static bool HasNickNameChanged(HomePageCardData homePageCardData)
        {
            // For MC shipment package
            if (homePageCardData?.CardType == HomePageCardType.Shipment)
            {
                // Compares the card's possibly edited description with the value still stored on
                // the source shipment; any difference, including null against empty, counts as a
                // change.
                return homePageCardData.Shipment.TrackingNumberDescription != homePageCardData.TrackingNumberDescription;
            }
            // For tracking number search results
            else if (homePageCardData?.CardType == HomePageCardType.Tracking)
            {
                return homePageCardData.TrackingItem.NickName != homePageCardData.TrackingNumberDescription;
            }

            return false;
        }
        
        /// <summary>
        ///  Returns the List of ObervableCollection of TrackingList with only IsTrackingItem true
        /// </summary>
        /// <param name="trackServiceResponse"></param>
        public static ObservableCollection<TrackingItem> GetTrackListData(TrackServiceResponse trackServiceResponse)
        {
            // Always returns a collection; a null response or an empty Items list gives an empty
            // one.
            ObservableCollection<TrackingItem> trackingList = new ObservableCollection<TrackingItem>();
            if (trackServiceResponse != null)
            {
                // The explicit cast requires Items to be a List<TrackingItem> at runtime; any
                // other type throws InvalidCastException.
                if (((List<TrackingItem>)trackServiceResponse.Items)?.Count > 0)
                {
                    // The loop runs over a new collection built from the list's elements, so the
                    // response's own list is not enumerated directly.
                    var itemList = new ObservableCollection<TrackingItem>((List<TrackingItem>)trackServiceResponse.Items);
                    foreach (TrackingItem item in itemList)
                    {
                        // Only items flagged IsTrackingItem are kept, in their original order.
                        if (item.IsTrackingItem)
                        {
                            trackingList.Add(item);
                        }
                    }
                }
            }
            return trackingList;
        }

        /// <summary>
        /// Method the check if renewal period is eligible
        /// Renewal is eligible if current date is less than 30 days
        /// </summary>
        /// <param name="enrollmentSummaryInfo"></param>
        public static bool IsEnrollmentEligibleForRenewal(EnrollmentSummaryInfoType enrollmentSummaryInfo, CultureInfo cultureInfo)
        {
            // Missing enrollment data or culture means not eligible.
            if (enrollmentSummaryInfo == null || cultureInfo == null)
            {
                return false;
            }

            DateTime renewalExpirationDate;
            // The parse result is not checked; on failure TryParseExact sets DateTime.MinValue,
            // which IsWithinRenewalPeriod turns into a large negative day count and so false.
            DateTime.TryParseExact(enrollmentSummaryInfo.ExpirationDate, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, cultureInfo, DateTimeStyles.None, out renewalExpirationDate);

            return IsWithinRenewalPeriod(renewalExpirationDate);
        }

        /// <summary>
        /// Method the check if renewal period is eligible
        /// Renewal is eligible if current date is less than 30 days
        /// </summary>
        /// <param name="renewalExpirationDate"></param>
        public static bool IsWithinRenewalPeriod(DateTime renewalExpirationDate)
        {
            // Get days remaining for plan expiry
            int remainingDays = (renewalExpirationDate - DateTime.Today).Days;
            // Inclusive range 0 to 30 whole days: an expiry 30 days from today gives true, 31
            // gives false, and yesterday (-1) gives false.
            return remainingDays >= 0 && remainingDays <= 30;
        }

        /// <summary>
        /// Method to get accessibility for manage tab section
        /// </summary>
        public static string GetManageTabAccessibilityText(string count = "", bool isSelected = false)
        {
            string accessibilityText = string.Empty;
            if (isSelected)
            {
                accessibilityText += ". " + AppStringResources.selected_accessibility;

            }
            else
            {
                accessibilityText += ". " + AppStringResources.not_selected_accessibility;
            }

            // Builds the tab name, ". ", the count and then ". " plus the selected or not-selected
            // text; with count "3" and selected this is tab name, ". 3. " and the selected text.
            return AppStringResources.manage_tab + ". " + count + accessibilityText;

        }

        /// <summary>
        /// Method to get accessibility for track tab section
        /// </summary>
        public static string GetTrackTabAccessibilityText(string count = "", bool isSelected = false)
        {
            string accessibilityText = string.Empty;
            if (isSelected)
            {
                accessibilityText += ". " + AppStringResources.selected_accessibility;
            }
            else
            {
                accessibilityText += ". " + AppStringResources.not_selected_accessibility;
            }

            // Same layout as the manage tab text, with the track tab name in front.
            return AppStringResources.track_tab + ". " + count + accessibilityText;

        }

        public static string GetAccessibilityEnrollmentsPicker(string enrollment)
        {
            // Null, empty or whitespace enrollment gives the plain pick prompt; otherwise the
            // enrollment name is read before the change prompt.
            if (string.IsNullOrWhiteSpace(enrollment))
            {
                return AppStringResources.pick_account_enrollment;
            }
            else
            {
                return enrollment + ". " + AppStringResources.pick_account_enrollment_change;
            }
        }

        /// <summary>
        /// For the social share icon, we want to append the android accessibility text to the existing text , per product requirement.
        /// </summary>
        public static string GetAccessibilityShareIcon(string devicePlatform)
        {
            // The platform string must equal DevicePlatform.Android.ToString() exactly; == on
            // strings is case-sensitive, so any other spelling gets the text without the button
            // suffix.
            if (!string.IsNullOrWhiteSpace(devicePlatform) && devicePlatform == DevicePlatform.Android.ToString())
            {
                return AppStringResources.social_share + ". " + AppStringResources.accessibility_button;
            }
            else
            {
                return AppStringResources.social_share;
            }
        }

        /// <summary>
        /// For the delivery alerts Notify me icon, we want to change the tool tip on Android, while appending the suffix "button"
        /// at the end onf the tool tip tet.
        /// </summary>
        public static string GetAccessibilitySendUpdates(string devicePlatform)
        {
            // Same Android test as the share icon; only Android gets the button suffix.
            if (!string.IsNullOrWhiteSpace(devicePlatform) && devicePlatform == DevicePlatform.Android.ToString())
            {
                return AppStringResources.send_updates + ". " + AppStringResources.accessibility_button;
            }
            else
            {
                return AppStringResources.send_updates;
            }
        }

        /// <summary>
        /// For the delivery alerts Don't notify me icon, we want to change the tool tip on Android, while appending the suffix "button"
        /// at the end onf the tool tip tet.
        /// </summary>
        public static string GetAccessibilityRemoveFromList(string devicePlatform)
        {
            // Same Android test again, applied to the remove-from-list text.
            if (!string.IsNullOrWhiteSpace(devicePlatform) && devicePlatform == DevicePlatform.Android.ToString())
            {
                return AppStringResources.remove_from_list + ". " + AppStringResources.accessibility_button;
            }
            else
            {
                return AppStringResources.remove_from_list;
            }
        }

        /// <summary>
        /// Returns the tracking number hint text whatever the input state.
        /// </summary>
        public static string GetTrackNumberVoiceOverError()
        {
            return AppStringResources.tracking_number_hint;
        }

        /// <summary>
        /// Method to get the calculated home page tab selection as per the eligibility info
        /// </summary>
        /// <param name="loginStateEnum"></param>
        /// <param name="trackingList"></param>
        /// <param name="isMyChoiceEligible"></param>
        public static HomePageTabSelectionType GetHomepageLandingTab(LoginStateEnum loginStateEnum, ObservableCollection<TrackingItem> trackingList, bool isMyChoiceEligible)
        {
            // Users who are not eligible always land on Track.
            if (isMyChoiceEligible)
            {
                // Eligible users land on Manage when LoggedIn or Verified, or when they have no
                // tracking items (null or empty); an eligible user with tracking items in any
                // other login state lands on Track.
                if (loginStateEnum == LoginStateEnum.LoggedIn || loginStateEnum == LoginStateEnum.Verified || trackingList == null || trackingList.Count == 0)
                {
                    return HomePageTabSelectionType.Manage;
                }
            }
            return HomePageTabSelectionType.Track;
        }

        /// <summary>
        /// The two flags say whether old delivered and hidden shipments should be included; the
        /// four combinations map onto the filters below.
        /// </summary>
        public static ObservableCollection<MCShipment> GetFilteredPackages(ObservableCollection<MCShipment> _mainPlannerShipments, bool _delivered = false, bool _hidden = false)
        {
            ObservableCollection<MCShipment> packages;
            
            if (_delivered && _hidden)
            {
                // Both included: the same collection instance is returned unfiltered, not a copy.
                packages = _mainPlannerShipments;
            }
            else if (_delivered && !_hidden)
            {
                // Delivered included, hidden excluded: a hidden shipment stays only if it counts
                // as delivered under IsShipmentDelivered.
                packages = FilterDeliveredAndHiddenShipments(_mainPlannerShipments);
            }
            else if (!_delivered && _hidden)
            {
                // Hidden included, delivered excluded: only the delivered filter runs, so hidden
                // undelivered shipments stay.
                packages = FilterDeliveredShipments(_mainPlannerShipments);
            }
            else 
            {
                // Neither included: hidden shipments are removed first and old delivered ones are
                // then removed from that result.
                packages = FilterHideShipments(_mainPlannerShipments);
                packages = FilterDeliveredShipments(packages);
            }

            return packages;
        }

        public static ObservableCollection<MCShipment> FilterHideShipments(ObservableCollection<MCShipment> shipments)
        {
            ObservableCollection<MCShipment> shipmentsList = null;
            try
            {
                // The list exists before the loop, so a null input throws inside the try and, if
                // the handler returns, an empty list comes back rather than null.
                shipmentsList = new ObservableCollection<MCShipment>();

                // A null entry is dropped, because null?.IsHidden == false is false.
                foreach (var shipment in shipments)
                {
                    if (shipment?.IsHidden == false)
                    {
                        shipmentsList.Add(shipment);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(FilterHideShipments));
            }
            return shipmentsList;
        }

        public static ObservableCollection<MCShipment> FilterDeliveredAndHiddenShipments(ObservableCollection<MCShipment> shipments)
        {
            ObservableCollection<MCShipment> shipmentsList = null;
            try
            {
                shipmentsList = new ObservableCollection<MCShipment>();
                if (shipments != null && shipments.Count > 0)
                {
                    foreach (var shipment in shipments)
                    {
                        // Keeps a shipment when it counts as delivered or is not hidden; a null
                        // entry fails both tests and is dropped.
                        if (IsShipmentDelivered(shipment) || shipment?.IsHidden == false)
                        {
                            shipmentsList.Add(shipment);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(FilterDeliveredAndHiddenShipments));
            }

            return shipmentsList;
        }

        public static bool IsShipmentDelivered(MCShipment shipment)
        {
            // Counts as delivered for filtering only with a non-null Status, the delivered code, a
            // DeliveryDate and no return eligibility, so returnable shipments are never filtered
            // out as delivered.
            if (shipment?.Status != null && shipment.DPStatusCode == AppConstants.DELIVERED_STATUS_CODE &&
                !IsReturnEligibleShipment(shipment) && shipment.DeliveryDate != null)
            {
                // Uses whole elapsed days against the current time: if the delivery date parses to
                // Monday 00:00, Wednesday 09:00 gives 2 days (true) and Tuesday 23:00 gives 1 day
                // (false).
                return ((DateTime.Now - DeliveryPlannerUtils.GetDateFromString(shipment.DeliveryDate, false)).Days >= 2);
            }

            return false;
        }
        
        public static bool IsReturnEligibleShipment(MCShipment shipment)
        {
            var isReturnEligibleShipment = false;

            //AppUrl is Return eligible URL from MCSOM. Supports both USA to USA/Outbound and USApost/MPEI shipments
            //(note that AppURL replaes the legacy PUDO checks done on iOs and android that used generic "RetunsEligible/ReturnEligibleURL" field)
            if (!string.IsNullOrEmpty(shipment.PolicyReturnByDate) && !string.IsNullOrEmpty(shipment.AppUrl)
                && string.IsNullOrEmpty(shipment.ReturnTrackingNumber))
            {
                // First case: return-by date and AppUrl present, no return tracking number yet.
                isReturnEligibleShipment = true;
            }
            else if (!string.IsNullOrEmpty(shipment.PolicyReturnByDate) && !string.IsNullOrEmpty(shipment.ReturnTrackingNumber)
                && !string.IsNullOrEmpty(shipment.AppUrl))
            {
                // Second case: the same two fields plus a return tracking number; together the
                // branches mean any shipment with both a return-by date and an AppUrl is return
                // eligible.
                isReturnEligibleShipment = true;
            }

            return isReturnEligibleShipment;
        }

        public static ObservableCollection<MCShipment> FilterDeliveredShipments(ObservableCollection<MCShipment> shipments)
        {
            ObservableCollection<MCShipment> shipmentsList = null;
            try
            {
                shipmentsList = new ObservableCollection<MCShipment>();
                // A null input throws inside the try and leaves the empty list, as in
                // FilterHideShipments.
                foreach (var shipment in shipments)
                {
                    // Null entries are kept here, because IsShipmentDelivered returns false for a
                    // null shipment.
                    if (!IsShipmentDelivered(shipment))
                    {
                        shipmentsList.Add(shipment);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(FilterDeliveredShipments));
            }
            return shipmentsList;
        }
    }
}
