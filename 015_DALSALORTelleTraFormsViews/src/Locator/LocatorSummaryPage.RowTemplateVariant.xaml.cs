/*
 * Builds, in code, the row template for the locator summary list. The constructor hands the list a
 * factory that makes one cell per location. Each cell stacks a type header, the name and distance,
 * the address, new and featured badges, today's hours and the air and ground drop-off deadlines.
 * Text that changes per row, and most visibility, comes from bindings on the row's own item, so
 * the page keeps no per-row state. Styles and converters are fetched by key through
 * FindStaticResource, which looks in the page's resources before the application's. Each cell also
 * gets its own name scope, where its labels are registered under fixed names that match their
 * StyleId.
 */
using Microsoft.AppCenter.Analytics;
using System;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Common.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Interfaces.Apps;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.ViewModels.Locator;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Backend.Model.Locator;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.Locator.Popups;
using Backend.Model.Locator.ServicesOffered;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  /// <summary>
  /// The Locator Summary Page
  /// </summary>
  public partial class LocatorSummaryPage : BaseView
  {
    /// <summary>
    /// Sets up only the list's row template and fills no data. Rows appear once the list gets items
    /// that expose the members the binding paths name.
    /// </summary>
    public LocatorSummaryPage()
    {
      // InitializeComponent loads the page's XAML and assigns ListOfLocationsView, so it must run
      // before the template is set; the field is null until then.
      InitializeComponent();

      // Each call to this template builds a new tree of controls with its own name scope, so every
      // row gets separate labels bound to the location it is given.
      ListOfLocationsView.ItemTemplate = new DataTemplate(() =>
      {
        // This outer vertical stack holds only the padded cell built below, which is added to it
        // just before it is wrapped in a ViewCell.
        var rowLayout = new StackLayout
        {
          Orientation = StackOrientation.Vertical
        };

        // Padding is 10 on the left, top and right and 0 at the bottom, so the separator added
        // last sits flush with the cell's bottom edge.
        var cell = new StackLayout
        {
          Padding = new Thickness(10, 10, 10, 0)
        };

        // Padding was already set as a local value, so a Padding setter in this style would not
        // replace it; the style's other setters still apply.
        cell.Style = (Style)FindStaticResource("ListViewStackLayoutStyle");
        cell.VerticalOptions = LayoutOptions.FillAndExpand;

        // Header label for the location type. Its variable name differs from locationType below
        // only by case, and the two are registered under different names in the name scope.
        var LocationType = new Label();

        LocationType.Style = (Style)FindStaticResource("SubHeaderText");

        // Both bindings on this label use the same path: the first entry of LocationAttribute,
        // then the first entry of its OptionCode, then that entry's Description. nameof only
        // supplies member names as strings, so the row item must expose these members at run time,
        // whatever its type.
        LocationType.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = $"LocationAttribute[0].{nameof(LocatorIndexOption.OptionCode)}[0].{nameof(LocatorIndexOption.Description)}"
        });

        // The same description feeds the text through the htmlConverter resource, while the
        // binding above decides through nullConverter whether the header shows.
        LocationType.SetBinding(Label.TextProperty, new Binding
        {
          Converter = (IValueConverter)FindStaticResource("htmlConverter"),
          Path = $"LocationAttribute[0].{nameof(LocatorIndexOption.OptionCode)}[0].{nameof(LocatorIndexOption.Description)}"
        });

        LocationType.TextColor = ColorResources.HeaderTextColor;
        // Assigning an OnPlatform<Thickness> to Margin converts it to the value for the running
        // platform: 8 above and below on Android, 10 on iOS, and a zero Thickness on any other
        // platform.
        LocationType.Margin = new OnPlatform<Thickness>()
        {
          Android = new Thickness(0, 8, 0, 8),
          iOS = new Thickness(0, 10, 0, 10)
        };

        cell.Children.Add(LocationType);

        // Grid for the name and distance line. Its visibility follows the consignee name, so when
        // the name line is hidden the distance beside it is hidden too.
        var addressInfoLayout = new Grid();

        addressInfoLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = "AddressKeyFormat.ConsigneeName"
        });

        // The star column takes the width left after the auto column is sized to the distance
        // text, so the distance keeps the width it needs and the name gets the rest.
        addressInfoLayout.ColumnDefinitions.Add(
          new ColumnDefinition { Width = GridLength.Star });
        addressInfoLayout.ColumnDefinitions.Add(
          new ColumnDefinition { Width = GridLength.Auto });
        // Two auto rows are defined, but neither child sets Grid.Row. Both therefore sit in row 0,
        // and the second row stays empty with no height.
        addressInfoLayout.RowDefinitions.Add(
          new RowDefinition { Height = GridLength.Auto });
        addressInfoLayout.RowDefinitions.Add(
          new RowDefinition { Height = GridLength.Auto });

        // Despite its name, this label shows the consignee name, passed through the nameFixer
        // converter, and it is registered below as locationName.
        var locationType = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        //Name Fixer
        locationType.SetBinding(Label.TextProperty, new Binding()
        {
          Converter = (IValueConverter)FindStaticResource("nameFixer"),
          Path = "AddressKeyFormat.ConsigneeName"
        });

        // Column 0 is the star column, so the name fills the left side of the line.
        locationType.SetValue(Grid.ColumnProperty, 0);
        locationType.HorizontalOptions = LayoutOptions.StartAndExpand;
        addressInfoLayout.Children.Add(locationType);

        //Add the Store Name and Distance
        var automationDistance = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        // Column 1 is the auto column. End alignment in both layout and text keeps the distance at
        // the right edge.
        automationDistance.SetValue(Grid.ColumnProperty, 1);
        automationDistance.HorizontalOptions = LayoutOptions.End;
        automationDistance.HorizontalTextAlignment = TextAlignment.End;

        // Visibility uses nullConverter on DisplayableDistance, the same property the text shows
        // unconverted below, so both read one value.
        automationDistance.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = "DisplayableDistance"
        });

        automationDistance.SetValue(Label.StyleProperty, FindStaticResource("PrimaryTextBlack"));
        automationDistance.SetBinding(Label.TextProperty, new Binding()
        {
          Path = "DisplayableDistance"
        });

        automationDistance.SetValue(Label.TextColorProperty, ColorResources.StandardTextColor);
        addressInfoLayout.Children.Add(automationDistance);
        cell.Children.Add(addressInfoLayout);

        var locationInformation = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        // Address label: visibility and text both read AddressKeyFormat.LocationInfo, and the text
        // also passes through AddressFormatterConverter.
        locationInformation.SetBinding(VisualElement.IsVisibleProperty, new Binding() {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = "AddressKeyFormat.LocationInfo"
        });

        locationInformation.Style = (Style)FindStaticResource("PrimaryTextBlack");
        locationInformation.SetBinding(Label.TextProperty, new Binding()
        {
          Converter = (IValueConverter)FindStaticResource("AddressFormatterConverter"),
          Path = "AddressKeyFormat.LocationInfo"
        });

        locationInformation.SetValue(Label.TextColorProperty, ColorResources.StandardTextColor);
        cell.Children.Add(locationInformation);

        //---------------------------------------
        //Feature And New Labels
        //---------------------------------------
        var FeatureNewLayout = new StackLayout();
        // Badge strip, with 20 units of top padding to separate it from the address; its children
        // are laid out left to right.
        FeatureNewLayout.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(0, 20, 0, 0));
        // IsNewAndFeatureVisible hides the whole strip regardless of the per-badge flags below, so
        // a badge shows only when both this flag and its own flag allow it.
        FeatureNewLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.IsNewAndFeatureVisible)
        });

        FeatureNewLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);

        //New
        var newImage = new Image();
        newImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
        // The image and the label share ShouldShowNew, so the badge icon and its text appear and
        // disappear together; the image is requested at 20 wide by 30 high.
        newImage.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.ShouldShowNew)
        });

        // FromFile loads a bundled image by file name from each platform's own resources.
        newImage.Source = ImageSource.FromFile("new_location.png");
        newImage.SetValue(VisualElement.WidthRequestProperty, 20.0);
        FeatureNewLayout.Children.Add(newImage);

        var newLabel = new Label();
        newLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.ShouldShowNew)
        });

        newLabel.Style = (Style)FindStaticResource("PrimaryTextBlack");
        // Fixed localized text rather than a binding, so it reads the same on every row.
        newLabel.Text = AppStringResources.new_text;
        newLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        FeatureNewLayout.Children.Add(newLabel);

        //Feature
        var featureImage = new Image();
        featureImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
        // Same pattern as the new badge, driven by ShouldShowFeature for both the image and the
        // label.
        featureImage.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.ShouldShowFeature)
        });

        featureImage.Source = ImageSource.FromFile("feature_location.png");
        featureImage.SetValue(VisualElement.WidthRequestProperty, 20.0);
        FeatureNewLayout.Children.Add(featureImage);

        var featuredLabel = new Label();
        featuredLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.ShouldShowFeature)
        });

        featuredLabel.Style = (Style)FindStaticResource("PrimaryTextBlack");
        featuredLabel.Text = AppStringResources.featured_location;
        featuredLabel.TextColor = ColorResources.StandardTextColor;
        featuredLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        FeatureNewLayout.Children.Add(featuredLabel);
        cell.Children.Add(FeatureNewLayout);

        //---------------------------------------
        //Store Hours And Hours Today
        //---------------------------------------
        var HoursAndDropOffLayout = new StackLayout();
        // Stacks, top to bottom in the order children are added, the hours heading, today's hours
        // grid and the air and ground deadline grids.
        HoursAndDropOffLayout.Style = (Style)FindStaticResource("GlobalStackLayoutStyle");

        var HoursGridLayout = new Grid();
        // ShouldShowHours hides only this grid. The heading is added straight to the outer stack,
        // so it stays visible when the grid is hidden.
        HoursGridLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding()
        {
          Path = nameof(LocatorSummaryPageModel.ShouldShowHours)
        });

        HoursGridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        HoursGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        // Two star columns split the width evenly, with the fixed store hours caption on the left
        // and the bound hours for today on the right.
        HoursGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var hoursToday = new Label
        {
          Style = (Style)FindStaticResource("SubHeaderText"),
          Text = AppStringResources.hours_today,
          TextColor = ColorResources.StandardTextColor
        };

        HoursAndDropOffLayout.Children.Add(hoursToday);

        var storeHours = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBoldBlack"),
          Text = AppStringResources.store_hours,
          TextColor = ColorResources.StandardTextColor
        };

        storeHours.HorizontalOptions = LayoutOptions.StartAndExpand;
        // No Grid.Column is set here, so the caption takes the default column 0.
        HoursGridLayout.Children.Add(storeHours);

        var currentOperatingHours = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
        };

        currentOperatingHours.SetValue(Grid.ColumnProperty, 1);
        currentOperatingHours.HorizontalOptions = LayoutOptions.End;
        currentOperatingHours.Style = (Style)FindStaticResource("PrimaryTextBlack");
        // The path names getCurrentDayOperatingHours, which is looked up on the row item by that
        // exact name.
        currentOperatingHours.SetBinding(Label.TextProperty, new Binding
        {
          Path = $"getCurrentDayOperatingHours"
        });

        currentOperatingHours.SetValue(Label.TextColorProperty, ColorResources.StandardTextColor);
        // TextAlignmentConverter turns the string End into TextAlignment.End for horizontal text
        // alignment, matching the End layout option above.
        currentOperatingHours.SetValue(Label.XAlignProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
        HoursGridLayout.Children.Add(currentOperatingHours);
        HoursAndDropOffLayout.Children.Add(HoursGridLayout);

        //---------------------------------------
        //Drop off Deadlines for Air
        //---------------------------------------
        var AirDropOffLayout = new Grid();
        // The air grid shows or hides through nullConverter on the first element of
        // LatestAirDropOffTime; the [0] index means only that entry is tested.
        AirDropOffLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding
        {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = $"{nameof(LocatorSummaryPageModel.LatestAirDropOffTime)}[0]"
        });

        AirDropOffLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        AirDropOffLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        // The right column is fixed at 88 units, so deadline times line up in one column on both
        // the air and ground lines of every row, while the star column takes the rest for the
        // caption.
        AirDropOffLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(88, GridUnitType.Absolute) });

        var airDropOffDeadLineHours = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBoldBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        airDropOffDeadLineHours.SetValue(Grid.ColumnProperty, 0);
        airDropOffDeadLineHours.HorizontalOptions = LayoutOptions.StartAndExpand;
        // The caption comes from GetAirDropOffDeadLinesHoursLabel on the row item, and the time
        // beside it from getDropOffDeadLinesAir.
        airDropOffDeadLineHours.SetBinding(Label.TextProperty, new Binding()
        {
          Path = $"GetAirDropOffDeadLinesHoursLabel"
        });

        AirDropOffLayout.Children.Add(airDropOffDeadLineHours);

        var dropOffDeadLinesAir = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        dropOffDeadLinesAir.SetValue(Grid.ColumnProperty, 1);
        dropOffDeadLinesAir.HorizontalOptions = LayoutOptions.End;
        dropOffDeadLinesAir.SetBinding(Label.TextProperty, new Binding()
        {
          Path = $"getDropOffDeadLinesAir"
        });

        dropOffDeadLinesAir.SetValue(Label.TextColorProperty, ColorResources.StandardTextColor);
        // YAlign sets the vertical text alignment, so End places the text at the bottom of the
        // label's area.
        dropOffDeadLinesAir.SetValue(Label.YAlignProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
        AirDropOffLayout.Children.Add(dropOffDeadLinesAir);
        HoursAndDropOffLayout.Children.Add(AirDropOffLayout);

        //---------------------------------------
        //Drop off Deadlines for Ground
        //---------------------------------------
        var GroundDropOffLayout = new Grid();
        // Mirrors the air grid, with visibility from the first element of LatestGroundDropOffTime
        // and text from the ground members.
        GroundDropOffLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding
        {
          Converter = (IValueConverter)FindStaticResource("nullConverter"),
          Path = $"{nameof(LocatorSummaryPageModel.LatestGroundDropOffTime)}[0]"
        });

        GroundDropOffLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        GroundDropOffLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        GroundDropOffLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(88, GridUnitType.Absolute) });

        var groundDropOffDeadLineHours = new Label
        {
          Style = (Style)FindStaticResource("PrimaryTextBoldBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        groundDropOffDeadLineHours.SetValue(Grid.ColumnProperty, 0);
        groundDropOffDeadLineHours.HorizontalOptions = LayoutOptions.StartAndExpand;
        groundDropOffDeadLineHours.SetBinding(Label.TextProperty, new Binding()
        {
          Path = $"GetGroundDropOffDeadLinesHoursLabel"
        });

        GroundDropOffLayout.Children.Add(groundDropOffDeadLineHours);
        var dropOffDeadLinesGround = new Label()
        {
          Style = (Style)FindStaticResource("PrimaryTextBlack"),
          TextColor = ColorResources.StandardTextColor
        };

        dropOffDeadLinesGround.SetValue(Grid.ColumnProperty, 1);
        dropOffDeadLinesGround.HorizontalOptions = LayoutOptions.End;
        dropOffDeadLinesGround.SetBinding(Label.TextProperty, new Binding()
        {
          Path = $"getDropOffDeadLinesGround"
        });

        dropOffDeadLinesGround.SetValue(Label.TextColorProperty, ColorResources.StandardTextColor);
        dropOffDeadLinesGround.SetValue(Label.YAlignProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));

        GroundDropOffLayout.Children.Add(dropOffDeadLinesGround);
        HoursAndDropOffLayout.Children.Add(GroundDropOffLayout);
        cell.Children.Add(HoursAndDropOffLayout);

        var bottomBoxView = new BoxView();
        // A horizontal margin of -16 pulls the separator past the cell's padding of 10, so it
        // starts 6 units outside the cell's left edge and ends 6 outside its right edge.
        bottomBoxView.SetValue(View.MarginProperty, new Thickness(-16, 0, -16, 0));
        bottomBoxView.Style = (Style)FindStaticResource("ListViewHorizontalSeparatorStyle");
        cell.Children.Add(bottomBoxView);

        rowLayout.Children.Add(cell);

        // ViewCell is the list cell type that hosts an arbitrary view, here the whole row layout.
        var viewCell = new ViewCell();
        viewCell.View = rowLayout;

        // A name scope for each ViewCell lets every row register the same names without
        // clashing with other cells or the page.
        INameScope nameScope = new NameScope();
        NameScope.SetNameScope(viewCell, nameScope);
        // RegisterName throws if a name is already registered in the same scope, so every name
        // used below must be unique within this cell.
        nameScope.RegisterName("locationType", LocationType);
        // Each control's StyleId is set to the same string it is registered under, which keeps the
        // two identifiers in step for every named control.
        LocationType.StyleId = "locationType";

        nameScope.RegisterName("locationName", locationType);
        locationType.StyleId = "locationName";

        nameScope.RegisterName("automationDistance", automationDistance);
        automationDistance.StyleId = "automationDistance";

        nameScope.RegisterName("locationInformation", locationInformation);
        locationInformation.StyleId = "locationInformation";

        nameScope.RegisterName("newText", newLabel);
        newLabel.StyleId = "newText";

        nameScope.RegisterName("featuredLocation", featuredLabel);
        featuredLabel.StyleId = "featuredLocation";

        nameScope.RegisterName("hoursToday", hoursToday);
        hoursToday.StyleId = "hoursToday";

        nameScope.RegisterName("storeHours", storeHours);
        storeHours.StyleId = "storeHours";

        nameScope.RegisterName("currentOperatingHours", currentOperatingHours);
        currentOperatingHours.StyleId = "currentOperatingHours";

        nameScope.RegisterName("airDropOffDeadLineHours", airDropOffDeadLineHours);
        airDropOffDeadLineHours.StyleId = "airDropOffDeadLineHours";

        nameScope.RegisterName("dropOffDeadLinesAir", dropOffDeadLinesAir);
        dropOffDeadLinesAir.StyleId = "dropOffDeadLinesAir";
        nameScope.RegisterName("groundDropOffDeadLineHours", groundDropOffDeadLineHours);
        groundDropOffDeadLineHours.StyleId = "groundDropOffDeadLineHours";

        nameScope.RegisterName("dropOffDeadLinesGround", dropOffDeadLinesGround);
        dropOffDeadLinesGround.StyleId = "dropOffDeadLinesGround";

        // The template returns the ViewCell that wraps the row layout, because the list builds
        // its rows from cells and not from bare views.
        return viewCell;
      });
    }

    /// <summary>
    /// Looks up a resource by key in the page's own dictionary first, so a page-level entry
    /// overrides an application-level entry with the same key.
    /// </summary>
    private object FindStaticResource(string key)
    {
      // TryGetValue returns false rather than throwing for an unknown key, so a miss here falls
      // through to the application lookup.
      if (Resources != null && Resources.TryGetValue(key, out var value))
      {
        return value;
      }

      // The application dictionary's indexer throws KeyNotFoundException when the key is missing
      // there too, so every key the template uses must exist in one of the two dictionaries.
      // Callers cast the result, so the entry must also have the expected type, such as a Style
      // for SubHeaderText.
      return Application.Current.Resources[key];
    }
  }
}
