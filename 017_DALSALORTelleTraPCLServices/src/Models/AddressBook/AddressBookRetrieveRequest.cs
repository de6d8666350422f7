/*
 * Describes an address book lookup. Besides the RequestType header, it can name a single
 * AddressID, give a SearchParameterType, and ask for the detailed list form through
 * DetailAddressListIndicator. Nothing here enforces which of these are set together, and each
 * member is a plain field-backed property that may stay null.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookRetrieveRequest : WebServiceRequest
    {

        private RequestType requestField;

        /// <summary>
        /// A single ID held as a string, unlike the ID lists used for deletion.
        /// </summary>
        private string addressIDField;

        private SearchParameterType searchParameterField;

        /// <summary>
        /// Kept as a string rather than a bool, so whatever text the caller sets is sent unchanged;
        /// when it is null, XmlSerializer leaves the element out.
        /// </summary>
        private string detailAddressListIndicatorField;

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

        public string AddressID
        {
            get
            {
                return this.addressIDField;
            }
            set
            {
                this.addressIDField = value;
            }
        }

        public SearchParameterType SearchParameter
        {
            get
            {
                return this.searchParameterField;
            }
            set
            {
                this.searchParameterField = value;
            }
        }

        public string DetailAddressListIndicator
        {
            get
            {
                return this.detailAddressListIndicatorField;
            }
            set
            {
                this.detailAddressListIndicatorField = value;
            }
        }
    }
}
