/*
 * Builds the request bodies and URLs for submitting delivery instructions. Each request builder
 * returns a new request whose DeliveryInstructions holds only the fields for one kind of
 * instruction: a security code with its decoder, a leave-at code, or the shipment-release choice
 * with an optional leave-at change. GetEncryptRequest wraps a security code for the encrypt call,
 * and the two URL helpers join domain and endpoint by plain concatenation.
 */
using DALSALOR.TelleTra.PCL.Services.Models.ETWS;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class DeliveryInstructionsUtils
    {
        /// <summary>
        /// Only SecurityCode and SecurityCodeDecoder are set, both passed as given, including null.
        /// </summary>
        public static MyChoiceSubmitDeliveryInstructionsRequest GetDeliveryInstructionsRequestForSecurityCode(string _securityCode, string _securityCodeDecoder)
        {
            MyChoiceSubmitDeliveryInstructionsRequest request = new MyChoiceSubmitDeliveryInstructionsRequest()
            {
                DeliveryInstructions = new DeliveryInstructions()
                {
                    SecurityCode = _securityCode,
                    SecurityCodeDecoder = _securityCodeDecoder
                }
            };
            return request;
        }

        /// <summary>
        /// Only LeaveAtCode is set, passed as given.
        /// </summary>
        public static MyChoiceSubmitDeliveryInstructionsRequest GetDeliveryInstructionsRequestForLeaveAt(string _leaveAtCode)
        {
            MyChoiceSubmitDeliveryInstructionsRequest request = new MyChoiceSubmitDeliveryInstructionsRequest()
            {
                DeliveryInstructions = new DeliveryInstructions()
                {
                    LeaveAtCode = _leaveAtCode
                }
            };
            return request;
        }

        /// <summary>
        /// The shipment-release choice becomes "1" when checked and "0" otherwise. It is written to
        /// ProcessEdn for EDN-eligible shipments and to AllowDriverRelease for the rest, so exactly
        /// one of the two fields is set.
        /// </summary>
        public static MyChoiceSubmitDeliveryInstructionsRequest GetDeliveryInstructionsRequestASR(bool shipmentReleaseBoxChecked, string leaveAtCode, bool shouldRemoveLeaveAt, bool isEDNEligible)
        {

            MyChoiceSubmitDeliveryInstructionsRequest request = new MyChoiceSubmitDeliveryInstructionsRequest()
            {
                DeliveryInstructions = new DeliveryInstructions()
            };

            if (isEDNEligible)
            {
                if (shipmentReleaseBoxChecked)
                {
                    request.DeliveryInstructions.ProcessEdn = "1";
                }
                else
                {
                    request.DeliveryInstructions.ProcessEdn = "0";
                }
            }
            else
            {
                if (shipmentReleaseBoxChecked)
                {
                    request.DeliveryInstructions.AllowDriverRelease = "1";
                }
                else
                {
                    request.DeliveryInstructions.AllowDriverRelease = "0";
                }
            }

            // Removal takes priority over any supplied code and sends "00"; otherwise a non-empty
            // leaveAtCode is sent, and with neither the field is left unset. For example,
            // shouldRemoveLeaveAt false with leaveAtCode "" leaves LeaveAtCode untouched.
            if (shouldRemoveLeaveAt)
            {
                request.DeliveryInstructions.LeaveAtCode = "00";
            }
            else if (!string.IsNullOrEmpty(leaveAtCode))
            {
                request.DeliveryInstructions.LeaveAtCode = leaveAtCode;
            }

            return request;
        }

        /// <summary>
        /// Sends the code as the only entry of DataToEncrypt.
        /// </summary>
        public static EncryptRequest GetEncryptRequest(string _securityCode)
        {
            var dataToEncrypt = new List<string>();
            dataToEncrypt.Add(_securityCode);
            EncryptRequest request = new EncryptRequest()
            {
                DataToEncrypt = dataToEncrypt
            };
            return request;
        }

        /// <summary>
        /// Concatenates with no separator, so endPoint must begin with whatever separator the
        /// domain lacks.
        /// </summary>
        public static string CreateEncryptEndPointUrl(string domain, string endPoint)
        {
            return domain + endPoint;
        }

        /// <summary>
        /// The tracking number is appended directly after endPoint, which must therefore end with
        /// its own separator. For example, domain "D", endPoint "/instructions/" and number "T1"
        /// give "D/instructions/T1".
        /// </summary>
        public static string CreateDeliveryInstrucitonsEndPointUrl(string domain, string endPoint, string trackingNumber)
        {
            return domain + endPoint + trackingNumber;
        }
    }
}
