// Stand-in for the backend's MyChoice enrollment service (/rest/MCEnrollment after start-up):
// the seeded user's one enrollment (seed.json MyChoiceEnrollment) is read and changed by each
// request (membership, household members, delivery preferences, alerts, vacation, renewal,
// reactivation, upgrade) and answered as MCEnrollmentResponse.EnrollmentInformation, so every
// screen reads back what was saved; charges are worked out from the enrollment type (premium
// members pay no fee). Enrollment and identity verification web pages are not served.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    /// <summary>The seeded user's enrollment: its EnrollmentInformation as answered, and what lies beside it.</summary>
    public sealed class MyChoiceEnrollment
    {
        public string UserId { get; set; }
        public List<string> SmsPhones { get; set; } = new List<string>();
        public List<string> LeaveAtCodes { get; set; } = new List<string>();
        public JsonObject Information { get; set; }
        /// <summary>Verification code sent for each unverified matching entity (by EntityId).</summary>
        public Dictionary<string, string> VerificationCodes { get; } = new Dictionary<string, string>();
        public int NextEntityId { get; set; } = 100;
        public int NextVacationNumber { get; set; } = 1;
        /// <summary>A name and address change waiting under its enrollment token.</summary>
        public JsonNode PendingNameAddress { get; set; }
        public string PendingToken { get; set; }
    }

    public static class MyChoiceEnrollmentEndpoints
    {
        public const string Premium = "02";
        public const string Active = "01";
        private static readonly Dictionary<string, string> LeaveAtNames = new Dictionary<string, string>
        {
            ["01"] = "Front Door", ["02"] = "Back Door", ["03"] = "Side Door", ["04"] = "Garage", ["05"] = "Porch"
        };

        /// <summary>The signed-in user's enrollment, or null.</summary>
        public static MyChoiceEnrollment Mine(BackendState state) =>
            state.SignedIn != null && state.MyChoiceEnrollment != null &&
            string.Equals(state.MyChoiceEnrollment.UserId, state.SignedIn.UserId, StringComparison.OrdinalIgnoreCase) ? state.MyChoiceEnrollment : null;

        /// <summary>GetEnrollments' summaries: the signed-in user's enrollment, if any.</summary>
        public static object[] Summaries(BackendState state)
        {
            JsonObject e = Mine(state)?.Information;
            if (e == null)
                return new object[0];
            return new object[]
            {
                new
                {
                    EnrollmentNumber = (string)e["EnrollmentNumber"], EnrollmentDescription = (string)e["EnrollmentDescription"],
                    EnrollmentTypeCode = (string)e["EnrollmentTypeCode"], EnrollmentStatusCode = (string)e["EnrollmentStatus"]?["Code"],
                    AddressToken = (string)e["AddressToken"], DeliveryAddress = e["DeliveryAddress"]?.DeepClone(),
                    AcceptedLatestTCIndicator = (string)e["AcceptedLatestTCIndicator"], StartDate = (string)e["StartDate"], ExpirationDate = (string)e["ExpirationDate"]
                }
            };
        }

        /// <summary>The updated enrollment answer (MCEnrollmentResponseExt).</summary>
        public static object Answer(MyChoiceEnrollment enrollment)
        {
            // Every alert type the alerts page offers is listed; one the member has not chosen has no destination.
            var information = (JsonObject)enrollment.Information.DeepClone();
            var alerts = (JsonArray)(Instructions(information)["DeliveryAlerts"] ??= new JsonArray());
            foreach (string type in AlertTypes.Where(t => !alerts.Any(a => (string)a["Type"]?["Code"] == t)))
                alerts.Add(new JsonObject { ["Type"] = new JsonObject { ["Code"] = type }, ["AlertDestinations"] = new JsonObject { ["AlertDestination"] = new JsonArray() } });
            return new { MCEnrollmentResponse = new { Response = Backend.Status(), EnrollmentInformation = information } };
        }

        private static readonly string[] AlertTypes = { "01", "02", "03", "04", "06", "07", "08" };

        public static object NotEnrolled() => Backend.Fault("9650100", "The enrollment could not be found.");

        public static bool IsPremium(MyChoiceEnrollment enrollment) => (string)enrollment.Information["EnrollmentTypeCode"] == Premium;

        /// <summary>A fee as the answers write it: none for a premium member.</summary>
        public static object Charge(MyChoiceEnrollment enrollment, decimal fee)
        {
            string amount = (IsPremium(enrollment) ? 0m : fee).ToString("0.00", CultureInfo.InvariantCulture);
            return new { Amount = amount, CurrencyCode = "USD", InterceptCharge = amount, AccessorialCharge = "0.00", TransportationCharge = "0.00", TotalTax = "0.00" };
        }

        private static JsonObject Instructions(JsonObject e) =>
            (JsonObject)(e["DeliveryInstructions"] ?? (e["DeliveryInstructions"] = new JsonObject()));

        /// <summary>Registers a handler that acts on the signed-in user's enrollment named by the request.</summary>
        public static void Enrolled(Backend backend, string requestKey, Func<MyChoiceEnrollment, JsonNode, object> handler)
        {
            backend.Rest(requestKey, (request, context) =>
            {
                MyChoiceEnrollment enrollment = Mine(backend.State);
                string number = Backend.Text(request, "EnrollmentNumber");
                if (enrollment == null || (number != null && number != (string)enrollment.Information["EnrollmentNumber"]))
                    return NotEnrolled();
                return handler(enrollment, request);
            });
        }

        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            Enrolled(backend, "GetEnrollmentInformationRequest", (e, request) => Answer(e));
            backend.Rest("GetAvailableMCSubcategoriesRequest", (request, context) =>
            {
                string country = Backend.Text(request, "SubcategoryRequest.Address.CountryCode") ?? Backend.Text(request, "Locale.Country");
                var codes = state.MyChoiceCountries.Contains(country) ? state.MyChoiceSubcategories : new List<string>();
                return new
                {
                    GetAvailableMCSubcategoriesResponse = new
                    {
                        Response = Backend.Status(),
                        ListOfAvailableSubcategories = new { AvailableSubCategory = codes.Select(code => new { SubCategoryCode = code, AuthenticationRequired = "0" }).ToArray() }
                    }
                };
            });
            backend.Rest("GetSuffixNamesRequest", (request, context) => new
            {
                GetSuffixNamesResponse = new { Response = Backend.Status(), SuffixNamesList = new[] { new { SuffixName = new[] { "Jr", "Sr", "II", "III" } } } }
            });
            backend.Rest("UpdateTermsAndConditionsRequest", (request, context) =>
            {
                MyChoiceEnrollment e = Mine(state);
                if (e == null)
                    return NotEnrolled();
                e.Information["AcceptedLatestTCIndicator"] = "Y";
                return new { UpdateTermsAndConditionsResponse = new { Response = Backend.Status(), UpdateTermsAndConditionsStatus = "0" } };
            });

            // Membership: household members (no identity check is asked for).
            Enrolled(backend, "UpdateHouseHoldMembersRequest", (e, request) =>
            {
                var members = new JsonArray();
                foreach (JsonNode member in Backend.Items(request, "HouseHoldMembers"))
                {
                    if (string.IsNullOrWhiteSpace(Backend.Text(member, "FirstName")) || string.IsNullOrWhiteSpace(Backend.Text(member, "LastName")))
                        return Backend.Fault("9650110", "A household member needs a first and a last name.");
                    // Fields left empty (no middle initial, no suffix) are not kept.
                    var kept = (JsonObject)member.DeepClone();
                    foreach (string empty in kept.Where(p => p.Value is JsonValue v && v.ToString() == "").Select(p => p.Key).ToList())
                        kept.Remove(empty);
                    members.Add(kept);
                }
                e.Information["HouseHoldMembers"] = members;
                return Answer(e);
            });

            // Delivery preferences.
            backend.Rest("GetLeaveAtListRequest", (request, context) => new
            {
                GetLeaveAtListResponse = new
                {
                    Response = Backend.Status(),
                    LeaveAtDetailList = new
                    {
                        LeaveAtDetails = (Mine(state)?.LeaveAtCodes ?? new List<string>()).Select(code => new { Code = code, Description = LeaveAtNames[code], AsrRequiredIndicator = "Y" }).ToArray()
                    }
                }
            });
            Enrolled(backend, "UpdateLeaveAtRequest", (e, request) =>
            {
                string code = Backend.Text(request, "LeaveAtCode");
                JsonObject instructions = Instructions(e.Information);
                // An empty code, or "OO" (the app's code for no preference), removes the leave-at.
                if (string.IsNullOrEmpty(code) || code == "OO")
                    instructions.Remove("LeaveAt");
                else if (!e.LeaveAtCodes.Contains(code))
                    return Backend.Fault("9650120", "That place to leave packages is not offered.");
                else
                    instructions["LeaveAt"] = new JsonObject { ["Code"] = code, ["Description"] = LeaveAtNames[code] };
                Release(instructions, request);
                return Answer(e);
            });
            Enrolled(backend, "UpdateASRRequest", (e, request) =>
            {
                Release(Instructions(e.Information), request);
                return Answer(e);
            });
            Enrolled(backend, "UpdateSecurityCodeRequest", (e, request) =>
            {
                string code = Backend.Text(request, "SecurityCode") ?? "";
                if (code.Length > 0 && (code.Length > 10 || !code.All(char.IsLetterOrDigit)))
                    return Backend.Fault("9650130", "The security code is not valid.");
                // The app reads any indicator as a code on file: an erased code leaves none.
                if (code.Length > 0)
                    Instructions(e.Information)["SecurityCodeEntIndicator"] = "Y";
                else
                    Instructions(e.Information).Remove("SecurityCodeEntIndicator");
                return Answer(e);
            });
            Enrolled(backend, "UpdateSurePostOrBasicPackageSettingRequest", (e, request) =>
            {
                // The member's choice replaces the old one (an indicator present means chosen);
                // whether the upgrade is offered at all stays the backend's.
                var setting = (JsonObject)(e.Information["SurePostOrBasicPackageSetting"] ?? (e.Information["SurePostOrBasicPackageSetting"] = new JsonObject()));
                var sent = (request["SurePostOrBasicPackageSetting"] as JsonObject) ?? new JsonObject();
                setting["AutoUpgradeIndicator"] = sent["AutoUpgradeIndicator"]?.DeepClone();
                // A notify block sent replaces the member's, less the destinations marked for removal;
                // none sent (auto-upgrade) leaves it, so a later notify choice has one to fill.
                if (sent["SurePostOrBasicPackageNotify"] is JsonObject notify)
                {
                    var kept = Backend.Items(notify["AlertDestinations"], "AlertDestination")
                        .Where(d => Backend.Text(d, "RemoveDestinationIndicator") != "true").Select(d => d.DeepClone()).ToArray();
                    setting["SurePostOrBasicPackageNotify"] = new JsonObject { ["Type"] = notify["Type"]?.DeepClone(),
                        ["AlertDestinations"] = kept.Length == 0 ? null : new JsonObject { ["AlertDestination"] = new JsonArray(kept) } };
                }
                if (setting["AutoUpgradeIndicator"] == null)
                    setting.Remove("AutoUpgradeIndicator");
                return Answer(e);
            });
            Enrolled(backend, "UpdateDeliveryOptionsRequest", (e, request) =>
            {
                string preference = Backend.Text(request, "PackageDeliveryOptions.DeliveryPreference");
                if (preference == null)
                    return Backend.Fault("9650140", "Choose a delivery option.");
                // An empty preference removes the member's choice, which costs nothing.
                if (preference.Length == 0)
                {
                    e.Information.Remove("PackageDeliveryOptions");
                    return Answer(e);
                }
                if (!IsPremium(e) && request["PaymentInformation"] == null && request["AccountInformation"] == null)
                    return Backend.Fault("9650141", "A payment is needed for this delivery option.");
                e.Information["PackageDeliveryOptions"] = request["PackageDeliveryOptions"].DeepClone();
                return Answer(e);
            });
            Enrolled(backend, "GetDeliverAllUAPChargeRequest", (e, request) => new
            {
                GetDeliverAllUAPChargeResponse = new { Response = Backend.Status(), DeliverAllUAPCharge = Charge(e, 2.99m) }
            });
            Enrolled(backend, "GetADAChargeRequest", (e, request) => new
            {
                GetADAChargeResponse = new { Response = Backend.Status(), ADACharge = Charge(e, 5.00m) }
            });
            Enrolled(backend, "GetSurePostUpgradeChargeRequest", (e, request) => new
            {
                GetSurePostUpgradeChargeResponse = new { Response = Backend.Status(), SurePostUpgradeCharge = Charge(e, 3.00m) }
            });

            // Standing alerts and SMS numbers.
            Enrolled(backend, "GetSMSPhoneListRequest", (e, request) => new
            {
                GetSMSPhoneListResponse = new { Response = Backend.Status(), SMSPhoneList = new { SMSPhoneNumber = e.SmsPhones.ToArray() } }
            });
            // Each alert sent replaces the stored one of its type; destinations marked for removal go.
            Enrolled(backend, "UpdateDeliveryAlertsRequest", (e, request) =>
            {
                JsonObject instructions = Instructions(e.Information);
                var alerts = (JsonArray)(instructions["DeliveryAlerts"] ?? (instructions["DeliveryAlerts"] = new JsonArray()));
                foreach (JsonNode alert in Backend.Items(request, "DeliveryAlerts"))
                {
                    string type = Backend.Text(alert, "Type.Code");
                    var destinations = new JsonArray();
                    foreach (JsonNode destination in Backend.Items(alert["AlertDestinations"], "AlertDestination"))
                    {
                        if (Backend.Text(destination, "RemoveDestinationIndicator") == "true")
                            continue;
                        var sendTo = Backend.Items(destination, "MediaSendTo").Select(n => n.ToString()).ToList();
                        if (sendTo.Count == 0 || sendTo.Any(string.IsNullOrWhiteSpace))
                            return Backend.Fault("9650150", "An alert needs where to send it.");
                        if (Backend.Text(destination, "MediaType.Code") == "12")
                            e.SmsPhones.AddRange(sendTo.Where(to => !e.SmsPhones.Contains(to)));
                        var kept = (JsonObject)destination.DeepClone();
                        kept.Remove("RemoveDestinationIndicator");
                        destinations.Add(kept);
                    }
                    JsonNode old = alerts.FirstOrDefault(a => (string)a["Type"]?["Code"] == type);
                    if (old != null)
                        alerts.Remove(old);
                    if (destinations.Count > 0)
                        alerts.Add(new JsonObject
                        {
                            ["Type"] = alert["Type"]?.DeepClone(), ["SendBy"] = alert["SendBy"]?.DeepClone(), ["SendToEmail"] = alert["SendTo"]?.DeepClone(),
                            ["AlertDestinations"] = new JsonObject { ["AlertDestination"] = destinations }
                        });
                }
                return Answer(e);
            });

            // Vacation: options and charges for the dates, then save or remove.
            Enrolled(backend, "GetVacationDeliveryOptionsRequest", (e, request) =>
            {
                if (!TryDates(request, out DateTime start, out DateTime end))
                    return Backend.Fault("9650160", "The vacation dates are not valid.");
                var dates = Enumerable.Range(1, 5).Select(d => end.AddDays(d)).Where(d => d.DayOfWeek != DayOfWeek.Sunday).Select(d => d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)).ToArray();
                return new
                {
                    GetVacationDeliveryOptionsResponse = new
                    {
                        Response = Backend.Status(),
                        DeliveryOptions = new { DeliveryOption = new[] { "O6", "ZL", "O5" }, ListOfDeliveryDates = new { DeliveryDate = dates.Select(d => new { Date = d }) } }
                    }
                };
            });
            backend.Rest("GetVacationRedirectUAPChargeRequest", (request, context) => Mine(state) is MyChoiceEnrollment e ? new
            {
                GetVacationRedirectUAPChargeResponse = new { Response = Backend.Status(), VacationRedirectUAPCharge = Charge(e, 2.99m) }
            } : NotEnrolled());
            Enrolled(backend, "GetVacationRescheduleChargeRequest", (e, request) => new
            {
                GetVacationRescheduleChargeResponse = new { Response = Backend.Status(), VacationRescheduleCharge = Charge(e, 5.00m) }
            });
            Enrolled(backend, "SaveVacationOptionsRequest", (e, request) =>
            {
                JsonNode vacation = request["VacationInformation"];
                if (!TryDates(vacation, out DateTime start, out DateTime end) || string.IsNullOrEmpty(Backend.Text(vacation, "DeliveryOption")))
                    return Backend.Fault("9650160", "The vacation dates are not valid.");
                if (!IsPremium(e) && Backend.Text(vacation, "DeliveryOption") != "O5" && request["PaymentInformation"] == null && request["AccountInformation"] == null)
                    return Backend.Fault("9650141", "A payment is needed for this delivery option.");
                var saved = (JsonObject)vacation.DeepClone();
                saved["VacationNumber"] = (string)e.Information["VacationInformation"]?["VacationNumber"] ?? "V" + e.NextVacationNumber++.ToString("0000");
                e.Information["VacationInformation"] = saved;
                return Answer(e);
            });
            Enrolled(backend, "RemoveVacationOptionsRequest", (e, request) =>
            {
                if ((string)e.Information["VacationInformation"]?["VacationNumber"] != Backend.Text(request, "VacationNumber"))
                    return Backend.Fault("9650161", "There is no such vacation.");
                e.Information.Remove("VacationInformation");
                return Answer(e);
            });

            // Renewal, reactivation, upgrade.
            backend.Rest("GetSubscriptionFeeRequest", (request, context) => new
            {
                GetSubscriptionFeeResponse = new { Response = Backend.Status(), SubscriptionFee = new { Amount = "40.00", CurrencyCode = "USD", BillingFrequency = "Y" } }
            });
            // The renewal page: an AutoRenewalIndicator sent (empty) turns automatic renewal on, none turns it off.
            Enrolled(backend, "UpdateMembershipInfoRequest", (e, request) =>
            {
                // The delivery address page sends the member's name, address and description with it.
                JsonNode address = request["EnrollmentInformation"]?["DeliveryAddress"], name = request["EnrollmentInformation"]?["PrimaryContactInfo"];
                if (address != null && (string.IsNullOrWhiteSpace(Backend.Text(address, "AddressLine1")) || string.IsNullOrWhiteSpace(Backend.Text(address, "PostalCode"))
                    || string.IsNullOrWhiteSpace(Backend.Text(name, "FirstName")) || string.IsNullOrWhiteSpace(Backend.Text(name, "LastName"))))
                    return Backend.Fault("9650150", "The name and delivery address are incomplete.");
                if (address != null)
                {
                    var saved = new JsonObject();
                    foreach (string field in new[] { "AddressLine1", "AddressLine2", "AddressLine3", "City", "PostalCode" })
                        if (Backend.Text(address, field) is string value)
                            saved[field] = value;
                    saved["StateProvince"] = Backend.Text(address, "StateProvince") ?? Backend.Text(address, "StateProvinceCode");
                    saved["Country"] = Backend.Text(address, "Country") ?? Backend.Text(address, "CountryCode") ?? "US";
                    e.Information["DeliveryAddress"] = saved;
                    e.Information["PrimaryContactInfo"] = new JsonObject { ["FirstName"] = Backend.Text(name, "FirstName"), ["MiddleInitial"] = Backend.Text(name, "MiddleInitial"), ["LastName"] = Backend.Text(name, "LastName"), ["Suffix"] = Backend.Text(name, "Suffix") };
                    e.Information["EnrollmentDescription"] = Backend.Text(request, "EnrollmentInformation.EnrollmentDescription") ?? Backend.Text(address, "AddressLine1");
                }
                e.Information["AutoRenewalIndicator"] = request["AutoRenewalIndicator"] != null ? "" : "N";
                return Answer(e);
            });
            Enrolled(backend, "RenewRequest", (e, request) =>
            {
                if ((string)e.Information["EnrollmentStatus"]?["Code"] == Active && (string)e.Information["EligibleForRenewalIndicator"] != "")
                    return Backend.Fault("9650170", "The membership can't be renewed yet.");
                Activate(e, 1);
                return Answer(e);
            });
            Enrolled(backend, "ReactivateEnrollmentRequest", (e, request) =>
            {
                if ((string)e.Information["EnrollmentStatus"]?["Code"] == Active)
                    return Backend.Fault("9650171", "The membership is already active.");
                Activate(e, 0);
                return Answer(e);
            });
            Enrolled(backend, "UpgradeEnrollmentRequest", (e, request) =>
            {
                if (IsPremium(e))
                    return Backend.Fault("9650172", "The membership is already premium.");
                if (request["PaymentInformation"] == null && request["AccountInformation"] == null)
                    return Backend.Fault("9650141", "A payment is needed for this delivery option.");
                e.Information["EnrollmentTypeCode"] = Premium;
                e.Information["EligibleForUpgradeIndicator"] = "N";
                Activate(e, 0);
                return Answer(e);
            });
        }

        /// <summary>Authorized shipment release: present when the request gives it, absent otherwise.</summary>
        private static void Release(JsonObject instructions, JsonNode request)
        {
            string release = Backend.Text(request, "CustomerAuthorizeDriverReleaseInd");
            if (release == null)
                instructions.Remove("CustomerAuthorizeDriverReleaseInd");
            else
                instructions["CustomerAuthorizeDriverReleaseInd"] = release;
        }

        /// <summary>Makes the enrollment active; years moves its expiration on.</summary>
        private static void Activate(MyChoiceEnrollment e, int years)
        {
            e.Information["EnrollmentStatus"] = new JsonObject { ["Code"] = Active, ["Description"] = "Active" };
            e.Information["EligibleForRenewalIndicator"] = "N";
            if (DateTime.TryParseExact((string)e.Information["ExpirationDate"], "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expiration))
                e.Information["ExpirationDate"] = expiration.AddYears(years).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The vacation's start and end dates (yyyyMMdd or ISO): the end not before the start.</summary>
        private static bool TryDates(JsonNode node, out DateTime start, out DateTime end)
        {
            string[] formats = { "yyyyMMdd", "yyyy-MM-dd", "MM/dd/yyyy", "yyyy-MM-ddTHH:mm:ss" };
            end = default;
            return DateTime.TryParseExact(Backend.Text(node, "VacationStartDate"), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                && DateTime.TryParseExact(Backend.Text(node, "VacationEndDate"), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out end)
                && end >= start;
        }
    }
}
