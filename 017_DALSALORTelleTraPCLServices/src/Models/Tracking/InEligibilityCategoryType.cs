/*
 * Holds reason codes and messages as two string lists, each read through
 * JsonWebServiceResponseConvert. The aliases import only the two Newtonsoft names this file uses.
 * Nothing here ties the two lists together by index.
 */
using System.Collections.Generic;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using JsonConverterAttribute = Newtonsoft.Json.JsonConverterAttribute;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class InEligibilityCategoryType
    {
        #region Property ReasonCode
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> ReasonCode { get; set; }
        #endregion Property ReasonCode

        #region Property Message
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
        public List<string> Message { get; set; }
        #endregion Property Message
    }
}
