/*
 * Lets the user pick a country and switches the app into demo mode, seeding a demo database for
 * that country before opening the home screen. OnCreate loads the country list with a placeholder
 * at index 0, and that same list feeds the spinner adapter. The selection handler keeps the chosen
 * entry, and the continue handler either rejects the placeholder or sets the demo flag,
 * re-registers repositories and seeds the data. The toolbar back arrow uses the navigation-source
 * extra to pick where to return and clears the demo flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TrainingModeCountrySelectionActivity : BaseActivity
    {
        Spinner mCountrySelectionSpinner;
        Button mContinueButton;
        /// <summary>
        /// Holds the current spinner choice; it points at the placeholder while position 0 is
        /// selected.
        /// </summary>
        MetaDataProvider mSelectedCountryItem;
        MetaDataProvider defaultItem;
        SpinnerAdapter mAdapter;
        /// <summary>
        /// The same list instance is handed to the adapter, so spinner positions index straight
        /// into it.
        /// </summary>
        List<MetaDataProvider> countryList = new List<MetaDataProvider>();
        string mNavigationSource;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "************* TRAINING MODE STARTED *************");
            base.OnCreate(savedInstanceState);
            // Callers pass a source tag here; both the continue handler and the back arrow branch
            // on it.
            mNavigationSource = Intent.GetStringExtra("TRAINING_MODE_NAVIGATION_SOURCE");
            SetContentView(Resource.Layout.TrainingModeCountrySelectionLayout);

            mCountrySelectionSpinner = FindViewById<Spinner>(Resource.Id.country_spinner);
            mContinueButton = FindViewById<Button>(Resource.Id.continue_button);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetTitle(Resource.String.Title_Settings);
            var toolbarTitle = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
            toolbarTitle.SetText(Resource.String.Training_Mode);


            //back button implementation when navigating from multiple screens
            EnableBackNavigation();
            mContinueButton.Click += MContinueButton_Click;
            LoadCountryList();
            mAdapter = new SpinnerAdapter(this, countryList);
            mCountrySelectionSpinner.Adapter = mAdapter;
            mCountrySelectionSpinner.ItemSelected += CountrySelectedAction;
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to TrainingModeCountrySelectionActivity");
            }
            catch (Exception ex)
            {

            }

        }
        void CountrySelectedAction(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 is always the placeholder that LoadCountryList inserts after sorting.
            if (e.Position == 0)
            {
                mSelectedCountryItem = defaultItem;
            }
            else
            {
                // The adapter's GetItem returns null, so the selected entry is read from the
                // shared list by position instead.
                mSelectedCountryItem = countryList[e.Position];
            }
        }
        void LoadCountryList()
        {
            var metaDataRepo = App.Container.Resolve<IBaseRepository<MetaDataProvider>>();
            // The locally stored metadata table is emptied first; the manager then supplies the
            // items, which are filtered to country entries.
            metaDataRepo.DeleteAllItems();

            var metaDataManager = App.Container.Resolve<IConfigureItemManager>();

            if (metaDataManager != null)
            {
                countryList = metaDataManager.FetchMetaDataItems().Where(x => x.MetaDataType == (int)MetaDataType.Country).ToList();
                // Sorted by display value before the placeholder is added, so the placeholder
                // stays first; if the manager is null the list holds only the placeholder.
                countryList.Sort((p1, p2) => p1.Value.CompareTo(p2.Value));
            }

            // Code "00" is what the continue handler compares against to detect that no real
            // country was chosen.
            defaultItem = new MetaDataProvider { MetaDataId = -1, MetaDataType = -1, Code = "00", Value = GetString(Resource.String.Select_Country) };
            countryList.Insert(0, defaultItem);
        }
        void MContinueButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure in the switch, including in seeding or navigation, ends in the catch
                // below and is only logged.
                if (mSelectedCountryItem.Code != null && defaultItem != null)
                {
                    if (mSelectedCountryItem.Code != defaultItem.Code)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "EventLog: Database Switched TrainingMode for CountryCode:" + mSelectedCountryItem.Code);
                        // The demo flag is set before the repositories are registered again, so
                        // that registration runs with demo mode already on.
                        App.IsDemoRunning = true;

                        InitializeUnityContainer();
                        App.RegisterRepositories();

                        // The using block disposes the demo manager as soon as the country's demo
                        // data is set up.
                        using (IDemoManager mDemoManager = App.Container.Resolve<IDemoManager>())
                        {
                            mDemoManager.SetupDemoDB(mSelectedCountryItem.Code);
                        }

                        if (mNavigationSource.Equals("SOURCE_SETTING_FRAGMENT"))
                        {
                       
                            var intent = new Intent(this, typeof(HomeActivity));
                            // When opened from settings the source tag is forwarded so the home
                            // screen knows where training mode started.
                            intent.PutExtra("TRAINING_MODE_NAVIGATION_SOURCE", mNavigationSource);
                            StartActivity(intent);
                        }
                        else
                        {
                       
                            StartActivity(new Intent(this, typeof(HomeActivity)));
                        }

                        var mSmartAlertManager = App.Container.Resolve<ISmartAlertManager>();
                        if (mSmartAlertManager != null)
                        {
                            mSmartAlertManager.SetDemoModeSmartAlertPreference();
                        }
                    }
                    else
                    {
                       
                        CustomControl.CustomAlertDialog AlertDialog = new CustomControl.CustomAlertDialog(this);
                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.Title_Error));
                        AlertDialog.SetupMessage(Resources.GetString(Resource.String.Country_Selection_Error));
                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.btn_ok), (senderAlert, args) =>
                        {
                            AlertDialog.Dismiss();
                        });
                        AlertDialog.Create();
                        AlertDialog.Show();
                    }
                }
            }
            catch (Exception el)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, el, "TrainingModeCountrySelectionActivity MContinueButton_Click Failed");
            }
        }
        private void EnableBackNavigation()
        {
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.arrow_back);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                // Only the toolbar home arrow is handled; every item still falls through to the
                // base handler.
                if (item.ItemId == Android.Resource.Id.Home)
                {
                    if (!string.IsNullOrEmpty(mNavigationSource))
                    {
                        if (mNavigationSource.Equals("SOURCE_SIGN_IN_ACTIVITY"))
                        {
                            // ClearTop returns to an existing instance of that screen and removes
                            // the screens above it, including this one.
                            Intent mIntent = new Intent(this, typeof(SignInActivity));
                            mIntent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(mIntent);
                        }
                        else if (mNavigationSource.Equals("SOURCE_SETTING_FRAGMENT"))
                        {
                            Finish();  
                        }
                        else
                        {
                            Intent mIntent = new Intent(this, typeof(CommissionActivity));
                            mIntent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(mIntent);
                        }

                        // Demo mode is cleared on every back path with a source tag; with no tag,
                        // nothing happens.
                        App.IsDemoRunning = false;  
                    }
                }
            }
            catch (Java.Lang.Exception)
            { }

            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Minimal adapter over the shared country list; item lookup is unused, and the drop-down
        /// rows use GetView because BaseAdapter's drop-down view defaults to it.
        /// </summary>
        class SpinnerAdapter : BaseAdapter
        {
            Context mContext;
            LayoutInflater mLayoutInflater;
            List<MetaDataProvider> mCountryListData = new List<MetaDataProvider>();
            public SpinnerAdapter(Context _cntxt, List<MetaDataProvider> _data)
            {
                mContext = _cntxt;
                mCountryListData = _data;
            }
            public override int Count
            {
                get
                {
                    return mCountryListData.Count;
                }
            }
            public override Java.Lang.Object GetItem(int position)
            {

                return null;
            }
            public override long GetItemId(int position)
            {
                return 0;
            }
            /// <summary>
            /// A new row is inflated on every call and convertView is not reused; each row shows
            /// the entry's display value.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {

                mLayoutInflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
                var viewitem = mLayoutInflater.Inflate(Resource.Layout.SpinnerItemsView, parent, false);
                var tvName = viewitem.FindViewById<TextView>(Android.Resource.Id.Text1);
                tvName.Text = mCountryListData[position].Value;

                return viewitem;
            }

        }
    }
}
