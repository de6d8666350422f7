// Stand-in for Xamarin.Forms.Maps: Map, Pin, Position, Distance, MapSpan and the enums, with plain behaviour
// (a map keeps its pins, items and region; nothing is drawn).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Xamarin.Forms.Maps
{
	public enum MapType
	{
		Street,
		Satellite,
		Hybrid
	}

	public enum PinType
	{
		Generic,
		Place,
		SavedPin,
		SearchResult
	}

	public struct Position
	{
		public Position(double latitude, double longitude)
		{
			Latitude = Math.Min(Math.Max(latitude, -90.0), 90.0);
			Longitude = Math.Min(Math.Max(longitude, -180.0), 180.0);
		}

		public double Latitude { get; }

		public double Longitude { get; }

		public override bool Equals(object obj) => obj is Position other && other.Latitude == Latitude && other.Longitude == Longitude;

		public override int GetHashCode() => HashCode.Combine(Latitude, Longitude);

		public static bool operator ==(Position left, Position right) => left.Equals(right);

		public static bool operator !=(Position left, Position right) => !left.Equals(right);
	}

	public struct Distance
	{
		const double MetersPerMile = 1609.344;
		const double MetersPerKilometer = 1000.0;

		public Distance(double meters)
		{
			Meters = meters;
		}

		public double Meters { get; }

		public double Miles => Meters / MetersPerMile;

		public double Kilometers => Meters / MetersPerKilometer;

		public static Distance FromMeters(double meters) => new Distance(meters);

		public static Distance FromMiles(double miles) => new Distance(miles * MetersPerMile);

		public static Distance FromKilometers(double kilometers) => new Distance(kilometers * MetersPerKilometer);
	}

	public sealed class MapSpan
	{
		const double EarthRadiusKm = 6371;

		public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
		{
			Center = center;
			LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 8.993203677616966E-06), 90.0);
			LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 8.993203677616966E-06), 180.0);
		}

		public Position Center { get; }

		public double LatitudeDegrees { get; }

		public double LongitudeDegrees { get; }

		/// <summary>Half the smaller side of the span, as a distance.</summary>
		public Distance Radius
		{
			get
			{
				double latKm = LatitudeDegrees * Math.PI / 180 * EarthRadiusKm;
				double lonKm = LongitudeDegrees * Math.PI / 180 * EarthRadiusKm * Math.Cos(Center.Latitude * Math.PI / 180);
				return Distance.FromKilometers(Math.Min(latKm, lonKm) / 2);
			}
		}

		public static MapSpan FromCenterAndRadius(Position center, Distance radius)
		{
			double latDegrees = 2 * radius.Kilometers / EarthRadiusKm * 180 / Math.PI;
			double cos = Math.Cos(center.Latitude * Math.PI / 180);
			double lonDegrees = cos == 0 ? 360 : latDegrees / cos;
			return new MapSpan(center, latDegrees, lonDegrees);
		}
	}

	public class Pin : Element
	{
		public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(PinType), typeof(Pin), PinType.Generic);

		public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(Position), typeof(Pin), default(Position));

		public static readonly BindableProperty AddressProperty = BindableProperty.Create(nameof(Address), typeof(string), typeof(Pin), default(string));

		public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), default(string));

		public string Address
		{
			get { return (string)GetValue(AddressProperty); }
			set { SetValue(AddressProperty, value); }
		}

		public string Label
		{
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		public Position Position
		{
			get { return (Position)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}

		public PinType Type
		{
			get { return (PinType)GetValue(TypeProperty); }
			set { SetValue(TypeProperty, value); }
		}
	}

	/// <summary>
	/// The map view: keeps its pins (one per item of ItemsSource, made from ItemTemplate) and the last region
	/// asked for.
	/// </summary>
	public class Map : View
	{
		public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), default(MapType));

		public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create(nameof(IsShowingUser), typeof(bool), typeof(Map), default(bool));

		public static readonly BindableProperty MoveToLastRegionOnLayoutChangeProperty = BindableProperty.Create(nameof(MoveToLastRegionOnLayoutChange), typeof(bool), typeof(Map), true);

		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Map), default(IEnumerable),
			propertyChanged: (b, o, n) => ((Map)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Map), default(DataTemplate),
			propertyChanged: (b, o, n) => ((Map)b).CreatePins());

		readonly ObservableCollection<Pin> _pins = new ObservableCollection<Pin>();

		public Map()
		{
			VerticalOptions = HorizontalOptions = LayoutOptions.FillAndExpand;
		}

		public MapType MapType
		{
			get { return (MapType)GetValue(MapTypeProperty); }
			set { SetValue(MapTypeProperty, value); }
		}

		public bool IsShowingUser
		{
			get { return (bool)GetValue(IsShowingUserProperty); }
			set { SetValue(IsShowingUserProperty, value); }
		}

		public bool MoveToLastRegionOnLayoutChange
		{
			get { return (bool)GetValue(MoveToLastRegionOnLayoutChangeProperty); }
			set { SetValue(MoveToLastRegionOnLayoutChangeProperty, value); }
		}

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public DataTemplate ItemTemplate
		{
			get { return (DataTemplate)GetValue(ItemTemplateProperty); }
			set { SetValue(ItemTemplateProperty, value); }
		}

		public IList Pins => _pins;

		public MapSpan VisibleRegion { get; private set; }

		public MapSpan LastMoveToRegion { get; private set; }

		public void MoveToRegion(MapSpan mapSpan)
		{
			if (mapSpan == null)
				throw new ArgumentNullException(nameof(mapSpan));
			LastMoveToRegion = mapSpan;
			// VisibleRegion changes at once here, while in Xamarin.Forms.Maps only the platform
			// renderer sets it, once the native map has moved.
			VisibleRegion = mapSpan;
			OnPropertyChanged(nameof(VisibleRegion));
		}

		void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
		{
			if (oldItems is INotifyCollectionChanged oldCollection)
				oldCollection.CollectionChanged -= OnItemsCollectionChanged;
			if (newItems is INotifyCollectionChanged newCollection)
				newCollection.CollectionChanged += OnItemsCollectionChanged;
			CreatePins();
		}

		/// <summary>
		/// Every change rebuilds all pins here, so existing Pin objects are replaced, whereas
		/// Xamarin.Forms.Maps adds, removes or replaces only the pins of the items that changed.
		/// </summary>
		void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => CreatePins();

		void CreatePins()
		{
			if (ItemsSource == null)
				return;
			_pins.Clear();
			foreach (object item in ItemsSource)
			{
				DataTemplate template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
				Pin pin = template?.CreateContent() as Pin ?? item as Pin;
				if (pin == null)
					continue;
				pin.BindingContext = item;
				_pins.Add(pin);
			}
		}
	}
}
