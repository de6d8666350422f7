/*
 * Carries a payment methods request that adds only the shared RequestType and a locale string to
 * WebServiceRequest; neither has an initializer, and both are passed through without checks.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetPaymentMethodsRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string localeField;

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
    }
}
