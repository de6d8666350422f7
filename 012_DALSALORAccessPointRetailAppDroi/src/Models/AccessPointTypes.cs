using System.Collections.Generic;
using Android.Content;
using Android.OS;

// Types the Android screens share that the shared library (011) does not hold; each sits in the
// namespace its callers import (the root namespace where they import none in common).

namespace DALSALOR.AccessPoint.RetailApp
{
    /// <summary>
    /// How the pickup and inventory search screens look packages up.
    /// </summary>
    public enum PickUpSearchType
    {
        Shipper_Customer_Name,
        TrackingNumber
    }
}

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The customer kind of a labelless return or pickup payment (VAT flow); NR_ is non-resident.
    /// </summary>
    public enum CustomerType
    {
        None,
        Private,
        Business,
        NR_Private,
        NR_Business,
        Consumer,
        Government,
        PrivateCustomer,
        BusinessCustomer,
        NonResidentPrivateCustomer,
        NonResidentBusinessCustomer
    }
}

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// What the messages screen sorts by.
    /// </summary>
    public enum MessageSortType
    {
        None,
        Subject,
        CreatedDate,
        Priority,
        Status
    }

    public enum MessageSortOrder
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// A hardware scan handed to the built-in scanner: the request code and bundle the camera scan
    /// would get, and the intent its result goes into.
    /// </summary>
    public class BuiltInScannerValidationParameter
    {
        public int RequestCode { get; set; }
        public Bundle Bundle { get; set; }
        public Intent Intent { get; set; }
    }
}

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

    /// <summary>
    /// The carrier side of a bagged return: the carrier's tracking number the scan matches.
    /// </summary>
    public class ClosePolybagPackageCarrier
    {
        public string DALSALORTrackingNumber { get; set; } = string.Empty;
    }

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

    /// <summary>
    /// What the European returns screen expects the next Zebra scan to be.
    /// </summary>
    public enum ReturnsEuropeZebraScanTypeEnum
    {
        MobileBarCodeEatn,
        GreyPolybagPpatn,
        PolybagAirwaybill
    }
}
