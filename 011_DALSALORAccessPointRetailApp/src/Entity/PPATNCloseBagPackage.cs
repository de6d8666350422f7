namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A prepaid return (PPATN) in a bag that can get its closing sticker.
    /// </summary>
    public class PPATNCloseBagPackage
    {
        public string TrackingNumber { get; set; }
        public string PpatNPreLabelNumber { get; set; }
        public string EatnNumber { get; set; }
        public string DropOffDateTime { get; set; }
        public bool IsSelected { get; set; }
    }
}
