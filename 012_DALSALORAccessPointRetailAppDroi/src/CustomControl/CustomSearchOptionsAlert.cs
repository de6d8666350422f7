using System;
using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// Pickup search by customer name or by tracking number.
    /// </summary>
    public class CustomSearchOptionsAlert : CustomRadioOptionsAlert
    {
        public CustomSearchOptionsAlert(Context context)
            : base(context, Resource.Layout.custom_search_options_alert, Resource.Id.rbtnShipperName, Resource.Id.rbtnTrackingNumber)
        {
        }

        public void SetupSearchOptionClick(EventHandler handler) => SetupClick(handler);

        public void SetupSelectedOption(PickUpSearchType type) =>
            Select(type == PickUpSearchType.TrackingNumber ? Resource.Id.rbtnTrackingNumber : Resource.Id.rbtnShipperName);
    }
}
