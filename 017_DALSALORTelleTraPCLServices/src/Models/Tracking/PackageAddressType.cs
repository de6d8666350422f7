/*
 * Pairs an address of type AddressType1 with a code-description Type stored beside it.
 */
using System.Xml.Serialization;
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class PackageAddressType
    {
        #region Property Type
        public CommonCodeDescriptionType Type { get; set; }
        #endregion Property Type

        #region Property Address
        public AddressType1 Address { get; set; }
        #endregion Property Address
    }
}
