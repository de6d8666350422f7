/*
 * A ListView adapter over ScanDetails rows showing consignee name, barcode and carrier account
 * name. In DriverDelivery mode it also shows a warning icon on rows with no carrier account name.
 * The icon also shows when the access point requires shelf locations and the row has none. The
 * list is held by reference, and updateData refills it in place before notifying the view. Access
 * point details are read once at construction and used for every row.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class ScannedPackagesAdapter : BaseAdapter
    {
        private LayoutInflater mLayoutInflator;
        APDetails objAPDetails;
        /// <summary>
        /// Set by the caller; only DriverDelivery changes how rows are drawn.
        /// </summary>
        public EFragmentIdentifier CurrentFragment { get; set; }


        // Every item detail that gets scanned (gets added to the list in Adapter constructor)
        private List<ScanDetails> scannedPackagesList = new List<ScanDetails>();

        /// <summary>
        /// A null list keeps the field's initial empty list, and a non-null one is kept by
        /// reference, not copied.
        /// </summary>
        public ScannedPackagesAdapter(List<ScanDetails> _scannedList, Context context)
        {
            if (_scannedList != null)
            {
                scannedPackagesList = _scannedList;
            }
            mLayoutInflator = LayoutInflater.From(context);
            objAPDetails = Utility.GetAccessPointDetails();
        }
        public override int Count
        {
            get
            {
                if (scannedPackagesList != null)
                    return scannedPackagesList.Count;
                return 0;
            }
        }

        /// <summary>
        /// Indexes straight into the list, so position must lie between 0 and Count - 1.
        /// </summary>
        public ScanDetails GetSelectedItem(int position)
        {
            return scannedPackagesList[position];
        }

        /// <summary>
        /// Every row reports id 0, and GetItem returns null; callers reach items through
        /// GetSelectedItem instead.
        /// </summary>
        public override long GetItemId(int position)
        {
            return 0;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses convertView when the ListView supplies one and otherwise inflates a new row.
            // The child views are looked up again on each call.
            var view = convertView ?? mLayoutInflator.Inflate(Resource.Layout.scanned_package, parent, false);

            var consigneeName = view.FindViewById<TextView>(Resource.Id.item_consigneeName);
            var scanLocation = view.FindViewById<ImageView>(Resource.Id.scan_location);
            var shippingLabel = view.FindViewById<TextView>(Resource.Id.item_barCode);
            var carrierTxt = view.FindViewById<TextView>(Resource.Id.item_carrier);

            var itm = scannedPackagesList[position];
            // Tag is rewritten with the item's current position every time the row is drawn.
            itm.Tag = position;
            consigneeName.Text = itm.ConsigneeName;
            shippingLabel.Text = itm.Barcode.Code;
            // A missing carrier shows an empty string.
            carrierTxt.Text = itm.Carrier != null ? itm.Carrier.AccountName : string.Empty;

            // Outside DriverDelivery the icon's visibility is left as the layout or an earlier use
            // of the recycled view set it.
            if (this.CurrentFragment == EFragmentIdentifier.DriverDelivery)
            {
                // A shelf location counts as required only when the enabled and required flags are
                // both set.
                bool isRequired = false;
                if (objAPDetails.IsShelfLocationEnabled && objAPDetails.IsShelfLocationRequired)
                {
                    isRequired = true;
                }
                //Enhancement to Scan and Dispatch DD Pkg Screen 
                if (itm.Carrier == null || string.IsNullOrEmpty(itm.Carrier.AccountName) || (isRequired && string.IsNullOrEmpty(itm.ShelfLocation)))
                {
                    // Example: carrier account set, shelf location empty and both flags on shows
                    // the icon; with either flag off it stays hidden.
                    scanLocation.Visibility = ViewStates.Visible;
                }
                else
                {
                    scanLocation.Visibility = ViewStates.Invisible;
                }
            }
            return view;
        }

        public override void NotifyDataSetInvalidated()
        {
            // Only calls the base implementation.
            base.NotifyDataSetInvalidated();
        }

        //update list data
        public void updateData(List<ScanDetails> list)
        {
            // If the argument is this adapter's own list instance, Clear empties it before
            // AddRange, so no rows remain.
            scannedPackagesList.Clear();
            scannedPackagesList.AddRange(list);
            NotifyDataSetChanged();
        }
    }

}
