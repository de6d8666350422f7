/*
 * Builds the MyChoice home page's whole visual tree in code: a vertical stack holding a
 * soon-to-expire block, a PIN-pending banner, a header, an enrollments picker and a
 * pull-to-refresh scroll area of state-specific views. Nearly every element binds by property name
 * to the page's binding context, so visibility, text and commands follow the view model. The
 * picker's custom header is built first and stored in the page Resources under a key that the
 * picker resolves as a dynamic resource. The header takes its binding context from rootScrollView,
 * so rootScrollView is created before anything else.
 */
using System;
using System.Collections.Generic;

using DALSALOR.TelleTra.PCL.Common;
using Xamarin.Forms;

using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Views.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment;

using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Model.Models.ViewModels;
using DALSALOR.TelleTra.PCL.Model.Models.ViewModels.MyChoice;
using Span = DALSALOR.TelleTra.Forms.Common.UserControls.Span;
using FormattedString = DALSALOR.TelleTra.Forms.Common.UserControls.FormattedString;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
	///<summary>
	///7.1 MyChoice Home Page
	///</summary>
	public partial class MyChoiceHomePage : BaseView
	{
		/// <summary>
		/// Each of these fields is null until InitializeComponent assigns it.
		/// </summary>
		private Label selectOrAddMembership;
		private Button addEmailEnrollmentIcon;
		private Label label;
		private Button addAddressEnrollmentIcon;
		private Label add_address_enrollment;
		private StackLayout rootView;
		private Label pendingMembership;
		private FullPagePickerControl SettingsEnrollmentsPicker;
		private ScrollView rootScrollView;

		/// <summary>
		/// Returns null when there is no current Application, no application Resources, no such
		/// key, or a value that is not a Style; callers assign the result straight to Style.
		/// </summary>
		private static Style GetStaticStyle (string key)
		{
			// Starting at null makes a skipped or failed lookup return null.
			object value = null;
			Application.Current?.Resources?.TryGetValue (key, out value);
			return value as Style;
		}

		/// <summary>
		/// Creates the page's controls, wires their bindings and ends by setting Content, so
		/// bindings resolve against the page's BindingContext from then on.
		/// </summary>
		private void InitializeComponent ()
		{
			// Created first because the picker header binds to this scroll view's BindingContext
			// before the scroll view is styled or filled.
			rootScrollView = new ScrollView ();

			// Replaces any existing page resources; these converters are registered by key, though
			// this method does not reference them itself.
			Resources = new ResourceDictionary ();
			Resources.Add ("NullOrEmptyConverter", new NullOrEmptyToBoolConverter ());
			Resources.Add ("BooleanNegationConverter", new BooleanNegationConverter ());
			Resources.Add ("SwitchStateConverter", new SwitchStateConverter ());

			// Header shown inside the enrollments picker
			var headerGrid = new Grid { Style = GetStaticStyle ("GlobalGridStyle") };
			// Five auto-height rows: title, add-email row, add-address row, separator,
			// select-existing label.
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			// The icon column gets 0.1 of 1.1 star units, about 9% of the width, and the text
			// column the rest.
			headerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (0.1, GridUnitType.Star) });
			headerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

			selectOrAddMembership = new Label {
				Text = AppStringResources.selectOrAddMembership,
				Style = GetStaticStyle ("PrimaryTextBlack")
			};
			// Row defaults to 0, so the title sits on the first row across both columns.
			Grid.SetColumnSpan (selectOrAddMembership, 2);
			selectOrAddMembership.SetValue (Accessibility.AutomationNameProperty, "SelectOptionBelowLabel");
			selectOrAddMembership.SetValue (Accessibility.AccessibilityNameProperty, "Edit");
			headerGrid.Children.Add (selectOrAddMembership);

			addEmailEnrollmentIcon = new Button {
				BackgroundColor = Color.Transparent,
				Image = "addicon.png",
				VerticalOptions = LayoutOptions.Center
			};
			// Hidden from accessibility so a screen reader announces only the label beside it.
			Grid.SetRow (addEmailEnrollmentIcon, 1);
			addEmailEnrollmentIcon.SetValue (Accessibility.IsAccessibleProperty, false);
			// Bound to the same command and visibility flag as the label in row 1, so icon and
			// text appear together and do the same thing.
			addEmailEnrollmentIcon.SetBinding (Button.CommandProperty, "AddSimpleEnrollmentCommand");
			addEmailEnrollmentIcon.SetBinding (VisualElement.IsVisibleProperty, "IsSimpleEnrollmentEligible");
			headerGrid.Children.Add (addEmailEnrollmentIcon);

			label = new Label {
				Style = GetStaticStyle ("Preferences_Clickable_Label_Style"),
				Text = AppStringResources.addNewEmailMembership,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetRow (label, 1);
			Grid.SetColumn (label, 1);
			label.SetValue (Accessibility.AutomationNameProperty, AppStringResources.addNewEmailMembership);
			label.SetBinding (VisualElement.IsVisibleProperty, "IsSimpleEnrollmentEligible");
			// A Label has no command of its own, so a tap recognizer bound to the same command
			// makes the text clickable.
			var addEmailTap = new TapGestureRecognizer ();
			addEmailTap.SetBinding (TapGestureRecognizer.CommandProperty, "AddSimpleEnrollmentCommand");
			label.GestureRecognizers.Add (addEmailTap);
			headerGrid.Children.Add (label);

			// Same icon-and-label pattern as row 1, driven by the name/address eligibility flag
			// and its own command.
			addAddressEnrollmentIcon = new Button {
				BackgroundColor = Color.Transparent,
				Image = "addicon.png",
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetRow (addAddressEnrollmentIcon, 2);
			addAddressEnrollmentIcon.SetValue (Accessibility.IsAccessibleProperty, false);
			addAddressEnrollmentIcon.SetBinding (Button.CommandProperty, "AddNewEnrollmentCommand");
			addAddressEnrollmentIcon.SetBinding (VisualElement.IsVisibleProperty, "IsNameAddressEnrollmentEligible");
			headerGrid.Children.Add (addAddressEnrollmentIcon);

			add_address_enrollment = new Label {
				Style = GetStaticStyle ("Preferences_Clickable_Label_Style"),
				Text = AppStringResources.addNewDeliveryAddressMembership,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetRow (add_address_enrollment, 2);
			Grid.SetColumn (add_address_enrollment, 1);
			add_address_enrollment.SetValue (Accessibility.AutomationNameProperty, "add_address_enrollment");
			add_address_enrollment.SetBinding (VisualElement.IsVisibleProperty, "IsNameAddressEnrollmentEligible");
			var addAddressTap = new TapGestureRecognizer ();
			addAddressTap.SetBinding (TapGestureRecognizer.CommandProperty, "AddNewEnrollmentCommand");
			add_address_enrollment.GestureRecognizers.Add (addAddressTap);
			headerGrid.Children.Add (add_address_enrollment);

			// Row 3 spans both columns to separate the add options from the existing-membership
			// list.
			var headerSeparator = new BoxView { Style = GetStaticStyle ("BlackSeparatorStyle") };
			Grid.SetRow (headerSeparator, 3);
			Grid.SetColumnSpan (headerSeparator, 2);
			headerGrid.Children.Add (headerSeparator);

			var selectExistingLabel = new Label {
				Text = AppStringResources.selectExistingMembership,
				Style = GetStaticStyle ("PrimaryTextBlack")
			};
			Grid.SetRow (selectExistingLabel, 4);
			Grid.SetColumnSpan (selectExistingLabel, 2);
			headerGrid.Children.Add (selectExistingLabel);

			// Wrapped in a ContentView so a single element can carry the binding context and
			// visibility for the whole header.
			var addDeliveryAddressHeader = new ContentView { Content = headerGrid };
			// The header sits in Resources rather than under the page, so it inherits no binding
			// context. Binding it to rootScrollView's BindingContext gives it the page's view
			// model once the scroll view is in the tree.
			addDeliveryAddressHeader.SetBinding (BindableObject.BindingContextProperty, new Binding ("BindingContext", source: rootScrollView));
			// When DoesSupportMultipleEnrollments is false the picker shows no add or select
			// header.
			addDeliveryAddressHeader.SetBinding (VisualElement.IsVisibleProperty, "DoesSupportMultipleEnrollments");
			// The key must match the dynamic resource name used by the picker below.
			Resources.Add ("addDeliveryAddressHeader", addDeliveryAddressHeader);

			// Page content
			rootView = new StackLayout { Orientation = StackOrientation.Vertical };

			var soonToExpireLayout = new StackLayout ();
			// The expiry view stays hidden unless the view model reports the membership as soon to
			// expire.
			soonToExpireLayout.SetBinding (VisualElement.IsVisibleProperty, "IsMembershipSoonToExpire");
			soonToExpireLayout.Children.Add (new SoonToExpireEnrollmentView ());
			rootView.Children.Add (soonToExpireLayout);

			// Styled through a style class instead of GetStaticStyle; column 0 holds the error
			// icon and column 1 the message.
			var pinPendingBanner = new Grid {
				StyleClass = new List<string> { "PinPendingBannerGridStyle" }
			};
			pinPendingBanner.SetBinding (VisualElement.IsVisibleProperty, "ShowPinPendingBanner");
			pinPendingBanner.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			pinPendingBanner.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (0.1, GridUnitType.Star) });
			pinPendingBanner.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

			var errorIcon = new Image {
				HorizontalOptions = LayoutOptions.Center,
				Source = "toast_main_error.png",
				VerticalOptions = LayoutOptions.Center
			};
			// Only Android adds a horizontal margin of 10 on each side of the icon.
			if (Device.RuntimePlatform == Device.Android)
				errorIcon.Margin = new Thickness (10, 0);
			pinPendingBanner.Children.Add (errorIcon);

			pendingMembership = new Label {
				Style = GetStaticStyle ("SmallText_WhiteColor"),
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Text = AppStringResources.pending_membership_update
			};
			Grid.SetColumn (pendingMembership, 1);
			pinPendingBanner.Children.Add (pendingMembership);
			rootView.Children.Add (pinPendingBanner);

			var preferenceHeader = new Label {
				Style = GetStaticStyle ("MainTextHeader"),
				Text = AppStringResources.preference_header
			};
			rootView.Children.Add (preferenceHeader);

			// The picker shows MyChoiceEnrollmentsPickerList, tracks SelectedEnrollmentPickerItem,
			// and runs EnrollmentItemSelectedCommand when an item is chosen.
			SettingsEnrollmentsPicker = new FullPagePickerControl {
				VerticalOptions = LayoutOptions.Start
			};
			SettingsEnrollmentsPicker.SetBinding (Accessibility.AccessibilityNameProperty, "SimplePickerAccessibilityString");
			SettingsEnrollmentsPicker.SetValue (Accessibility.AutomationNameProperty, "SettingsEnrollmentsPicker");
			// Resolved by key from the page Resources, where the header was stored above.
			SettingsEnrollmentsPicker.SetDynamicResource (FullPagePickerControl.CustomContentViewProperty, "addDeliveryAddressHeader");
			SettingsEnrollmentsPicker.SetBinding (FullPagePickerControl.ItemSelectedCommandProperty, "EnrollmentItemSelectedCommand");
			SettingsEnrollmentsPicker.SetBinding (FullPagePickerControl.ItemsSourceProperty, "MyChoiceEnrollmentsPickerList");
			SettingsEnrollmentsPicker.SetBinding (FullPagePickerControl.SelectedItemProperty, "SelectedEnrollmentPickerItem");
			// The simple-picker title reuses the same string as the header's title label.
			SettingsEnrollmentsPicker.SetValue (FullPagePickerControl.ShowSimplePickerProperty, true);
			SettingsEnrollmentsPicker.SetValue (FullPagePickerControl.SimplePickerTitleProperty, AppStringResources.selectOrAddMembership);
			rootView.Children.Add (SettingsEnrollmentsPicker);

			var pickerSeparator = new BoxView {
				Margin = new Thickness (-16, 0),
				Style = GetStaticStyle ("BlackSeparatorStyle")
			};
			rootView.Children.Add (pickerSeparator);

			// Pulling down runs RefreshPreferencesCommand; the spinner follows IsBusy, so it shows
			// whenever the view model is busy, not only after a pull.
			var refreshView = new RefreshView {
				Style = GetStaticStyle ("RootRefreshViewStyle"),
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			refreshView.SetBinding (RefreshView.CommandProperty, "RefreshPreferencesCommand");
			refreshView.SetBinding (RefreshView.IsRefreshingProperty, "IsBusy");

			// Only the scroll area refreshes; the banner, header and picker above it stay fixed.
			rootScrollView.Style = GetStaticStyle ("RootScrollViewStyle");
			rootScrollView.VerticalOptions = LayoutOptions.FillAndExpand;

			var scrollContent = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };

			// Everything shown for an active enrollment is grouped here so the single
			// IsActiveEnrollment flag hides it all.
			var activeEnrollmentLayout = new StackLayout ();
			activeEnrollmentLayout.SetBinding (VisualElement.IsVisibleProperty, "IsActiveEnrollment");

			var membershipTypeLabel = new Label { Style = GetStaticStyle ("Preferences_MembershipTypeStyle") };
			membershipTypeLabel.SetBinding (Label.TextProperty, "MembershipTypeString");
			activeEnrollmentLayout.Children.Add (membershipTypeLabel);

			activeEnrollmentLayout.Children.Add (new GenericPackageMatchingView ());

			var preferencesSeparator = new BoxView { Style = GetStaticStyle ("SeparatorNoPaddingBottom") };
			activeEnrollmentLayout.Children.Add (preferencesSeparator);

			var preferencesLayout = new StackLayout ();
			// BindableLayout adds one child per item in MCPreferences, built from the template
			// below.
			preferencesLayout.SetBinding (BindableLayout.ItemsSourceProperty, "MCPreferences");
			var preferenceTemplate = new PreferenceItemTemplate ();
			// The template gets a reference to this page before any item is created from it.
			preferenceTemplate.root = this;
			// LoadDataTemplate is passed as the factory, so it runs once for each generated item.
			BindableLayout.SetItemTemplate (preferencesLayout, new DataTemplate (preferenceTemplate.LoadDataTemplate));
			activeEnrollmentLayout.Children.Add (preferencesLayout);

			var upgradePremiumLayout = new StackLayout {
				Style = GetStaticStyle ("UpgradePremium_ContainerStyle"),
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			upgradePremiumLayout.SetBinding (VisualElement.IsVisibleProperty, "IsUpgradeToPremiumEligible");

			// The upgrade text is built from four spans: the info text, a line break, the bold
			// secondary text and a closing question mark.
			var infoSpan = new Span {
				LineHeight = 1.5,
				Text = AppStringResources.premium_upgrade_infotext
			};
			// Dynamic resources let the span styles change if the resource values change.
			infoSpan.SetDynamicResource (Span.StyleProperty, "UpgradePremiumInfoTextStyle");
			var lineBreakSpan = new Span { Text = "\n" };
			var secondaryInfoSpan = new Span {
				LineHeight = 1.5,
				Text = AppStringResources.premium_upgrade_infotext_secondary
			};
			secondaryInfoSpan.SetDynamicResource (Span.StyleProperty, "UpgradePremiumInfoBoldTextStyle");
			var questionMarkSpan = new Span { Text = "?" };
			questionMarkSpan.SetDynamicResource (Span.StyleProperty, "UpgradePremiumInfoTextStyle");

			var upgradeInfoText = new FormattedString ();
			upgradeInfoText.Spans.Add (infoSpan);
			upgradeInfoText.Spans.Add (lineBreakSpan);
			upgradeInfoText.Spans.Add (secondaryInfoSpan);
			upgradeInfoText.Spans.Add (questionMarkSpan);

			var upgradeInfoLabel = new Label {
				Margin = new Thickness (15),
				HorizontalTextAlignment = TextAlignment.Center,
				FormattedText = upgradeInfoText
			};
			upgradePremiumLayout.Children.Add (upgradeInfoLabel);

			var upgradeNowButton = new Button {
				Margin = new Thickness (15),
				Style = GetStaticStyle ("PrimaryCTAButtonStyle"),
				Text = AppStringResources.upgradeNowButtonText
			};
			upgradeNowButton.SetValue (Accessibility.AutomationNameProperty, AppStringResources.upgradeNowButtonText);
			// The upgrade button is the only action in this block; its visibility comes from
			// IsUpgradeToPremiumEligible on the container.
			upgradeNowButton.SetBinding (Button.CommandProperty, "UpgradeToPremiumCommand");
			upgradePremiumLayout.Children.Add (upgradeNowButton);

			activeEnrollmentLayout.Children.Add (upgradePremiumLayout);
			scrollContent.Children.Add (activeEnrollmentLayout);

			// The cancelled, PIN-pending and pending views each have their own flag; they stack in
			// this order, so more than one shows if several flags are true.
			var reactivateView = new ReactivateEnrollmentView { VerticalOptions = LayoutOptions.FillAndExpand };
			reactivateView.SetBinding (VisualElement.IsVisibleProperty, "IsCancelledEnrollment");
			scrollContent.Children.Add (reactivateView);

			var pinPendingView = new PinPendingEnrollmentView { VerticalOptions = LayoutOptions.FillAndExpand };
			pinPendingView.SetBinding (VisualElement.IsVisibleProperty, "IsPinPendingEnrollement");
			scrollContent.Children.Add (pinPendingView);

			var pendingSimpleView = new PendingSimpleEnrollmentView { VerticalOptions = LayoutOptions.FillAndExpand };
			pendingSimpleView.SetBinding (VisualElement.IsVisibleProperty, "IsPendingEnrollement");
			scrollContent.Children.Add (pendingSimpleView);

			// Nesting order is scrollContent inside rootScrollView inside refreshView, which is
			// the last child of rootView.
			rootScrollView.Content = scrollContent;
			refreshView.Content = rootScrollView;
			rootView.Children.Add (refreshView);

			// Attaching the tree here lets rootScrollView inherit the page's BindingContext, which
			// the picker header relies on.
			Content = rootView;
		}
	}
}
