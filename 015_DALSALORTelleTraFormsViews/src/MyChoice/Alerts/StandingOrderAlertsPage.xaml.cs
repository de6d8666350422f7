/*
 * Builds, in code, a page that shows a standing order's delivery alert choices and who receives
 * them, and gives it a view model made from two resolved services. InitializeComponent stacks
 * headers, a grid of alert rows and a recipients section inside a scroll view. Each alert row
 * pairs a translated caption on the left with a label on the right that is bound to a
 * selected-option property by path. A tap anywhere on the alert grid runs the bound AlertsCommand,
 * and a tap on the recipients stack runs RecipientsCommand.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.Models.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.Localization;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice.Enums;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice.Constants;
using DALSALOR.TelleTra.Forms.Common.ViewModels.MyChoice.Alerts;
using DALSALOR.TelleTra.PCL.Services.Implementations.MyChoice;
using TranslateExtension = DALSALOR.TelleTra.Forms.Common.Utils.Localization.TranslateExtension;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice.Theme;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandingOrderAlertsPage : BaseView
    {
        /// <summary>
        /// These are assigned only in InitializeComponent and keep references to the controls it
        /// builds.
        /// </summary>
        private Grid AlertTypesStack;
        private Label ParcelShipped;
        private Label ParcelShippedSelectedOption;
        private Label DayBeforeDelivery;
        private Label DayBeforeDeliverySelectedOption;
        private Label DayOfDelivery;
        private Label DayOfDeliverySelectedOption;
        private Label DeliveryScheduleUpdates;
        private Label DeliveryScheduleUpdatesSelectedOption;
        private Label PreArrival;
        private Label PreArrivalSelectedOption;
        private Label ParcelDelivered;
        private Label ParcelDeliveredSelectedOption;
        private Label ParcelAvailableForCollection;
        private Label ParcelAvailableForCollectionSelectedOption;
        private StackLayout RecipientTypesStack;
        private StackLayout RecipientEmailContainer;
        private Label Email;
        private Label RecipientEmail;
        private StackLayout RecipientSMSContainer;
        private Label Text;
        private Label RecipientSMS;

        public StandingOrderAlertsPage()
        {
            // The layout is built before ViewModel is assigned; because the bindings are set by
            // path, they take their values once a binding context is present.
            InitializeComponent();
            ViewModel = new ViewModels.MyChoice.Alerts.StandingOrderAlertsViewModel(PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IEnrollmentService>(false), PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Profile.IUserProfileService>(false));
        }

        /// <summary>
        /// Resources is set first because GetStyle consults it. It holds only converters, so every
        /// style key falls through to the application resources. Content is assigned last, once the
        /// whole tree exists.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "htmlConverter", new HTMLConverter() },
                { "NullOrEmptyConverter", new NullOrEmptyToBoolConverter() },
                { "NullConverter", new NullConverter() },
                { "BooleanNegationConverter", new BooleanNegationConverter() }
            };

            var root = new StackLayout { Orientation = StackOrientation.Vertical };
            var scrollView = new ScrollView { Style = GetStyle("RootScrollViewStyle") };
            var mainStack = new StackLayout();

            mainStack.Children.Add(new Label { Style = GetStyle("MainTextHeader"), Text = Translate("delivery_alerts") });
            mainStack.Children.Add(new Label { Style = GetStyle("PrimaryTextBlack"), Text = Translate("delivery_alerts_title_hint") });
            mainStack.Children.Add(new BoxView { Style = GetStyle("HorizontalSeparatorStyle") });
            mainStack.Children.Add(new Label { Style = GetStyle("MainTextHeader"), Text = Translate("alert_types") });

            AlertTypesStack = new Grid { Padding = new Thickness(0, 0, 0, 10) };
            for (int i = 0; i < 8; i++)
            {
                AlertTypesStack.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            var alertsTap = new TapGestureRecognizer();
            alertsTap.SetBinding(TapGestureRecognizer.CommandProperty, "AlertsCommand");
            AlertTypesStack.GestureRecognizers.Add(alertsTap);

            var shippedGrid = CreateAlertGrid(0);
            ParcelShipped = CreateAlertLabel("ParcelShipped", "delivery_alert_ready_for_shipment");
            shippedGrid.Children.Add(ParcelShipped);
            ParcelShippedSelectedOption = CreateSelectedOptionLabel("SelectedAlertPackageShipped", "ParcelShippedSelectedOption");
            ParcelShippedSelectedOption.VerticalOptions = LayoutOptions.FillAndExpand;
            ParcelShippedSelectedOption.VerticalTextAlignment = TextAlignment.Start;
            shippedGrid.Children.Add(ParcelShippedSelectedOption);
            AlertTypesStack.Children.Add(shippedGrid);

            var dayBeforeGrid = CreateAlertGrid(1);
            DayBeforeDelivery = CreateAlertLabel("DayBeforeDelivery", "delivery_alert_day_before_delivery");
            dayBeforeGrid.Children.Add(DayBeforeDelivery);
            DayBeforeDeliverySelectedOption = CreateSelectedOptionLabel("SelectedAlertDayBeforeDelivery", "SelectedAlertDayBeforeDelivery");
            dayBeforeGrid.Children.Add(DayBeforeDeliverySelectedOption);
            AlertTypesStack.Children.Add(dayBeforeGrid);

            var dayOfGrid = CreateAlertGrid(2);
            DayOfDelivery = CreateAlertLabel("DayOfDelivery", "delivery_alert_day_of_delivery_new");
            dayOfGrid.Children.Add(DayOfDelivery);
            DayOfDeliverySelectedOption = CreateSelectedOptionLabel("SelectedAlertDayOfDelivery");
            dayOfGrid.Children.Add(DayOfDeliverySelectedOption);
            AlertTypesStack.Children.Add(dayOfGrid);

            var scheduleGrid = CreateAlertGrid(3);
            DeliveryScheduleUpdates = CreateAlertLabel("SelectedAlertDeliveryScheduleUpdates", "delivery_alert_delivery_date_change");
            scheduleGrid.Children.Add(DeliveryScheduleUpdates);
            DeliveryScheduleUpdatesSelectedOption = CreateSelectedOptionLabel("SelectedAlertDeliveryScheduleUpdates");
            scheduleGrid.Children.Add(DeliveryScheduleUpdatesSelectedOption);
            AlertTypesStack.Children.Add(scheduleGrid);

            var preArrivalGrid = CreateAlertGrid(4);
            preArrivalGrid.SetBinding(VisualElement.IsVisibleProperty, "PreArrivalAlertVisible");
            PreArrival = CreateAlertLabel("SelectedAlertPreArrival", "delivery_alert_pre_arrival");
            preArrivalGrid.Children.Add(PreArrival);
            PreArrivalSelectedOption = CreateSelectedOptionLabel("SelectedAlertPreArrival");
            preArrivalGrid.Children.Add(PreArrivalSelectedOption);
            AlertTypesStack.Children.Add(preArrivalGrid);

            var deliveredGrid = CreateAlertGrid(5);
            ParcelDelivered = CreateAlertLabel("SelectedAlertPackageDelivered", "push_title_dc");
            deliveredGrid.Children.Add(ParcelDelivered);
            ParcelDeliveredSelectedOption = CreateSelectedOptionLabel("SelectedAlertPackageDelivered");
            deliveredGrid.Children.Add(ParcelDeliveredSelectedOption);
            AlertTypesStack.Children.Add(deliveredGrid);

            var collectionGrid = CreateAlertGrid(6);
            ParcelAvailableForCollection = CreateAlertLabel("SelectedAlertPackageAvailableForPickup", "delivery_alert_ready_for_pickup");
            collectionGrid.Children.Add(ParcelAvailableForCollection);
            ParcelAvailableForCollectionSelectedOption = CreateSelectedOptionLabel("SelectedAlertPackageAvailableForPickup");
            collectionGrid.Children.Add(ParcelAvailableForCollectionSelectedOption);
            AlertTypesStack.Children.Add(collectionGrid);

            mainStack.Children.Add(AlertTypesStack);
            mainStack.Children.Add(new BoxView { Style = GetStyle("HorizontalSeparatorStyle") });

            var recipientsHeader = new Label { Style = GetStyle("MainTextHeader"), Text = Translate("alert_recipients") };
            recipientsHeader.SetBinding(VisualElement.IsVisibleProperty, "RecipientContainerHeader");
            mainStack.Children.Add(recipientsHeader);

            RecipientTypesStack = new StackLayout
            {
                Margin = new Thickness(0, 5),
                Orientation = StackOrientation.Vertical,
                Spacing = 16,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var recipientsTap = new TapGestureRecognizer();
            recipientsTap.SetBinding(TapGestureRecognizer.CommandProperty, "RecipientsCommand");
            RecipientTypesStack.GestureRecognizers.Add(recipientsTap);

            RecipientEmailContainer = new StackLayout();
            RecipientEmailContainer.SetBinding(VisualElement.IsVisibleProperty, "RecipientEmailContainer");
            var emailGrid = CreateRecipientGrid();
            Email = CreateRecipientTypeLabel("Email", "email");
            emailGrid.Children.Add(Email);
            RecipientEmail = CreateRecipientValueLabel("RecipientEmailList", "RecipientEmailList");
            emailGrid.Children.Add(RecipientEmail);
            RecipientEmailContainer.Children.Add(emailGrid);
            RecipientTypesStack.Children.Add(RecipientEmailContainer);

            RecipientSMSContainer = new StackLayout();
            RecipientSMSContainer.SetBinding(VisualElement.IsVisibleProperty, "RecipientSMSContainer");
            var smsGrid = CreateRecipientGrid();
            Text = CreateRecipientTypeLabel("Text", "sms");
            smsGrid.Children.Add(Text);
            RecipientSMS = CreateRecipientValueLabel("RecipientSMS", "RecipientPhoneNumberList");
            smsGrid.Children.Add(RecipientSMS);
            RecipientSMSContainer.Children.Add(smsGrid);
            RecipientTypesStack.Children.Add(RecipientSMSContainer);

            mainStack.Children.Add(RecipientTypesStack);

            scrollView.Content = mainStack;
            root.Children.Add(scrollView);
            Content = root;
        }

        /// <summary>
        /// Two Star columns split the row width evenly between caption and option. The row index is
        /// an attached property read by the parent AlertTypesStack, not by this grid. For example,
        /// index 4 is the pre-arrival row; when PreArrivalAlertVisible hides it, its Auto-height
        /// parent row gives it no space.
        /// </summary>
        private Grid CreateAlertGrid(int row)
        {
            var grid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            Grid.SetRow(grid, row);
            return grid;
        }

        private Label CreateAlertLabel(string automationName, string textKey)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Style = GetStyle("PrimaryTextBlack"),
                Text = Translate(textKey)
            };
            label.SetValue(Accessibility.AutomationNameProperty, automationName);
            return label;
        }

        /// <summary>
        /// Column 1 places the label in the right half. With no automation name, the name is bound
        /// to the same path as the text, so assistive tools read the current option. DayOfDelivery
        /// passes only SelectedAlertDayOfDelivery, so both its text and its name follow that
        /// property.
        /// </summary>
        private Label CreateSelectedOptionLabel(string bindingPath, string automationName = null)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Style = GetStyle("PrimaryTextBlack")
            };
            Grid.SetColumn(label, 1);
            if (automationName == null)
            {
                label.SetBinding(Accessibility.AutomationNameProperty, bindingPath);
            }
            else
            {
                label.SetValue(Accessibility.AutomationNameProperty, automationName);
            }
            label.SetBinding(Label.TextProperty, bindingPath);
            return label;
        }

        /// <summary>
        /// Star widths are relative, so .3 and .7 give the type label 30% of the width and the
        /// value label 70%, the same as 3 and 7 would.
        /// </summary>
        private static Grid CreateRecipientGrid()
        {
            return new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(.3, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(.7, GridUnitType.Star) }
                }
            };
        }

        /// <summary>
        /// No column is set, so the label stays in column 0, the 30% side.
        /// </summary>
        private Label CreateRecipientTypeLabel(string automationName, string textKey)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Style = GetStyle("PrimaryTextBlack"),
                Text = Translate(textKey)
            };
            Grid.SetRow(label, 0);
            label.SetValue(Accessibility.AutomationNameProperty, automationName);
            return label;
        }

        /// <summary>
        /// The value label sits in column 1, and its text is bound to the view model's recipient
        /// list for that channel.
        /// </summary>
        private Label CreateRecipientValueLabel(string automationName, string bindingPath)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetStyle("PrimaryTextBlack")
            };
            Grid.SetRow(label, 0);
            Grid.SetColumn(label, 1);
            label.SetValue(Accessibility.AutomationNameProperty, automationName);
            label.SetBinding(Label.TextProperty, bindingPath);
            return label;
        }

        /// <summary>
        /// A local entry wins over an application entry. A key found in neither makes the
        /// application indexer throw, and a non-Style value fails the cast.
        /// </summary>
        private Style GetStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Style)value;
            }
            return (Style)Application.Current.Resources[key];
        }

        /// <summary>
        /// Each call invokes the markup extension directly, passing null for the service provider,
        /// and casts the result to string.
        /// </summary>
        private static string Translate(string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
