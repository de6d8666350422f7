/*
 * Reply listing quick links: a shared response header and the links themselves, which XML reads
 * from repeated QuickLink elements and JSON reads through a custom converter.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Newtonsoft.Json;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveQuickLinksResponse
    {
        private ResponseType responseField;

        private List<QuickLinkType> quickLinkField;

        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// XmlElement on a list makes each item a sibling QuickLink element with no wrapper, and
        /// the JsonConverter attribute makes Json.NET hand this property to
        /// JsonWebServiceResponseConvert instead of its default list handling.
        /// </summary>
        [XmlElement("QuickLink")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<QuickLinkType>))]
        public List<QuickLinkType> QuickLink
        {
            get
            {
                return this.quickLinkField;
            }
            set
            {
                this.quickLinkField = value;
            }
        }
    }
}
