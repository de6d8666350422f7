/*
 * Builds the row template for the tablet location list: a ViewCell that wraps a four-row,
 * two-column grid. Row 0 holds the new and featured badges, row 1 the description and distance,
 * and row 2 the address in column 0 beside the hours in column 1. Row 3 holds a separator that
 * spans both columns. Text and visibility come from bindings on the row's BindingContext. Every
 * style and converter is fetched through LookupResource while the tree is built, so any key it
 * cannot find throws before a row is ever shown.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    public partial class LocatorSummaryPageTablet : BaseView
    {
        private sealed partial class LocationCellLoader
        {
            /// <summary>
            /// Each call creates a new, independent view tree and returns it typed as object. All
            /// resource lookups run here, so a missing style or converter key fails at template
            /// load time rather than at binding time.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                // All four rows are Auto, so each row is as tall as its content. The two star
                // columns split the width evenly between address and hours.
                var grid = new Grid
                {
                    Padding = new Thickness(0, 15, 0, 0),
                    ColumnSpacing = 10,
                    Style = (Style)LookupResource("ListViewGridStyle"),
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };

                var newAndFeatureLayout = new StackLayout
                {
                    Padding = new Thickness(0, 0, 15, 0),
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetRow(newAndFeatureLayout, 0);
                Grid.SetColumn(newAndFeatureLayout, 0);
                // The whole badge strip hides when IsNewAndFeatureVisible is false, whatever
                // ShouldShowNew or ShouldShowFeature say. Each badge's image and label then toggle
                // on their own flags.
                newAndFeatureLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNewAndFeatureVisible"));

                var newImage = new Image
                {
                    HeightRequest = 30,
                    Source = "new_location.png",
                    WidthRequest = 20
                };
                // The image and the label below bind to the same ShouldShowNew path, so they show
                // and hide as a pair.
                newImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowNew"));
                newAndFeatureLayout.Children.Add(newImage);

                var newLabel = new Label
                {
                    Style = (Style)LookupResource("PrimaryTextBlack"),
                    Text = AppStringResources.new_text,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Margin = new OnPlatform<Thickness>
                    {
                        Android = new Thickness(0, 12, 0, 12),
                        iOS = new Thickness(0, 15, 0, 15)
                    }
                };
                // The automation name is a fixed string, so UI automation can find the label
                // whatever language AppStringResources.new_text is in.
                newLabel.SetValue(Accessibility.AutomationNameProperty, "newLocation");
                newLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowNew"));
                newAndFeatureLayout.Children.Add(newLabel);

                var featureImage = new Image
                {
                    HeightRequest = 30,
                    Source = "feature_location.png",
                    WidthRequest = 20
                };
                featureImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowFeature"));
                newAndFeatureLayout.Children.Add(featureImage);

                var featureLabel = new Label
                {
                    Style = (Style)LookupResource("PrimaryTextBlack"),
                    Text = AppStringResources.featured_location,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Margin = new OnPlatform<Thickness>
                    {
                        Android = new Thickness(0, 12, 0, 12),
                        iOS = new Thickness(0, 15, 0, 15)
                    }
                };
                featureLabel.SetValue(Accessibility.AutomationNameProperty, "featuredLocation");
                featureLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowFeature"));
                newAndFeatureLayout.Children.Add(featureLabel);

                grid.Children.Add(newAndFeatureLayout);

                var descriptionDistanceLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                // Only column 0 of row 1 is filled, so column 1 of that row stays empty.
                Grid.SetRow(descriptionDistanceLayout, 1);
                Grid.SetColumn(descriptionDistanceLayout, 0);

                // The Auto column sizes to the distance text, and the star column gives the
                // description whatever width is left.
                var descriptionDistanceGrid = new Grid
                {
                    Padding = new Thickness(0, 15, 0, 5),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                // One flag hides the description and the distance together.
                descriptionDistanceGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowDescriptionDistanceSection"));

                var descriptionLayout = new StackLayout();
                Grid.SetColumn(descriptionLayout, 0);
                var descriptionLabel = new Label
                {
                    Style = (Style)LookupResource("MainTextHeader")
                };
                // The path reads the Description of the first OptionCode of the first
                // LocationAttribute. The value passes through the htmlConverter resource before it
                // reaches Text.
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("LocationAttribute [0].OptionCode [0].Description", converter: (IValueConverter)LookupResource("htmlConverter")));
                descriptionLayout.Children.Add(descriptionLabel);
                descriptionDistanceGrid.Children.Add(descriptionLayout);

                var distanceLayout = new StackLayout();
                Grid.SetColumn(distanceLayout, 1);
                var distanceLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    HorizontalTextAlignment = TextAlignment.End
                };
                // The same DisplayableDistance value drives two bindings. The nullConverter output
                // decides visibility, while the raw value becomes the text.
                distanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplayableDistance", converter: (IValueConverter)LookupResource("nullConverter")));
                distanceLabel.Style = (Style)LookupResource("PrimaryTextBlack");
                distanceLabel.SetBinding(Label.TextProperty, new Binding("DisplayableDistance"));
                distanceLayout.Children.Add(distanceLabel);
                descriptionDistanceGrid.Children.Add(distanceLayout);

                descriptionDistanceLayout.Children.Add(descriptionDistanceGrid);
                grid.Children.Add(descriptionDistanceLayout);

                var addressLayout = new StackLayout
                {
                    Padding = new Thickness(0, 5, 0, 5)
                };
                Grid.SetRow(addressLayout, 2);
                Grid.SetColumn(addressLayout, 0);

                var consigneeLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                // This uses the same pattern as the distance label. Visibility comes from
                // nullConverter on ConsigneeName, while the text comes from the nameFixer
                // converter on that same path.
                consigneeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("AddressKeyFormat.ConsigneeName", converter: (IValueConverter)LookupResource("nullConverter")));
                var consigneeLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Style = (Style)LookupResource("PrimaryTextBlack")
                };
                consigneeLabel.SetBinding(Label.TextProperty, new Binding("AddressKeyFormat.ConsigneeName", converter: (IValueConverter)LookupResource("nameFixer")));
                consigneeLayout.Children.Add(consigneeLabel);
                addressLayout.Children.Add(consigneeLayout);

                var locationInfoLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                // The LocationInfo row hides through nullConverter. Its text is formatted by the
                // AddressFormatterConverter resource.
                locationInfoLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("AddressKeyFormat.LocationInfo", converter: (IValueConverter)LookupResource("nullConverter")));
                var locationInfoLabel = new Label();
                locationInfoLabel.SetBinding(Label.TextProperty, new Binding("AddressKeyFormat.LocationInfo", converter: (IValueConverter)LookupResource("AddressFormatterConverter")));
                locationInfoLabel.Style = (Style)LookupResource("PrimaryTextBlack");
                locationInfoLayout.Children.Add(locationInfoLabel);
                addressLayout.Children.Add(locationInfoLayout);

                grid.Children.Add(addressLayout);

                var hoursLayout = new StackLayout
                {
                    Padding = new Thickness(0, 15, 0, 15)
                };
                // This shares row 2 with addressLayout but sits in column 1, so address and hours
                // appear side by side. The row takes the height of the taller of the two.
                Grid.SetRow(hoursLayout, 2);
                Grid.SetColumn(hoursLayout, 1);

                // This header has no visibility binding. It stays visible even when the
                // store-hours row and both drop-off grids are hidden.
                hoursLayout.Children.Add(new Label
                {
                    Style = (Style)LookupResource("MainTextHeader"),
                    Text = AppStringResources.hours_today
                });

                var storeHoursLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                // The whole store-hours row, both its caption and its value, hides when
                // ShouldShowHours is false.
                storeHoursLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowHours"));
                storeHoursLayout.Children.Add(new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Style = (Style)LookupResource("MainTextHeader"),
                    Text = AppStringResources.store_hours
                });
                var storeHoursLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    Style = (Style)LookupResource("PrimaryTextBlack"),
                    XAlign = TextAlignment.End
                };
                storeHoursLabel.SetBinding(Label.TextProperty, new Binding("getCurrentDayOperatingHours"));
                storeHoursLayout.Children.Add(storeHoursLabel);
                hoursLayout.Children.Add(storeHoursLayout);

                // The air grid is added before the ground grid, so air always lists first. Each
                // grid's visibility tests element 0 of its LatestXDropOffTime list through
                // nullConverter, while its caption and deadline text bind to separate paths.
                hoursLayout.Children.Add(CreateDropOffGrid("LatestAirDropOffTime[0]", "GetAirDropOffDeadLinesHoursLabel", "getDropOffDeadLinesAir"));
                hoursLayout.Children.Add(CreateDropOffGrid("LatestGroundDropOffTime[0]", "GetGroundDropOffDeadLinesHoursLabel", "getDropOffDeadLinesGround"));

                grid.Children.Add(hoursLayout);

                var separator = new BoxView
                {
                    Style = (Style)LookupResource("ListViewHorizontalSeparatorStyle")
                };
                // The column is left unset, so the separator starts at column 0 and spans both
                // columns across the bottom row.
                Grid.SetRow(separator, 3);
                Grid.SetColumnSpan(separator, 2);
                grid.Children.Add(separator);

                // The finished grid is assigned only after its whole subtree is built, and it
                // becomes the cell's only view.
                cell.View = grid;
                return cell;
            }

            /// <summary>
            /// Builds one drop-off line as a single-row grid with two equal columns: the caption on
            /// the left and the deadline on the right. The three paths are plain binding paths read
            /// from the row's BindingContext, so air and ground reuse one layout.
            /// </summary>
            private Grid CreateDropOffGrid(string visibilityPath, string labelPath, string deadlinePath)
            {
                var dropOffGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                // The whole line hides according to nullConverter applied to visibilityPath. The
                // caption and deadline paths play no part in visibility.
                dropOffGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, converter: (IValueConverter)LookupResource("nullConverter")));

                var hoursLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Style = (Style)LookupResource("MainTextHeader")
                };
                Grid.SetRow(hoursLabel, 0);
                Grid.SetColumn(hoursLabel, 0);
                hoursLabel.SetBinding(Label.TextProperty, new Binding(labelPath));
                dropOffGrid.Children.Add(hoursLabel);

                var deadlineLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    Style = (Style)LookupResource("PrimaryTextBlack"),
                    YAlign = TextAlignment.End
                };
                Grid.SetRow(deadlineLabel, 0);
                Grid.SetColumn(deadlineLabel, 1);
                deadlineLabel.SetBinding(Label.TextProperty, new Binding(deadlinePath));
                dropOffGrid.Children.Add(deadlineLabel);

                return dropOffGrid;
            }

            /// <summary>
            /// Resolves a resource key the way a StaticResource would. It first checks parentValues
            /// in iteration order, then falls back to the application's resources, and throws if
            /// neither has the key.
            /// </summary>
            private object LookupResource(string key)
            {
                if (parentValues != null)
                {
                    // The first element that defines the key wins. Entries that are not
                    // VisualElement are skipped without error.
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                }

                // If Application.Current is null, the fallback is skipped and the lookup goes
                // straight to the exception below.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;

                // The message carries the key, so a failed template load names the style or
                // converter that could not be found.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
