/*
 * Builds the confirmed-delivery-window page in code rather than XAML, as a vertical stack inside a
 * ScrollView. From top to bottom it holds a header with the tracking number, a premium notice, the
 * estimated delivery date, up to three time-window rows, a no-preference row, a payment section
 * and a submit button. Every value, visibility flag and command is a binding path resolved against
 * the page's binding context. The small helpers below build the repeated pieces, and they look up
 * style and converter keys through FindStaticResource.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.Payment;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
	public partial class ConfirmedDeliveryWindowPage : PaymentsBaseView
	{
		/// <summary>
		/// Resources is assigned first because the GetConverter calls further down read this
		/// dictionary. The spacer and the payment section bind to PaymentVisible, one of them
		/// through BooleanNegationConverter, so exactly one of the two shows.
		/// </summary>
		private void InitializeComponent()
		{
			Resources = new ResourceDictionary
			{
				{ "NullOrEmptyConverter", new NullOrEmptyToBoolConverter() },
				{ "NullConverter", new NullConverter() },
				{ "DateConverter", new DateConverter() },
				{ "TimeConverter", new TimeConverter() },
				{ "BooleanNegationConverter", new BooleanNegationConverter() },
				{ "AddressFormatterConverter", new AddressFormatterConverter() }
			};

			var rootScroll = new ScrollView { Style = GetStyle("RootScrollViewStyle") };
			var body = new StackLayout { Orientation = StackOrientation.Vertical };

			// Header with tracking number
			var header = new StackLayout { Orientation = StackOrientation.Vertical };
			header.Children.Add(new Label { Text = AppStringResources.selec_cdw_header, Style = GetStyle("MainTextHeader") });
			header.Children.Add(CreateBoundLabel("TrackingNumber", "PrimaryTextBlack"));
			body.Children.Add(header);

			// Premium notice
			var premium = new StackLayout();
			premium.SetBinding(IsVisibleProperty, "PremiumVisibility");
			premium.Children.Add(new ContentView { Content = CreateSeparator() });
			premium.Children.Add(new ContentView { Content = CreateBoundLabel("PremiumCDWMessage", "PrimaryTextBlack") });
			premium.Children.Add(new ContentView { Content = CreateBoundLabel("PremiumCDWCounter", "PrimaryTextBlack") });
			body.Children.Add(premium);

			body.Children.Add(new ContentView { Content = CreateSeparator() });

			// Estimated delivery date
			var estimated = new StackLayout { Orientation = StackOrientation.Vertical };
			estimated.SetBinding(IsVisibleProperty, new Binding("EstimatedDeliveryDateTimeText", converter: GetConverter("NullConverter")));
			estimated_delivery_date = new Label
			{
				Style = GetStyle("PrimaryTextBoldBlack"),
				Text = AppStringResources.estimated_delivery_date,
				StyleId = "estimated_delivery_date"
			};
			estimated.Children.Add(estimated_delivery_date);
			estimatedDeliveryDate = new Label
			{
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Style = GetStyle("PrimaryTextBlack"),
				StyleId = "estimatedDeliveryDate"
			};
			estimatedDeliveryDate.SetBinding(Label.TextProperty, "EstimatedDeliveryDateTimeText");
			estimated.Children.Add(estimatedDeliveryDate);
			body.Children.Add(estimated);

			var estimatedSeparator = CreateSeparator();
			estimatedSeparator.SetBinding(IsVisibleProperty, new Binding("EstimatedDeliveryDate", converter: GetConverter("NullConverter")));
			body.Children.Add(estimatedSeparator);

			// Time window question
			body.Children.Add(new ContentView
			{
				Content = new Label { Text = AppStringResources.cdw_time_question, Style = GetStyle("PrimaryTextBlack") }
			});
			body.Children.Add(new ContentView { Content = CreateSeparator() });

			// Time window options
			body.Children.Add(CreateTimeWindowOption("FirstTimeWindow", "OnTimeTappedWindow1"));
			body.Children.Add(CreateTimeWindowOption("SecondTimeWindow", "OnTimeTappedWindow2"));
			body.Children.Add(CreateTimeWindowOption("ThirdTimeWindow", "OnTimeTappedWindow3"));

			// No preference option
			var noPreference = new StackLayout { Orientation = StackOrientation.Horizontal };
			var noPreferenceTap = new TapGestureRecognizer();
			noPreferenceTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnNoPrefTapped");
			noPreference.GestureRecognizers.Add(noPreferenceTap);
			noPreference.Children.Add(new Label { Text = AppStringResources.no_preference, Style = GetStyle("PrimaryTextBlack") });
			var noPreferenceCheck = CreateBoundLabel("NoPrefCheckMark", "PrimaryTextBlack");
			noPreferenceCheck.SetBinding(IsVisibleProperty, "NoPrefCheckMarkVisible");
			noPreferenceCheck.HorizontalOptions = LayoutOptions.EndAndExpand;
			noPreference.Children.Add(noPreferenceCheck);
			body.Children.Add(noPreference);

			var noPreferenceSeparator = new StackLayout();
			noPreferenceSeparator.Children.Add(CreateSeparator());
			body.Children.Add(noPreferenceSeparator);

			// Spacer shown while no payment is required
			var spacer = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			spacer.SetBinding(IsVisibleProperty, new Binding("PaymentVisible", converter: GetConverter("BooleanNegationConverter")));
			spacer.Children.Add(new BoxView { Color = Color.Transparent });
			body.Children.Add(spacer);

			// Payment section
			var payment = new StackLayout();
			payment.SetBinding(IsVisibleProperty, "PaymentVisible");
			payment.Children.Add(new PaymentsView());
			body.Children.Add(payment);

			submit = new Button
			{
				Text = AppStringResources.submit,
				Style = GetStyle("PrimaryCTAButtonStyle"),
				StyleId = "submit"
			};
			submit.SetBinding(Button.CommandProperty, "SubmitCDWCommand");
			body.Children.Add(submit);

			rootScroll.Content = body;

			var root = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			root.Children.Add(rootScroll);
			Content = root;
		}

		private Xamarin.Forms.View CreateTimeWindowOption(string windowPath, string commandPath)
		{
			var option = new StackLayout { Orientation = StackOrientation.Vertical };
			// Each window row is hidden while its bound window is null, so fewer than three
			// offered windows leave no empty rows.
			option.SetBinding(IsVisibleProperty, new Binding(windowPath, converter: GetConverter("NullConverter")));

			// The command path is resolved from the page's binding context, not from the window
			// object. For example, the first row runs OnTimeTappedWindow1.
			var tap = new TapGestureRecognizer();
			tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
			option.GestureRecognizers.Add(tap);

			var row = new StackLayout { Orientation = StackOrientation.Horizontal };
			// Paths are nested under windowPath, so the bound window object must expose
			// DisplayTime and CheckedText.
			var time = CreateBoundLabel(windowPath + ".DisplayTime", "PrimaryTextBlack");
			// Start keeps the time label at the left edge, while EndAndExpand on the check label
			// pushes it to the far right of the row.
			time.HorizontalOptions = LayoutOptions.Start;
			row.Children.Add(time);
			var check = CreateBoundLabel(windowPath + ".CheckedText", "PrimaryTextBlack");
			check.HorizontalOptions = LayoutOptions.EndAndExpand;
			row.Children.Add(check);

			option.Children.Add(row);
			option.Children.Add(CreateSeparator());
			return option;
		}

		private Label CreateBoundLabel(string textPath, string styleKey)
		{
			var label = new Label { Style = GetStyle(styleKey) };
			label.SetBinding(Label.TextProperty, textPath);
			return label;
		}

		/// <summary>
		/// Each call returns a new BoxView, because a view can have only one parent.
		/// </summary>
		private BoxView CreateSeparator()
		{
			return new BoxView { Style = GetStyle("HorizontalSeparatorStyle") };
		}

		private Style GetStyle(string key)
		{
			// This returns null when the key is missing or when its value is not a Style.
			return FindStaticResource(key) as Style;
		}

		private IValueConverter GetConverter(string key)
		{
			return FindStaticResource(key) as IValueConverter;
		}

		private object FindStaticResource(string key)
		{
			// The value holds the out result shared by both TryGetValue lookups.
			object value;
			// Page-level Resources are checked before Application.Current.Resources, so a
			// converter registered in InitializeComponent wins over an app-wide entry with the
			// same key. A key found in neither yields null, and GetStyle/GetConverter then pass
			// null on without error.
			if (Resources != null && Resources.TryGetValue(key, out value))
				return value;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
