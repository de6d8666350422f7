/*
 * Two-member enum; TrackingDetailsType is zero and so the default.
 */
namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
    public enum ViewModelType
    {
        TrackingDetailsType,
        PreferenceType
    }
}
