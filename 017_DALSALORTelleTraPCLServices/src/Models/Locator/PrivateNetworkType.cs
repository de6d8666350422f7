/*
 * Names a private network by an identifier and a description. These are two plain strings with no
 * XML attributes here, stored as given and null until assigned.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class PrivateNetworkType
    {

        private string networkIDField;

        private string networkDescriptionField;

        public string NetworkID
        {
            get
            {
                return this.networkIDField;
            }
            set
            {
                this.networkIDField = value;
            }
        }

        public string NetworkDescription
        {
            get
            {
                return this.networkDescriptionField;
            }
            set
            {
                this.networkDescriptionField = value;
            }
        }
    }
}
