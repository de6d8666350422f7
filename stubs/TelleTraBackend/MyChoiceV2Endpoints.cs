// Stand-in for the MyChoice web service v2 (/mychoice/v2/enrollments...) over the seeded user's
// enrollment (MyChoiceEnrollmentEndpoints): matching e-mail and phone entities are added (a phone
// gets a verification code, written to the console when the stand-in is run by hand) and removed;
// /rest VerifyEnrollmentEntity and ResendVerificationCode check and renew that code; name and
// address changes are held under an enrollment token until completed (the token comes back as
// the complete request's status). Answers are
// MYCEnrollmentResponse {"response":{"code":"0"|"1","errors":[{"code"}]}}, errors with HTTP 400.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class MyChoiceV2Endpoints
    {
        private static readonly Random Codes = new Random();
        // A wrong code: a fault code the app's error table does not list, so its screens show the description.
        private const string WrongCode = "9651095";

        /// <summary>A value at a dotted path, names matched whatever their case.</summary>
        public static string Field(JsonNode node, string path)
        {
            foreach (string part in path.Split('.'))
                node = (node as JsonObject)?.FirstOrDefault(p => string.Equals(p.Key, part, StringComparison.OrdinalIgnoreCase)).Value;
            return node is JsonValue value ? value.ToString() : null;
        }

        private static IResult Success(JsonObject information = null, string token = null) => Results.Json(new
        {
            response = new { code = "0" },
            enrollmentInformation = information == null ? null : new { enrollmentNumber = (string)information["EnrollmentNumber"] },
            enrollmentToken = token
        }, Backend.JsonOptions);

        private static IResult Error(string code) =>
            Results.Json(new { response = new { code = "1", errors = new[] { new { code } } } }, Backend.JsonOptions, statusCode: 400);

        private static JsonArray Entities(JsonObject information)
        {
            var matching = (JsonObject)(information["MatchingEntities"] ?? (information["MatchingEntities"] = new JsonObject()));
            return (JsonArray)(matching["EnrollmentEntity"] ?? (matching["EnrollmentEntity"] = new JsonArray()));
        }

        public static string NewCode() => Codes.Next(100000, 1000000).ToString();

        /// <summary>Answers a request on the signed-in user's enrollment named by its body.</summary>
        private static async Task Act(Backend backend, HttpContext context, Func<MyChoiceEnrollment, JsonNode, IResult> action)
        {
            IResult result;
            JsonNode body = null;
            if (context.Request.ContentLength != 0)
                try { body = await JsonNode.ParseAsync(context.Request.Body); } catch (System.Text.Json.JsonException) { }
            lock (backend.State.Lock)
            {
                MyChoiceEnrollment enrollment = MyChoiceEnrollmentEndpoints.Mine(backend.State);
                string number = Field(body, "enrollmentInformation.enrollmentNumber");
                result = enrollment == null || (number != null && number != (string)enrollment.Information["EnrollmentNumber"])
                    ? Error("1000") : action(enrollment, body);
            }
            await result.ExecuteAsync(context);
        }

        public static void Map(Backend backend, WebApplication app)
        {
            app.MapGet("/mychoice/v2/enrollments", context => Act(backend, context, (e, body) => Success(e.Information)));
            app.MapPost("/mychoice/v2/enrollments/verificationemail", context => Act(backend, context, (e, body) => Success(e.Information)));
            app.MapPost("/mychoice/v2/enrollments/matchingentity", context => Act(backend, context, (e, body) =>
            {
                string type = Field(body, "matchingEntity.entityType"), value = Field(body, "matchingEntity.entityValue")?.Trim();
                if (string.IsNullOrEmpty(value) || (type != "01" && type != "02"))
                    return Error("1076");
                JsonArray entities = Entities(e.Information);
                if (entities.Any(x => string.Equals((string)x["EntityValue"], value, StringComparison.OrdinalIgnoreCase)))
                    return Error("1090");
                string number = (e.NextEntityId++).ToString();
                entities.Add(new JsonObject
                {
                    ["EntityType"] = type == "01" ? "P" : "E", ["EntityId"] = Field(body, "matchingEntity.entityId"), ["EntityValue"] = value,
                    ["EntityStatus"] = "U", ["EntityNumber"] = number,
                    ["CountryDialCode"] = Field(body, "matchingEntity.countryDialCode"), ["DeliveryMethod"] = Field(body, "matchingEntity.deliveryMethod")
                });
                e.VerificationCodes[number] = NewCode();
                if (backend.Log)
                    Console.WriteLine("MyChoice: verification code for " + value + " is " + e.VerificationCodes[number]);
                return Success(e.Information);
            }));
            app.MapDelete("/mychoice/v2/enrollments/matchingentity", context => Act(backend, context, (e, body) =>
            {
                JsonArray entities = Entities(e.Information);
                string number = Field(body, "matchingEntity.entityNumber"), value = Field(body, "matchingEntity.entityValue");
                JsonNode entity = entities.FirstOrDefault(x => (number != null && (string)x["EntityNumber"] == number) || (string)x["EntityValue"] == value);
                if (entity == null)
                    return Error("1076");
                entities.Remove(entity);
                return Success(e.Information);
            }));

            // Name and address: the change waits under a token until it is completed.
            app.MapPut("/mychoice/v2/enrollments/nameaddress", context => Act(backend, context, (e, body) =>
            {
                JsonNode info = (body as JsonObject)?.FirstOrDefault(p => string.Equals(p.Key, "enrollmentInformation", StringComparison.OrdinalIgnoreCase)).Value;
                if (string.IsNullOrWhiteSpace(Field(info, "deliveryAddress.addressLine1")) || string.IsNullOrWhiteSpace(Field(info, "deliveryAddress.postalCode")))
                    return Error("1076");
                e.PendingNameAddress = info.DeepClone();
                e.PendingToken = "ET" + Guid.NewGuid().ToString("N");
                return Success(e.Information, e.PendingToken);
            }));
            app.MapPost("/mychoice/v2/enrollments/nameaddress/complete", context => Act(backend, context, (e, body) =>
            {
                if (e.PendingToken == null || Field(body, "status") != e.PendingToken)
                    return Error("1000");
                JsonNode info = e.PendingNameAddress;
                e.Information["DeliveryAddress"] = new JsonObject
                {
                    ["AddressLine1"] = Field(info, "deliveryAddress.addressLine1"), ["City"] = Field(info, "deliveryAddress.city"),
                    ["StateProvince"] = Field(info, "deliveryAddress.state"), ["PostalCode"] = Field(info, "deliveryAddress.postalCode"),
                    ["Country"] = Field(info, "deliveryAddress.country") ?? "US"
                };
                e.Information["EnrollmentDescription"] = Field(info, "deliveryAddress.addressLine1");
                foreach (string name in new[] { "FirstName", "MiddleInitial", "LastName", "Suffix" })
                    if (Field(info, "primaryContactInfo." + name) is string part)
                        ((JsonObject)e.Information["PrimaryContactInfo"])[name] = part;
                e.PendingToken = null;
                return Success(e.Information);
            }));

            // Verification of a phone entity with the code sent to it.
            MyChoiceEnrollmentEndpoints.Enrolled(backend, "VerifyEnrollmentEntityRequest", (e, request) =>
            {
                string number = Backend.Text(request, "MatchingEntity.EntityNumber");
                if (number == null || !e.VerificationCodes.TryGetValue(number, out string code) || code != Backend.Text(request, "ActivationCode")?.Trim())
                    return Backend.Fault(WrongCode, "The verification code is not valid.");
                e.VerificationCodes.Remove(number);
                Entities(e.Information).First(x => (string)x["EntityNumber"] == number)["EntityStatus"] = "V";
                return MyChoiceEnrollmentEndpoints.Answer(e);
            });
            MyChoiceEnrollmentEndpoints.Enrolled(backend, "ResendVerificationCodeRequest", (e, request) =>
            {
                string number = Backend.Text(request, "MatchingEntity.EntityNumber");
                if (number == null || !e.VerificationCodes.ContainsKey(number))
                    return Backend.Fault(WrongCode, "The verification code is not valid.");
                e.VerificationCodes[number] = NewCode();
                if (backend.Log)
                    Console.WriteLine("MyChoice: new verification code " + e.VerificationCodes[number]);
                return MyChoiceEnrollmentEndpoints.Answer(e);
            });
        }
    }
}
