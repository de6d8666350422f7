namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of AvailabilityType
    /// </summary>
    public class AvailabilityType
    {
        /// <remarks/>
        public AvailableReasonType ShippingAvailability { get; set; }
        /// <remarks/>
        public AvailableReasonType DCRAvailability { get; set; }
    }
}
