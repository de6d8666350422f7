namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A return waiting in a colour-sorted bag of the close-polybag screen.
    /// </summary>
    public class ClosePolybagPackage
    {
        public string RMANumber { get; set; }
        public string DropOffDateTime { get; set; }
        public bool IsSelected { get; set; }
        public bool AlreadyInBag { get; set; }
        public string BagID { get; set; }
        public ClosePolybagPackageCarrier Carrier { get; set; } = new ClosePolybagPackageCarrier();
    }
}
