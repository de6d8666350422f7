/*
 * Adds an address book list of SelectableItem entries to the shared consolidator fields; the list
 * is null when its key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceAddressBookListResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("addressBookList")]
        public List<SelectableItem> AddressBookList { get; set; }
    }
}
