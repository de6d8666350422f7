// Stand-in for the backend's delivery-change (MCCL) service. It computes, for each shipment, the
// MyChoice section of the tracking answer (which changes the shipment is eligible for, the dates
// and reasons on offer, the change already on it) and answers the change calls against it:
// /deliverychange/v2/charges/{tn} (charges by the service and the change asked for),
// /deliverychange/v1/locations (pickup locations near the consignee) and
// /deliveryintercept/v2/{return,redirect/address,redirect/uap,willcall,reschedule,redeliver,upgrade,cancel}/{tn}.
// A change is applied to the shipment, so the next tracking answer shows it. MCCL answers are
// {"response":{statusCode,success,...}}; a refused one is HTTP 400 with errors[0].code: 505 (a date
// or field out of range), 635 (the shipment is not eligible for that change), 401 (no session).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    /// <summary>The delivery change and instructions on one shipment.</summary>
    public sealed class DeliveryChanges
    {
        /// <summary>Change type as the tracking answer names it (FD, RA, RS, AA, UR, WC, LW), or null.</summary>
        public string Type { get; set; }
        public string OriginalDelivery { get; set; }
        public PostalAddress OriginalShipTo { get; set; }
        public string LocationId { get; set; }
        public string LeaveAtCode { get; set; }
        public bool DriverRelease { get; set; }
        public string SecurityCode { get; set; }
        public string WindowStart { get; set; }
        public string WindowEnd { get; set; }
        public bool Upgraded { get; set; }
        /// <summary>The service before a SurePost upgrade.</summary>
        public string OriginalService { get; set; }
        public List<string> Alerts { get; set; } = new List<string>();
    }

    public static class DeliveryInterceptEndpoints
    {
        /// <summary>Intercept feature -> change type it leaves on the shipment.</summary>
        public static readonly Dictionary<string, string> ChangeOfFeature = new Dictionary<string, string>
        {
            { "FD", "FD" }, { "RMA", "RA" }, { "RTS", "RS" }, { "RD", "AA" }, { "RETAIL", "UR" }, { "WC", "WC" }, { "LWN", "LW" },
            { "UFD", "FD" }, { "URD", "UAA" }, { "URETAIL", "UUR" }, { "UWC", "UWC" }
        };

        /// <summary>Intercept charge in USD before the service factor, by intercept option.</summary>
        private static readonly Dictionary<string, decimal> BaseCharge = new Dictionary<string, decimal>
        {
            { "FD", 5.00m }, { "RMA", 7.50m }, { "RTS", 0m }, { "RD", 14.00m }, { "RETAIL", 0m }, { "WC", 5.00m }, { "LWN", 0m },
            { "UFD", 8.95m }, { "URD", 8.95m }, { "URETAIL", 8.95m }, { "UWC", 8.95m }, { "UGD", 8.95m }, { "CDW", 4.99m }
        };

        private const decimal TaxRate = 0.07m;

        /// <summary>Return reasons the app offers (its picker's ids).</summary>
        private static readonly string[] ReturnReasons = { "AM", "AN", "AQ", "AR", "AS", "FA", "KR", "KS", "KV" };

        public static bool IsSurePost(Shipment s) => s.Service?.Contains("SurePost") == true && !s.Changes.Upgraded;

        public static bool Attempted(Shipment s) => s.Latest?.Type == "X";

        /// <summary>
        /// The features a shipment can take now: none once delivered; SurePost upgrades for a
        /// SurePost parcel; else the intercepts (redeliver only after an attempt). With a change on
        /// it, only that change may be modified or cancelled; instructions stay while it comes home.
        /// </summary>
        public static Dictionary<string, (bool Create, bool Cancel)> Features(Shipment s)
        {
            var features = new Dictionary<string, (bool, bool)>();
            if (s.Delivered)
                return features;
            string change = s.Changes.Type;
            IEnumerable<string> intercepts = IsSurePost(s)
                ? new[] { "UFD", "URD", "URETAIL", "UWC", "UGD" }
                : new[] { "FD", "RTS", "RD", "RETAIL", "WC", "LWN" }.Concat(Attempted(s) ? new[] { "RMA" } : new string[0]);
            foreach (string feature in intercepts)
                features[feature] = change == null ? (true, false) : (false, ChangeOfFeature.TryGetValue(feature, out var c) && c == change);
            if (change == null || change == "FD" || change == "RA" || change == "LW")
                foreach (string feature in new[] { "LEAVEAT", "PKGREL", "SECCODE", "CDW" })
                    features[feature] = (true, true);
            return features;
        }

        public static bool CanCreate(Shipment s, string feature) => Features(s).TryGetValue(feature, out var f) && f.Create;

        /// <summary>The five weekdays after the scheduled delivery: the dates a reschedule may take.</summary>
        public static List<DateTime> DateOptions(Shipment s)
        {
            var day = DateTime.ParseExact(s.ScheduledDelivery, "yyyyMMdd", CultureInfo.InvariantCulture);
            var dates = new List<DateTime>();
            while (dates.Count < 5)
            {
                day = day.AddDays(1);
                if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                    dates.Add(day);
            }
            return dates;
        }

        /// <summary>
        /// Intercept, accessorial, tax and total charge of a change on the shipment (USD, 2
        /// decimals). The SurePost upgrade's fee is accessorial: the SurePost screens show what the
        /// total holds past the intercept as the upgrade.
        /// </summary>
        public static (decimal Intercept, decimal Accessorial, decimal Tax, decimal Total) Charge(Shipment s, string option)
        {
            decimal factor = s.Service?.Contains("Next Day") == true ? 2m : s.Service?.Contains("2nd Day") == true ? 1.5m : 1m;
            decimal fee = Math.Round((BaseCharge.TryGetValue(option ?? "", out var b) ? b : 0m) * factor, 2);
            decimal tax = Math.Round(fee * TaxRate, 2);
            return option == "UGD" ? (0m, fee, tax, fee + tax) : (fee, 0m, tax, fee + tax);
        }

        private static string Money(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>The MychoiceResponse of the tracking answer for a signed-in user.</summary>
        public static object MyChoice(Shipment s, User user, BackendState state)
        {
            var features = Features(s);
            object Action(string type, bool eligible) => eligible
                ? (object)new { ActionType = type, EligibilityValue = "ELIGIBLE" }
                : new { ActionType = type, EligibilityValue = "NOT_ELIGIBLE", IneligibleReasonCodes = new[] { new { Source = "DC", Code = "01", Description = "A delivery change exists" } } };
            var options = new List<object>();
            var dates = DateOptions(s).Select(d => new { Date = d.ToString("yyyyMMdd"), DayOfWeekText = d.DayOfWeek.ToString(), DayOfWeekNumber = ((int)d.DayOfWeek).ToString() }).ToList();
            foreach (string feature in new[] { "FD", "UFD", "WC", "UWC" }.Where(features.ContainsKey))
                options.Add(new { InterceptType = feature, DateOptions = dates });
            if (features.ContainsKey("RTS"))
                options.Add(new { InterceptType = "RTS", ReasonOptionsForRTS = ReturnReasons.Select(r => new { Code = r }).ToList() });
            foreach (string feature in new[] { "RD", "URD", "RETAIL", "URETAIL", "RMA", "LWN", "UGD" }.Where(features.ContainsKey))
                options.Add(new { InterceptType = feature });
            DeliveryChanges c = s.Changes;
            return new
            {
                Status = "0",
                AcceptedTermsOfUseIndicator = "Y",
                MyChoiceEligibility = new
                {
                    UserAuthorizedForThePackage = "Y",
                    EligibilityValues = features.Select(f => new
                    {
                        FeatureName = f.Key,
                        EligibilityAction = new[] { Action("CREATE", f.Value.Create), Action("MODIFY", f.Value.Cancel), Action("CANCEL", f.Value.Cancel), Action("DISPLAY", true) }
                    }).ToList()
                },
                EligibilityOptionList = options,
                DcoOptionInfo = c.Type == null ? null : new { DcoExist = "Y", DcoType = c.Type },
                // Present and empty (yes) when the shipment may go to an access point: the pickup summary then offers lockers.
                PackageEligibility = new[] { "RETAIL", "URETAIL" }.Any(f => features.TryGetValue(f, out var e) && (e.Create || e.Cancel))
                    ? new { EligibleForLockerIndicator = "" } : null,
                EnrollmentOptions = new
                {
                    EnrollmentNumber = (string)MyChoiceEnrollmentEndpoints.Mine(state)?.Information["EnrollmentNumber"] ?? "MYC" + user.UserId.ToUpperInvariant(),
                    ExpirationDate = DateTime.Today.AddYears(1).ToString("yyyyMMdd"),
                    ContactInfo = new { Name = user.Name, Phone = new { Number = user.Phone, Extension = user.PhoneExtension }, EmailAddress = user.Email } },
                DeliveryInstructions = features.ContainsKey("LEAVEAT") ? new
                {
                    LeaveAtEligible = "Y",
                    LeaveAtCode = c.LeaveAtCode,
                    LeaveAtDescription = c.LeaveAtCode == null ? null : MyChoiceInstructionEndpoints.LeaveAtText(c.LeaveAtCode),
                    LeaveAtOptions = MyChoiceInstructionEndpoints.LeaveAtOptions.Select(o => new { Code = o.Key, Description = o.Value }).ToList(),
                    SecurityCodeEligible = "Y",
                    SecurityCodeExists = c.SecurityCode == null ? null : "Y",
                    DriverReleaseEligible = "Y",
                    DriverReleaseExists = c.DriverRelease ? "" : null, // present and empty, as the release page reads it
                    AllowDriverRelease = c.DriverRelease ? "Y" : null
                } : null,
                DeliveryWindow = features.ContainsKey("CDW") ? new
                {
                    CdwDisplayEligible = "Y",
                    CdwModifyEligible = "Y",
                    CdwExists = c.WindowStart == null ? null : "true",
                    PackageDisplayInstructions = c.WindowStart == null ? "00" : "03",
                    // The booked window as the details show it (HHmm); the offered ones as booked (HHmmss).
                    ConfirmedDeliveryWindowStartTime = c.WindowStart?.Substring(0, 4),
                    ConfirmedDeliveryWindowEndTime = c.WindowEnd?.Substring(0, 4),
                    ConfirmedDeliveryTimes = MyChoiceInstructionEndpoints.Windows.Select(w => new { StartTime = w.Start, EndTime = w.End }).ToList()
                } : null
            };
        }

        /// <summary>The answer of a refused MCCL call.</summary>
        public static IResult Refuse(string code, string message, int status = 400) => Results.Json(new
        {
            response = new { statusCode = code, success = false, errors = new[] { new { code, message } } }
        }, Backend.JsonOptions, statusCode: status);

        /// <summary>A successful MCCL answer with the change's charges.</summary>
        public static IResult Done(Shipment s, string option, object extra = null)
        {
            var charge = Charge(s, option);
            var response = new JsonObject
            {
                ["statusCode"] = "000",
                ["success"] = true,
                ["transactionId"] = Guid.NewGuid().ToString("N").Substring(0, 11),
                ["chargeInfo"] = new JsonArray(ChargeInfo(s, charge))
            };
            if (extra != null)
                foreach (var pair in System.Text.Json.JsonSerializer.SerializeToNode(extra, Backend.JsonOptions).AsObject().ToList())
                    response[pair.Key] = pair.Value?.DeepClone();
            return Results.Json(new JsonObject { ["response"] = response }, Backend.JsonOptions);
        }

        private static JsonObject ChargeInfo(Shipment s, (decimal Intercept, decimal Accessorial, decimal Tax, decimal Total) charge) => new JsonObject
        {
            ["trackingNumber"] = s.TrackingNumber,
            ["interceptCharge"] = Money(charge.Intercept),
            ["accessorialCharge"] = Money(charge.Accessorial),
            ["transportationCharge"] = "0.00",
            ["totalTax"] = Money(charge.Tax),
            ["preTaxTotalCharge"] = Money(charge.Intercept + charge.Accessorial),
            ["totalCharge"] = Money(charge.Total),
            ["chargeCurrency"] = "USD",
            ["serviceDesc"] = s.Service,
            ["shipperName"] = s.ShipperName
        };

        /// <summary>
        /// Runs a change call under the lock: the session (AuthenticationToken header) and the
        /// shipment named in the path must exist (unless the call names none: "") and the body must
        /// parse; the handler does the rest.
        /// </summary>
        public static IResult Call(Backend backend, HttpContext context, string trackingNumber, Func<Shipment, User, JsonNode, IResult> handler)
        {
            JsonNode body = null;
            if (context.Request.ContentLength != 0 && !HttpMethods.IsGet(context.Request.Method))
            {
                try
                {
                    body = JsonNode.Parse(new System.IO.StreamReader(context.Request.Body).ReadToEndAsync().GetAwaiter().GetResult());
                }
                catch (System.Text.Json.JsonException)
                {
                    return Refuse("505", "The request could not be read.");
                }
            }
            BackendState state = backend.State;
            lock (state.Lock)
            {
                User user = state.SessionUser(context.Request.Headers["AuthenticationToken"].ToString());
                if (user == null)
                    return Refuse("401", "Sign in to change a delivery.", 401);
                Shipment shipment = state.FindShipment(trackingNumber ?? Backend.Text(body, "trackingNumber"));
                if (shipment == null && trackingNumber != "")
                    return Refuse("900", "No shipment has this tracking number.");
                return handler(shipment, user, body ?? new JsonObject());
            }
        }

        /// <summary>The payment a charged change needs: a card of the user's, or none when it is free.</summary>
        public static IResult CheckPayment(Shipment s, User user, JsonNode body, string option)
        {
            if (Charge(s, option).Total == 0m)
                return null;
            JsonNode payment = body["paymentContainer"];
            if (payment == null || (payment["creditCardInfo"] == null && payment["accountInfo"] == null && payment["paypalAccount"] == null))
                return Refuse("505", "A payment is needed for this change.");
            return null;
        }

        /// <summary>Applies a change: the shipment takes the type, and the date or address it asks for.</summary>
        public static void Apply(Shipment s, string feature)
        {
            s.Changes.Type = ChangeOfFeature[feature];
            s.Changes.OriginalDelivery = s.Changes.OriginalDelivery ?? s.ScheduledDelivery;
            s.Changes.OriginalShipTo = s.Changes.OriginalShipTo ?? s.ShipTo;
        }

        /// <summary>Takes the change off the shipment: its delivery date and address come back.</summary>
        public static void Cancel(Shipment s)
        {
            s.ScheduledDelivery = s.Changes.OriginalDelivery ?? s.ScheduledDelivery;
            s.ShipTo = s.Changes.OriginalShipTo ?? s.ShipTo;
            s.Changes.Type = null;
            s.Changes.LocationId = null;
            s.Changes.OriginalDelivery = null;
            s.Changes.OriginalShipTo = null;
        }

        /// <summary>The eligible one of the features (a SurePost parcel uses its upgrade feature).</summary>
        private static string Eligible(Shipment s, params string[] features) => features.FirstOrDefault(f => CanCreate(s, f));

        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            app.MapPost("/deliverychange/v2/charges/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                var rating = Backend.Items(body, "ratingRequest").ToList();
                string option = rating.Select(r => Backend.Text(r, "interceptOption")).FirstOrDefault() ?? "FD";
                // The screens ask by feature (FD), by the change it makes (RA for RMA), or UGR for the SurePost upgrade (UGD).
                option = option == "UGR" ? "UGD" : BaseCharge.ContainsKey(option) ? option : ChangeOfFeature.FirstOrDefault(p => p.Value == option).Key ?? option;
                if (!Features(s).ContainsKey(option))
                    return Refuse("635", "This shipment can't take that change.");
                var charge = Charge(s, option);
                return Results.Json(new
                {
                    response = new
                    {
                        statusCode = "000",
                        success = true,
                        chargeInfo = new[] { ChargeInfo(s, charge) },
                        interceptGrandTotal = Money(charge.Intercept),
                        accessorialGrandTotal = Money(charge.Accessorial),
                        transportationGrandTotal = "0.00",
                        taxesGrandTotal = Money(charge.Tax),
                        preTaxGrandTotal = Money(charge.Intercept + charge.Accessorial),
                        grandTotalCharge = Money(charge.Total)
                    }
                }, Backend.JsonOptions);
            }));

            app.MapPost("/deliveryintercept/v2/reschedule/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                string feature = Eligible(s, "FD", "UFD");
                if (feature == null)
                    return Refuse("635", "This shipment can't be rescheduled.");
                string date = Backend.Text(body, "deliveryDate");
                if (!DateOptions(s).Any(d => d.ToString("yyyyMMdd") == date))
                    return Refuse("505", "The delivery date is not one on offer.");
                var refused = CheckPayment(s, user, body, feature);
                if (refused != null)
                    return refused;
                Apply(s, feature);
                s.ScheduledDelivery = date;
                return Done(s, feature);
            }));

            app.MapPost("/deliveryintercept/v2/redeliver/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                if (!CanCreate(s, "RMA"))
                    return Refuse("635", "This shipment can't be redelivered.");
                var refused = CheckPayment(s, user, body, "RMA");
                if (refused != null)
                    return refused;
                Apply(s, "RMA");
                s.ScheduledDelivery = DateOptions(s)[0].ToString("yyyyMMdd");
                return Done(s, "RMA");
            }));

            app.MapPost("/deliveryintercept/v2/return/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                if (!CanCreate(s, "RTS"))
                    return Refuse("635", "This shipment can't be returned.");
                string reason = Backend.Text(body, "reasonForReturn");
                if (!ReturnReasons.Contains(reason))
                    return Refuse("505", "A reason for the return is needed.");
                var refused = CheckPayment(s, user, body, "RTS");
                if (refused != null)
                    return refused;
                Apply(s, "RTS");
                s.ShipTo = s.ShipFrom;
                return Done(s, "RTS");
            }));

            app.MapPost("/deliveryintercept/v2/redirect/address/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                string feature = Eligible(s, "RD", "URD");
                if (feature == null)
                    return Refuse("635", "This shipment can't go to another address.");
                JsonNode address = body["newDeliveryAddress"];
                string city = Backend.Text(address, "addressInfo.city") ?? Backend.Text(address, "city");
                string postal = Backend.Text(address, "addressInfo.postalCode") ?? Backend.Text(address, "postalCode");
                if (string.IsNullOrEmpty(city) || string.IsNullOrEmpty(postal))
                    return Refuse("505", "The new address is incomplete.");
                var refused = CheckPayment(s, user, body, feature);
                if (refused != null)
                    return refused;
                Apply(s, feature);
                s.ShipTo = new PostalAddress
                {
                    City = city,
                    State = Backend.Text(address, "addressInfo.state") ?? Backend.Text(address, "state"),
                    PostalCode = postal,
                    Country = Backend.Text(address, "addressInfo.countryCode") ?? Backend.Text(address, "countryCode") ?? s.ShipTo?.Country
                };
                return Done(s, feature);
            }));

            foreach (string kind in new[] { "uap", "willcall" })
            {
                string path = kind == "uap" ? "/deliveryintercept/v2/redirect/uap/{tn}" : "/deliveryintercept/v2/willcall/{tn}";
                app.MapPost(path, (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
                {
                    string feature = kind == "uap" ? Eligible(s, "RETAIL", "URETAIL") : Eligible(s, "WC", "UWC");
                    if (feature == null)
                        return Refuse("635", "This shipment can't be picked up there.");
                    string id = Backend.Text(body, "dalsalorLocation.locationId") ?? Backend.Text(body, "dalsalorLocation.publicLocationId")
                        ?? Backend.Text(body, "originalPublicLocationId");
                    Location location = state.Locations.FirstOrDefault(l => l.LocationID == id || (l.AccessPointId != null && l.AccessPointId == id))
                        ?? (kind == "willcall" && id == null ? DeliveryChangeLocations.Facility(state, s) : null);
                    if (location == null)
                        return Refuse("900", "No location has this id.");
                    if ((kind == "uap") != (location.AccessPointId != null))
                        return Refuse("635", "That location does not take this kind of pickup.");
                    var refused = CheckPayment(s, user, body, feature);
                    if (refused != null)
                        return refused;
                    Apply(s, feature);
                    s.Changes.LocationId = location.LocationID;
                    s.ShipTo = new PostalAddress { City = location.City, State = location.State, PostalCode = location.PostalCode, Country = location.Country };
                    return Done(s, feature, new { dalsalorLocation = DeliveryChangeLocations.ToMccl(location, s) });
                }));
            }

            app.MapPost("/deliveryintercept/v2/upgrade/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                if (!IsSurePost(s))
                    return Refuse("635", "Only a SurePost parcel can be upgraded.");
                // UGR upgrades the parcel to Ground; UWC upgrades it and holds it for pickup.
                string type = Backend.Text(body, "requestType");
                if (type != "UGR" && type != "UWC")
                    return Refuse("505", "The upgrade type is not one on offer.");
                string option = type == "UGR" ? "UGD" : "UWC";
                var refused = CheckPayment(s, user, body, option);
                if (refused != null)
                    return refused;
                if (type == "UWC")
                    Apply(s, "UWC");
                s.Changes.Upgraded = true;
                s.Changes.OriginalService = s.Service;
                s.Service = "DALSALOR Ground";
                return Done(s, option);
            }));

            app.MapPost("/deliveryintercept/v2/cancel/{tn}", (HttpContext context, string tn) => Call(backend, context, tn, (s, user, body) =>
            {
                if (s.Changes.Type == null || !Features(s).Any(f => f.Value.Cancel && ChangeOfFeature.ContainsKey(f.Key)))
                    return Refuse("635", "There is no change to cancel on this shipment.");
                Cancel(s);
                return Done(s, null);
            }));

            DeliveryChangeLocations.Map(backend, app);
            DeliveryChangeDcoEndpoints.Map(backend);
        }
    }
}
