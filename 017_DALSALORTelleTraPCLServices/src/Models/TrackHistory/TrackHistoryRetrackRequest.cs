/*
 * Request naming several inquiry numbers at once, plus the shared RequestType and UserDataType
 * parts. InquiryNumber is a list tagged with XmlElement, so XmlSerializer writes one InquiryNumber
 * element per string, in list order, with no enclosing element. A null or empty list writes none.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryRetrackRequest : WebServiceRequest
    {
        private RequestType requestField;

        private UserDataType userDataField;

        /// <summary>
        /// Null until assigned, so callers must create the list before adding numbers. For example,
        /// a list of two strings yields two sibling InquiryNumber elements.
        /// </summary>
        private System.Collections.Generic.List<string> inquiryNumberField;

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
        public System.Collections.Generic.List<string> InquiryNumber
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
