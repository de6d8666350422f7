/*
 * Holds one selectable ID and value pair, both strings. The two values are independent; nothing
 * ties ItemID to ItemValue or checks for duplicates across items.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class SelectableItemsType
    {
        private string itemIDField;

        private string itemValueField;

        public string ItemID
        {
            get
            {
                return this.itemIDField;
            }
            set
            {
                this.itemIDField = value;
            }
        }

        public string ItemValue
        {
            get
            {
                return this.itemValueField;
            }
            set
            {
                this.itemValueField = value;
            }
        }
    }
}
#pragma warning restore 1591
