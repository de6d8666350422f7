/*
 * Carries a request header, a locale and the tracking number of the shipment whose delivery window
 * is to be cancelled, sent as a WebServiceRequest. All three are plain stored values without
 * validation, null until set.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class CancelDeliveryWindowRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string localeField;

        private string trackingNumberField;

        public RequestType Request
        {
            get { return requestField; }
            set { requestField = value; }
        }

        public string Locale
        {
            get { return localeField; }
            set { localeField = value; }
        }

        public string TrackingNumber
        {
            get { return trackingNumberField; }
            set { trackingNumberField = value; }
        }
    }
}
