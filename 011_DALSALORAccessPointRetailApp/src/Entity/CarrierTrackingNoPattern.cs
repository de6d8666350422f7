namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// One tracking number pattern (a regular expression) of a carrier account, with the length a
    /// matching number has.
    /// </summary>
    public class CarrierTrackingNoPattern : BaseModel
    {
        public string CarrierAccountNumber { get; set; }

        public string TrackingNumPattern { get; set; }

        public int TrackingNumLength { get; set; }
    }
}
