namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Address sent with a registration: the common address under the login schema's name.
    /// </summary>
    public class AddressType : DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType
    {
    }
}
