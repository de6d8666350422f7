/*
 * Carries the input for creating address book entries: a RequestType header and the list of
 * AddressBookType entries to add. It derives from WebServiceRequest, so it can be passed to code
 * that takes that base type. Both properties are plain get/set wrappers over backing fields, so
 * nothing is checked and either may be left null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookCreateRequest : WebServiceRequest
    {

        private RequestType requestField;

        /// <summary>
        /// With no XmlElement attribute, XmlSerializer writes this list as one Address element that
        /// wraps a child element per entry, unlike the flat AddressID lists of the delete models.
        /// </summary>
        private System.Collections.Generic.List<AddressBookType> addressField;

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

        public System.Collections.Generic.List<AddressBookType> Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }
}
