/*
 * Specialises CustomRadioOptionsAlert for message sorting by passing its layout and four option
 * view ids to the base constructor. SetupSelectedOption maps each MessageSortType to one of those
 * ids for Select, and SetupSortOptionClick hands its handler to SetupClick.
 */
using System;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// Message sort by subject, date, priority or status.
    /// </summary>
    public class CustomMessageSortOptionsAlert : CustomRadioOptionsAlert
    {
        public CustomMessageSortOptionsAlert(Context context)
            : base(context, Resource.Layout.custom_message_sort_options_alert, Resource.Id.recipentSort, Resource.Id.consigneeSort, Resource.Id.localityCodeSort, Resource.Id.services)
        {
        }

        public void SetupSortOptionClick(EventHandler handler) => SetupClick(handler);

        public void SetupSelectedOption(MessageSortType type)
        {
            switch (type)
            {
                // Subject maps to recipentSort, CreatedDate to consigneeSort, Priority to
                // localityCodeSort and Status to services; any other value calls Select with
                // nothing.
                case MessageSortType.Subject: Select(Resource.Id.recipentSort); break;
                case MessageSortType.CreatedDate: Select(Resource.Id.consigneeSort); break;
                case MessageSortType.Priority: Select(Resource.Id.localityCodeSort); break;
                case MessageSortType.Status: Select(Resource.Id.services); break;
            }
        }
    }
}
