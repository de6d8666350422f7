/*
 * Presents void types as a single-choice list of radio buttons. When the access point does not
 * support consolidation returns, the constructor drops the entry coded "VOID_RMA" from the
 * caller's list. One selected index drives every row's checked state: it starts at 0, and both a
 * tap and setSelectedItem change it, then rebind all rows. A tap also raises ItemClick, and
 * GetSelectedItem returns the entry at the selected index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class VoidTypeListAdapter : RecyclerView.Adapter
    {
        #region Data Member
        private List<MetaDataProvider> mVoidTypes;
        private RecyclerView.ViewHolder mVoidTypeViewVH;
        #endregion

        #region Events
        public event EventHandler<int> ItemClick;
        #endregion

        #region Constructor
        public VoidTypeListAdapter(List<MetaDataProvider> voidTypes)
        {
            if (voidTypes != null)
            {
                // Access point details are read once, here; only the first entry with that code is
                // removed, and the removal changes the caller's list in place.
                if (!DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().IsConsolidationReturnsSupported)
                {
                    var voidRMA = voidTypes.FirstOrDefault(x => x.Code.Equals("VOID_RMA"));
                    if (voidRMA != null)
                    {
                        voidTypes.Remove(voidRMA);
                    }
                }
                // Set only when the list is not null; with null, ItemCount reports zero.
                mVoidTypes = voidTypes;
            }
        }
        #endregion

        #region Override Methods
        public override int ItemCount => mVoidTypes?.Count ?? 0;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            try
            {
         
                VoidTypeViewHolder voidTypesVH = holder as VoidTypeViewHolder;

                // The label is a localized text looked up from the entry's Code, not text stored
                // in the entry.
                voidTypesVH.mVoidTypeName.Text = UtilityHelper.GetLocalizedVoidScanType( mVoidTypes[position].Code);
                // The checked state is worked out again on every bind, so a recycled radio button
                // never keeps the state of the row it showed before.
                voidTypesVH.mVoidTypeName.Checked = position == _selectedItemPosition;

            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.void_type_list_item, parent, false);

            mVoidTypeViewVH = new VoidTypeViewHolder(itemView, OnClick);

            return mVoidTypeViewVH;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Defaults to 0, so the first row shows as checked and GetSelectedItem returns the first
        /// entry before any tap. With an empty or null list, GetSelectedItem throws.
        /// </summary>
        private int _selectedItemPosition;
        private void OnClick(int position)
        {
            _selectedItemPosition = position;
            // A full refresh is needed to uncheck the previous row. Example: with 2 selected,
            // tapping row 0 rebinds every row; row 0 becomes checked and row 2 unchecked.
            NotifyDataSetChanged();

            // Raised after the index is updated, so a handler that calls GetSelectedItem gets the
            // new choice.
            if (ItemClick != null)
                ItemClick(this, position);

        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Returns the selected item
        /// </summary>
        /// <returns></returns>
        public MetaDataProvider GetSelectedItem()
        {
            return mVoidTypes[_selectedItemPosition];
        }
        public int GetSelectedItemPosition()
        {
            return _selectedItemPosition;
        }

        /// <summary>
        /// There is no bounds check. An out-of-range position leaves every row unchecked and makes
        /// GetSelectedItem throw.
        /// </summary>
        public void setSelectedItem(int position)
        {
            _selectedItemPosition = position;
            NotifyDataSetChanged();
        }
        #endregion

        #region Views Holder
        public class VoidTypeViewHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public CustomRadioButton mVoidTypeName { get; private set; }

            public VoidTypeViewHolder(View view, Action<int> listener)
               : base(view)
            {
                mVoidTypeName = view.FindViewById<CustomRadioButton>(Resource.Id.radio_void_type);
                mVoidTypeName.SetTextColor(Color.Black);
                // Position is read at click time, so a reused holder reports the row it currently
                // shows.
                mVoidTypeName.Click += delegate { listener(Position); };
            }

        }
        #endregion
    }
}
