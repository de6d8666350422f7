// Stand-in for the backend's MyChoice per-package instructions: POST /mychoice/v2/instructions/{tn}
// (leave at, driver release, security code: the fields the body carries are set on the shipment;
// leave-at code "00" removes it), .../instructions/neighbor/{tn} (leave with a neighbour, an
// intercept change LW), .../instructions/window/{tn} (POST books a confirmed delivery window among
// the offered ones, PUT cancels it), /mychoice/v2/alertpreference/{tn} (GET the package's alerts,
// POST adds or removes them), and /crypto/v1/encryption/cec (encrypts the security code for the
// instructions call; a reversible encoding of this stand-in's own). Errors as the MCCL calls'.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class MyChoiceInstructionEndpoints
    {
        /// <summary>Leave-at choices (ZG, M9: staffed locations, no release needed).</summary>
        public static readonly Dictionary<string, string> LeaveAtOptions = new Dictionary<string, string>
        {
            { "FP", "Front Porch" }, { "BD", "Back Door" }, { "GA", "Garage" }, { "ZG", "Front Desk" }, { "M9", "Leasing Office" }
        };

        /// <summary>Confirmed delivery windows on offer (HHmmss).</summary>
        public static readonly (string Start, string End)[] Windows = { ("090000", "110000"), ("110000", "130000"), ("130000", "150000"), ("150000", "170000") };

        /// <summary>Package alert types the stand-in offers.</summary>
        /// <summary>Alert types by their eligibility key, with the number an alert carries as its alertType.</summary>
        private static readonly Dictionary<string, int> AlertTypes = new Dictionary<string, int> { ["DBDALERT"] = 1, ["DODALERT"] = 2, ["DELCONFALERT"] = 5, ["SCHEDULEUPDATEALERT"] = 3 };

        public static string LeaveAtText(string code) => LeaveAtOptions.TryGetValue(code, out var text) ? text : code;

        /// <summary>The stand-in's own encoding: the text's bytes XOR the key's, in base64.</summary>
        private static byte[] Xor(byte[] data, string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? "-" : key);
            return data.Select((b, i) => (byte)(b ^ k[i % k.Length])).ToArray();
        }

        private static string Encrypt(string plain, string key) => "ENC:" + Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(plain), key));

        private static string Decrypt(string cipher, string key) =>
            cipher != null && cipher.StartsWith("ENC:") ? Encoding.UTF8.GetString(Xor(Convert.FromBase64String(cipher.Substring(4)), key)) : cipher;

        private static IResult Refuse(string code, string message) => DeliveryInterceptEndpoints.Refuse(code, message);

        public static void Map(Backend backend, WebApplication app)
        {
            app.MapPost("/mychoice/v2/instructions/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
            {
                var features = DeliveryInterceptEndpoints.Features(s);
                JsonNode instructions = body["deliveryInstructions"];
                if (instructions == null || !features.ContainsKey("LEAVEAT"))
                    return Refuse("635", "This shipment takes no delivery instructions.");
                string leaveAt = Backend.Text(instructions, "leaveAtCode");
                string code = Backend.Text(instructions, "securityCode");
                if (leaveAt != null && leaveAt != "00" && !LeaveAtOptions.ContainsKey(leaveAt))
                    return Refuse("505", "That leave-at choice is not offered.");
                if (code != null)
                {
                    code = Decrypt(code, Backend.Text(instructions, "securityCodeDecoder"));
                    if (code.Length < 4 || code.Length > 8 || !code.All(char.IsLetterOrDigit))
                        return Refuse("505", "A security code has 4 to 8 letters or digits.");
                    s.Changes.SecurityCode = code;
                }
                if (leaveAt != null)
                    s.Changes.LeaveAtCode = leaveAt == "00" ? null : leaveAt;
                string release = Backend.Text(instructions, "allowDriverRelease");
                if (release != null)
                    s.Changes.DriverRelease = release == "true" || release == "Y" || release == "1";
                return DeliveryInterceptEndpoints.Done(s, null);
            }));

            app.MapPost("/mychoice/v2/instructions/neighbor/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
            {
                if (Backend.Text(body, "cancelExistingRequest") == "true" && s.Changes.Type == "LW")
                {
                    DeliveryInterceptEndpoints.Cancel(s);
                    return DeliveryInterceptEndpoints.Done(s, null);
                }
                if (!DeliveryInterceptEndpoints.CanCreate(s, "LWN"))
                    return Refuse("635", "This shipment can't be left with a neighbour.");
                JsonNode neighbor = body["neighborAddress"];
                string line = Backend.Text(neighbor, "addressInfo.addressLine1");
                string name = Backend.Text(neighbor, "nameOrCompanyName") ?? Backend.Text(neighbor, "contactName") ?? Backend.Text(neighbor, "addressInfo.fullName");
                if (string.IsNullOrWhiteSpace(line) || string.IsNullOrWhiteSpace(name))
                    return Refuse("505", "The neighbour's name and address are needed.");
                DeliveryInterceptEndpoints.Apply(s, "LWN");
                return DeliveryInterceptEndpoints.Done(s, "LWN");
            }));

            app.MapPost("/mychoice/v2/instructions/window/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
            {
                if (!DeliveryInterceptEndpoints.Features(s).ContainsKey("CDW"))
                    return Refuse("635", "This shipment can't take a delivery window.");
                string start = Backend.Text(body, "deliveryWindow.startTime");
                string end = Backend.Text(body, "deliveryWindow.endTime");
                if (!Windows.Any(w => w.Start == start && w.End == end))
                    return Refuse("505", "That delivery window is not offered.");
                var refused = DeliveryInterceptEndpoints.CheckPayment(s, user, body, "CDW");
                if (refused != null)
                    return refused;
                s.Changes.WindowStart = start;
                s.Changes.WindowEnd = end;
                return DeliveryInterceptEndpoints.Done(s, "CDW");
            }));

            app.MapPut("/mychoice/v2/instructions/window/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
            {
                if (s.Changes.WindowStart == null)
                    return Refuse("635", "There is no delivery window to cancel.");
                s.Changes.WindowStart = s.Changes.WindowEnd = null;
                return DeliveryInterceptEndpoints.Done(s, null);
            }));

            app.MapGet("/mychoice/v2/alertpreference/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
                Alerts(s, user)));

            app.MapPost("/mychoice/v2/alertpreference/{tn}", (HttpContext context, string tn) => DeliveryInterceptEndpoints.Call(backend, context, tn, (s, user, body) =>
            {
                var alerts = Backend.Items(body, "deliveryAlerts").ToList();
                if (alerts.Count == 0)
                    return Refuse("593", "Choose at least one alert.");
                foreach (JsonNode alert in alerts)
                {
                    string type = Backend.Text(alert, "alertType");
                    string to = Backend.Text(alert, "deliveryAddressValue");
                    if (!AlertTypes.Values.Any(t => t.ToString() == type) || string.IsNullOrWhiteSpace(to))
                        return Refuse("505", "An alert needs a known type and an address.");
                }
                foreach (JsonNode alert in alerts)
                {
                    string key = Backend.Text(alert, "alertType") + "|" + Backend.Text(alert, "mediaType") + "|" + Backend.Text(alert, "deliveryAddressValue");
                    s.Changes.Alerts.Remove(key);
                    if (Backend.Text(alert, "removeAlert") != "true")
                        s.Changes.Alerts.Add(key);
                }
                return Alerts(s, user);
            }));

            app.MapPost("/crypto/v1/encryption/cec", async (HttpContext context) =>
            {
                JsonNode body = await JsonNode.ParseAsync(context.Request.Body);
                // Each datum comes back as a pair: its encrypted text and the key that decodes it.
                var data = Backend.Items(body, "dataToEncrypt").Select(v =>
                {
                    string key = Guid.NewGuid().ToString("N").Substring(0, 8);
                    return new[] { Encrypt(v.ToString(), key), key };
                }).ToList();
                if (data.Count == 0)
                    return Results.Json(new { errors = new[] { new { code = "505", message = "Nothing to encrypt." } } }, Backend.JsonOptions, statusCode: 400);
                return Results.Json(new { encryptedData = data }, Backend.JsonOptions);
            });
        }

        /// <summary>The package's alerts and the alert types it may take.</summary>
        private static IResult Alerts(Shipment s, User user)
        {
            string eligible = s.Delivered ? "NOT_ELIGIBLE" : "ELIGIBLE";
            return Results.Json(new
            {
                response = new
                {
                    statusCode = "000",
                    success = true,
                    multipiece = false,
                    deliveryAlerts = s.Changes.Alerts.Select(a => a.Split('|')).Select(p => new
                    {
                        alertType = int.Parse(p[0]), alertEligibility = s.Delivered ? "DISPLAY" : "MODIFY", mediaType = p[1], deliveryAddressValue = p[2], sendToName = user.Name, langPreference = "en_US", removeAlert = false
                    }).ToList(),
                    phoneList = new[] { new { cntryCode = "1", phoneNumber = user.Phone } },
                    deliveryAlertsEligibility = new
                    {
                        commonEligibilityMap = AlertTypes.Keys.ToDictionary(t => t, t => new { createEligibility = eligible, modifyEligibility = eligible, cancelEligibility = eligible, displayEligibility = "ELIGIBLE" })
                    }
                }
            }, Backend.JsonOptions);
        }
    }
}
