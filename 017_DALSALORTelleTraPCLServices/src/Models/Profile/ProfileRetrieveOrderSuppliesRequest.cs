/*
 * Request body for order supplies: the shared request header, written in the namespace given in
 * its attribute, plus a context country string.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveOrderSuppliesRequest
    {
        private RequestType requestField;

        private string contextCountryField;

        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// ContextCountry is passed through as a raw string; nothing here checks its format, and
        /// XmlSerializer leaves a null value out of the output.
        /// </summary>
        public string ContextCountry
        {
            get
            {
                return this.contextCountryField;
            }
            set
            {
                this.contextCountryField = value;
            }
        }
    }
}
