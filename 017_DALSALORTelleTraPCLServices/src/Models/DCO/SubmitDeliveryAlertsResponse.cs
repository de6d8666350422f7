/*
 * Result of the delivery alerts call. It holds only the shared ResponseType block, with no charges
 * or other payload, and the property is null until set.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SubmitDeliveryAlertsResponse
    {
        private ResponseType responseField;

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }
    }
}
#pragma warning restore 1591
