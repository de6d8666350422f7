using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Interfaces;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Map for the locator and pickup-location pages. The platform renderer registers itself as
    /// ViewHandler and reports back through IMapViewListener; a tapped location runs
    /// LocationSelectedCommand with its pin, and a user pan runs PositionChangedCommand with the
    /// new centre when RespondToScrolling is on. Until a renderer takes over, the map answers for
    /// itself from its last region.
    /// </summary>
    public class MapViewExt : Map, IMapViewListener
    {
        public static readonly BindableProperty LocationSelectedCommandProperty = BindableProperty.Create(nameof(LocationSelectedCommand),
            typeof(ICommand), typeof(MapViewExt), null);

        public static readonly BindableProperty PositionChangedCommandProperty = BindableProperty.Create(nameof(PositionChangedCommand),
            typeof(ICommand), typeof(MapViewExt), null);

        public static readonly BindableProperty RespondToScrollingProperty = BindableProperty.Create(nameof(RespondToScrolling),
            typeof(bool), typeof(MapViewExt), false);

        public static readonly BindableProperty CurrentPositionProperty = BindableProperty.Create(nameof(CurrentPosition),
            typeof(LatLng), typeof(MapViewExt), null, BindingMode.TwoWay);

        public static readonly BindableProperty ViewHandlerProperty = BindableProperty.Create(nameof(ViewHandler),
            typeof(IMapViewHandler), typeof(MapViewExt), null, BindingMode.OneWayToSource);

        public MapViewExt()
        {
            ViewHandler = new RegionViewHandler(this);
        }

        public ICommand LocationSelectedCommand
        {
            get => (ICommand)GetValue(LocationSelectedCommandProperty);
            set => SetValue(LocationSelectedCommandProperty, value);
        }

        public ICommand PositionChangedCommand
        {
            get => (ICommand)GetValue(PositionChangedCommandProperty);
            set => SetValue(PositionChangedCommandProperty, value);
        }

        public bool RespondToScrolling
        {
            get => (bool)GetValue(RespondToScrollingProperty);
            set => SetValue(RespondToScrollingProperty, value);
        }

        public LatLng CurrentPosition
        {
            get => (LatLng)GetValue(CurrentPositionProperty);
            set => SetValue(CurrentPositionProperty, value);
        }

        public IMapViewHandler ViewHandler
        {
            get => (IMapViewHandler)GetValue(ViewHandlerProperty);
            set => SetValue(ViewHandlerProperty, value);
        }

        public bool ReadyToUse { get; set; }

        public void OnLocationSelected(MapPinInformation location)
        {
            if (LocationSelectedCommand?.CanExecute(location) == true)
                LocationSelectedCommand.Execute(location);
        }

        public void OnViewCenterMoved(LatLng center)
        {
            CurrentPosition = center;
            if (RespondToScrolling && PositionChangedCommand?.CanExecute(center) == true)
                PositionChangedCommand.Execute(center);
        }

        /// <summary>
        /// Answers from the map's visible region: no centre and a 100-mile radius before any region
        /// was shown, as the platform handler answers while its map is not ready.
        /// </summary>
        private class RegionViewHandler : IMapViewHandler
        {
            private readonly MapViewExt _map;

            public RegionViewHandler(MapViewExt map)
            {
                _map = map;
            }

            public Task<LatLng> GetCenterCoordinate()
            {
                var region = _map.VisibleRegion;
                return Task.FromResult(region == null ? null : new LatLng(region.Center.Latitude, region.Center.Longitude));
            }

            public void SetCenterCoordinate(LatLng location)
            {
                var region = _map.VisibleRegion;
                _map.MoveToRegion(new MapSpan(new Position(location.Latitude, location.Longitude),
                    region?.LatitudeDegrees ?? 0.1, region?.LongitudeDegrees ?? 0.1));
            }

            public double GetMapVisibleRegionRadius()
            {
                return _map.VisibleRegion?.Radius.Miles ?? 100;
            }
        }
    }
}
