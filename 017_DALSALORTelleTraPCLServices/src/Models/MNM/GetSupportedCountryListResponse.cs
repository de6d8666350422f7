/*
 * Response to the supported country list request. It holds a common ResponseType block and the
 * list of SMSSupportedCountryType entries, set up for both XML and JSON binding.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class GetSupportedCountryListResponse
    {

        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        private System.Collections.Generic.List<SMSSupportedCountryType> sMSSupportedCountryField;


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
        /// In XML each list item is a repeated SMSSupportedCountry element with no wrapper element.
        /// In JSON, reading and writing go through JsonWebServiceResponseConvert instead of
        /// Newtonsoft's default list handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SMSSupportedCountry")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<SMSSupportedCountryType>))]
        public System.Collections.Generic.List<SMSSupportedCountryType> SMSSupportedCountry
        {
            get
            {
                return this.sMSSupportedCountryField;
            }
            set
            {
                this.sMSSupportedCountryField = value;
            }
        }
    }
}
