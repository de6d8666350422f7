/*
 * Holds a hub sort code and a freight sort facility code, two independent strings with no XML
 * attributes here. Both are stored as given and null until assigned, and neither is checked
 * against the other.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SortCodeType
    {

        private string hubSortCodeField;

        private string freightSortFacilityCodeField;

        public string HubSortCode
        {
            get
            {
                return this.hubSortCodeField;
            }
            set
            {
                this.hubSortCodeField = value;
            }
        }

        public string FreightSortFacilityCode
        {
            get
            {
                return this.freightSortFacilityCodeField;
            }
            set
            {
                this.freightSortFacilityCodeField = value;
            }
        }
    }
}
