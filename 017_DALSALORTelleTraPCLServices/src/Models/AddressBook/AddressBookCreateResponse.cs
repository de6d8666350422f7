/*
 * Holds the reply to an address book create call, which is only the ResponseType status block; the
 * model carries no created entries or IDs.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookCreateResponse
    {

        private ResponseType responseField;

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
    }
}
