namespace DALSALOR.TelleTra.Forms.Common.Enumerations
{
    /// <summary>
    /// Section of the tracking details page to scroll to when it opens (TrackNavigationInfo).
    /// None leaves the page at its top.
    /// </summary>
    public enum TrackScrollTo
    {
        None,
        Progress,
        ETA,
        PackageTracking,
        TrackingMap,
        ShipmentDetails,
        PackageDeliveryOption,
        PackageSecurityCode,
        SecurityCode,
        DeliveryAlert,
        DeliveryNotification,
        HomeAddress,
        MyChoice,
        MychoiceActivity,
        MychoiceNotFound,
        ESignatures,
        Packages,
        ViewMore
    }
}
