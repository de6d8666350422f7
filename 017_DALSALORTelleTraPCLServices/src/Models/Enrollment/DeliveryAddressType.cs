namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Delivery address of a simplified enrollment request.
    /// </summary>
    public class DeliveryAddressType : MCEProfileAddressType
    {
    }
}
