/*
 * Request that names a single inquiry number alongside the shared RequestType and UserDataType
 * parts, each a plain field-backed property. XmlSerializer writes InquiryNumber as one element of
 * that name. TrackHistoryRetrackRequest uses the same element name and repeats it once per entry
 * in its list.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryDeleteRequest : WebServiceRequest
    {
        private RequestType requestField;

        private UserDataType userDataField;

        /// <summary>
        /// A null number is left out of the XML entirely, because XmlSerializer skips null string
        /// elements.
        /// </summary>
        private string inquiryNumberField;

        /// <remarks/>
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

        /// <remarks/>
        public UserDataType UserData
        {
            get
            {
                return this.userDataField;
            }
            set
            {
                this.userDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InquiryNumber")]
        public string InquiryNumber
        {
            get
            {
                return this.inquiryNumberField;
            }
            set
            {
                this.inquiryNumberField = value;
            }
        }
    }
}
