namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    /// <summary>
    /// A package named in a promotion request.
    /// </summary>
    public class Package
    {
        public string TrackingNumber { get; set; }
        public string AccountNumber { get; set; }
        public string OriginCountry { get; set; }
        public string DestinationCountry { get; set; }
    }
}
