/*
 * Models the business classifications of a locator response as a list of code and description
 * pairs.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of BusinessClassificationListType
    /// </summary>
    public class BusinessClassificationListType
    {
        /// <summary>
        /// JSON for this list is read through the custom converter specialised for
        /// BusinessClassificationType.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<BusinessClassificationType>))]
        public List<BusinessClassificationType> BusinessClassification { get; set; }
    }
	
	
	public class BusinessClassificationType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
