// Stand-in for Google Play services maps (Android.Gms.Maps, .Model): the called members only. No
// map tiles are drawn here: the map keeps its camera (centre and zoom), settings, markers and
// listeners; the visible region is worked out from the camera and the view's size as the
// Web Mercator projection gives it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
	public partial class MapView : global::Android.Widget.FrameLayout
	{
		readonly GoogleMap map;

		public MapView (Context context) : base (context) => map = new GoogleMap (this);

		// The map is ready at once (there is nothing to load); the callback runs on the main loop.
		public virtual void GetMapAsync (IOnMapReadyCallback callback) =>
			global::Android.App.ActivityHost.Loop.Post (() => callback.OnMapReady (map));
	}

	[Register ("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdate : Java.Lang.Object
	{
		// The camera's new centre (its zoom stays).
		internal LatLng Target;
	}

	[Register ("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdateFactory : Java.Lang.Object
	{
		public static CameraUpdate NewLatLng (LatLng latLng) => new CameraUpdate { Target = latLng };
	}

	[Register ("com/google/android/gms/maps/OnMapReadyCallback", "", "Android.Gms.Maps.IOnMapReadyCallbackInvoker")]
	public partial interface IOnMapReadyCallback : IJavaObject
	{
		void OnMapReady (GoogleMap googleMap);
	}

	[Register ("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
	public sealed partial class UiSettings : Java.Lang.Object
	{
		public bool MyLocationButtonEnabled { get; set; } = true;
		public bool ZoomControlsEnabled { get; set; }
		public bool MapToolbarEnabled { get; set; } = true;
		public bool CompassEnabled { get; set; } = true;
	}

	[Register ("com/google/android/gms/maps/Projection", DoNotGenerateAcw = true)]
	public sealed partial class Projection : Java.Lang.Object
	{
		internal Projection (VisibleRegion visibleRegion) => VisibleRegion = visibleRegion;

		public VisibleRegion VisibleRegion { get; }
	}

	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed partial class GoogleMap : Java.Lang.Object
	{
		readonly global::Android.Views.View view;
		IInfoWindowAdapter infoWindowAdapter;
		IOnCameraMoveStartedListener cameraMoveStarted;
		IOnCameraIdleListener cameraIdle;

		internal GoogleMap (global::Android.Views.View view) => this.view = view;

		public UiSettings UiSettings { get; } = new UiSettings ();
		public bool MyLocationEnabled { get; set; }
		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), 2);

		// The region seen at the camera's zoom: 256 px tiles at zoom 0, scaled by 2^zoom.
		public Projection Projection {
			get {
				double width = view?.Width > 0 ? view.Width : 1080, height = view?.Height > 0 ? view.Height : 1920;
				// The world width here is 256 view pixels at zoom 0, whereas the real map counts
				// 256 dp. On screens denser than one pixel per dp, this stub's region comes out
				// wider than the real one.
				double worldPixels = 256 * Math.Pow (2, CameraPosition.Zoom);
				var target = CameraPosition.Target;
				double halfLng = width / worldPixels * 180;
				double y = MercatorY (target.Latitude);
				double halfY = height / worldPixels * Math.PI;
				var farLeft = new LatLng (Latitude (y + halfY), target.Longitude - halfLng);
				var nearRight = new LatLng (Latitude (y - halfY), target.Longitude + halfLng);
				return new Projection (new VisibleRegion (farLeft, nearRight));
			}
		}

		static double MercatorY (double latitude) => Math.Log (Math.Tan (Math.PI / 4 + latitude * Math.PI / 360));
		static double Latitude (double y) => (2 * Math.Atan (Math.Exp (y)) - Math.PI / 2) * 180 / Math.PI;

		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

		/// <summary>
		/// The adapter is stored and never asked for a view, and InfoWindowClick is never raised
		/// here. The real map uses the adapter when it shows a marker's info window.
		/// </summary>
		public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) => infoWindowAdapter = adapter;
		public void SetOnCameraMoveStartedListener (IOnCameraMoveStartedListener listener) => cameraMoveStarted = listener;
		public void SetOnCameraIdleListener (IOnCameraIdleListener listener) => cameraIdle = listener;
		/// <summary>
		/// MoveCamera only replaces the camera position here. The real map reports the move to its
		/// move-started and idle listeners, but the listeners stored above are never called by this
		/// stub.
		/// </summary>
		public void MoveCamera (CameraUpdate update) => CameraPosition = new CameraPosition (update.Target, CameraPosition.Zoom);

		public partial class InfoWindowClickEventArgs : EventArgs
		{
			public InfoWindowClickEventArgs (Marker marker) => Marker = marker;

			public Marker Marker { get; }
		}

		[Register ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "", "Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker")]
		public partial interface IInfoWindowAdapter : IJavaObject
		{
			global::Android.Views.View GetInfoContents (Marker marker);
			global::Android.Views.View GetInfoWindow (Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnCameraMoveStartedListener", "", "Android.Gms.Maps.GoogleMap/IOnCameraMoveStartedListenerInvoker")]
		public partial interface IOnCameraMoveStartedListener : IJavaObject
		{
			void OnCameraMoveStarted (int reason);
		}

		public static partial class OnCameraMoveStartedListener
		{
			public const int ReasonGesture = 1;
			public const int ReasonApiAnimation = 2;
			public const int ReasonDeveloperAnimation = 3;
		}

		[Register ("com/google/android/gms/maps/GoogleMap$OnCameraIdleListener", "", "Android.Gms.Maps.GoogleMap/IOnCameraIdleListenerInvoker")]
		public partial interface IOnCameraIdleListener : IJavaObject
		{
			void OnCameraIdle ();
		}
	}
}

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed partial class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude)
		{
			Latitude = Math.Max (-90, Math.Min (90, latitude));
			// Longitude is kept as given here, while the real LatLng wraps it into the range from
			// -180 up to 180.
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }
	}

	[Register ("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
	public sealed partial class CameraPosition : Java.Lang.Object
	{
		public CameraPosition (LatLng target, float zoom)
		{
			Target = target;
			Zoom = zoom;
		}

		public LatLng Target { get; }
		public float Zoom { get; }
	}

	[Register ("com/google/android/gms/maps/model/VisibleRegion", DoNotGenerateAcw = true)]
	public sealed partial class VisibleRegion : Java.Lang.Object
	{
		public VisibleRegion (LatLng farLeft, LatLng nearRight)
		{
			FarLeft = farLeft;
			NearRight = nearRight;
		}

		public LatLng FarLeft { get; }
		public LatLng NearRight { get; }
	}

	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed partial class Marker : Java.Lang.Object
	{
		public Marker (LatLng position) => Position = position;

		public LatLng Position { get; set; }
		public string Title { get; set; }
	}
}
