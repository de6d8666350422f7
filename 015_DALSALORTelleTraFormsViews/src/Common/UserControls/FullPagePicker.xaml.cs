/*
 * A full-screen page that lists PickerItem rows for the user to choose from, with an optional
 * header and an optional caller-supplied view above the list. The constructor builds the list,
 * marks a preselected item with a check mark and subscribes to network-state messages. A row
 * selection is passed on through ItemPicked. OnAppearing runs the RestoreItemPicked callback, and
 * OnDisappearing runs BackPressed and removes the network subscription.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Definitions;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.Common.UserControls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullPagePicker : ContentPage, IDalsalorPage
    {
        /// <summary>
        /// Invoked from OnDisappearing, so it runs whenever the page leaves the screen, including
        /// when another page is pushed over it, not only on back navigation.
        /// </summary>
        public Action BackPressed;
        private List<PickerItem> PickerItems { get; set; }

        public event EventHandler<PickerItem> ItemPicked;

        private Action restoreItemPicked;

        /// <summary>
        /// Invoked at the start of OnAppearing, before the base implementation runs.
        /// </summary>
        public Action RestoreItemPicked { get => restoreItemPicked; set => restoreItemPicked = value; }

        private ListView listView;
        public string HeaderMessage { get; set; }

        #region Bindable Properties

        /// <summary>
        /// Defaults to false and is updated from NETWORK_STATE_CHANGED messages received by the
        /// constructor's subscription.
        /// </summary>
        public static readonly BindableProperty ShowConnectionStatusLabelProperty = BindableProperty.Create(nameof(ShowConnectionStatusLabel), typeof(bool), typeof(FullPagePicker), false);

        public bool ShowConnectionStatusLabel
        {
            get => (bool)GetValue(ShowConnectionStatusLabelProperty);
            set => SetValue(ShowConnectionStatusLabelProperty, value);
        }

        public static readonly BindableProperty MarginForBannerProperty = BindableProperty.Create(nameof(MarginForBanner), typeof(Thickness), typeof(FullPagePicker), new Thickness(-16, -16, -16, 0));

        public Thickness MarginForBanner
        {
            get => (Thickness)GetValue(MarginForBannerProperty);
            set => SetValue(MarginForBannerProperty, value);
        }

        #endregion

        public FullPagePicker(List<PickerItem> items, string headerMessage, string pickerSelectedItem, ContentView customContentView = null)
		{
            InitializeComponent();

            // The custom view is added before AddListView runs, so it sits above the list in the
            // stack.
            if (customContentView != null)
            {
                rootStackLayout.Children.Add(customContentView);
            }

            // The caller's list is kept by reference, so the check-mark and accessibility changes
            // below alter the caller's PickerItem objects.
            PickerItems = items;    
            AddListView();
            BackgroundColor = ColorResources.AppBackground;

            // The control template is applied only when the application resource exists; otherwise
            // the page keeps its default template.
            if (Application.Current.Resources.TryGetValue("NetworkConnectionControlTemplate", out object networkConnectionControlTemplate))
            {
                ControlTemplate = (ControlTemplate)networkConnectionControlTemplate;
            }

            NavigationPage.SetTitleIconImageSource(this, "");

            // MessagingCenter here is the app's own service from the alias above, not the Xamarin
            // one.
            MessagingCenter.Subscribe<object, bool>(this, "NETWORK_STATE_CHANGED", (sender, arg) =>
            {
                ShowConnectionStatusLabel = arg;
            });


            // Setting the Headertext of screen
            if (!string.IsNullOrWhiteSpace(headerMessage))
            {
                HeaderMessage = headerMessage;
                HeaderText.Text = headerMessage;
            }
            else
            {
                HeaderBoxView.IsVisible = false;
                HeaderText.IsVisible = false;
            }

            // Preselection needs an exact, case-sensitive Description match. For example, with
            // "France" and items "France" and "Spain", every mark is cleared and only "France"
            // gets "✓". If nothing matches, existing marks are left unchanged.
            if (!string.IsNullOrEmpty(pickerSelectedItem) && PickerItems != null && PickerItems.Exists(i => i?.Description != null && i.Description.Equals(pickerSelectedItem)))
            {
                PickerItems.ForEach(obj =>
                {
                    obj.RightImageItem = null;
                });
                // Find returns the first match, so if descriptions are duplicated only the first
                // gets the mark. The Exists check above ensures the result is not null.
                var itemFind = PickerItems.Find(i => i?.Description != null && i.Description.Equals(pickerSelectedItem));
                itemFind.RightImageItem = "✓";
                listView.ScrollTo(itemFind, ScrollToPosition.MakeVisible, true);
                // R2.3 [126000.361]Message: Nonstandard Web UI ActionToolbar-Button - Select a country of Origin page : Button Accessibility Description- Selected Item,Checked(Button)
                itemFind.AccessibilityDescription = itemFind.Description + "," + AppStringResources.accessibilitySelectedItem + "," + (AppStringResources.checked_accessibility);
            }
        }

        private void AddListView()
        {
            // Rows are built from the page's "dataTemplate" resource and recycled as the list
            // scrolls.
            listView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                ItemTemplate = Resources["dataTemplate"] as DataTemplate
            };

            AutomationProperties.SetIsInAccessibleTree(listView, false);
            listView.ItemSelected += PickerListView_ItemSelected;
            listView.SeparatorVisibility = SeparatorVisibility.None;
            listView.HasUnevenRows = true;

            if (Application.Current.Resources.TryGetValue("GlobalListViewStyle", out object globalListViewStyle))
            {
                listView.Style = (Style)globalListViewStyle;
            }

            // The list is added after any custom view, so it appears below it.
            rootStackLayout.Children.Add(listView);

            listView.BackgroundColor = ColorResources.AppBackground;
            listView.ItemsSource = PickerItems;
        }

        private void PickerListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (ItemPicked != null)
            {

                // The item is read from the list rather than from the event args. A deselection
                // therefore reaches subscribers as null.
                PickerItem selectedItem = listView?.SelectedItem as PickerItem;
                ItemPicked?.Invoke(this, selectedItem);
            }
        }

        protected override void OnAppearing()
        {
            RestoreItemPicked?.Invoke();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            BackPressed?.Invoke();
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<object, bool>(this, "NETWORK_STATE_CHANGED");
        }

        public async Task ToolbarBackButtonClickedAsync()
        {
            // Pops the top page through the app-wide navigation service.
            await App.NavigationService.PopAsync();

        }

        public void OnPagePopped(Page page)
        {
           
        }
    }
}
