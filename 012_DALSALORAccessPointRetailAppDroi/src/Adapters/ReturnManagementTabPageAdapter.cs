/*
 * Builds three tabs of returns packages for the close-polybag screen, sorting packages by colour
 * into RED, BLUE and GREEN lists. All loading happens in the constructor. With no network it shows
 * an error dialog and leaves the lists empty. Otherwise it waits for the consolidation manager's
 * carton status call, fills the lists from each carton's RMA entries, sets the close-bag menu icon
 * and writes "(0/n)" counts onto the first three tabs. GetItem creates one
 * ReturnManagementTabFragment per tab on first request, giving it the matching list, and the
 * index-based methods forward to those cached fragments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.OS;
using AndroidX.Fragment.App;
using Google.Android.Material.Tabs;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
  public class ReturnManagementTabPageAdapter : FragmentStatePagerAdapter
    {
        /// <summary>
        /// The host fragment supplies the TabLayout and the Activity, which is later cast to
        /// HomeActivity.
        /// </summary>
        ClosePolybagFragment closePolybagFragment;
        TabLayout tabLayout;

        /// <summary>
        /// Each fragment is null until GetItem first runs for its index and is reused afterwards.
        /// GetItem must have run for an index before GetClosePolybagList or SetPackageNumber use
        /// that tab.
        /// </summary>
        private ReturnManagementTabFragment _redFragment;
        private ReturnManagementTabFragment _blueFragment;
        private ReturnManagementTabFragment _greenFragment;

        /// <summary>
        /// Maps "RED", "GREEN" and "BLUE" to List&lt;ClosePolybagPackage&gt;. The constructor fills
        /// these same list objects, and GetItem hands them to the fragments, so the fragments see
        /// the API results. Values are stored as object, hence the casts on every read.
        /// </summary>
        Hashtable packages = new Hashtable();   

        public ReturnManagementTabPageAdapter(ClosePolybagFragment _closePolybagFragment, FragmentManager fm) : base(fm)
        {
            closePolybagFragment = _closePolybagFragment;
            // The host's tabs must already exist here, because the count labels and GetItem read
            // them through GetTabAt.
            this.tabLayout = closePolybagFragment.tabLayout;
            List<ClosePolybagPackage> redPackages = new List<ClosePolybagPackage>();
            List<ClosePolybagPackage> greenPackages = new List<ClosePolybagPackage>();
            List<ClosePolybagPackage> bluePackages = new List<ClosePolybagPackage>();
            // The lists are registered before the try, so they exist and stay empty even if the
            // connectivity check or API call fails.
            packages.Add("RED", redPackages);
            packages.Add("GREEN", greenPackages);
            packages.Add("BLUE", bluePackages);
            try
            {
                if (!DALSALOR.AccessPoint.RetailApp.Droid.Helpers.NetworkConnectivityHelper.IsConnected(closePolybagFragment.Activity))
                {
                    var activity = closePolybagFragment.Activity;
                    // The dialog is posted to the UI thread, and the constructor carries on, so
                    // the tab labels are still written with zero counts.
                    activity.RunOnUiThread(() =>
                    {
                        var AlertDialog = new DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomAlertDialog(activity);
                        AlertDialog.SetupTitle(activity.Resources.GetString(Resource.String.Dialog_Title_Error));
                        AlertDialog.SetupMessage(activity.Resources.GetString((Resource.String.CONST_NOT_CONNECT_MOBILE_DATA)));
                        AlertDialog.SetupPositiveButton(activity.Resources.GetString(Resource.String.CONST_OK), (senderAlert, args) =>
                        {
                            AlertDialog.Dismiss();
                        });
                        AlertDialog.Create();
                        AlertDialog.Show();
                    });
                }
                else
                {

                    IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    // The call returns its response before the constructor continues. A null
                    // response skips all filling without any dialog.
                    CartonStatusResponse response = consolidationManager.TriggerCartonStatusAPICall();
                    if(response != null)
                    {
                        if(response.IsSuccessResponse)
                        {
                            if(response.Response != null && response.Response.cartonList != null)
                            {
                                // Becomes true if any carton's CloseIndicator, trimmed and
                                // upper-cased, equals "TRUE", so " true " qualifies. It is never
                                // reset, so one such carton is enough.
                                bool isCarton = false;
                                foreach(CartonStatus cs in response.Response.cartonList)
                                {
                                    if(!string.IsNullOrEmpty(cs.CloseIndicator) && cs.CloseIndicator.Trim().ToUpper().Equals("TRUE"))
                                    {
                                        isCarton = true;
                                    }
                                    // Sort type sets the colour: "TTA_SORT" goes to green,
                                    // "TTA_SOFT" to blue, "TTS" to red. The match is exact and
                                    // case-sensitive; other types, and a null
                                    // CartonSortType, are dropped.
                                    if("TTA_SORT".Equals(cs.CartonSortType) && cs.RmaIdList != null)
                                    {
                                        // Every RMA in the carton becomes one package holding the
                                        // RMA id and the reception date formatted by the utility
                                        // helper.
                                        foreach(RMADetail detail in cs.RmaIdList)
                                        {
                                            greenPackages.Add(new ClosePolybagPackage() { RMANumber = detail.RmaId, DropOffDateTime = AccessPoint.RetailApp.Utils.Utility.FormatDroppedOffTimeForCartonStatus(detail.ReceptionDate) });
                                        }
                                    }
                                    if ("TTA_SOFT".Equals(cs.CartonSortType) && cs.RmaIdList != null)
                                    {
                                        foreach (RMADetail detail in cs.RmaIdList)
                                        {
                                            bluePackages.Add(new ClosePolybagPackage() { RMANumber = detail.RmaId, DropOffDateTime = AccessPoint.RetailApp.Utils.Utility.FormatDroppedOffTimeForCartonStatus(detail.ReceptionDate) });
                                        }
                                    }
                                    if ("TTS".Equals(cs.CartonSortType) && cs.RmaIdList != null)
                                    {
                                        foreach (RMADetail detail in cs.RmaIdList)
                                        {
                                            redPackages.Add(new ClosePolybagPackage() { RMANumber = detail.RmaId, DropOffDateTime = AccessPoint.RetailApp.Utils.Utility.FormatDroppedOffTimeForCartonStatus(detail.ReceptionDate) });
                                        }
                                    }
                                }
                                ((HomeActivity)closePolybagFragment.Activity).IsMenuItemCloseBagIconVisibile = isCarton;
                            }   
                            
                            
                        }
                        else
                        {
                            // Shown when the service answers but reports failure.
                            var activity = closePolybagFragment.Activity;
                            activity.RunOnUiThread(() =>
                            {
                                var AlertDialog = new DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomAlertDialog(activity);
                                AlertDialog.SetupTitle(activity.Resources.GetString(Resource.String.Dialog_Title_Error));
                                // A message mapped from the error code is preferred. If the helper
                                // returns none, the text falls back to ErrorMessage plus the code,
                                // e.g. "Timeout[Error Code : 504]".
                                string strMessage = Helpers.UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(response.ErrorCode, activity.Resources);
                                if (string.IsNullOrEmpty(strMessage))
                                {
                                    strMessage = response.ErrorMessage + "[Error Code : " + response.ErrorCode + "]";
                                }
                                AlertDialog.SetupMessage(strMessage);
                                AlertDialog.SetupPositiveButton(activity.Resources.GetString(Resource.String.CONST_OK), (senderAlert, args) =>
                                {
                                    AlertDialog.Dismiss();
                                });
                                AlertDialog.Create();
                                AlertDialog.Show();
                            });
                        }
                    }
                }

                //Fill the package counts after above API call to fill list
                if (tabLayout.TabCount >= 3)
                {
                    // Tabs are taken in the order red, blue, green at positions 0, 1 and 2. Each
                    // label is the tab's Tag plus " (0/n)", so Tag "Red" with 4 packages gives
                    // "Red (0/4)".
                    TabLayout.Tab tabRed = tabLayout.GetTabAt(0);
                    tabRed.SetText(tabRed.Tag + " (0/" + ((List<ClosePolybagPackage>)packages["RED"]).Count + ")");
                    TabLayout.Tab tabBlue = tabLayout.GetTabAt(1);
                    tabBlue.SetText(tabBlue.Tag + " (0/" + ((List<ClosePolybagPackage>)packages["BLUE"]).Count + ")");
                    TabLayout.Tab tabGreen = tabLayout.GetTabAt(2);
                    tabGreen.SetText(tabGreen.Tag + " (0/" + ((List<ClosePolybagPackage>)packages["GREEN"]).Count + ")");
                }
            }
            catch (Exception ex)
            {
                // Logs the prefix followed by the exception's InnerException, which is empty when
                // there is none.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, new string[1] { "ReturnManagementTabPageAdapter : " + ex.InnerException });
            }
        }


        /// <summary>
        /// Indexes 0, 1 and 2 read from the red, blue and green fragments; any other index gives a
        /// new empty list.
        /// </summary>
        public List<ClosePolybagPackage> GetClosePolybagList(int selectedTabIndex)
        {
            switch (selectedTabIndex)
            {
                case 0:
                    return _redFragment.GetClosePolybagList();
                case 1:
                    return _blueFragment.GetClosePolybagList();
                case 2:
                    return _greenFragment.GetClosePolybagList();
                default:
                    return new List<ClosePolybagPackage>();
            }
        }

        /// <summary>
        /// Forwards the package number to the fragment for the tab and returns its id. An index
        /// outside 0 to 2 returns 0 without calling any fragment.
        /// </summary>
        public int SetPackageNumber(string packageNumber, int selectedTabIndex, bool showToastMsg, bool isKeyIn)
        {
            int id = 0;
            switch (selectedTabIndex)
            {
                case 0:
                    id = _redFragment.SetPackageNumber(packageNumber, showToastMsg, isKeyIn);
                    break;
                case 1:
                    id = _blueFragment.SetPackageNumber(packageNumber, showToastMsg, isKeyIn);
                    break;
                case 2:
                    id = _greenFragment.SetPackageNumber(packageNumber, showToastMsg, isKeyIn);                    
                    break;
            }
            return id;
        }

        /// <summary>
        /// Returns null for an index outside 0 to 2 or for a tab whose fragment has not been
        /// created yet.
        /// </summary>
        public ReturnManagementTabFragment GetTabFragment(int index)
        {
            switch (index)
            {
                case 0:
                    return _redFragment;
                case 1:
                    return _blueFragment;
                case 2:
                    return _greenFragment;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each fragment is built once, with the tab at the same position and the colour's list.
        /// Later calls return the cached instance, and positions beyond 2 get null.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    // When the given tab is selected, show the tab contents in the container
                    if (_redFragment == null)
                    {
                        _redFragment = new ReturnManagementTabFragment(this.closePolybagFragment, tabLayout.GetTabAt(0), (List<ClosePolybagPackage>)packages["RED"]);
                    }
                    return _redFragment;
                case 1:
                    // When the given tab is selected, show the tab contents in the container
                    if (_blueFragment == null)
                    {
                        _blueFragment = new ReturnManagementTabFragment(this.closePolybagFragment, tabLayout.GetTabAt(1), (List<ClosePolybagPackage>)packages["BLUE"]);
                    }
                    return _blueFragment;
                case 2:
                    // When the given tab is selected, show the tab contents in the container
                    if (_greenFragment == null)
                    {
                        _greenFragment = new ReturnManagementTabFragment(this.closePolybagFragment, tabLayout.GetTabAt(2), (List<ClosePolybagPackage>)packages["GREEN"]);
                    }
                    return _greenFragment;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Follows the TabLayout's live tab count, while GetItem only handles positions 0 to 2.
        /// </summary>
        public override int Count =>
            this.closePolybagFragment.tabLayout.TabCount;

        /// <summary>
        /// Returning null means the pager saves no state for the page fragments through this
        /// adapter.
        /// </summary>
        public override IParcelable SaveState()
        {
            return null;
        }

    }

}
