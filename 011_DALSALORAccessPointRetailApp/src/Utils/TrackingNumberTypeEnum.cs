/*
 * Tracking number kinds. DALSALORTrackingNumber is another name for TrackingNumber (1).
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum TrackingNumberTypeEnum
    {
        TrackingNumber=1,
        PrivateTrackingNumber=2,
        DALSALORTrackingNumber = TrackingNumber
    }
}
