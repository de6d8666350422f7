/*
 * Inflates the polybag mapping layout and keeps the view so RefreshSyncTime can pass it to the
 * base class's refresh method; OnCreate only calls the base.
 */
using Android.OS;
using Android.Views;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    public class PolybagMapFragment : BaseFragment
    {
        View rootView;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_polybag_mapping, container, false);
            return rootView;
        }
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }
    }
}
