/*
 * Phone list for a locale, on top of the WebServiceResponseExt base: the locale, a fraud phone
 * number and the list of ContactPhone entries. Locale and FraudPhoneNumber start as empty strings
 * rather than null, so they can be read before any data is filled in.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.ContactUs;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common.ContactUs
{
    public class ContactDalsalorPhoneList : WebServiceResponseExt
    {
        public string Locale { get; set; } = "";

        public string FraudPhoneNumber { get; set; } = "";

        /// <summary>
        /// JSON is read through JsonWebServiceResponseConvert. In XML, each entry is a sibling
        /// Phone element with no wrapper. The list itself starts null.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ContactPhone>))]
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public System.Collections.Generic.List<ContactPhone> Phone { get; set; }
    }
}
