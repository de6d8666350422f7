namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// The carrier side of a bagged return: the carrier's tracking number the scan matches.
    /// </summary>
    public class ClosePolybagPackageCarrier
    {
        public string DALSALORTrackingNumber { get; set; } = string.Empty;
    }
}
