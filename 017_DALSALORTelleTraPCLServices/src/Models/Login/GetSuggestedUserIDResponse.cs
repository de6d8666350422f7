/*
 * Reply to a suggested-ID request: an availability indicator for the requested ID and a list of
 * suggested IDs, with attributes that steer how JSON and XML readers map the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSuggestedUserIDResponse
    {
        private ResponseType responseField;
        private string userIDAvailableIndicatorField;
        /// <summary>
        /// Starts null; the list exists only once a reader or caller assigns one.
        /// </summary>
        private List<string> suggestedUserIDField;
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
        public string UserIDAvailableIndicator
        {
            get
            {
                return this.userIDAvailableIndicatorField;
            }
            set
            {
                this.userIDAvailableIndicatorField = value;
            }
        }
        /// <summary>
        /// Newtonsoft uses the named converter for this list. XmlElement makes XmlSerializer write
        /// each entry as its own repeated SuggestedUserID element, with no wrapping list element.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [XmlElement("SuggestedUserID")]
        public List<string> SuggestedUserID
        {
            get
            {
                return this.suggestedUserIDField;
            }
            set
            {
                this.suggestedUserIDField = value;
            }
        }
    }
}
