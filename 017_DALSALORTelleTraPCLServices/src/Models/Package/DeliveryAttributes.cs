namespace DALSALOR.TelleTra.PCL.Services.Models.Package
{
    /// <summary>
    /// The package reported as not received.
    /// </summary>
    public class DeliveryAttributes
    {
        public string TrackingNumber { get; set; }
    }
}
