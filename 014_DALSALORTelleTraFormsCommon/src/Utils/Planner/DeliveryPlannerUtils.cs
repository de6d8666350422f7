/*
 * Static helpers that turn delivery-planner service data into what the planner and homepage show:
 * request objects, merged and sorted shipment lists, delivered and hidden filters, date-keyed
 * groups, and the labels, icons and texts for each card. A typical path merges history, inbound
 * and reminder results, attaches cached shipper promotions keyed by tracking number, filters by
 * the delivered and hidden toggles, then groups cards by delivery date. Dates travel as strings in
 * YEAR_MONTH_DAY_FORMAT and are parsed through GetDateFromString, whose five-year fallback decides
 * where undated items sort. The class holds no fields; it reads DateTime.Today, the cultures and
 * locale in LocalStore.AppValues, and the promotion cache in PropertyService.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Collections;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Shipment = DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.Shipment;
using ShipmentType = DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.ShipmentType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Planner
{
    public static class DeliveryPlannerUtils
    {
        /// <summary>
        /// Builds the request window from today's local date. For example, pastDays 45 and
        /// futureDays 14 give a start of today minus 45 days and an end of today plus 14 days, both
        /// formatted with YEAR_MONTH_DAY_FORMAT. Negative arguments shift the bounds in the
        /// opposite direction.
        /// </summary>
        public static DatesType GetDeliveryPlannerDateRange(int pastDays, int futureDays)
        {
            DatesType datesType = new DatesType();
            DateTime startDate = DateTime.Today;
            startDate = startDate.AddDays(-pastDays);
            datesType.StartDate = startDate.ToString(DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
            DateTime endDate = DateTime.Today;
            endDate = endDate.AddDays(futureDays);
            datesType.EndDate = endDate.ToString(DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
            return datesType;
        }

        /// <summary>
        /// Combines up to three service result lists into one sorted planner list. Only element [0]
        /// of each list contributes its Shipment items; any later elements are ignored. History and
        /// inbound items are joined with Union, so an item equal to one already taken appears once,
        /// by Shipment's equality. Reminder items are then folded in by tracking number, and the
        /// result goes through GetSortedShipments. A null or empty list contributes nothing, and
        /// with all three empty the result is an empty collection.
        /// </summary>
        public static ObservableCollection<Shipment> MergeShipmentGroups(List<ShipmentType> historyShipments, List<ShipmentType> inboundShipments, List<ShipmentType> reminderShipments)
        {
            var ShipmentList = new ObservableCollection<Shipment>();
            var historyshipmentItems = historyShipments != null ? new ObservableCollection<ShipmentType>(historyShipments) : null;
            var inboundshipmentItems = inboundShipments != null ? new ObservableCollection<ShipmentType>(inboundShipments) : null;
            var reminderShipmentItems = reminderShipments != null ? new ObservableCollection<ShipmentType>(reminderShipments) : null;

            // When both history and inbound exist, Union yields the history items first, then the
            // inbound items not already present.
            if (historyshipmentItems != null && historyshipmentItems.Count > 0 && inboundshipmentItems != null && inboundshipmentItems.Count > 0)
            {
                foreach (var shipment in historyshipmentItems[0].Shipment.Union(inboundshipmentItems[0].Shipment))
                {
                    ShipmentList.Add(shipment);
                }
            }
            else if (historyshipmentItems != null && historyshipmentItems.Count > 0)
            {
                ShipmentList = new ObservableCollection<Shipment>(historyshipmentItems[0].Shipment);
            }
            else if (inboundshipmentItems != null && inboundshipmentItems.Count > 0)
            {
                ShipmentList = new ObservableCollection<Shipment>(inboundshipmentItems[0].Shipment);
            }

            // Reminders are matched only when a primary list already exists. Otherwise the else
            // branch takes the reminder items as they are, without rewriting their ShipmentType.
            if (reminderShipmentItems != null && reminderShipmentItems.Count > 0 && ShipmentList != null && ShipmentList.Count > 0)
            {
                foreach (var shipment in reminderShipmentItems[0].Shipment)
                {
                    bool shipmentFlag = false;
                    // Each reminder is tagged before matching, so a reminder added as a new entry
                    // also carries the ReminderShipment type.
                    shipment.ShipmentType = "ReminderShipment";

                    // The inner loop walks a copy of the list as it stands, which already includes
                    // reminders added by earlier iterations. Every primary with the same tracking
                    // number is marked instead of a duplicate being added. Example: two reminders
                    // with tracking number T and no primary T give one entry, because the second
                    // reminder matches the first once it has been added.
                    foreach (var primaryshipment in ShipmentList.ToArray())
                    {
                        // Each reminder's TrackingNumber must be non-null, since Equals is called
                        // on it.
                        if (shipment.TrackingNumber.Equals(primaryshipment.TrackingNumber))
                        {
                            primaryshipment.ShipmentType = "ReminderShipment";
                            shipmentFlag = true;
                        }
                    }

                    if (!shipmentFlag)
                    {
                        ShipmentList.Add(shipment);
                    }
                }
            }
            else if (reminderShipmentItems != null && reminderShipmentItems.Count > 0)
            {
                ShipmentList = new ObservableCollection<Shipment>(reminderShipmentItems[0].Shipment);
            }

            // Sorting runs on every path, including when the list is empty.
            ShipmentList = GetSortedShipments(ShipmentList);
            return ShipmentList;
        }

        /// <summary>
        /// Returns the label placed before the time window, in EDW-then-CDW order. The estimated
        /// label applies when EDWTimeDisplayEligibleIndicator is exactly an empty string and both
        /// EDW times are present. Otherwise the confirmed label applies under the same rule for the
        /// CDW fields, and failing both the result is an empty string. A null indicator does not
        /// qualify; only the empty string does. A null shipment gives an empty string.
        /// </summary>
        public static string GetDeliveryTimeText(Shipment dpShipment)
        {
            if (dpShipment != null)
            {
                if (dpShipment?.EDWTimeDisplayEligibleIndicator == string.Empty)
                {
                    if (dpShipment?.EDWTime != null && !string.IsNullOrEmpty(dpShipment.EDWTime.StartTime) && !string.IsNullOrEmpty(dpShipment.EDWTime.EndTime))
                    {
                        return AppStringResources.estimated_delivery_time;
                    }
                }
            }

            if (dpShipment?.CDWTimeDisplayEligibleIndicator == string.Empty)
            {
                if (dpShipment?.CDWTime != null && !string.IsNullOrEmpty(dpShipment.CDWTime.StartTime) && !string.IsNullOrEmpty(dpShipment.CDWTime.EndTime))
                {
                    return AppStringResources.confirmedDeliveryWindow + ":";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Sorts ascending by the date from GetShipmentDeliveryDate(MCShipment). OrderBy is stable,
        /// so shipments on the same date keep their input order. Undated shipments parse to five
        /// years before today and therefore come first. A null collection makes OrderBy throw.
        /// </summary>
        public static ObservableCollection<MCShipment> GetSortedPlannerShipments(ObservableCollection<MCShipment> shipmentCollection)
        {
            return new ObservableCollection<MCShipment>(shipmentCollection.OrderBy(x => GetDateFromString(GetShipmentDeliveryDate(x))));
        }

        /// <summary>
        /// Orders shipments as today first, then future dates ascending, then past dates
        /// descending. The three buckets are built by the helpers below from the same todayDate
        /// string. Undated shipments count as past, because GetDateFromString returns today minus
        /// five years, so they land at the very end. Example: dates yesterday, tomorrow, today,
        /// next week and empty come out as today, tomorrow, next week, yesterday, empty.
        /// </summary>
        public static ObservableCollection<Shipment> GetSortedShipments(ObservableCollection<Shipment> shipmentCollection)
        {
            ObservableCollection<Shipment> mergedCollection = new ObservableCollection<Shipment>();
            var todayDate = DateTime.Today.ToString(DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);

            mergedCollection.AddRange(GetTodayShipments(todayDate, shipmentCollection));
            mergedCollection.AddRange(GetFutureShipments(todayDate, shipmentCollection));
            mergedCollection.AddRange(GetPastShipments(todayDate, shipmentCollection));
            return mergedCollection;
        }

        /// <summary>
        /// Keeps shipments whose parsed delivery date equals today, in input order. A null
        /// collection reaches the ObservableCollection constructor as null, which throws
        /// ArgumentNullException.
        /// </summary>
        public static ObservableCollection<Shipment> GetTodayShipments(string todayDate, ObservableCollection<Shipment> shipmentCollection)
        {
            return new ObservableCollection<Shipment>(shipmentCollection?.Where(x => GetDateFromString(GetShipmentDeliveryDate(x)).Date == GetDateFromString(todayDate)));
        }

        /// <summary>
        /// Parsed dates carry no time of day, so Compare &gt; 0 means a later calendar day than
        /// today; results run from the nearest day onwards.
        /// </summary>
        public static ObservableCollection<Shipment> GetFutureShipments(string todayDate, ObservableCollection<Shipment> shipmentCollection)
        {
            return new ObservableCollection<Shipment>(shipmentCollection?.Where(x => DateTime.Compare(GetDateFromString(GetShipmentDeliveryDate(x)), GetDateFromString(todayDate)) > 0)
            .OrderBy(x => GetDateFromString(GetShipmentDeliveryDate(x))));
        }

        /// <summary>
        /// Keeps strictly earlier days, most recent first. Undated shipments, parsed as five years
        /// ago, end up last.
        /// </summary>
        public static ObservableCollection<Shipment> GetPastShipments(string todayDate, ObservableCollection<Shipment> shipmentCollection)
        {
            return new ObservableCollection<Shipment>(shipmentCollection?.Where(x => DateTime.Compare(GetDateFromString(GetShipmentDeliveryDate(x)), GetDateFromString(todayDate)) < 0)
            .OrderByDescending(x => GetDateFromString(GetShipmentDeliveryDate(x))));
        }

        /// <summary>
        /// Materialises items with ToList before adding, so a query that reads the target
        /// collection is fully evaluated first and is not enumerated while the collection changes.
        /// Each item is added with its own Add call.
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            items.ToList().ForEach(collection.Add);
        }

        /// <summary>
        /// Appends a placeholder shipment typed NoDeliveries and dated today when no shipment's
        /// delivery date falls on today. GetShipmentObjectIfShipmentExists reports that placeholder
        /// through the NoDeliveryScheduled and DeliveryScheduled keys. The input collection is
        /// changed in place and returned, and the placeholder goes at the end rather than in date
        /// order.
        /// </summary>
        public static ObservableCollection<Shipment> AddDummyShipmentForToday(ObservableCollection<Shipment> shipments)
        {
            Shipment dummyShipment = null;
            // Select maps each shipment to whether it falls today, and Contains(true) asks whether
            // any does. An empty collection therefore always gets the placeholder.
            if (!shipments.Select(x => GetDateFromString(GetShipmentDeliveryDate(x)).Date == DateTime.Today.Date).Contains(true))
            {
                dummyShipment = new Shipment();
                dummyShipment.ShipmentType = "NoDeliveries";
                dummyShipment.ScheduledDeliveryDate = DateTime.Today.Date.ToString(DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                shipments.Add(dummyShipment);
            }

            return shipments;
        }

        /// <summary>
        /// Returns the cached promotions dictionary, or null when the key is absent. The existence
        /// check goes to mockProperties when one is passed, but the value is always read from the
        /// static PropertyService. The cast throws InvalidCastException if something of another
        /// type is stored under the key.
        /// </summary>
        public static Dictionary<string, ShipperPromotion> GetPromotionCache(IPropertyService mockProperties)
        {
            Dictionary<string, ShipperPromotion> cachedPromotions = null;
            if (mockProperties != null ? mockProperties.HasProperty("delivery_planner_promo_cache") : PropertyService.HasProperty("delivery_planner_promo_cache"))
            {
                cachedPromotions = (Dictionary<string, ShipperPromotion>)PropertyService.GetProperty("delivery_planner_promo_cache");
            }

            return cachedPromotions;
        }

        /// <summary>
        /// Reports whether the promotion cache must be fetched again. It is true when either
        /// argument is null, or when any shipment with a non-empty tracking number has no cache
        /// entry. Shipments without a tracking number never make the cache outdated. Example: cache
        /// keys A and B with shipments A and C give true at C. Shipment A plus one with no number
        /// give false, and an empty shipment list with a non-null cache gives false.
        /// </summary>
        public static bool IsPromotionCacheOutdated(ObservableCollection<Shipment> shipments, Dictionary<string, ShipperPromotion> cachedPromotions)
        {
            var cacheIsOutdated = false;
            if (shipments != null && cachedPromotions != null)
            {
                foreach (var shipment in shipments)
                {
                    if (!string.IsNullOrEmpty(shipment.TrackingNumber) && !cachedPromotions.ContainsKey(shipment.TrackingNumber))
                    {
                        cacheIsOutdated = true;
                        break;
                    }
                }
            }
            else
            {
                cacheIsOutdated = true;
            }

            return cacheIsOutdated;
        }

        /// <summary>
        /// Copies each matching promotion onto its shipment in place and returns the same
        /// collection. Shipments without a dictionary entry keep whatever Promotion they already
        /// had. A null promotionData changes nothing, but a null shipments collection throws in the
        /// foreach.
        /// </summary>
        public static ObservableCollection<Shipment> UpdateShipmentPromotions(ObservableCollection<Shipment> shipments, Dictionary<string, ShipperPromotion> promotionData)
        {
            foreach (var shipment in shipments)
            {
                //update shipment promo information before building grouping
                if (shipment != null && promotionData != null && !string.IsNullOrEmpty(shipment.TrackingNumber) && promotionData.ContainsKey(shipment.TrackingNumber))
                {
                    shipment.Promotion = promotionData[shipment.TrackingNumber];
                }
            }

            return shipments;
        }

        /// <summary>
        /// Drops shipments that IsShipmentDelivered treats as delivered two or more days ago, and
        /// keeps the rest in order, hidden ones included. A null input throws inside the try, so
        /// the handler runs and the empty collection already created is returned rather than null.
        /// </summary>
        public static ObservableCollection<Shipment> FilterDeliveredShipments(ObservableCollection<Shipment> shipments)
        {
            ObservableCollection<Shipment> sortedCollection = null;
            try
            {
                // Show only non-delivered
                sortedCollection = new ObservableCollection<Shipment>();
                foreach (var shipment in shipments)
                {
                    if (!IsShipmentDelivered(shipment))
                    {
                        sortedCollection.Add(shipment);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return sortedCollection;
        }

        /// <summary>
        /// Keeps a shipment when IsShipmentDelivered is true for it, or when IsHidePackage is
        /// false. The only shipments removed are hidden ones that are not old deliveries. A null or
        /// empty input returns an empty collection.
        /// </summary>
        public static ObservableCollection<Shipment> FilterDeliveredAndHiddenShipments(ObservableCollection<Shipment> shipments)
        {
            ObservableCollection<Shipment> sortedCollection = null;
            try
            {
                sortedCollection = new ObservableCollection<Shipment>();

                //show delivered package and normal packages
                if (shipments != null && shipments.Count > 0)
                {
                    foreach (var shipment in shipments)
                    {
                        if (IsShipmentDelivered(shipment) || shipment?.IsHidePackage == false)
                        {
                            sortedCollection.Add(shipment);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return sortedCollection;
        }

        /// <summary>
        /// A shipment counts as delivered only when four things hold: its status code is
        /// DELIVERED_STATUS_CODE, it is not return-eligible, it has a DeliveryDate, and that date
        /// lies at least two whole days before now. Return-eligible deliveries stay in the list
        /// however old they are.
        /// </summary>
        public static bool IsShipmentDelivered(Shipment shipment)
        {
            //use additional conditions to make sure that delivered packages have the same criteria as other packages
            if (shipment?.Status?.Code == AppConstants.DELIVERED_STATUS_CODE && !IsReturnEligibleShipment(shipment) && shipment.DeliveryDate != null)
            {
                var deliveredDate = GetDateFromString(shipment.DeliveryDate);

                // Parsed dates are midnight and TimeSpan.Days truncates. So yesterday's date
                // checked at 15:00 today is 1 day 15 hours old and gives false, while a date two
                // days back gives true. An unparseable date falls back to five years ago and
                // counts as long delivered.
                return (DateTime.Now - deliveredDate).Days >= 2;
            }

            return false;
        }

        /// <summary>
        /// Keeps only shipments whose IsHidePackage is false; null shipments are dropped. A null
        /// input is caught and yields the empty collection.
        /// </summary>
        public static ObservableCollection<Shipment> FilterHideShipments(ObservableCollection<Shipment> shipments)
        {
            ObservableCollection<Shipment> sortedCollection = null;
            try
            {
                sortedCollection = new ObservableCollection<Shipment>();

                //show delivered and normal packages
                foreach (var shipment in shipments)
                {
                    if (shipment?.IsHidePackage == false)
                    {
                        sortedCollection.Add(shipment);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return sortedCollection;
        }

        /// <summary>
        /// Chooses a filter from the two toggles. With both on, the input collection itself is
        /// returned. With delivered only, old deliveries and visible shipments are kept. With
        /// hidden only, old deliveries are dropped but hidden ones stay. With both off, hidden
        /// shipments are dropped and then old deliveries, the only case that runs two filters in
        /// sequence.
        /// </summary>
        public static ObservableCollection<Shipment> GetFilteredPackages(ObservableCollection<Shipment> _mainPlannerShipments, bool _delivered = false, bool _hidden = false)
        {
            ObservableCollection<Shipment> _shipments;
            if (_delivered && _hidden)
            {
                //show hidden and dilivered packages
                _shipments = _mainPlannerShipments;
            }
            else if (_delivered && !_hidden)
            {
                //show delivered and normal packages
                _shipments = FilterDeliveredAndHiddenShipments(_mainPlannerShipments);
            }
            else if (!_delivered && _hidden)
            {
                //only show hide packages
                _shipments = FilterDeliveredShipments(_mainPlannerShipments);
            }
            else
            {
                //only show normal packages
                _shipments = FilterHideShipments(_mainPlannerShipments);
                _shipments = FilterDeliveredShipments(_shipments);
            }

            return _shipments;
        }

        /// <summary>
        /// Picks the date a shipment is grouped and sorted by. That is DeliveryDate when the status
        /// is delivered or ready for pickup and the date is present, else RescheduledDeliveryDate,
        /// else ScheduledDeliveryDate, else an empty string. A delivered shipment with no
        /// DeliveryDate falls through to the rescheduled or scheduled date. An empty result is what
        /// GetDateFromString turns into its five-year fallback.
        /// </summary>
        public static string GetShipmentDeliveryDate(Shipment shipment)
        {
            if ((shipment?.Status != null) && (shipment.Status.Code == AppConstants.DELIVERED_STATUS_CODE || shipment.Status.Code == AppConstants.READY_FOR_PICKUP_STATUS_CODE))
            {
                if (shipment.DeliveryDate != null)
                {
                    return shipment.DeliveryDate;
                }
            }

            if (shipment?.RescheduledDeliveryDate != null)
            {
                return shipment.RescheduledDeliveryDate;
            }

            if (shipment?.ScheduledDeliveryDate != null)
            {
                return shipment.ScheduledDeliveryDate;
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same precedence as the Shipment overload, except that the delivered check reads
        /// DPStatusCode through IsDeliveryDateAvailable.
        /// </summary>
        public static string GetShipmentDeliveryDate(MCShipment mcshipment)
        {
            if (IsDeliveryDateAvailable(mcshipment))
            {
                return mcshipment.DeliveryDate;
            }

            if (mcshipment?.RescheduledDeliveryDate != null)
            {
                return mcshipment.RescheduledDeliveryDate;
            }

            if (mcshipment?.ScheduledDeliveryDate != null)
            {
                return mcshipment.ScheduledDeliveryDate;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns PickupDate or an empty string. An empty result sorts as five years ago in
        /// GetDeliveredToAccessPointShipments.
        /// </summary>
        public static string GetShipmentPickupDate(MCShipment shipment)
        {
            if (shipment != null && !string.IsNullOrEmpty(shipment?.PickupDate))
            {
                return shipment.PickupDate;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// True only when DPStatusCode is the delivered or ready-for-pickup code and DeliveryDate
        /// is non-null. An empty DeliveryDate string still returns true.
        /// </summary>
        public static bool IsDeliveryDateAvailable(MCShipment mcshipment)
        {
            if ((mcshipment?.DPStatusCode != null) && (mcshipment.DPStatusCode == AppConstants.DELIVERED_STATUS_CODE || mcshipment.DPStatusCode == AppConstants.READY_FOR_PICKUP_STATUS_CODE))
            {
                if (mcshipment.DeliveryDate != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Both branches require PolicyReturnByDate and AppUrl, and they differ only on whether
        /// ReturnTrackingNumber is empty. Together they accept any shipment with those two fields
        /// set. The shipment must be non-null.
        /// </summary>
        public static bool IsReturnEligibleShipment(Shipment shipment)
        {
            bool shipmentEligible = false;

            // This case is for eligible for create return
            if (!string.IsNullOrEmpty(shipment.PolicyReturnByDate) && !string.IsNullOrEmpty(shipment.AppUrl) && string.IsNullOrEmpty(shipment.ReturnTrackingNumber))
            {
                shipmentEligible = true;
            }

            // This case is for return section view label button
            else if (!string.IsNullOrEmpty(shipment.PolicyReturnByDate) && !string.IsNullOrEmpty(shipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(shipment.AppUrl))
            {
                shipmentEligible = true;
            }

            return shipmentEligible;
        }

        /// <summary>
        /// Parses a YEAR_MONTH_DAY_FORMAT string with the app's FormattingCulture into a date at
        /// midnight, and never throws. Null or empty input and parse failures return today plus
        /// five years when defaultToFuture is true, or minus five years otherwise. Callers use the
        /// flag to choose where undated items sort: ascending with true puts them after every real
        /// date, and with false before.
        /// </summary>
        public static DateTime GetDateFromString(string date, bool defaultToFuture = false)
        {
            DateTime shipmentDateTime;

            if (date != null && date != string.Empty)
            {
                try
                {
                    shipmentDateTime = DateTime.ParseExact(date, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, LocalStore.AppValues.FormattingCulture);
                }
                catch (Exception ex)
                {
                    // The handler and the monitoring report, carrying the raw date and the
                    // culture's English name, run on every failed parse. A malformed date that
                    // several sorts and filters parse is therefore reported once per parse.
                    ExceptionHandler.Handle(ex);
                    MonitoringService.ReportException(ex, new Dictionary<string, string>()
                    {
                        { "Date:", date },
                        { "Locale:", LocalStore.AppValues.FormattingCulture.EnglishName },
                        { "Added By:", "jdoe" }
                    });
                    //set default to fix crash
                    shipmentDateTime = defaultToFuture ? DateTime.Today.AddYears(5) : DateTime.Today.AddYears(-5);
                }
            }
            else
            {
                // Empty input returns here directly, without any report.
                return defaultToFuture ? DateTime.Today.AddYears(5) : DateTime.Today.AddYears(-5);
            }

            return shipmentDateTime;
        }

        /// <summary>
        /// Parses a 24-hour HH:mm string. Callers keep only TimeOfDay, so the fallback of today at
        /// midnight becomes 00:00 for null, empty or unparseable times. Only a parse failure is
        /// reported.
        /// </summary>
        public static DateTime GetTimeFromString(string time)
        {
            DateTime shipmentTime;

            if (time != null && time != string.Empty)
            {
                try
                {
                    shipmentTime = DateTime.ParseExact(time, "HH:mm", LocalStore.AppValues.FormattingCulture);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Handle(ex);
                    MonitoringService.ReportException(ex, new Dictionary<string, string>()
                    {
                        { "Time:", time },
                        { "Locale:", LocalStore.AppValues.FormattingCulture.EnglishName },
                        { "Added By:", "jdoe" }
                    });
                    //set default to fix crash
                    shipmentTime = DateTime.Today;
                }
            }
            else
            {
                return DateTime.Today;
            }

            return shipmentTime;
        }

        /// <summary>
        /// True when the first summary group in the response holds at least one enrollment summary.
        /// A missing level anywhere leaves count null, and the lifted comparison null &gt; 0 is
        /// false.
        /// </summary>
        public static bool UserHasEnrollments(GetEnrollmentsResponseExt response)
        {
            if (response == null)
            {
                return false;
            }

            var count = response.GetEnrollmentsResponse?.MYCEnrollmentSummaries?.FirstOrDefault()?.MYCEnrollmentSummary?.Count;

            return count > 0;
        }

        /// <summary>
        /// Decides whether to offer a renewal. The response must be full and expire 0 to 31 days
        /// from today inclusive. EligibleForRenewalIndicator must be exactly an empty string, any
        /// renewal expiry must be at most 30 days away, and the enrollment must be active and
        /// premium. Example: expiry 20 days ahead, an empty indicator, no renewal expiry and an
        /// active premium enrollment give true; expiry 40 days ahead gives false.
        /// </summary>
        public static bool IsEnrollmentEligibleForRenewal(MCEnrollmentResponseExt responseExt, CultureInfo cultureInfo)
        {
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(responseExt))
            {
                var response = responseExt.MCEnrollmentResponse;

                if (response == null || cultureInfo == null)
                {
                    return false;
                }

                var today = DateTime.Today;

                var expirationDate = today;
                // TryParseExact uses MONTH_DAY_YEAR_FORMAT with the caller's culture. On failure
                // it writes DateTime.MinValue into the out variable, replacing the today default.
                // A missing or unreadable expiry therefore gives a large negative difference and
                // fails the window check below.
                DateTime.TryParseExact(response.EnrollmentInformation?.ExpirationDate, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, cultureInfo, DateTimeStyles.None, out expirationDate);
                var renewalExpirationDate = today;
                if (response != null)
                {
                    if (response.EnrollmentInformation?.RenewalExpirationDate != null)
                    {
                        // The renewal date is parsed only when present; otherwise it stays at
                        // today, though the check below accepts an empty value before reading it.
                        DateTime.TryParseExact(response.EnrollmentInformation?.RenewalExpirationDate, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT, cultureInfo, DateTimeStyles.None, out renewalExpirationDate);
                    }
                }

                var expirationDateDiff = (expirationDate - today).TotalDays;

                if (expirationDateDiff >= 0 && expirationDateDiff <= 31)
                {
                    if (response != null &&
                        response.EnrollmentInformation?.EligibleForRenewalIndicator != null &&
                        response.EnrollmentInformation.EligibleForRenewalIndicator.Equals("") &&
                        (string.IsNullOrEmpty(response.EnrollmentInformation.RenewalExpirationDate) ||
                         (renewalExpirationDate - today).TotalDays <= 30) &&
                        IsActiveEnrollment(response) &&
                        IsPremiumEnrollment(response))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Wraps the prepared planner data in the service request envelope with the delivery
        /// planner client id. A null locale leaves the Locale field null.
        /// </summary>
        public static DeliveryPlannerDataRequest GetDeliveryPlannerRequest(DeliveryPlannerStruct plannerData, Locale locale)
        {
            return new DeliveryPlannerDataRequest
            {
                RequestData = new RequestDataType
                {
                    Locale = locale?.ToString(),
                    ClientId = WebServiceConstants.DELIVERY_PLANNER_CLIENT_ID,
                    DeliveryPlannerRequest = plannerData.deliveryPlannerRequest,
                    MaxNumberShipments = plannerData.maxNumberOfShipments,
                    DateRange = plannerData.dateRange,
                    AddressToken = plannerData.addressToken
                }
            };
        }

        /// <summary>
        /// Builds the default planner request for an enrollment: request type "3", at most "50"
        /// shipments, and a window from 45 days back to 14 days ahead. A null enrollment leaves
        /// addressToken null.
        /// </summary>
        public static DeliveryPlannerStruct GetDeliveryPlannerRequest(EnrollmentSummaryInfoType enrollment)
        {
            return new DeliveryPlannerStruct
            {
                addressToken = enrollment?.AddressToken,
                deliveryPlannerRequest = "3",
                maxNumberOfShipments = "50",
                dateRange = GetDeliveryPlannerDateRange(45, 14)
            };
        }

        /// <summary>
        /// Carries the same count and dates into the other request shape. plannerData.dateRange
        /// must be set, since its fields are read directly.
        /// </summary>
        public static MyChoiceDeliveryPlannerRequestData GetMyChoiceDeliveryPlannerRequest(DeliveryPlannerStruct plannerData)
        {
            return new MyChoiceDeliveryPlannerRequestData
            {
                ParcelCount = plannerData.maxNumberOfShipments,
                StartDate = plannerData.dateRange.StartDate,
                EndDate = plannerData.dateRange.EndDate,
                DisableFeature = string.Empty
            };
        }

        /// <summary>
        /// Maps a planner response to the message to show, or to an empty string. A user who is not
        /// logged in always gets an empty string. Otherwise, a null response gives
        /// SYSTEM_UNAVAILABLE. A fault is suppressed when its first detail has primary code "10001"
        /// and otherwise goes through ErrorUtils for the planner area. An Error code is looked up
        /// through StringResourcesHandler, and a missing shipment payload gives SYSTEM_UNAVAILABLE.
        /// </summary>
        public static async Task<string> GetErrorString(DeliveryPlannerDataResponseExt response, LoginStateEnum loginState)
        {
            var errorMessage = string.Empty;
            if (loginState != LoginStateEnum.NOT_LOGGED_IN)
            {
                if (response == null)
                {
                    errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
                }
                else if (response.Fault != null)
                {
                    // Only the first error detail is checked for the suppressed code.
                    if (response.Fault?.detail?.Errors?.ErrorDetail.Count > 0 && response.Fault?.detail?.Errors?.ErrorDetail[0]?.PrimaryErrorCode?.Code == "10001")
                    {
                        errorMessage = string.Empty;
                    }
                    else
                    {
                        errorMessage = await ErrorUtils.GetErrorMessage(response.Fault.detail.Errors.ErrorDetail, ErrorArea.DELIVERY_PLANNER, false, false);
                    }
                }
                else if (response.Error?.Code != null)
                {
                    errorMessage = StringResourcesHandler.GetErrorMessage(response.Error.Code);
                }
                else if (response.DeliveryPlannerDataResponse == null || response.DeliveryPlannerDataResponse?.DeliveryPlannerShipmentResponse == null)
                {
                    errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// Handles the other planner response shape. A missing response or a null Shipments list
        /// gives SYSTEM_UNAVAILABLE before IsError is read, so an error response without shipments
        /// shows the generic message. Otherwise an error uses the first error's code. An empty
        /// Errors list makes FirstOrDefault return null; the resulting exception is handled and the
        /// current, possibly empty, message is returned.
        /// </summary>
        public static string GetMCDeliveryPlannerErrorString(MyChoiceDeliveryPlannerResponseExt mcDeliveryPlannerResponse, LoginStateEnum loginState)
        {
            var errorMessage = string.Empty;

            try
            {
                if (loginState != LoginStateEnum.NOT_LOGGED_IN)
                {
                    if (mcDeliveryPlannerResponse == null || mcDeliveryPlannerResponse.Response == null || mcDeliveryPlannerResponse.Response?.Shipments == null)
                    {
                        errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
                    }
                    else if (mcDeliveryPlannerResponse.IsError)
                    {
                        errorMessage = StringResourcesHandler.GetErrorMessage(mcDeliveryPlannerResponse.Response.Errors.FirstOrDefault().Code);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return errorMessage;
        }

        public static bool IsMyChoicePlannerResponseSuccessful(MyChoiceDeliveryPlannerResponseExt responseExt)
        {
            return responseExt != null && responseExt.Success;
        }

        /// <summary>
        /// Returns the first entry whose status code is the active constant. It returns null when
        /// none matches or the list is null.
        /// </summary>
        public static EnrollmentSummaryInfoType GetFirstActiveEnrollment(List<EnrollmentSummaryInfoType> enrollments)
        {
            if (enrollments == null)
            {
                return null;
            }

            return enrollments.FirstOrDefault(item => item.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_ACTIVE);
        }

        /// <summary>
        /// Builds a resend request from the enrollment number and the first matching entity's
        /// number and value. It returns null when there is no matching entity.
        /// </summary>
        public static MYCEnrollmentRequest SetupResendVerificationEmailRequest(MCEnrollmentResponse enrollmentResponse)
        {
            var matchingIdentifier = enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity?.FirstOrDefault();

            if (matchingIdentifier != null)
            {
                var request = new MYCEnrollmentRequest
                {
                    EnrollmentInformation = new EnrollmentInformationType
                    {
                        EnrollmentNumber = enrollmentResponse.EnrollmentInformation.EnrollmentNumber
                    },
                    MatchingEntity = new MCEEnrollmentEntityType
                    {
                        EntityNumber = matchingIdentifier?.EntityNumber,
                        EntityValue = matchingIdentifier?.EntityValue
                    }
                };

                return request;
            }

            return null;
        }

        /// <summary>
        /// Flattens nested promotion lists into one dictionary keyed by tracking number, skipping
        /// null outer or inner lists. Dictionary.Add throws on a repeated or null key, so tracking
        /// numbers must be present and unique across all lists.
        /// </summary>
        public static Dictionary<string, ShipperPromotion> GetShipperPromotionsByTrackingNumber(List<List<ShipperPromotion>> promotions)
        {
            var promotionsDictionary = new Dictionary<string, ShipperPromotion>();
            if (promotions != null)
            {
                foreach (var list in promotions)
                {
                    if (list != null)
                    {
                        foreach (var shipperPromotion in list)
                        {
                            promotionsDictionary.Add(shipperPromotion?.TrackingNumber, shipperPromotion);
                        }
                    }
                }
            }

            return promotionsDictionary;
        }

        /// <summary>
        /// Builds one promotion request batch per planner group, holding a Package for each
        /// shipment with a tracking number. Groups with no such shipment are left out, so batch
        /// positions do not line up with group positions.
        /// </summary>
        public static List<List<Package>> GetPromotionRequestList(ObservableCollection<DeliveryPlannerGrouping<string, Shipment>> items)
        {
            var packageRequestList = new List<List<Package>>();
            if (items?.Count > 0)
            {
                foreach (var shipmentGroup in items)
                {
                    var groupTrackingNumberList = new List<Package>();
                    foreach (var shipment in shipmentGroup)
                    {
                        //only fetch the promotion if the shipment has a tracking number
                        if (shipment?.TrackingNumber != null)
                        {
                            var package = new Package
                            {
                                TrackingNumber = shipment.TrackingNumber,
                                AccountNumber = shipment?.ShipperAccountNumber,
                                OriginCountry = shipment?.ShipFromAddress?.Country,
                                DestinationCountry = shipment?.ShipFromAddress?.Country
                            };

                            groupTrackingNumberList.Add(package);
                        }
                    }

                    if (groupTrackingNumberList.Count > 0)
                    {
                        packageRequestList.Add(groupTrackingNumberList);
                    }
                }
            }

            return packageRequestList;
        }

        /// <summary>
        /// Chooses the enrollment to show: the one with the given number if a number is passed,
        /// otherwise the first active one. Returns null only for a null or empty list.
        /// </summary>
        public static EnrollmentSummaryInfoType GetSelectedEnrollment(List<EnrollmentSummaryInfoType> enrollments, string enrollmentNumber)
        {
            EnrollmentSummaryInfoType selectedMyChoiceEnrollment = null;

            if (enrollments?.Count > 0)
            {
                if (!string.IsNullOrEmpty(enrollmentNumber))
                {
                    selectedMyChoiceEnrollment = enrollments.Find(x => x?.EnrollmentNumber == enrollmentNumber);
                }
                else
                {
                    selectedMyChoiceEnrollment = GetFirstActiveEnrollment(enrollments);
                }

                if (selectedMyChoiceEnrollment == null)
                {
                    // When nothing matched, the first list entry is used. Example: a number not in
                    // the list still selects enrollments[0].
                    selectedMyChoiceEnrollment = enrollments[0];
                }
            }

            return selectedMyChoiceEnrollment;
        }

        /// <summary>
        /// True for the inactive, suspended and cancelled status codes; a null enrollment gives
        /// false.
        /// </summary>
        public static bool ShowInactiveView(EnrollmentSummaryInfoType selectedMyChoiceEnrollment)
        {
            return selectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_INACTIVE ||
                        selectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_SUSPENDED ||
                        selectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_CANCELLED;
        }

        public static bool ShowPinPendingView(EnrollmentSummaryInfoType selectedMyChoiceEnrollment)
        {
            return selectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_PINPENDING;
        }

        public static bool ShowPendingView(EnrollmentSummaryInfoType selectedMyChoiceEnrollment)
        {
            return selectedMyChoiceEnrollment?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_PENDING;
        }

        /// <summary>
        /// Returns true only when three things hold: the list is non-empty, every entry is non-null
        /// with the pin-pending status, and the locale's country is in myChoiceCountries.
        /// allEnrollmentsPinPending ends false exactly when all entries are pin pending, and that
        /// false value is what unlocks the country check. Example: two pin-pending entries and a
        /// listed country give true; any active entry gives false.
        /// </summary>
        public static bool CheckIfAllEnrollmentsArePinPending(List<EnrollmentSummaryInfoType> enrollments, IEnumerable<string> myChoiceCountries, Locale locale)
        {
            bool allEnrollmentsPinPending = true;

            if (enrollments?.Count > 0)
            {
                // Null entries are not counted, so any null entry keeps the count below the list
                // size and the result false.
                int pinPendingCount = enrollments.Count(x => x != null && x.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_PINPENDING);
                int? enrollmentCount = enrollments?.Count;

                if (pinPendingCount == enrollmentCount)
                {
                    allEnrollmentsPinPending = false;
                }
            }

            if (enrollments != null && !allEnrollmentsPinPending && myChoiceCountries != null)
            {
                if (myChoiceCountries.Contains(locale?.Country))
                {
                    return true;
                }
            }

            return false;
        }

        //Method to group by and sort the packages by Delivery Date for planner only
        public static ObservableCollection<DeliveryPlannerGrouping<string, Shipment>> CreateGroupedItemCollection(ObservableCollection<Shipment> mergedCollection)
        {
            // Sorts newest delivery date first, then groups by the raw date string. GroupBy keeps
            // groups in the order their keys first appear, so groups come out newest first and
            // items inside each group stay in sorted order. Undated shipments share the empty key
            // and, parsing to five years ago, form the last group. A null input gives null.
            if (mergedCollection != null)
            {
                return new ObservableCollection<DeliveryPlannerGrouping<string, Shipment>>(mergedCollection.OrderByDescending(shipment => GetDateFromString(GetShipmentDeliveryDate(shipment))).GroupBy(shipment => GetShipmentDeliveryDate(shipment)).Select(
                    shipmentGroup => new DeliveryPlannerGrouping<string, Shipment>(shipmentGroup.Key, shipmentGroup)));
            }

            return null;
        }

        // Method to group by and sort the packages by Delivery Date for homepage only
        public static ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>> CreateTimelineSortedGroupedHomepageCardDataCollection(
            ObservableCollection<HomePageCardData> mergedCollection)
        {
            // Sorts ascending with defaultToFuture true, so cards with no delivery date parse to
            // five years ahead and their empty-key group comes last. Groups follow the first
            // appearance of each date string. A null input gives null.
            if (mergedCollection != null)
            {
                return new ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>>(mergedCollection.OrderBy(shipment => GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment), true))
                    .GroupBy(shipment => GetShipmentDeliveryDate(shipment.Shipment))
                    .Select(shipmentGroup => new DeliveryPlannerGrouping<string, HomePageCardData>(shipmentGroup.Key, shipmentGroup)));
            }

            return null;
        }

        // Method to group by and sort the packages by Delivery Date for homepage only - based on the custom sorting rules
        public static ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>> CreateCustomeSortedGroupedHomepageCardDataCollection(
            ObservableCollection<HomePageCardData> originalCardsList)
        {
            // Splits homepage cards into buckets and returns them as ordered groups, leaving empty
            // buckets out. The order is today (merged with access-point deliveries), tomorrow,
            // each later date, pending, then delivered. Cards with status "011" or "026" dated
            // before today form the delivered group, and status "040" forms the access-point group
            // whatever its date. Pending takes cards with no status code, plus past-dated cards in
            // neither group, and the rest are grouped by date. Exceptions are handled and give
            // null, as does a null input.
            try
            {
                if (originalCardsList != null)
                {
                    //create agreegate groups if the condition satisfies
                    var deliveredPackages = GetDeliveredShipments(originalCardsList);
                    var deliveredGroup = new DeliveryPlannerGrouping<string, HomePageCardData>(AppConstants.HOMEPAGE_DELIVERED_GROUP_KEY, deliveredPackages);

                    var deliveredUapPackages = GetDeliveredToAccessPointShipments(originalCardsList);
                    var deliveredUapGroup = new DeliveryPlannerGrouping<string, HomePageCardData>(AppConstants.HOMEPAGE_DELIVERED_TO_UAP_GROUP_KEY, deliveredUapPackages);

                    // Pending is built after both delivered buckets because its filter excludes
                    // them. A card with a status code but no delivery date parses to five years
                    // ago here and lands in pending, whereas the delivered filter parses with
                    // defaultToFuture and never takes it.
                    var pendingPackages = GetPendingPackagesNotDelivered(originalCardsList, deliveredPackages, deliveredUapPackages);
                    var pendingGroup = new DeliveryPlannerGrouping<string, HomePageCardData>(string.Empty, pendingPackages);

                    // Create service point sorted packages
                    var nonDeliveredNonPendingPackages = GetNonDeliveredNonPendingPackages(originalCardsList, deliveredGroup, pendingGroup, deliveredUapGroup);
                    // These queries are deferred. tomorrowGroup and futureGroup are only evaluated
                    // when added below, after CombineAccessPointDeliveredAndTodayShipments has put
                    // today's cards into deliveredUapGroup, which the base filter then excludes.
                    // That leaves them unchanged only because those cards are dated today, so
                    // reordering these steps changes what the later queries return.
                    var nonDeliveredNonPendingSortedGroups = GetNonDeliveredNonPendingPackagesSortedGroups(nonDeliveredNonPendingPackages);

                    // Access-point deliveries always appear under today's header, with today's
                    // dated cards after them.
                    var todayGroup = CombineAccessPointDeliveredAndTodayShipments(GetTodayPackagesGroup(nonDeliveredNonPendingSortedGroups), deliveredUapGroup);
                    var tomorrowGroup = GetTomorrowPackagesGroup(nonDeliveredNonPendingSortedGroups);
                    var futureGroup = GetFuturePackagesGroup(nonDeliveredNonPendingSortedGroups);

                    // Combine the sorted and partitioned clusters
                    var finalCollection = new ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>>();

                    // todayGroup is a single group at this point, so Count() counts its cards.
                    if (todayGroup != null && todayGroup.Count() > 0)
                    {
                        finalCollection.Add(todayGroup);
                    }

                    if (tomorrowGroup != null && tomorrowGroup.Any())
                    {
                        finalCollection.AddRange(tomorrowGroup);
                    }

                    if (futureGroup != null && futureGroup.Any())
                    {
                        finalCollection.AddRange(futureGroup);
                    }

                    // The pending group uses the empty key, which GetDayOfTheWeekForManageTabGroup
                    // shows as the pending delivery date label.
                    if (pendingGroup != null && pendingGroup.Count > 0)
                    {
                        finalCollection.Add(pendingGroup);
                    }

                    if (deliveredGroup != null && deliveredGroup.Count > 0)
                    {
                        finalCollection.Add(deliveredGroup);
                    }

                    return finalCollection;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Keeps groups whose key date is after tomorrow. Where is deferred, so the try only guards
        /// building the query; the date comparisons run later, when the caller enumerates the
        /// result.
        /// </summary>
        public static IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> GetFuturePackagesGroup(IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> nonDeliveredNonPendingSortedGroups)
        {
            try
            {
                return nonDeliveredNonPendingSortedGroups.Where(shipmentGroup => GetDateFromString(shipmentGroup.Key) > DateTime.Today.Date.AddDays(1));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Keeps the group dated exactly tomorrow. At most one group matches unless two key strings
        /// parse to the same date.
        /// </summary>
        public static IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> GetTomorrowPackagesGroup(IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> nonDeliveredNonPendingSortedGroups)
        {
            try
            {
                return nonDeliveredNonPendingSortedGroups.Where(shipmentGroup => GetDateFromString(shipmentGroup.Key) == DateTime.Today.Date.AddDays(1));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Applies the same filter for today's date; the caller uses only the first match.
        /// </summary>
        public static IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> GetTodayPackagesGroup(IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> nonDeliveredNonPendingSortedGroups)
        {
            try
            {
                return nonDeliveredNonPendingSortedGroups.Where(shipmentGroup => GetDateFromString(shipmentGroup.Key) == DateTime.Today.Date);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Builds the today header from up to two sources. When both exist, today's cards are
        /// appended into deliveredUapGroup itself, changing it in place, and the combined group is
        /// keyed with today's date string. With only access-point cards, those are keyed with
        /// today's date. With only today's cards, the first today group is returned as is, and with
        /// neither the result is null.
        /// </summary>
        public static DeliveryPlannerGrouping<string, HomePageCardData> CombineAccessPointDeliveredAndTodayShipments(IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> todayGroup, DeliveryPlannerGrouping<string, HomePageCardData> deliveredUapGroup)
        {
            var todaysDate = DateTime.Today.Date.ToString(DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);

            try
            {
                if (todayGroup != null && todayGroup.Any() && deliveredUapGroup != null && deliveredUapGroup.Any())
                {
                    foreach (var todayShipment in todayGroup.FirstOrDefault())
                    {
                        deliveredUapGroup.Add(todayShipment);
                    }

                    return new DeliveryPlannerGrouping<string, HomePageCardData>(todaysDate, deliveredUapGroup);
                }
                else if (deliveredUapGroup != null && deliveredUapGroup.Any())
                {
                    return new DeliveryPlannerGrouping<string, HomePageCardData>(todaysDate, deliveredUapGroup);
                }
                else if (todayGroup != null && todayGroup.Any())
                {
                    return todayGroup.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Sorts ascending with defaultToFuture true, then groups by the raw date string in order
        /// of first appearance, so groups run from the earliest date.
        /// </summary>
        public static IEnumerable<DeliveryPlannerGrouping<string, HomePageCardData>> GetNonDeliveredNonPendingPackagesSortedGroups(IEnumerable<HomePageCardData> nonDeliveredNonPendingPackages)
        {
            try
            {
                return nonDeliveredNonPendingPackages
                    .OrderBy(shipment => GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment), true))
                    .GroupBy(shipment => GetShipmentDeliveryDate(shipment.Shipment))
                    .Select(shipmentGroup => new DeliveryPlannerGrouping<string, HomePageCardData>(shipmentGroup.Key, shipmentGroup));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Returns every card not contained in any of the three bucket groups. The Contains checks
        /// run per card when the query is enumerated, not at this call.
        /// </summary>
        public static IEnumerable<HomePageCardData> GetNonDeliveredNonPendingPackages(ObservableCollection<HomePageCardData> originalCardsList, DeliveryPlannerGrouping<string, HomePageCardData> deliveredGroup, DeliveryPlannerGrouping<string, HomePageCardData> pendingGroup, DeliveryPlannerGrouping<string, HomePageCardData> deliveredUapGroup)
        {
            try
            {
                return originalCardsList.Where(shipment => !deliveredGroup.Contains(shipment) &&
                       !pendingGroup.Contains(shipment) && !deliveredUapGroup.Contains(shipment));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Pending cards are those with no card status code, whatever their date, plus cards
        /// outside both delivered buckets whose delivery date is before today, most recent first.
        /// The bucket arguments are deferred sequences, so each Contains re-runs its query per
        /// card.
        /// </summary>
        public static IOrderedEnumerable<HomePageCardData> GetPendingPackagesNotDelivered(ObservableCollection<HomePageCardData> originalCardsList, IOrderedEnumerable<HomePageCardData> deliveredPackages, IOrderedEnumerable<HomePageCardData> deliveredUapPackages)
        {
            try
            {
                return originalCardsList.Where(shipment => string.IsNullOrEmpty(shipment.CardStatusCode) ||
                       (!deliveredPackages.Contains(shipment) && !deliveredUapPackages.Contains(shipment) && GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment)) < DateTime.Today.Date)).OrderByDescending(shipment => GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment), true));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// Returns cards with status "011" or "026" and a delivery date strictly before today,
        /// newest first. Undated ones parse to five years ahead and are left out, so they fall into
        /// pending instead.
        /// </summary>
        public static IOrderedEnumerable<HomePageCardData> GetDeliveredShipments(ObservableCollection<HomePageCardData> originalCardsList)
        {
            try
            {
                return originalCardsList.Where(shipment => IsShipmentDeliveredStatus(shipment) &&
                       GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment), true) < DateTime.Today.Date).OrderByDescending(shipment => GetDateFromString(GetShipmentDeliveryDate(shipment.Shipment), true));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        // "040"
        public static IOrderedEnumerable<HomePageCardData> GetDeliveredToAccessPointShipments(ObservableCollection<HomePageCardData> originalCardsList)
        {
            // Returns cards with status "040", earliest pickup date first. A missing pickup date
            // parses to five years ago and sorts first.
            try
            {
                return originalCardsList.Where(shipment => IsShipmentDeliveredToAccessPointStatus(shipment)).OrderBy(shipment => GetDateFromString(GetShipmentPickupDate(shipment.Shipment)));
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

            return null;
        }

        /// <summary>
        /// GetCardIconSource also maps these two codes to the delivered icon. A null card gives
        /// false.
        /// </summary>
        public static bool IsShipmentDeliveredStatus(HomePageCardData shipment)
        {
            return shipment != null && (shipment.CardStatusCode == "011" || shipment.CardStatusCode == "026");
        }

        /// <summary>
        /// This single status test feeds the access-point bucket; a null card gives false.
        /// </summary>
        public static bool IsShipmentDeliveredToAccessPointStatus(HomePageCardData shipment)
        {
            return shipment != null && shipment.CardStatusCode == "040";
        }

        /// <summary>
        /// Builds one picker entry per enrollment with a non-blank number, keyed by that number and
        /// labelled with its description. Other entries are skipped, so picker positions may not
        /// match enrollment positions.
        /// </summary>
        public static List<PickerItem> SetupEnrollmentsList(List<EnrollmentSummaryInfoType> enrollments)
        {
            List<PickerItem> pickerItems = new List<PickerItem>();

            if (enrollments?.Count > 0)
            {
                foreach (EnrollmentSummaryInfoType enrollment in enrollments)
                {
                    if (!string.IsNullOrWhiteSpace(enrollment?.EnrollmentNumber))
                    {
                        pickerItems.Add(new PickerItem(uniqueID: enrollment?.EnrollmentNumber, displayedName: enrollment?.EnrollmentDescription, item: enrollment));
                    }
                }
            }

            return pickerItems;
        }

        /// <summary>
        /// Builds a contact block: the name, then the formatted delivery address after a newline. A
        /// blank first name leaves only the last name. If both names are missing, the address
        /// becomes the first line with no newline. Example: first "F", last "L" and an address give
        /// "F L", a newline, then the address. Returns null when there is neither a contact nor an
        /// address.
        /// </summary>
        public static string GetEnrollmentContactInfo_Address(EnrollmentSummaryInfoType enrollmentSummary)
        {
            string resultString = null;

            var primaryContact = enrollmentSummary?.PrimaryContact;
            if (primaryContact != null)
            {
                if (!string.IsNullOrWhiteSpace(primaryContact.FirstName))
                {
                    resultString = primaryContact.FirstName;
                }

                // When a first name was used, a space joins the last name, so a null last name
                // leaves a trailing space.
                resultString += resultString != null ? " " + primaryContact.LastName : primaryContact.LastName;
            }

            var locationInfo = enrollmentSummary?.DeliveryAddress?.LocationInfo;
            if (locationInfo != null)
            {
                // The converter is called directly with InvariantCulture, and its result is cast
                // to string.
                var address = new AddressFormatterConverter().Convert(locationInfo, typeof(string), null, CultureInfo.InvariantCulture) as string;
                resultString += string.IsNullOrWhiteSpace(resultString) ? address : "\n" + address;
            }

            return resultString;
        }

        /// <summary>
        /// Returns the first item when no number is given; otherwise it returns the item whose
        /// UniqueID matches, or null. Unlike GetSelectedEnrollment, there is no fallback to the
        /// first item.
        /// </summary>
        public static PickerItem GetSelectedEnrollmentForPicker(List<PickerItem> pickerItems, string enrollmentNumber)
        {
            if (pickerItems == null || pickerItems?.Count == 0)
            {
                return null;
            }

            if (string.IsNullOrEmpty(enrollmentNumber))
            {
                return pickerItems?.FirstOrDefault();
            }

            return pickerItems?.FirstOrDefault(item => item.UniqueID == enrollmentNumber);
        }

        /// <summary>
        /// A single source of truth for whether an enrollment is in the 'active' status
        /// </summary>
        private static bool IsActiveEnrollment(MCEnrollmentResponse response)
        {
            // The comparison uses string.Equals, so it is ordinal and case-sensitive.
            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }

            return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_ACTIVE);
        }

        /// <summary>
        /// A single source of truth for premium enollments w/ the specified type code
        /// </summary>
        private static bool IsPremiumEnrollment(MCEnrollmentResponse response)
        {
            if (response == null || response.EnrollmentInformation?.EnrollmentTypeCode == null)
            {
                return false;
            }

            return response.EnrollmentInformation.EnrollmentTypeCode.Equals(AppConstants.ENROLLMENT_TYPE_PREMIUM);
        }

        /// <summary>
        /// Requires a delivered status, no return tracking number and an app link. The return-by
        /// date is not checked here, and Status must be non-null.
        /// </summary>
        public static bool IsReturnMyPackageEligible(Shipment dpShipment)
        {
            if (dpShipment.Status.Code == AppConstants.DELIVERED_STATUS_CODE && string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires a delivered status with both a return tracking number and an app link. Status
        /// must be non-null.
        /// </summary>
        public static bool IsViewLabelOptionsEligble(Shipment dpShipment)
        {
            if (dpShipment.Status.Code == AppConstants.DELIVERED_STATUS_CODE && !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Offered only before delivery and only when FmdUrl is non-null; an empty string counts as
        /// present.
        /// </summary>
        public static bool IsFmdEligible(Shipment dpShipment)
        {
            if (dpShipment.Status.Code != AppConstants.DELIVERED_STATUS_CODE && dpShipment.FmdUrl != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Offered only before delivery and only when DcoEligibilityIndicator is non-null, whatever
        /// its value.
        /// </summary>
        public static bool IsCmdEligible(Shipment dpShipment)
        {
            if (dpShipment.Status.Code != AppConstants.DELIVERED_STATUS_CODE && dpShipment.DcoEligibilityIndicator != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Prefers the shipper's attention name, then its company name; otherwise the result is an
        /// empty string.
        /// </summary>
        public static string GetShipmentAddressInformation(Shipment dpShipment)
        {
            if (dpShipment?.ShipFromAddress != null)
            {
                if (!string.IsNullOrEmpty(dpShipment.ShipFromAddress.AttentionName))
                {
                    return dpShipment.ShipFromAddress.AttentionName;
                }
                else if (!string.IsNullOrEmpty(dpShipment.ShipFromAddress.Company))
                {
                    return dpShipment.ShipFromAddress.Company;
                }

                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Shows the description when it is set, otherwise the tracking number. A null card gives
        /// null.
        /// </summary>
        public static string GetTrackNumberOrDescription(HomePageCardData cardData)
        {
            if (!string.IsNullOrEmpty(cardData?.TrackingNumberDescription))
            {
                return cardData?.TrackingNumberDescription;
            }

            return cardData?.TrackingNumber;
        }

        /// <summary>
        /// An empty description becomes null here rather than an empty string. The shipment must be
        /// non-null.
        /// </summary>
        public static string GetTrackingNumberDescription(Shipment dpShipment)
        {
            if (!string.IsNullOrEmpty(dpShipment.TrackingNumberDescription))
            {
                return dpShipment.TrackingNumberDescription;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Uses the item's NickName as the description; an empty or missing one gives null.
        /// </summary>
        public static string GetTrackingNumberDescription(TrackingItem trackingItem)
        {
            if (!string.IsNullOrEmpty(trackingItem?.NickName))
            {
                return trackingItem?.NickName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The shipment must be non-null; a missing Status gives an empty string.
        /// </summary>
        public static string GetStatusFromShipment(Shipment dpShipment)
        {
            if (dpShipment.Status != null)
            {
                return dpShipment.Status.Status;
            }

            return string.Empty;
        }

        /// <summary>
        /// Produces time text only when the shipment has some delivery date. A null from
        /// GetDeliveryTimeForShipment becomes an empty string.
        /// </summary>
        public static string GetDeliveryTimeFromShipment(Shipment dpShipment, CultureInfo culture)
        {
            if (GetShipmentDeliveryDate(dpShipment) != string.Empty)
            {
                return (string)GetDeliveryTimeForShipment(dpShipment, culture) ?? string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Formats PolicyReturnByDate through DateTimeFormatter with YEAR_MONTH_DAY_FORMAT; without
        /// that date the result is an empty string.
        /// </summary>
        public static string GetReturnSectionDateFromShipment(Shipment dpShipment)
        {
            if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate))
            {
                return DateTimeFormatter.FormatDate(dpShipment.PolicyReturnByDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
            }

            return string.Empty;
        }

        /// <summary>
        /// Gives the return-by label when a return tracking number exists and the create-return-by
        /// label when it does not. There is no label without a return-by date.
        /// </summary>
        public static string GetReturnLabelTextFromShipment(Shipment dpShipment)
        {
            if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
            {
                return AppStringResources.return_by;
            }
            else if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
            {
                return AppStringResources.create_return_by;
            }

            return string.Empty;
        }

        /// <summary>
        /// Formats the chosen delivery date with the culture's short date pattern. ParseExact here
        /// is not wrapped, so a malformed date throws FormatException to the caller, unlike
        /// GetDateFromString. A null culture passes a null format, which DateTime.ToString treats
        /// as the current culture's general format.
        /// </summary>
        public static string GetSchedeuleDeliveryDateTextFromShipment(Shipment dpShipment, CultureInfo formattingCulture)
        {
            var scheduleDeviveryDate = GetShipmentDeliveryDate(dpShipment);
            if (!string.IsNullOrEmpty(scheduleDeviveryDate))
            {
                var parsedDate = DateTime.ParseExact(scheduleDeviveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, LocalStore.AppValues.FormattingCulture);

                return parsedDate.ToString(formattingCulture?.DateTimeFormat?.ShortDatePattern);
            }

            return string.Empty;
        }

        /// <summary>
        /// Always reads DeliveryDate, whatever the status, and formats it with FormattingCulture's
        /// short date pattern; a malformed value throws.
        /// </summary>
        public static string GetDeliveryDateText(Shipment dpShipment)
        {
            if (dpShipment?.DeliveryDate != null)
            {
                var parsedDate = DateTime.ParseExact(dpShipment?.DeliveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, LocalStore.AppValues.FormattingCulture);
                return parsedDate.ToString(LocalStore.AppValues.FormattingCulture?.DateTimeFormat?.ShortDatePattern);
            }

            return string.Empty;
        }

        public static string GetEnrollmentDescription(Shipment dpShipment)
        {
            if (dpShipment?.EnrollmentDescription != null)
            {
                return dpShipment.EnrollmentDescription;
            }

            return string.Empty;
        }

        /// <summary>
        /// Strips trailing spaces and then trailing commas, in that order. For example, "X, Y, "
        /// becomes "X, Y", but "X ," becomes "X " because the space sits before the comma.
        /// </summary>
        public static string GetShipToAddressDescription(Shipment dpShipment)
        {
            if (dpShipment?.ShipToAddressDescription != null)
            {
                return dpShipment.ShipToAddressDescription.TrimEnd(' ').TrimEnd(',');
            }

            return string.Empty;
        }

        /// <summary>
        /// A null or empty collection gives 0.
        /// </summary>
        public static int GetHomePageCardDataItemsCount(ObservableCollection<HomePageCardData> cardDataItems)
        {
            if (cardDataItems != null && cardDataItems.Count > 0)
            {
                return cardDataItems.Count;
            }

            return 0;
        }

        /// <summary>
        /// Serves as the entry point for the string-keyed card values. A real shipment goes to
        /// GetShipmentObjectIfShipmentExists. With no shipment, NoDeliveryScheduled gives true,
        /// DeliveryScheduled gives false, and every other key gives null.
        /// </summary>
        public static object GetShipmentValue(Shipment dpShipment, string parameter, CultureInfo formattingCulture)
        {
            if (dpShipment != null)
            {
                return GetShipmentObjectIfShipmentExists(dpShipment, parameter, formattingCulture);
            }

            if (parameter == "NoDeliveryScheduled")
            {
                return true;
            }

            if (parameter == "DeliveryScheduled")
            {
                return false;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns one display value per parameter key, mostly strings, with booleans for
        /// NoDeliveryScheduled, DeliveryScheduled and ReturnSection; an unknown key gives null.
        /// Several keys repeat the logic of named helpers in this class, so a rule changed in one
        /// place may need the same change in the other.
        /// </summary>
        public static object GetShipmentObjectIfShipmentExists(Shipment dpShipment, string parameter, CultureInfo formattingCulture)
        {
            var packageStatusToIconConverter = new PackageStatusToIconConverter();

            switch (parameter)
            {
                case "NoDeliveryScheduled":
                    // This matches the placeholder created by AddDummyShipmentForToday.
                    return dpShipment.ShipmentType == "NoDeliveries";

                case "DeliveryScheduled":
                    return dpShipment.ShipmentType != "NoDeliveries";

                case "Shipper":
                    if (dpShipment.ShipFromAddress != null)
                    {
                        if (!string.IsNullOrEmpty(dpShipment.ShipFromAddress.AttentionName))
                        {
                            return dpShipment.ShipFromAddress.AttentionName;
                        }
                        else if (!string.IsNullOrEmpty(dpShipment.ShipFromAddress.Company))
                        {
                            return dpShipment.ShipFromAddress.Company;
                        }

                        return string.Empty;
                    }

                    return string.Empty;

                case "TrackingNumber":
                    if (!string.IsNullOrEmpty(dpShipment.TrackingNumberDescription))
                    {
                        return dpShipment.TrackingNumberDescription;
                    }
                    if (!string.IsNullOrEmpty(dpShipment.TrackingNumber))
                    {
                        return dpShipment.TrackingNumber;
                    }
                    else
                    {
                        return string.Empty;
                    }

                case "Status":
                    if (dpShipment.Status != null)
                    {
                        return dpShipment.Status.Status;
                    }

                    return string.Empty;

                case "DeliveryTime":
                    // An at-risk indicator of any value, even an empty string, replaces the time
                    // text.
                    if (dpShipment.DeliveryDateAtRiskIndicator != null)
                    {
                        return AppStringResources.at_risk_text;
                    }

                    if (GetShipmentDeliveryDate(dpShipment) != string.Empty)
                    {
                        var deliveryTime = GetDeliveryTimeForShipment(dpShipment, formattingCulture);

                        if (deliveryTime != null)
                        {
                            return deliveryTime;
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                case "ReturnSectionDate":
                    if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate))
                    {
                        return DateTimeFormatter.FormatDate(dpShipment.PolicyReturnByDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT);
                    }

                    return string.Empty;

                // Checks the return options first, then follow, then change, without reading the
                // status code.
                case "MyChoiceOptionImageSource":
                    {
                        if (string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
                        {
                            return "card_change_my_delivery";
                        }
                        else if (!string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
                        {
                            return "view_label_options";
                        }
                        else if (dpShipment.FmdUrl != null)
                        {
                            return "card_follow_my_delivery";
                        }
                        else if (dpShipment.DcoEligibilityIndicator != null)
                        {
                            return "card_change_my_delivery";
                        }

                        return string.Empty;
                    }

                case "ReturnDateLabelText":
                    if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
                    {
                        return AppStringResources.return_by;
                    }
                    else if (!string.IsNullOrEmpty(dpShipment.PolicyReturnByDate) && string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
                    {
                        return AppStringResources.create_return_by;
                    }

                    return string.Empty;

                case "ReturnButtonText":
                    if (string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
                    {
                        return AppStringResources.return_my_package;
                    }
                    else if (!string.IsNullOrEmpty(dpShipment.AppUrl) && !string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber))
                    {
                        return AppStringResources.view_label_options;
                    }

                    return string.Empty;

                // Fills the {0} placeholder by string replacement with the shipper name. A
                // promotion without a shipper name uses the nameless message.
                case "Promotion":
                    if (dpShipment.Promotion != null && dpShipment.Promotion.ShipperName != null)
                    {
                        return AppStringResources.promoMessage.Replace("{0}", dpShipment.Promotion.ShipperName);
                    }

                    if (dpShipment.Promotion != null)
                    {
                        return AppStringResources.promoMessage_noName;
                    }

                    return string.Empty;

                case "MyChoiceOptionButtonText":
                    if (string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
                    {
                        return AppStringResources.return_my_package;
                    }
                    else if (!string.IsNullOrEmpty(dpShipment.ReturnTrackingNumber) && !string.IsNullOrEmpty(dpShipment.AppUrl))
                    {
                        return AppStringResources.view_label_options;
                    }
                    else if (dpShipment.FmdUrl != null)
                    {
                        return AppStringResources.followMyDelivery;
                    }
                    else if (dpShipment.DcoEligibilityIndicator != null)
                    {
                        return AppStringResources.change_my_delivery;
                    }

                    return string.Empty;

                case "ReturnSection":
                    // Status must be non-null here. Every return-eligible delivered shipment shows
                    // the return section.
                    if (dpShipment.Status.Code == AppConstants.DELIVERED_STATUS_CODE && IsReturnEligibleShipment(dpShipment))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                // Unlike GetSchedeuleDeliveryDateTextFromShipment, this reads
                // ScheduledDeliveryDate only, ignoring rescheduled or delivered dates, and parses
                // with InvariantCulture. A malformed value throws.
                case "ScheduledDeliveryDateText":
                    var scheduleDeviveryDate = dpShipment?.ScheduledDeliveryDate;
                    if (scheduleDeviveryDate != null)
                    {
                        var parsedDate = DateTime.ParseExact(scheduleDeviveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, CultureInfo.InvariantCulture);
                        return parsedDate.ToString(DateTimeFormatter.DAYOFWEEK_MONTH_DAY_YEAR);
                    }

                    return string.Empty;

                case "DeliveredDateText":
                    if (dpShipment?.DeliveryDate != null)
                    {
                        var parsedDate = DateTime.ParseExact(dpShipment?.DeliveryDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT, CultureInfo.InvariantCulture);
                        return parsedDate.ToString(DateTimeFormatter.DAYOFWEEK_MONTH_DAY_YEAR);
                    }

                    return string.Empty;

                case "CardStatus":
                    // Status must be non-null. The code string goes to
                    // PackageStatusToIconConverter with the key as its parameter.
                    return packageStatusToIconConverter.Convert(dpShipment.Status.Code.ToString(), null, parameter, formattingCulture);

                case "EnrollmentDescription":
                    return dpShipment.EnrollmentDescription;

                case "ShipToAddressDescription":
                    return dpShipment.ShipToAddressDescription;

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Builds a card's time text, trying the sources in order. The ORDER_PROCESS_READY status
        /// code gets no text. Then the estimated window applies when its indicator is exactly empty
        /// and both times are set, then the confirmed window by the same rule, then the commit
        /// time. Windows print each HH:mm time in the culture's short time pattern. Example: EDW
        /// "09:00" and "13:00" under an h:mm tt pattern give "9:00 AM - 1:00 PM". Returns null when
        /// nothing applies; formattingCulture must be non-null.
        /// </summary>
        public static object GetDeliveryTimeForShipment(Shipment dpShipment, CultureInfo formattingCulture)
        {
            if (!string.IsNullOrEmpty(dpShipment?.Status?.Code) && dpShipment.Status.Code == AppConstants.ORDER_PROCESS_READY_FOR_DALSALOR_CODE)
            {
                return null;
            }

            if (dpShipment != null)
            {
                if (dpShipment?.EDWTimeDisplayEligibleIndicator == string.Empty)
                {
                    if (dpShipment?.EDWTime != null && !string.IsNullOrEmpty(dpShipment.EDWTime.StartTime) && !string.IsNullOrEmpty(dpShipment.EDWTime.EndTime))
                    {
                        var startTime = (GetDateFromString(GetShipmentDeliveryDate(dpShipment)) + GetTimeFromString(dpShipment.EDWTime.StartTime).TimeOfDay);
                        var endTime = (GetDateFromString(GetShipmentDeliveryDate(dpShipment)) + GetTimeFromString(dpShipment.EDWTime.EndTime).TimeOfDay);

                        return startTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern) + " - " + endTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
                    }
                }
            }

            if (dpShipment?.CDWTimeDisplayEligibleIndicator == string.Empty)
            {
                if (dpShipment?.CDWTime != null && !string.IsNullOrEmpty(dpShipment.CDWTime.StartTime) && !string.IsNullOrEmpty(dpShipment.CDWTime.EndTime))
                {
                    var startTime = (GetDateFromString(GetShipmentDeliveryDate(dpShipment)) + GetTimeFromString(dpShipment.CDWTime.StartTime).TimeOfDay);
                    var endTime = (GetDateFromString(GetShipmentDeliveryDate(dpShipment)) + GetTimeFromString(dpShipment.CDWTime.EndTime).TimeOfDay);

                    return startTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern) + " - " + endTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
                }
            }

            if (dpShipment != null)
            {
                if (dpShipment?.CommitTimeDisplayEligibleIndicator == string.Empty || dpShipment?.EstimatedSDDIndicator == string.Empty)
                {
                    // A null CommitTime passes this check and shows end of day, as "23:59" does;
                    // only an empty string skips the commit text. Otherwise the result is the By
                    // resource, a space and the time. Example: "10:30" gives By 10:30 AM under an
                    // h:mm tt pattern.
                    if (dpShipment?.CommitTime != string.Empty)
                    {
                        if (dpShipment.CommitTime == "23:59" || dpShipment.CommitTime == null)
                        {
                            return AppStringResources.endOfDay;
                        }
                        else
                        {
                            var commitTime = (GetDateFromString(GetShipmentDeliveryDate(dpShipment)) + GetTimeFromString(dpShipment.CommitTime).TimeOfDay);

                            return AppStringResources.By + " " + commitTime.ToString(formattingCulture.DateTimeFormat.ShortTimePattern);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the card action in priority order: return my package, view label options, follow,
        /// change, then the default change navigation. Status must be non-null, since each check
        /// reads Status.Code.
        /// </summary>
        public static MyChoiceOptionCardNavigationType GetMyChoiceOptionCardNavigation(Shipment dpShipment)
        {
            if (IsReturnMyPackageEligible(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.RETURN_MY_PACKAGE;
            }
            else if (IsViewLabelOptionsEligble(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.VIEW_LABEL_OPTIONS;
            }
            else if (IsFmdEligible(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.FOLLOW_MY_DELIVERY;
            }
            else if (IsCmdEligible(dpShipment))
            {
                return MyChoiceOptionCardNavigationType.CHANGE_MY_DELIVERY;
            }
            else
            {
                return MyChoiceOptionCardNavigationType.DEFUALT_CHANGE_MY_DELIVERY_NAVIGATION;
            }
        }

        /// <summary>
        /// Delivered-on wording wins over scheduled wording, and neither visible gives an empty
        /// string. GetCardDeliveryDate applies the same order to the date itself.
        /// </summary>
        public static string GetCardDeliveryDateDescription(Shipment shipment, CultureInfo formattingCulture)
        {
            var labelDescription = string.Empty;

            if (IsDeliveredOnSectionVisible(shipment))
            {
                labelDescription = AppStringResources.delivered_on;
            }
            else if (IsScheduledDeliverySectionVisible(shipment, formattingCulture))
            {
                labelDescription = AppStringResources.scheduled_delivery_text_colon;
            }

            return labelDescription;
        }

        public static string GetCardDeliveryDate(Shipment shipment, CultureInfo formattingCulture)
        {
            var labelDate = string.Empty;

            if (IsDeliveredOnSectionVisible(shipment))
            {
                labelDate = GetDeliveryDateText(shipment);
            }
            else if (IsScheduledDeliverySectionVisible(shipment, formattingCulture))
            {
                labelDate = GetSchedeuleDeliveryDateTextFromShipment(shipment, formattingCulture);
            }

            return labelDate;
        }

        /// <summary>
        /// Visible when delivery date text exists and the status code is none of the four excluded
        /// codes; a null status hides it. The date text is built first, so a malformed date throws
        /// before the status is read.
        /// </summary>
        public static bool IsScheduledDeliverySectionVisible(Shipment dpShipment, CultureInfo formattingCulture)
        {
            if (!string.IsNullOrEmpty(GetSchedeuleDeliveryDateTextFromShipment(dpShipment, formattingCulture)))
            {
                if (dpShipment?.Status != null && dpShipment.Status.Code != AppConstants.DELIVERED_STATUS_CODE && dpShipment.Status.Code != AppConstants.ORDER_PROCESS_READY_FOR_DALSALOR_CODE && dpShipment.Status.Code != AppConstants.READY_FOR_PICKUP_STATUS_CODE && dpShipment.Status.Code != AppConstants.BILLING_INFO_VOID_STATUS_CODE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The time text is evaluated first, so an empty time returns false before Status is read.
        /// A non-empty time with a null Status throws.
        /// </summary>
        public static bool IsEstimatedTimeSectionVisible(Shipment dpShipment, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(GetDeliveryTimeFromShipment(dpShipment, culture)) && dpShipment.Status.Code != AppConstants.DELIVERED_STATUS_CODE && dpShipment.Status.Code != AppConstants.ORDER_PROCESS_READY_FOR_DALSALOR_CODE;
        }

        /// <summary>
        /// DeliveryDate text is built before the status check, so a malformed DeliveryDate throws
        /// even for shipments that would not show the section.
        /// </summary>
        public static bool IsDeliveredOnSectionVisible(Shipment dpShipment)
        {
            return !string.IsNullOrEmpty(GetDeliveryDateText(dpShipment)) && dpShipment.Status != null && (dpShipment.Status.Code == AppConstants.DELIVERED_STATUS_CODE || dpShipment.Status.Code == AppConstants.READY_FOR_PICKUP_STATUS_CODE);
        }

        /// <summary>
        /// Only planner cards whose PackageMatch is exactly "A" show the deliver-to section.
        /// </summary>
        public static bool IsDeliverToSectionVisible(HomePageCardType cardType, Shipment dpShipment)
        {
            return cardType == HomePageCardType.MY_CHOICE_DELIVERY_PLANNER && dpShipment != null && !string.IsNullOrEmpty(dpShipment.PackageMatch) && dpShipment.PackageMatch.Equals("A");
        }

        public static bool IsFromSectionVisible(HomePageCardType cardType, Shipment dpShipment)
        {
            return cardType == HomePageCardType.MY_CHOICE_DELIVERY_PLANNER && !string.IsNullOrEmpty(GetShipmentAddressInformation(dpShipment));
        }

        /// <summary>
        /// The button is hidden only for delivered shipments; a missing status keeps it visible.
        /// </summary>
        public static bool IsShowHideButtonVisible(Shipment dpShipment)
        {
            if (dpShipment?.Status != null)
            {
                return !(dpShipment?.Status?.Code == AppConstants.DELIVERED_STATUS_CODE);
            }

            return true;
        }

        public static string GetCardShowHidePackageIconSource(bool isHidden)
        {
            if (isHidden)
            {
                return "card_unhide_package";
            }

            return "card_hidepackage";
        }

        public static string GetCardShowHidePackageLabel(bool isHidden)
        {
            if (isHidden)
            {
                return AppStringResources.show_package;
            }
            else
            {
                return AppStringResources.hide_package;
            }
        }

        /// <summary>
        /// On Android, ". " plus the accessibility button text is appended to the label. Any other
        /// device string, or a blank one, gets the label alone.
        /// </summary>
        public static string GetCardShowHidePackageLabelAccessibility(bool isHidden, string deviceString)
        {
            var accessibilityHintString = string.Empty;
            if (!string.IsNullOrWhiteSpace(deviceString) && deviceString == "Android")
            {
                accessibilityHintString = ". " + AppStringResources.accessibility_button;
            }

            if (isHidden)
            {
                return AppStringResources.show_package + accessibilityHintString;
            }
            else
            {
                return AppStringResources.hide_package + accessibilityHintString;
            }
        }

        /// <summary>
        /// Return and change both use the change icon. The default navigation type, or any other
        /// value, gives an empty string, so callers must handle having no icon.
        /// </summary>
        public static string GetMyChoiceCardOptionIconSource(MyChoiceOptionCardNavigationType mychoiceOption)
        {
            switch (mychoiceOption)
            {
                case MyChoiceOptionCardNavigationType.RETURN_MY_PACKAGE:
                    return "card_change_my_delivery";

                case MyChoiceOptionCardNavigationType.CHANGE_MY_DELIVERY:
                    return "card_change_my_delivery";

                case MyChoiceOptionCardNavigationType.FOLLOW_MY_DELIVERY:
                    return "card_follow_my_delivery";

                case MyChoiceOptionCardNavigationType.VIEW_LABEL_OPTIONS:
                    return "view_label_options";
            }

            return string.Empty;
        }

        public static string GetMyChoiceCardOptionLabel(MyChoiceOptionCardNavigationType mychoiceOption)
        {
            switch (mychoiceOption)
            {
                case MyChoiceOptionCardNavigationType.RETURN_MY_PACKAGE:
                    return AppStringResources.return_my_package;

                case MyChoiceOptionCardNavigationType.CHANGE_MY_DELIVERY:
                    return AppStringResources.change_my_delivery;

                case MyChoiceOptionCardNavigationType.FOLLOW_MY_DELIVERY:
                    return AppStringResources.followMyDelivery;

                case MyChoiceOptionCardNavigationType.VIEW_LABEL_OPTIONS:
                    return AppStringResources.view_label_options;
            }

            return string.Empty;
        }

        public static string MyChoiceOptionCardLabelAccessibility(MyChoiceOptionCardNavigationType mychoiceOption, string deviceString)
        {
            string accessibilityHintString = string.Empty;

            if (!string.IsNullOrWhiteSpace(deviceString) && deviceString == "Android")
            {
                accessibilityHintString = ". " + AppStringResources.accessibility_button;
            }

            switch (mychoiceOption)
            {
                case MyChoiceOptionCardNavigationType.RETURN_MY_PACKAGE:
                    return AppStringResources.return_my_package + accessibilityHintString;

                case MyChoiceOptionCardNavigationType.CHANGE_MY_DELIVERY:
                    return AppStringResources.change_my_delivery + accessibilityHintString;

                case MyChoiceOptionCardNavigationType.FOLLOW_MY_DELIVERY:
                    return AppStringResources.followMyDelivery + accessibilityHintString;

                case MyChoiceOptionCardNavigationType.VIEW_LABEL_OPTIONS:
                    return AppStringResources.view_label_options + accessibilityHintString;
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps a status code to a card icon name. Null gets the default icon, and every unlisted
        /// code shares the stop icon with the attempted-delivery group. Some results carry a .png
        /// extension and others do not, so callers receive names in both forms.
        /// </summary>
        public static string GetCardIconSource(string status)
        {
            if (status != null)
            {
                switch (status)
                {
                    case "000":
                        return "pkg_status_null_default.png";
                    case "I": // In transit
                    case "P":
                    case "O":
                    case "005":
                    case "006":
                    case "010":
                    case "012":
                    case "014":
                    case "017":
                    case "018":
                    case "019":
                    case "020":
                    case "021":
                    case "025":
                    case "028":
                    case "038":
                    case "039":
                    case "042":
                    case "044":
                    case "063":
                    case "071":
                    case "072":
                        return "card_intransit_outlined";
                    case "V": // Void
                    case "007":
                    case "043":
                        return "pkg_status_void_default.png";
                    case "D": // Delivered
                    case "R":
                    case "011":
                    case "016":
                    case "026":
                        return "card_delivered_filled";
                    case "040": // UAP
                        return "pkg_status_at_dalsalor.png";
                    case "E": // Exception
                    case "013":
                    case "022":
                    case "023":
                    case "024":
                    case "027":
                    case "029":
                    case "030":
                    case "032":
                    case "033":
                    case "041":
                    case "046":
                    case "047":
                    case "048":
                    case "049":
                    case "050":
                    case "051":
                    case "052":
                    case "053":
                    case "054":
                    case "055":
                    case "056":
                    case "057":
                    case "058":
                    case "059":
                    case "060":
                    case "061":
                    case "062":
                    case "064":
                    case "065":
                    case "066":
                    case "067":
                    case "068":
                    case "069":
                    case "070":
                        return "card_exception_outlined";
                    case "034": // Return
                    case "035":
                    case "036":
                    case "037":
                        return "card_return_outlined";
                    case "N":
                        return "pkg_status_not_available.png";
                    case "M": // Attempted Delivery
                    case "003":
                    case "045":
                        return "card_stop_outlined";
                    default:
                        return "card_stop_outlined";
                }
            }
            else
            {   //  This is the default icon.
                return "pkg_status_null_default.png";
            }
        }

        /// <summary>
        /// Produces the day part of a group header. The delivered key gets the delivered label, the
        /// access-point key returns itself, and an empty or null key keeps the pending label. Any
        /// other key becomes today, tomorrow or the weekday name in TranslationCulture, each
        /// followed by ", ". GetDeliveryPlannerScrollToGroup finds groups by these exact strings,
        /// so the suffix must stay in step.
        /// </summary>
        public static string GetDayOfTheWeekForManageTabGroup(string groupKey)
        {
            string groupDay = AppStringResources.pending_delivery_date;

            if (groupKey == AppConstants.HOMEPAGE_DELIVERED_GROUP_KEY)
            {
                groupDay = AppStringResources.Delivered_label;
            }
            else if (groupKey == AppConstants.HOMEPAGE_DELIVERED_TO_UAP_GROUP_KEY)
            {
                groupDay = AppConstants.HOMEPAGE_DELIVERED_TO_UAP_GROUP_KEY;
            }
            else if (!string.IsNullOrEmpty(groupKey))
            {
                var tileClusterDate = GetDateFromString(groupKey);
                DateTime tomorrow = DateTime.Today.Date.AddDays(1);
                if (tileClusterDate.Date.CompareTo(DateTime.Today.Date) == 0)
                {
                    groupDay = AppStringResources.today + ", ";
                }
                else if (tileClusterDate == tomorrow)
                {
                    groupDay = AppStringResources.tomorrow + ", ";
                }
                else
                {
                    // Weekday names come from TranslationCulture, while the month-day part uses
                    // FormattingCulture's pattern.
                    groupDay = LocalStore.AppValues.TranslationCulture.DateTimeFormat.GetDayName(tileClusterDate.DayOfWeek) + ", ";
                }
            }

            return groupDay;
        }

        /// <summary>
        /// Produces the month-and-day part of the header, empty for the pending, delivered and
        /// access-point keys. English locales outside the US use en-GB's MonthDayPattern. Otherwise
        /// FormattingCulture's pattern is used with TranslationCulture's month names. Any
        /// exception, such as a missing SelectedLocale, falls back to that second form.
        /// </summary>
        public static string GetMonthDateForManageTabGroup(string groupKey)
        {
            var groupMonthDate = string.Empty;

            if (!string.IsNullOrEmpty(groupKey) && groupKey != AppConstants.HOMEPAGE_DELIVERED_GROUP_KEY && groupKey != AppConstants.HOMEPAGE_DELIVERED_TO_UAP_GROUP_KEY)
            {
                var tileClusterDate = GetDateFromString(groupKey);
                try
                {
                    if (LocalStore.AppValues.SelectedLocale.Language.ToLower() == "en" && LocalStore.AppValues.SelectedLocale.Country.ToUpper() != "US")
                    {
                        CultureInfo cultureInfo = new CultureInfo("en-GB");
                        groupMonthDate = tileClusterDate.ToString(cultureInfo.DateTimeFormat.MonthDayPattern, cultureInfo);
                    }
                    else
                    {
                        groupMonthDate = tileClusterDate.ToString(LocalStore.AppValues.FormattingCulture.DateTimeFormat.MonthDayPattern, LocalStore.AppValues.TranslationCulture);
                    }
                }
                catch
                {
                    groupMonthDate = tileClusterDate.ToString(LocalStore.AppValues.FormattingCulture.DateTimeFormat.MonthDayPattern, LocalStore.AppValues.TranslationCulture);
                }
            }

            return groupMonthDate;
        }

        /// <summary>
        /// Chooses the group to scroll to: today's, else tomorrow's, else the first group dated
        /// after today. After that comes the pending group, then the last group dated before today
        /// in collection order. Today and tomorrow are found by their DayOfTheWeek text, so they
        /// depend on the strings from GetDayOfTheWeekForManageTabGroup. Returns null when the input
        /// is null, nothing matches, or an exception is logged and handled.
        /// </summary>
        public static DeliveryPlannerGrouping<string, HomePageCardData> GetDeliveryPlannerScrollToGroup(ObservableCollection<DeliveryPlannerGrouping<string, HomePageCardData>> homePageCardDataGroups)
        {
            try
            {
                if (homePageCardDataGroups != null)
                {
                    var todayGroup = homePageCardDataGroups?.FirstOrDefault(x => x.DayOfTheWeek == AppStringResources.today + ", ");
                    var tomorrowGroup = homePageCardDataGroups?.FirstOrDefault(x => x.DayOfTheWeek == AppStringResources.tomorrow + ", ");
                    // The empty pending key parses to five years ago, so it never counts as a
                    // future group.
                    var firstFutureGroup = homePageCardDataGroups?.FirstOrDefault(x => GetDateFromString(x.Key) > DateTime.Today.Date);
                    var pastDateGroup = homePageCardDataGroups?.FirstOrDefault(x => x.DayOfTheWeek == AppStringResources.pending_delivery_date);
                    var receentPastShipmentGroup = homePageCardDataGroups?.LastOrDefault(x => GetDateFromString(x.Key) < DateTime.Today.Date);
                    if (todayGroup != null)
                    {
                        return todayGroup;
                    }
                    else if (tomorrowGroup != null)
                    {
                        return tomorrowGroup;
                    }
                    else if (firstFutureGroup != null)
                    {
                        return firstFutureGroup;
                    }
                    else if (pastDateGroup != null)
                    {
                        return pastDateGroup;
                    }
                    else if (receentPastShipmentGroup != null)
                    {
                        return receentPastShipmentGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(LogType.Error, "Failed to get scroll-to group");
                ExceptionHandler.Handle(ex);
            }

            return null;
        }
    }
}
