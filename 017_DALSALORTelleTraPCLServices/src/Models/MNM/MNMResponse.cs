namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    /// <summary>
    /// SMS opt-in response. It derives from WebServiceRequest, so it inherits whatever that base
    /// type defines.
    /// </summary>
    public class MNMResponse : WebServiceRequest
    {
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        private SMSStatusType sMSStatusField;

        /// <summary>
        /// Header read from the common schema namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// The property is named SmsStatus while its type holds a field called SMSStatus; XML binds
        /// the element by the name SMSStatus given in its attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SMSStatus")]
        public SMSStatusType SmsStatus
        {
            get
            {
                return this.sMSStatusField;
            }
            set
            {
                this.sMSStatusField = value;
            }
        }
    }
}
