/*
 * Request body for quick links: the shared request header in the namespace given in its attribute,
 * and a QuickLinksEntryType that carries the locale.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveQuickLinksRequest
    {
        private RequestType requestField;

        private QuickLinksEntryType userInformationField;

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
        /// Serialized under the element name UserInformation, taken from the property and not from
        /// the QuickLinksEntryType type name.
        /// </summary>
        public QuickLinksEntryType UserInformation
        {
            get
            {
                return this.userInformationField;
            }
            set
            {
                this.userInformationField = value;
            }
        }
    }
}
