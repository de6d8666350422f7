/*
 * Holds one account record exchanged as JSON. Each property maps to the camelCase key named in its
 * JsonProperty attribute, so renaming a C# property leaves the wire format unchanged, while
 * editing an attribute string changes it.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AccountInfo
    {
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        [JsonProperty("accountCountry")]
        public string AccountCountry { get; set; }
        [JsonProperty("accountName")]
        public string AccountName { get; set; }
        [JsonProperty("displayableAccountNumber")]
        public string DisplayableAccountNumber { get; set; }
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
        [JsonProperty("accountType")]
        public string AccountType { get; set; }
        /// <summary>
        /// DefaultAccount and SaveAccountInfo are plain bools, so a payload that leaves them out
        /// reads as false.
        /// </summary>
        [JsonProperty("defaultAccount")]
        public bool DefaultAccount { get; set; }
        [JsonProperty("saveAccountInfo")]
        public bool SaveAccountInfo { get; set; }
    }
}
