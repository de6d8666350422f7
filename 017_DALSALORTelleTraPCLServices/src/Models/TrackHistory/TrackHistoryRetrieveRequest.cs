/*
 * Carries only the shared RequestType and UserDataType parts, with no inquiry numbers, each a
 * plain field-backed property. Both start null, and XmlSerializer omits a null part rather than
 * writing an empty element.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryRetrieveRequest : WebServiceRequest
    {
        private RequestType requestField;

        private UserDataType userDataField;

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
    }
}
