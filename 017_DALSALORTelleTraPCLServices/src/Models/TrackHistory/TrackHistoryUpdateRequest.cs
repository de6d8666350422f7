/*
 * Request carrying full TrackHistoryDataType entries together with the shared RequestType and
 * UserDataType parts and an UpdateNicknameOnlyIndicator string. XmlSerializer flattens the entries
 * list into repeated TrackHistoryData elements. That is the same element name TrackHistoryResponse
 * uses, so entries taken from a response fit this list unchanged.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryUpdateRequest : WebServiceRequest
    {
        private RequestType requestField;

        private UserDataType userDataField;

        /// <summary>
        /// Kept as a string, so the exact text given is sent and a null value is left out. Nothing
        /// in this class restricts which entry fields are sent.
        /// </summary>
        private string updateNicknameOnlyIndicatorField;

        private System.Collections.Generic.List<TrackHistoryDataType> trackHistoryDataField;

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
        public string UpdateNicknameOnlyIndicator
        {
            get
            {
                return this.updateNicknameOnlyIndicatorField;
            }
            set
            {
                this.updateNicknameOnlyIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackHistoryData")]
        public System.Collections.Generic.List<TrackHistoryDataType> TrackHistoryData
        {
            get
            {
                return this.trackHistoryDataField;
            }
            set
            {
                this.trackHistoryDataField = value;
            }
        }
    }
}
