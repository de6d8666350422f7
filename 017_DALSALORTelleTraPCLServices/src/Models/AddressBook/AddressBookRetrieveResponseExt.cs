/*
 * Pairs the WebServiceResponseExt base with a settable AddressBookRetrieveResponse, so the lookup
 * reply can be handled as that base type.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Response;


namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookRetrieveResponseExt : WebServiceResponseExt
    {

        public AddressBookRetrieveResponse AddressBookRetrieveResponse { get; set; }

    }
}
