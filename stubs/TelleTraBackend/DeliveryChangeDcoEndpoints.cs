// Stand-in for the backend's older delivery-instructions call: POST /rest/DCO with
// {"SubmitDeliveryInstructionsRequest":{Locale,TrackingNumber,DeliveryInstructions{...}}}. It sets
// the instructions the body carries on the signed-in user's shipment, as the MyChoice instructions
// call does: a security code (CancelingSecurityCode removes it), a leave-at code ("00" removes
// it), the driver release indicator. The answer is SubmitDeliveryInstructionsResponse{Response}; a
// refusal is a Fault: 151044 (no such shipment), 9650635 (no instructions on this shipment, or no
// session), 9650505 (a code out of range).
using System.Linq;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    public static class DeliveryChangeDcoEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("SubmitDeliveryInstructionsRequest", (request, context) =>
            {
                Shipment s = state.FindShipment(Backend.Text(request, "TrackingNumber"));
                if (s == null)
                    return Backend.Fault("151044", "No tracking information available");
                if (state.SignedIn == null || !DeliveryInterceptEndpoints.Features(s).ContainsKey("LEAVEAT"))
                    return Backend.Fault("9650635", "This shipment takes no delivery instructions.");
                JsonNode instructions = request["DeliveryInstructions"] ?? new JsonObject();
                string code = Backend.Text(instructions, "SecurityCode");
                string leaveAt = Backend.Text(instructions, "LeaveAtCode");
                if (Backend.Text(instructions, "CancelingSecurityCode") == "true")
                    s.Changes.SecurityCode = null;
                else if (!string.IsNullOrEmpty(code))
                {
                    if (code.Length < 4 || code.Length > 8 || !code.All(char.IsLetterOrDigit))
                        return Backend.Fault("9650505", "A security code has 4 to 8 letters or digits.");
                    s.Changes.SecurityCode = code;
                }
                if (leaveAt != null && leaveAt != "00" && !MyChoiceInstructionEndpoints.LeaveAtOptions.ContainsKey(leaveAt))
                    return Backend.Fault("9650505", "That leave-at choice is not offered.");
                if (leaveAt != null)
                    s.Changes.LeaveAtCode = leaveAt == "00" ? null : leaveAt;
                string release = Backend.Text(instructions, "DriverReleaseIndicator");
                if (release != null)
                    s.Changes.DriverRelease = release == "Y" || release == "true";
                return new { SubmitDeliveryInstructionsResponse = new { Response = Backend.Status() } };
            });
        }
    }
}
