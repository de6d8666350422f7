/*
 * Reply to a delivery-window cancellation. CancelDeliveryWindowResponse holds only the common
 * ResponseType block, and CancelDeliveryWindowResponseExt nests it under a property of the same
 * name inside a WebServiceResponseExt.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    using DALSALOR.TelleTra.PCL.Services.Models.Response;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    
    
    /// <remarks/>
    public class CancelDeliveryWindowResponse
    {
        
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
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
    
    /// <remarks/>
    public class CancelDeliveryWindowResponseExt : WebServiceResponseExt
    {
        /// <summary>
        /// Null until assigned or deserialized, so readers check it before using Response.
        /// </summary>
        public CancelDeliveryWindowResponse CancelDeliveryWindowResponse { get; set; }
    }

}
