/*
 * Shows a list of units with status images and lets the user open one. Choosing a connected unit
 * copies its IP, index, name, MAC and status into static DALSALORComm fields and then pushes
 * DALSALORPage. Choosing a disconnected unit only shows an alert. While the page is on screen,
 * MainService.IsListView is true and the view model's updates run; leaving the page reverses both.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.WIFI.Services;
using Rg.Plugins.Popup.Extensions;
using DALSALOR.WIFI.ViewModels;
using DALSALOR.WIFI.Communication;
using Xamarin.Essentials;
using DALSALOR.WIFI.Helper;
using Acr.UserDialogs;

namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DALSALORListView : ContentPage
    {

        public DALSALORListView()
        {
            // InitializeComponent must run first, because it creates the named controls used below
            // and sets the BindingContext that the next line casts to DALSALORListViewModel.
            InitializeComponent();
            ((DALSALORListViewModel)BindingContext).Navigation = Navigation;
            (Xamarin.Forms.Application.Current as App).Title = "DALSALOR List";
            // These are embedded resources, so each string must match the assembly's full resource
            // name.
            ImageTotal.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.A-01.png");
            ImageGreen.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.I-01.png");
            ImageAlarm.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.G-01.png");
            ImageRed.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.J-01.png");

            // The Comm_test control is shown only when DALSALORComm is in test mode.
            if (DALSALORComm.IsTest)
            {
                Comm_test.IsVisible = true;
            }
            else
                Comm_test.IsVisible = false;
        }


        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Item;

            // Setting SelectedItem to null later in this handler raises the event again with a
            // null item, and this return ends that second call.
            if (item == null)
                return;

            // A disconnected unit gets no navigation. Its selection is cleared so the same row can
            // be tapped again.
            if (!item.Status)
            {
                Device.BeginInvokeOnMainThread(async () => {
                    await UserDialogs.Instance.AlertAsync($"{item.DeviceName} Communication Disconnect", "Error");

                    ItemsListView.SelectedItem = null;
                });

                return;
            }
            // The detail page takes no arguments, so the chosen unit is passed through these
            // static DALSALORComm fields, which must be set before the push.
            DALSALORComm.SelectIP = item.IP;
            DALSALORComm.SelectIndex = item.Index;
            DALSALORComm.SelectDevice = item.DeviceName;
            DALSALORComm.SelectMAC = item.MAC;
            DALSALORComm.SelectStatus = item.Status;
            
            await Navigation.PushAsync(new DALSALORPage());

            // The selection is cleared after the push, so returning to the list leaves no row
            // highlighted.
            ItemsListView.SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MainService.IsListView = true;
            ((DALSALORListViewModel)BindingContext).StartUpdate();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainService.IsListView = false;
            ((DALSALORListViewModel)BindingContext).StopUpdate();
        }


    }
}
