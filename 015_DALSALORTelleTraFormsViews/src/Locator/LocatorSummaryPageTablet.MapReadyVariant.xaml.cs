/*
 * When the map reports it is ready, the page binds the map to the shared branch locator view model
 * and uses the CsrApp flags and locator criteria to pick what to draw. It draws one of three
 * things: a current-location marker, the stored branch pins fitted to the map bounds, or a
 * LocationSearchPage pushed when no usable address exists. The map, the pin list and the address
 * are all read from CsrApp, so the page only shows state set before it opened. The handler is
 * attached in the constructor so that no pin work runs before the map is ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.TelleTra.Common.DataModels.Common.Locator;
using DALSALOR.TelleTra.Forms.Common.ViewModels;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.Models.Status;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.Forms.CSR.Common.Services;
using DALSALOR.TelleTra.Forms.Resources.Languages;
using DALSALOR.TelleTra.Services.MockImplementation.DataModels.Common.Locator;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Common.DataModels.Common.Locator.Request;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    public partial class LocatorSummaryPageTablet : BaseView
    {
        /// <summary>
        /// Static, so every instance of the page shares one template. Each item yields a
        /// MapPinInformation whose Label and Position are bound to the item's "Label" and
        /// "Position" properties.
        /// </summary>
        private static readonly DataTemplate LocationPinTemplate = new DataTemplate(() =>
        {
            var pinInformation = new MapPinInformation();
            pinInformation.SetBinding(Xamarin.Forms.Maps.Pin.LabelProperty, "Label");
            pinInformation.SetBinding(Xamarin.Forms.Maps.Pin.PositionProperty, "Position");
            return pinInformation;
        });

        public LocatorSummaryPageTablet()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because MyMap is only created there.
            MyMap.OnMapReady += MyMap_OnMapReady;
        }

        #region private methods

        /// <summary>
        /// Returns a pin at the stored address coordinates, or null after pushing the search page,
        /// so callers must check for null before adding the result.
        /// </summary>
        private Pin AddCurrentLocationMarker()
        {
            Pin clp;
            // An address whose postal code equals the default keyword counts as no usable address,
            // so the user is sent to search. A null or empty PostalCode is treated the same way.
            if (!string.IsNullOrEmpty(CsrApp.LocatorCriteriaDetails.Address.PostalCode) && !CsrApp.LocatorCriteriaDetails.Address.PostalCode.Equals(Constants.LocatorDefaultAddressKeyword))
            {
                clp = new Pin()
                {
                    Label = LocationResources.LocatorCurrentLocationText,
                    Type = PinType.Generic,
                    Position = new Xamarin.Forms.Maps.Position(CsrApp.LocatorCriteriaDetails.Address.Latitude, CsrApp.LocatorCriteriaDetails.Address.Longitude),
                    Icon = ImageSource.FromFile("CurrentLocation.png"),
                    IsVisible = true
                };
            }
            else
            {
                // The test checks whether any page in the navigation stack is a ClaimsPage.
                var isCallfromHome = ((NavigationPage)((MasterDetailPage)this.Parent).Detail).Navigation.NavigationStack.OfType<ClaimsPage>().Any();
                ((NavigationPage)((MasterDetailPage)this.Parent).Detail).Navigation.PushAsync(new LocationSearchPage(isCallfromHome));
                return null;
            }
            return clp;
        }

        /// <summary>
        /// The current-location flag is checked first, so it wins over any branch details that are
        /// also set.
        /// </summary>
        private void MyMap_OnMapReady(object sender, MapReadyEventArgs e)
        {
            MyMap.BindingContext = CsrApp.BranchLocatorViewModel;
            if (CsrApp.IsSearchFromCurrentLocation)
            {
                // The previous pins are cleared before the single current-location marker goes
                // into the event's marker collection.
                MyMap.Pins.Clear();
                currentLocationSearchBtn.IsVisible = false;
                Pin curlocationPin = AddCurrentLocationMarker();
                if (curlocationPin != null)
                    e.MapMarkerCollection.Add(curlocationPin);
            }
            else
            {
                BranchDetails BranchDetailsData = CsrApp.BranchLocatorViewModel.BranchDetails;
                if (BranchDetailsData != null)
                {
                    currentLocationSearchBtn.IsVisible = false;
                    //Pins already added in case of select from Suggestions
                    if (CsrApp.IsSearchFromSuggestions)
                    {
                        MyMap.Pins.Clear();
                        e.MapMarkerCollection.Clear();
                        // The loop walks an array copy, so removing entries from BranchPins does
                        // not change the sequence being enumerated. Every pin must be a
                        // MapPinInformation, or the cast throws.
                        foreach (Pin pin in CsrApp.BranchPins.ToArray())
                        {
                            if (((MapPinInformation)pin).Label.Equals(Constants.LocatorBranchLocatedAtDefaultLocationKeyword))
                                CsrApp.BranchPins.Remove(pin);
                        }
                        AddPinsAndAdjustBounds(CsrApp.LocatorCriteriaDetails.Address.Latitude, CsrApp.LocatorCriteriaDetails.Address.Longitude, true);
                        _itemMapList.Text = Language.LocationFilterPage_Close;
                    }
                    else if (CsrApp.IsSearchFromMapMove)
                    {
                        MyMap.Pins.Clear();
                        redoSearchBtn.IsVisible = false;
                        // With zero stored pins the map is left cleared, and the toolbar text
                        // keeps its previous value.
                        if (CsrApp.BranchPins.ToArray().Length > 0)
                        {
                            AddPinsAndAdjustBounds(CsrApp.LocatorCriteriaDetails.Address.Latitude, CsrApp.LocatorCriteriaDetails.Address.Longitude, true);
                            _itemMapList.Text = Language.LocationFilterPage_Close;
                        }
                    }
                    else
                    {
                        // This is the default path, with no suggestion or map-move flag set. It
                        // calls AddPinsAndAdjustBounds without the extra true argument passed in
                        // the other branches.
                        AddPinsAndAdjustBounds(CsrApp.LocatorCriteriaDetails.Address.Latitude, CsrApp.LocatorCriteriaDetails.Address.Longitude);
                        _itemMapList.Text = Language.LocationFilterPage_Close;
                    }
                    //Display correct tool bar item as per current page 
                    DisplayToolBarItemsOnPageLoad();
                }
                else if (!string.IsNullOrEmpty(CsrApp.LocatorCriteriaDetails.Address.PostalCode) && Constants.LocatorDefaultAddressKeyword != CsrApp.LocatorCriteriaDetails.Address.PostalCode)
                {
                    // There are no branch details, but the address is usable. Failures while
                    // clearing, filtering or adding pins end in an alert, and the toolbar item is
                    // not updated on this path.
                    try
                    {
                        MyMap.Pins.Clear();
                        e.MapMarkerCollection.Clear();
                        foreach (Pin pin in CsrApp.BranchPins.ToArray())
                        {
                            if (((MapPinInformation)pin).Label.Equals(Constants.LocatorBranchLocatedAtDefaultLocationKeyword))
                                CsrApp.BranchPins.Remove(pin);
                        }
                        AddPinsAndAdjustBounds(CsrApp.LocatorCriteriaDetails.Address.Latitude, CsrApp.LocatorCriteriaDetails.Address.Longitude, true);
                    }
                    catch (Exception)
                    {
                        DisplayAlert(Language.LocationFilterPage_Close, Language.Alert_Ok, "Cancel");
                    }
                }
                else
                {
                    // Neither branch details nor a usable postal code exists, so the user is sent
                    // to search. The flag records whether a ClaimsPage is anywhere in the detail
                    // navigation stack.
                    var isCallfromHome = ((NavigationPage)((MasterDetailPage)this.Parent).Detail).Navigation.NavigationStack.OfType<ClaimsPage>().Any();
                    ((NavigationPage)((MasterDetailPage)this.Parent).Detail).Navigation.PushAsync(new LocationSearchPage(isCallfromHome));
                }
            }
        }


        #endregion
    }
}
