/*
 * Request model for submitting delivery instructions: it carries the request header, a locale, the
 * tracking number and a DeliveryInstructionsType payload. Because it derives from
 * WebServiceRequest, it can be passed wherever that base type is expected. Each property is a
 * plain get/set over its own private field with no checks or defaults, so nulls and any strings
 * pass through unchanged.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SubmitDeliveryInstructionsRequest: WebServiceRequest
    {
        private RequestType requestField;
        private string localeField;
        /// <summary>
        /// Locale and tracking number stay plain strings, and their format is never checked here.
        /// </summary>
        private string trackingNumberField;
        private DeliveryInstructionsType deliveryInstructionsField;

        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        public DeliveryInstructionsType DeliveryInstructions
        {
            get
            {
                return this.deliveryInstructionsField;
            }
            set
            {
                this.deliveryInstructionsField = value;
            }
        }
    }
}
