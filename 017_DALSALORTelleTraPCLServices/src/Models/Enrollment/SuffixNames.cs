/*
 * Holds a list of name suffixes that starts empty rather than null. JSON reads go through the
 * project's converter, and the setter may replace the list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{    
    public class SuffixNames
    {
        private List<string> suffixNames = new List<string>();

        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> SuffixName
        {
            get => suffixNames;
            set => suffixNames = value;
        }
    }
}
