using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Address sent in enrollment requests. It is the common editable address, so screens can
    /// hand it on as an AddressType.
    /// </summary>
    public class MCEAddressType : AddressType
    {
    }
}
