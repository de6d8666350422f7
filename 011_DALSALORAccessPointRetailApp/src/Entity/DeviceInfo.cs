namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// The commissioned device: its access point and identifiers.
    /// </summary>
    public class DeviceInfo : BaseModel
    {
        public string AccessPointID { get; set; }

        public string DeviceId { get; set; }

        public string ModelNo { get; set; }

        public string SerialNo { get; set; }
    }
}
