/*
 * Builds the delivery-hold settings page in code, with every control bound by property name to the
 * page's BindingContext. Two detail views for the radio options are kept in Resources, so their
 * BindingContext is bound to the page's. Binding IsVacationDeliveryOptionAlreadySet, directly or
 * negated, swaps the request controls for the cancel button.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Utilities.Logging;
using DALSALOR.TelleTra.PCL.Models;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Payments;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Utilities.Environment;
using DALSALOR.TelleTra.PCL.Services.PermissionManager;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Images.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Images;
using DALSALOR.TelleTra.PCL.Utilities.Exceptions;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.Exceptions;
using DALSALOR.TelleTra.Forms.Common.Extensions.Services.Images;
using DALSALOR.TelleTra.Forms.Common.Extensions;
using DALSALOR.TelleTra.Forms.Common.Messages;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.Utils.Localization;
using DALSALOR.TelleTra.Forms.Views.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Payment;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations
{
	public partial class VacationSettingsPage : PaymentsBaseView
	{
		/// <summary>
		/// Converters are registered before being read back. Save stays disabled while the radio
		/// group's SelectedIndex is -1.
		/// </summary>
		private void InitializeComponent()
		{
			vacationSettingsPage = this;
			if (StyleId == null)
				StyleId = "vacationSettingsPage";

			Resources = new ResourceDictionary();
			Resources.Add("htmlConverter", new HTMLConverter());
			Resources.Add("NullOrEmptyConverter", new NullOrEmptyToBoolConverter());
			Resources.Add("NullConverter", new NullConverter());
			Resources.Add("BooleanNegationConverter", new BooleanNegationConverter());

			var nullOrEmptyConverter = (IValueConverter)Resources["NullOrEmptyConverter"];
			var booleanNegationConverter = (IValueConverter)Resources["BooleanNegationConverter"];

			// Detail view shown under the "redirect to a location" option
			var redirectDescLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style,
				Text = AppStringResources.vacation_option_deliver_to_dalsalor_note
			};
			redirectDescLabel.SetValue(Accessibility.AutomationNameProperty, "redirectToUPSdesc");

			var redirectAddressLabel = new Label
			{
				HorizontalOptions = LayoutOptions.Start,
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			redirectAddressLabel.SetValue(Accessibility.AutomationNameProperty, "deliveryhold_address");
			redirectAddressLabel.SetBinding(IsVisibleProperty, new Binding("VacationPreferenceLocation", converter: nullOrEmptyConverter));
			redirectAddressLabel.SetBinding(Label.TextProperty, new Binding("VacationPreferenceLocation"));

			var chooseLocationButton = new Button
			{
				Margin = new Thickness(0, 0, 0, 25),
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.Start,
				StyleClass = new List<string>(1) { "ButtonDefaultBoldText" }, // Button Style
				TextColor = ColorResources.BlueTextColor
			};
			chooseLocationButton.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.ButtonType);
			chooseLocationButton.SetValue(Accessibility.AutomationNameProperty, "chooseDALSALORLocationLink");
			chooseLocationButton.SetBinding(Button.CommandProperty, new Binding("LoadVacationDALSALORAccessPointCommand")); // Command
			chooseLocationButton.SetBinding(Button.TextProperty, new Binding("LocationPickupLinkText")); // Button Text

			var redirectDetailView = new ContentView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(35, 5, 0, 0),
					Children = { redirectDescLabel, redirectAddressLabel, chooseLocationButton }
				}
			};
			// binds the view to the data model of the page
			redirectDetailView.SetBinding(BindingContextProperty, new Binding("BindingContext", source: this));

			Resources.Add("RedirectToUPLocationRadioButtonDetailView", redirectDetailView);

			// Detail view shown under the "reschedule to a later date" option
			var rescheduleDatePicker = new FullPagePickerControl
			{
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			rescheduleDatePicker.SetValue(Accessibility.AutomationNameProperty, "rescheduleLaterDatePicker");
			rescheduleDatePicker.SetBinding(FullPagePickerControl.ItemsSourceProperty, new Binding("RescheduleDatesPickerList"));
			rescheduleDatePicker.SetBinding(FullPagePickerControl.SelectedItemProperty, new Binding("DatePickerItem"));
			rescheduleDatePicker.SetValue(FullPagePickerControl.ShowSimplePickerProperty, false);

			var rescheduleDetailView = new ContentView
			{
				Padding = new Thickness(5, 10),
				Content = rescheduleDatePicker
			};
			// binds the view to the data model of the page
			rescheduleDetailView.SetBinding(BindingContextProperty, new Binding("BindingContext", source: this));

			Resources.Add("RescheduleLaterDateRadioButtonDetailView", rescheduleDetailView);

			// Page content
			var headerLabel = new Label
			{
				Style = Application.Current.Resources["MainTextHeader"] as Style,
				Text = AppStringResources.delivery_hold_requests
			};
			headerLabel.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.HeaderType);
			headerLabel.SetValue(Accessibility.AutomationNameProperty, "Delivery_Hold_Requests");

			var instructionsView = new AccessibilityInstructionsView();
			instructionsView.SetBinding(AccessibilityInstructionsView.AccessibleInstructionsProperty, new Binding("AccessibilityInstructions"));

			var datesHeaderLabel = new Label
			{
				Style = Application.Current.Resources["SubHeaderText"] as Style,
				Text = AppStringResources.delivery_hold_dates1
			};
			datesHeaderLabel.SetValue(Accessibility.AutomationNameProperty, "delivery_hold_dates");

			SelectVacationDates = new Label
			{
				StyleId = "SelectVacationDates",
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			SelectVacationDates.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.ButtonType);
			SelectVacationDates.SetValue(Accessibility.AutomationNameProperty, "SelectVacationDates");
			SelectVacationDates.SetBinding(Label.TextProperty, new Binding("SelectVacationDates"));

			var optionsHeaderLabel = new Label
			{
				Style = Application.Current.Resources["SubHeaderText"] as Style,
				Text = AppStringResources.delivery_hold_options
			};
			optionsHeaderLabel.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.HeaderType);
			optionsHeaderLabel.SetValue(Accessibility.AutomationNameProperty, "delivery_hold_options");
			optionsHeaderLabel.SetBinding(IsVisibleProperty, new Binding("DeliveryOptionTitleTextVisible"));

			var optionsDescLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style,
				Text = AppStringResources.choose_day_package_delivery,
				Triggers =
				{
					new DataTrigger(typeof(Label))
					{
						Binding = new Binding("PickupAvailable"),
						Value = "True",
						Setters = { new Setter { Property = Label.TextProperty, Value = AppStringResources.delivery_hold_options_desc } }
					}
				}
			};
			optionsDescLabel.SetValue(Accessibility.AutomationNameProperty, "deliveryHoldOptions_desc");
			optionsDescLabel.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet", converter: booleanNegationConverter));

			radioBtnGroup = new BindableRadioGroup // Radio Button Group
			{
				StyleId = "radioBtnGroup",
				Padding = new Thickness(0, 15, 0, 15)
			};
			radioBtnGroup.SetBinding(BindableRadioGroup.CheckedCommandProperty, new Binding("VacationDeliveryOptionCheckedCommand"));
			radioBtnGroup.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet", converter: booleanNegationConverter));
			radioBtnGroup.SetBinding(BindableRadioGroup.ItemsSourceProperty, new Binding("VacationDeliveryOptions"));
			radioBtnGroup.SetValue(BindableRadioGroup.LightBackgroundProperty, true);
			radioBtnGroup.SetBinding(BindableRadioGroup.SelectedIndexProperty, new Binding("RadioButtonSelectedIndex"));
			radioBtnGroup.SetValue(BindableRadioGroup.TextColorProperty, ColorResources.StandardTextColor);

			var locationHeaderLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			locationHeaderLabel.SetValue(Accessibility.AutomationNameProperty, "selectedLocationPreference_Header");
			locationHeaderLabel.SetBinding(IsVisibleProperty, new Binding("IsPickupVacationSet"));
			locationHeaderLabel.SetBinding(Label.TextProperty, new Binding("SelectedDeliveryHoldOptionHeader")); // dynamic title

			var locationAddressLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			locationAddressLabel.SetValue(Accessibility.AutomationNameProperty, "deliveryhold_address");
			locationAddressLabel.SetBinding(IsVisibleProperty, new Binding("IsPickupVacationSet"));
			locationAddressLabel.SetBinding(Label.TextProperty, new Binding("VacationPreferenceLocation"));
			var locationTapGesture = new TapGestureRecognizer();
			locationTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("LoadVacationPreferenceLocationCommand"));
			locationAddressLabel.GestureRecognizers.Add(locationTapGesture);

			locationLinkVisible = new Button
			{
				StyleId = "locationLinkVisible",
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.Start,
				StyleClass = new List<string>(1) { "ButtonDefaultBoldText" }, // Button Style
				TextColor = ColorResources.BlueTextColor
			};
			locationLinkVisible.SetValue(Accessibility.AutomationNameProperty, "select_different_location");
			locationLinkVisible.SetBinding(Button.CommandProperty, new Binding("RemovePickupLocationAndLoadDeliveryOptionsCommand")); // Command
			locationLinkVisible.SetBinding(IsVisibleProperty, new Binding("IsPickupNewVacationLocation"));
			locationLinkVisible.SetBinding(Button.TextProperty, new Binding("LocationPickupLinkText")); // Button Text

			var rescheduleDateLabel = new Label
			{
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.Start,
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			rescheduleDateLabel.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.ButtonType);
			rescheduleDateLabel.SetValue(Accessibility.AutomationNameProperty, "rescheduleLaterDateLink");
			rescheduleDateLabel.SetBinding(IsVisibleProperty, new Binding("IsRescheduleVacationSet"));
			rescheduleDateLabel.SetBinding(Label.TextProperty, new Binding("SelectedDeliveryHoldPreferenceDetail"));

			var optionsSeparator = new BoxView { Style = Application.Current.Resources["HorizontalSeparatorStyle"] as Style };
			optionsSeparator.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet", converter: booleanNegationConverter));

			var contactInfoView = new EditContactInfoView
			{
				Title = (string)((IMarkupExtension)new TranslateExtension { Text = "requestorInformation" }).ProvideValue(null)
			};
			contactInfoView.SetBinding(EditContactInfoView.ExtensionFieldDataProperty, new Binding("RequesterInfo.Phone.ExtensionFieldData"));
			contactInfoView.SetBinding(EditContactInfoView.FullNameFieldDataProperty, new Binding("RequesterInfo.RequesterNameFieldData"));
			contactInfoView.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet", converter: booleanNegationConverter));
			contactInfoView.SetBinding(EditContactInfoView.PhoneNumberFieldDataProperty, new Binding("RequesterInfo.Phone.NumberFieldData"));

			var paymentSeparator = new BoxView { Style = Application.Current.Resources["HorizontalSeparatorStyle"] as Style };
			paymentSeparator.SetBinding(IsVisibleProperty, new Binding("IsPaymentViewVisible"));

			var paymentHeaderLabel = new Label
			{
				Style = Application.Current.Resources["SubHeaderText"] as Style,
				Text = AppStringResources.payment_info
			};
			paymentHeaderLabel.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.HeaderType);
			paymentHeaderLabel.SetValue(Accessibility.AutomationNameProperty, "paymentHeader");
			paymentHeaderLabel.SetBinding(IsVisibleProperty, new Binding("IsPaymentViewVisible"));

			var paymentDescLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			paymentDescLabel.SetValue(Accessibility.AutomationNameProperty, "paymentDesc");
			paymentDescLabel.SetBinding(IsVisibleProperty, new Binding("IsPaymentViewVisible"));
			paymentDescLabel.SetBinding(Label.TextProperty, new Binding("PaymentDescription"));

			var paymentsView = new PaymentsView();
			paymentsView.SetBinding(IsVisibleProperty, new Binding("IsPaymentViewVisible"));

			var footerDescLabel = new Label
			{
				Style = Application.Current.Resources["PrimaryTextBlack"] as Style
			};
			footerDescLabel.SetValue(Accessibility.AutomationNameProperty, "deliveryHoldFooterDesc");
			footerDescLabel.SetBinding(Label.TextProperty, new Binding("VacationDescription"));

			removeBtn = new Button
			{
				StyleId = "removeBtn",
				StyleClass = new List<string>(2) { "PrimaryCTAButton", "GlobalPaddingButton" }, // Button Style
				Text = (string)((IMarkupExtension)new TranslateExtension { Text = "cancel_delivery_hold" }).ProvideValue(null), // Button Text
				TextTransform = TextTransform.None
			};
			removeBtn.SetValue(Accessibility.AutomationNameProperty, "CancelDeliveryHoldBtn");
			removeBtn.SetBinding(Button.CommandProperty, new Binding("SubmitRemoveVacationCommand")); // Command
			removeBtn.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet"));

			Save = new Button
			{
				StyleId = "Save",
				Padding = new Thickness(0, 0, 0, 5),
				Style = Application.Current.Resources["PrimaryCTAButtonStyle"] as Style,
				StyleClass = new List<string>(2) { "PrimaryCTAButton", "GlobalPaddingButton" }, // Button Style
				Text = (string)((IMarkupExtension)new TranslateExtension { Text = "request_delivery_hold" }).ProvideValue(null), // Button Text
				Triggers =
				{
					// disabled look while no delivery option is selected
					new DataTrigger(typeof(Button))
					{
						Binding = new Binding("SelectedIndex", source: radioBtnGroup),
						Value = "-1",
						Setters =
						{
							new Setter { Property = IsEnabledProperty, Value = false },
							new Setter { Property = BackgroundColorProperty, Value = Color.FromHex("#EBEBEB") },
							new Setter { Property = Button.BorderColorProperty, Value = Color.Transparent },
							new Setter { Property = Button.TextColorProperty, Value = Color.FromHex("#AAAAAA") },
							new Setter { Property = Xamarin.Forms.View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand }
						}
					}
				}
			};
			Save.SetValue(Accessibility.AutomationNameProperty, "RequestDeliveryHoldBtn");
			Save.SetBinding(Button.CommandProperty, new Binding("SubmitSaveVacationCommand")); // Command
			Save.SetBinding(IsVisibleProperty, new Binding("IsVacationDeliveryOptionAlreadySet", converter: booleanNegationConverter));

			var mainLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Style = Application.Current.Resources["GlobalStackLayoutStyle"] as Style,
				Children =
				{
					headerLabel,
					new BoxView { Style = Application.Current.Resources["HorizontalSeparatorStyle"] as Style },
					instructionsView,
					datesHeaderLabel,
					SelectVacationDates,
					new BoxView { Style = Application.Current.Resources["HorizontalSeparatorStyle"] as Style },
					optionsHeaderLabel,
					optionsDescLabel,
					radioBtnGroup,
					locationHeaderLabel,
					locationAddressLabel,
					locationLinkVisible,
					rescheduleDateLabel,
					optionsSeparator,
					contactInfoView,
					paymentSeparator,
					paymentHeaderLabel,
					paymentDescLabel,
					paymentsView,
					footerDescLabel,
					removeBtn,
					Save
				}
			};

			Content = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Children =
				{
					new ScrollView
					{
						Style = Application.Current.Resources["RootScrollViewStyle"] as Style,
						Content = mainLayout
					}
				}
			};
		}
	}
}
