using System;
using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// Pickup or inventory search by customer name or by tracking number.
    /// </summary>
    public class CustomSearchOptionsAlert : CustomRadioOptionsAlert
    {
        public CustomSearchOptionsAlert(Context context)
            : base(context, Resource.Layout.custom_search_options_alert, Resource.Id.rbtnShipperName, Resource.Id.rbtnTrackingNumber)
        {
        }

        public void SetupSearchOptionClick(EventHandler handler)
        {
            // The inventory search checks the two options under its own ids.
            if (handler.Target is Fragments.InventorySearchFragment)
            {
                FindViewById(Resource.Id.rbtnShipperName).Id = Resource.Id.ship_customer_radioId;
                FindViewById(Resource.Id.rbtnTrackingNumber).Id = Resource.Id.tracking_num_radioId;
            }
            SetupClick(handler);
        }

        public void SetupSelectedOption(PickUpSearchType type) =>
            Select(type == PickUpSearchType.TrackingNumber ? Resource.Id.rbtnTrackingNumber : Resource.Id.rbtnShipperName);
    }
}
