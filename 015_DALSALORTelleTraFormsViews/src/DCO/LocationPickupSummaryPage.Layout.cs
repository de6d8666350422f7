/*
 * Builds the page in code: a location list and a street map share one grid, and ViewType decides
 * which is shown.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Maps;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class LocationPickupSummaryPage : BaseView
    {
        /// <summary>
        /// ListOfLocationsView and MyMap are created before the padding trigger and template
        /// loaders, which take them as binding source or parent values.
        /// </summary>
        private void InitializeComponent()
        {
            var mapListImageConverter = new MapListImageConverter();
            var mapListViewConverter = new MapListViewConverter();
            var invertedBoolToVisibilityConverter = new ChainingConverter
            {
                new MapListViewConverter(),
                new BooleanNegationConverter()
            };

            var resources = new ResourceDictionary
            {
                { "nullOrEmptyConverter", new NullOrEmptyToBoolConverter() },
                { "notNullOrEmptyConverter", new NotNullOrEmptyToBoolConverter() },
                { "nullConverter", new NullConverter() },
                { "htmlConverter", new HTMLConverter() },
                { "AddressFormatterConverter", new AddressFormatterConverter() },
                { "BooleanNegationConverter", new BooleanNegationConverter() },
                { "MapListImageConverter", mapListImageConverter },
                { "MapListViewConverter", mapListViewConverter },
                { "InvertedBoolToVisibilityConverter", invertedBoolToVisibilityConverter }
            };
            Resources = resources;

            var headerTemplate = new DataTemplate();
            var headerLoader = new LocationsHeaderLoader { parentValues = new object[] { headerTemplate, resources, this }, root = this };
            ((IDataTemplate)headerTemplate).LoadTemplate = headerLoader.LoadDataTemplate;
            resources.Add("LocationsHeaderTemplate", headerTemplate);

            ListOfLocationsView = new ListViewExt(ListViewCachingStrategy.RecycleElement);
            MyMap = new MapViewExt();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ListOfLocationsView", ListOfLocationsView);
            if (ListOfLocationsView.StyleId == null)
            {
                ListOfLocationsView.StyleId = "ListOfLocationsView";
            }
            nameScope.RegisterName("MyMap", MyMap);
            if (MyMap.StyleId == null)
            {
                MyMap.StyleId = "MyMap";
            }

            var mapVisibleTrigger = new DataTrigger(typeof(ContentPage))
            {
                Binding = new Binding("IsVisible", source: MyMap),
                Value = "True"
            };
            mapVisibleTrigger.Setters.Add(new Setter { Property = Page.PaddingProperty, Value = new Thickness(0d) });
            Triggers.Add(mapVisibleTrigger);

            var mapListToolbarItem = new ToolbarItem { Name = "itemMapList" };
            mapListToolbarItem.SetBinding(MenuItem.CommandProperty, new Binding("MapListToggleToolBarSelectionCommand"));
            mapListToolbarItem.SetBinding(MenuItem.IconImageSourceProperty, new Binding("ViewType", converter: mapListImageConverter));
            mapListToolbarItem.SetBinding(MenuItem.TextProperty, new Binding("ToolbarText"));
            ToolbarItems.Add(mapListToolbarItem);

            var grid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };

            var listContainer = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            listContainer.SetBinding(VisualElement.IsVisibleProperty, new Binding("ViewType", converter: invertedBoolToVisibilityConverter));

            ListOfLocationsView.HasUnevenRows = true;
            ListOfLocationsView.SetBinding(ListView.HeaderProperty, new Binding("."));
            ListOfLocationsView.HeaderTemplate = headerTemplate;
            ListOfLocationsView.SetBinding(ListViewExt.ItemClickCommandProperty, new Binding("LocationsListItemSelectedCommand"));
            ListOfLocationsView.SetBinding(ListView.ItemsSourceProperty, new Binding("ObservDalsalorLocations"));
            ListOfLocationsView.SeparatorColor = Color.Black;
            ListOfLocationsView.SeparatorVisibility = SeparatorVisibility.Default;
            ListOfLocationsView.Style = (Style)Application.Current.Resources["GlobalListViewStyle"];
            ListOfLocationsView.VerticalOptions = LayoutOptions.FillAndExpand;

            var locationItemTemplate = new DataTemplate();
            var locationItemLoader = new LocationItemLoader
            {
                parentValues = new object[] { locationItemTemplate, ListOfLocationsView, listContainer, grid, this },
                root = this
            };
            ((IDataTemplate)locationItemTemplate).LoadTemplate = locationItemLoader.LoadDataTemplate;
            ListOfLocationsView.ItemTemplate = locationItemTemplate;
            ListOfLocationsView.Footer = new StackLayout { Orientation = StackOrientation.Horizontal };

            listContainer.Children.Add(ListOfLocationsView);
            grid.Children.Add(listContainer);

            MyMap.HorizontalOptions = LayoutOptions.FillAndExpand;
            MyMap.IsShowingUser = false;
            MyMap.SetBinding(VisualElement.IsVisibleProperty, new Binding("ViewType", converter: mapListViewConverter));
            MyMap.SetBinding(Map.ItemsSourceProperty, new Binding("LocationsList"));
            MyMap.SetBinding(MapViewExt.LocationSelectedCommandProperty, new Binding("LocationSelectedOnMapCommand"));
            MyMap.MapType = MapType.Street;
            MyMap.MoveToLastRegionOnLayoutChange = false;
            MyMap.VerticalOptions = LayoutOptions.FillAndExpand;

            var pinTemplate = new DataTemplate();
            var pinLoader = new PinLoader { parentValues = new object[] { pinTemplate, MyMap, grid, this }, root = this };
            ((IDataTemplate)pinTemplate).LoadTemplate = pinLoader.LoadDataTemplate;
            MyMap.ItemTemplate = pinTemplate;

            grid.Children.Add(MyMap);
            Content = grid;
        }
    }
}
