/*
 * Extended response on WebServiceResponseExt whose single property holds the
 * ManageAdressesByTagsResponse payload.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class ManageAddressesByTagsResponseExt : WebServiceResponseExt
    {
        public ManageAdressesByTagsResponse ManageAddressesByTagsResponse { get; set; }
    }
}
