/*
 * Renders the extended map control on Android with Google Maps, reporting map events to the
 * control through IMapViewListener and letting the control move or query the camera through
 * IMapViewHandler. OnElementChanged links renderer and control both ways. OnMapReady later stores
 * the native map, registers this object as info-window adapter and camera listener, and marks the
 * listener ready, so camera calls depend on that order. Markers are matched to MapPinInformation
 * items in ItemsSource by exact coordinate equality, both for info-window text and for tap
 * reports.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Text;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.Forms.Common.Interfaces;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using LatLng = DALSALOR.TelleTra.PCL.Services.Models.Common.LatLng;

[assembly: Xamarin.Forms.ExportRenderer(typeof(MapViewExt), typeof(MapViewExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class MapViewExtRenderer : MapRenderer, IMapViewHandler, GoogleMap.IInfoWindowAdapter,
        GoogleMap.IOnCameraMoveStartedListener, GoogleMap.IOnCameraIdleListener
    {
        /// <summary>
        /// Native map, null until OnMapReady runs; the camera and projection methods below read it.
        /// </summary>
        private GoogleMap _control;
        /// <summary>
        /// The current Forms element, set in OnElementChanged; OnMapReady and the camera callbacks
        /// call it without a null check, so an element must be attached first.
        /// </summary>
        private IMapViewListener _listener;
        /// <summary>
        /// Set by a gesture-started camera move and cleared once that move's idle event has been
        /// reported.
        /// </summary>
        private bool _userDragStarted = false;

        public MapViewExtRenderer(Context context) : base(context)
        {

        }

        public global::Android.Views.View GetInfoContents(Marker marker)
        {
            // Because GetInfoWindow returns null, Google Maps draws its default info-window frame
            // and places this inflated view inside it.
            var view = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.map_info_window, null);

            var infoTitle = (TextView)view.FindViewById(2131296742);

            var myLocation = GetCustomPin(marker);
            // The title is HTML, so it is parsed into a spannable to show bold text and line
            // breaks.
            infoTitle.SetText(HtmlCompat.FromHtml(GenerateTitle(myLocation), 0), TextView.BufferType.Spannable);

            return view;
        }

        public global::Android.Views.View GetInfoWindow(Marker marker)
        {
            return null;
        }

        public void OnInfoWindowClick(Marker marker)
        {
            var customPins = Element?.ItemsSource as ObservableCollection<MapPinInformation>;
            // A pin matches only if both coordinates are exactly equal to the marker's position.
            var selectedLocation = customPins
                .FirstOrDefault(item => item.Position.Latitude == marker.Position.Latitude && item.Position.Longitude == marker.Position.Longitude);
            // default(Pin) is null, so the listener is called only when a pin matched.
            if (selectedLocation != default(Pin))
            {
                _listener.OnLocationSelected(selectedLocation);
            }
        }

        private MapPinInformation GetCustomPin(Marker marker)
        {
            var customPins = Element?.ItemsSource as ObservableCollection<MapPinInformation>;
            return customPins
                .FirstOrDefault(item => item.Position.Latitude == marker.Position.Latitude && item.Position.Longitude == marker.Position.Longitude);
        }

        protected override void OnMapReady(GoogleMap map)
        {
            base.OnMapReady(map);
            _control = map;
            map.SetInfoWindowAdapter(this);
            map.SetOnCameraMoveStartedListener(this);
            map.SetOnCameraIdleListener(this);
            map.MyLocationEnabled = false;
            map.UiSettings.MyLocationButtonEnabled = false;
            map.UiSettings.ZoomControlsEnabled = false;
            map.UiSettings.MapToolbarEnabled = false;
            map.UiSettings.CompassEnabled = true;
            // The click handler is removed again in OnElementChanged when the old element is
            // detached.
            NativeMap.InfoWindowClick += NativeMap_InfoWindowClick;
            // Tells the element it may now call the handler methods that use _control.
            _listener.ReadyToUse = true;
        }

        void NativeMap_InfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            OnInfoWindowClick(e.Marker);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                _listener = null;
                var mapView = e.OldElement as MapViewExt;
                // Clearing the old element's handler stops it from driving a renderer it no longer
                // owns.
                mapView.ViewHandler = null;
                NativeMap.InfoWindowClick -= NativeMap_InfoWindowClick;
            }

            if (e.NewElement != null)
            {
                var mapView = e.NewElement as MapViewExt;
                _listener = mapView;
                mapView.ViewHandler = this;
            }
        }

        public void OnCameraMoveStarted(int reason)
        {
            // Only gesture moves count; a move from SetCenterCoordinate, for example, does not set
            // the flag, so its idle event is not reported.
            if (reason == GoogleMap.OnCameraMoveStartedListener.ReasonGesture)
            {
                _userDragStarted = true;
            }
        }

        public void OnCameraIdle()
        {
            _control.UiSettings.MyLocationButtonEnabled = false;
            if (_userDragStarted)
            {
                // The camera target is the map center after the drag has settled.
                var position = _control.CameraPosition.Target;
                Console.WriteLine($"Camera location: ({position.Latitude}, {position.Longitude})");
                _listener.OnViewCenterMoved(new LatLng(position.Latitude, position.Longitude));
                _userDragStarted = false;
            }
        }

        public Task<LatLng> GetCenterCoordinate()
        {
            var tcs = new TaskCompletionSource<LatLng>();
            // Null when the map is not ready yet, in which case the task completes with null.
            var currentCenter = _control?.CameraPosition?.Target;
            if (currentCenter != null)
            {
                tcs.TrySetResult(new LatLng(currentCenter.Latitude, currentCenter.Longitude));
            }
            else
            {
                tcs.TrySetResult(null);
            }

            // The task is already completed when returned; nothing is awaited.
            return tcs.Task;
        }

        public void SetCenterCoordinate(LatLng location)
        {
            _control.MoveCamera(CameraUpdateFactory.NewLatLng(new global::Android.Gms.Maps.Model.LatLng(location.Latitude, location.Longitude)));
        }

        private string GenerateTitle(MapPinInformation location)
        {
            var title = new StringBuilder();
            // Produces, for example, a bold type line, two breaks, the name, the locker label when
            // flagged, one line per address piece, then the distance with no trailing break.
            if (!string.IsNullOrEmpty(location.LocationType))
            {
                title.Append("<b>" + location.LocationType + "</b><br/><br/>");
            }
            if (!string.IsNullOrEmpty(location.LocationName))
            {
                title.Append(location.LocationName).AppendLine("<br/>");
            }
            if (location.DALSALORLockerIndicator)
            {
                title.Append(AppStringResources.parcel_locker_caps).AppendLine("<br/>");
            }
            // Address is split on the AppConstants.NEWLINE pattern, so an address split into two
            // pieces yields two lines, each ending in a break.
            var addressStrings = Regex.Split(location.Address, AppConstants.NEWLINE);
            foreach (var addressString in addressStrings)
            {
                title.Append(addressString).AppendLine("<br/>");
            }
            if (location.Distance != null && !string.IsNullOrEmpty(location.Distance))
            {
                title.Append(location.Distance);
            }
            return title.ToString();
        }

        public double GetMapVisibleRegionRadius()
        {
            try
            {
                var visibleRegion = _control.Projection.VisibleRegion;
                var farLeft = visibleRegion.FarLeft;
                var nearRight = visibleRegion.NearRight;
                // Deltas span the far-left to near-right corners, so the measured distance is the
                // view's diagonal.
                var latDelta = MapUtils.DegreesToRadians(nearRight.Latitude - farLeft.Latitude);
                var lonDelta = MapUtils.DegreesToRadians(nearRight.Longitude - farLeft.Longitude);
                var lat1Rad = MapUtils.DegreesToRadians(farLeft.Latitude);
                var lat2Rad = MapUtils.DegreesToRadians(nearRight.Latitude);
                var distanceMiles = LocatorUtils.GetVisibleRegionRadiusForLatLan(latDelta, lonDelta, lat1Rad, lat2Rad);
                Logger.Debug($"Distance between Points: {distanceMiles} miles");
                // Halving the diagonal gives the distance from the center to a corner.
                return distanceMiles / 2;
            }
            catch (Exception)
            {
                // Any failure, such as _control still being null before the map is ready, yields a
                // fixed radius of 100.
                return 100;
            }
        }
    }
}
