/*
 * Request for the supported SMS country list, pairing a common RequestType header with a phone
 * number.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using System.Xml.Serialization;

    public class GetSupportedCountryListRequest
    {
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        /// <summary>
        /// XmlSerializer writes Request in the namespace given by this attribute. PhoneNumber has
        /// no attribute, so it stays in the containing type's namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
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

        public string PhoneNumber { get; set; }
    }
}
