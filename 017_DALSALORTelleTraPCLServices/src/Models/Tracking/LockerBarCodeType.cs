using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    /// <summary>
    /// Holds the URL and image type string for a locker barcode image; nothing here fetches or
    /// checks the image.
    /// </summary>
    public class LockerBarCodeType
    {
        #region Property LockerBarCodeImageURL
        public string LockerBarCodeImageURL { get; set; }
        #endregion Property LockerBarCodeImageURL

        #region Property LockerBarCodeImageType
        public string LockerBarCodeImageType { get; set; }
        #endregion Property LockerBarCodeImageType
    }
}
