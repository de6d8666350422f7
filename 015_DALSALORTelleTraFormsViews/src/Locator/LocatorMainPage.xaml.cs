/*
 * Country-selection page backed by a locator view model, which the constructor builds from a
 * resolved device-operations service. The `_picker` field tracks whether a full-page country
 * picker is open. `SelectCountry` creates, wires and pushes a picker only when none is open and
 * the view model is not loading. Picking an item sets the view model's selected country, detaches
 * the page's handlers, clears the field and pops the picker. In test builds, a blank label added
 * to the root layout emails the push device token after ten taps.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Location.Locator;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
	public partial class LocatorMainPage : BaseView
	{
		#region Variables
		ViewModels.Locator.LocatorMainPageViewModel viewModel;
		/// <summary>
		/// Non-null only while a picker is open, which stops a second picker from being pushed.
		/// </summary>
		Common.UserControls.FullPagePicker _picker;
		#endregion

		#region Constructor
		public LocatorMainPage() : base("4.1", false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			AccessibilityAdditions();
			NavigationPage.SetBackButtonTitle(this, "");

			this.ViewModel = viewModel = new ViewModels.Locator.LocatorMainPageViewModel(ServiceContainer.Resolve<IDeviceOperations>());

			if (AppConstants.APP_IN_TEST)
			{
				DeviceTokenEasterEgg();
			}
		}
		#endregion

		#region Methods
		void AccessibilityAdditions()
		{
			if (Device.RuntimePlatform.Equals(Device.iOS))
			{
				AutomationProperties.SetIsInAccessibleTree(location_find_button_text, true);
				AutomationProperties.SetName(location_find_button_text, location_find_button_text.Text + AppStringResources.accessibility_button);
			}
		}
		public void dismissKeyboard()
		{
			searchEntryField.Unfocus();
		}
		public async void SelectCountry(object sender, EventArgs args)
		{
			// Both checks must pass, so a double tap pushes at most one picker and nothing opens
			// while data is loading.
			if (!viewModel.IsLoading && _picker == null)
			{
				_picker = new Common.UserControls.FullPagePicker(viewModel.CountryList, null, viewModel.SelectedCountry.Description);
				_picker.ItemPicked += Picker_ItemPicked;
				_picker.BackPressed += DismissPickerDialog;
				_picker.RestoreItemPicked += RestorePickerDialog;
				await App.NavigationService.PushAsync(_picker);
			}
		}

		void RestorePickerDialog()
		{
			// Re-attaches the pick handler only while the picker is still open; after dismissal
			// this does nothing.
			if (_picker != null)
				_picker.ItemPicked += Picker_ItemPicked;
		}

		private async void Picker_ItemPicked(object sender, PickerItem e)
		{
			viewModel.SelectedCountry = e;
			DismissPickerDialog();
			await App.NavigationService.PopAsync();
		}

		void DismissPickerDialog()
		{
			if (_picker != null)
			{
				_picker.ItemPicked -= Picker_ItemPicked;
				_picker.BackPressed -= DismissPickerDialog;
				// Clearing the field lets a later `SelectCountry` call open a fresh picker.
				_picker = null;
			}
		}
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			searchEntryField.ClearError();
		}
		#endregion

		#region EasterEggs
		void DeviceTokenEasterEgg()
		{
			var label = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
			};

			var labelGesture = new TapGestureRecognizer();
			// The closure captures this counter, so it persists across every tap on the label.
			int count = 0;
			labelGesture.Tapped += async (sender, e) =>
			{
				// On the tenth tap the action runs and the counter resets to zero; taps one to
				// nine only blank the label.
				if (++count == 10)
				{
					if (AppValues.PushNotificationDeviceToken != null)
					{
						DeviceOperationsService.FeedbackEmail("", "device token for push tool", AppValues.PushNotificationDeviceToken);
					}
					else
					{
						await DisplayAlert("", "Device token is null, Please enable push notifications in device settings", "OK");
					}
					// Shows the token on the label until the next tap blanks it.
					label.Text = AppValues.PushNotificationDeviceToken;
					count = 0;
				}
				else
				{
					label.Text = string.Empty;
				}

			};
			label.GestureRecognizers.Add(labelGesture);
			rootStackLayout.Children.Add(label);
		}
		#endregion
	}
}
