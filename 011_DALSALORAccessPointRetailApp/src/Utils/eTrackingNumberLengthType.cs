/*
 * Each member's value equals the tracking number length it names: 11 or 18.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
   public enum eTrackingNumberLengthType
   {
       TrackingNumber_11Digit=11,
       TrackingNumber_18Digit=18
   }
}
