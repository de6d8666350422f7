/*
 * Request model for a terms-of-use update, identified only by the request header and a tracking
 * number. As a WebServiceRequest subclass it can be passed wherever that base is expected. Its two
 * properties store whatever they are given, with no validation.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class UpdateTermsOfUseRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string trackingNumberField;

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
    }
}
