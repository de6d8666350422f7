/*
 * A suffix names result whose list is read through a custom Newtonsoft converter instead of the
 * default list handling.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSuffixNamesResponse
    {
        public ResponseType Response { get; set; }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<SuffixNames>))]
        public List<SuffixNames> SuffixNamesList { get; set; }
    }
}
