// Stand-in for Xamarin.Forms.Maps.Android: FormsMaps.Init and the map renderer, called members
// only. The renderer shows a Forms Map in a Play services MapView and hands the map to
// OnMapReady once it is ready (on the main loop, after OnElementChanged).
using System;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;

namespace Xamarin
{
	public static partial class FormsMaps
	{
		public static bool IsInitialized { get; private set; }

		public static void Init (Activity activity, Bundle bundle) => IsInitialized = true;
	}
}

namespace Xamarin.Forms.Maps.Android
{
	public partial class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback
	{
		public MapRenderer (Context context) : base (context) { }
		protected MapRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected GoogleMap NativeMap { get; private set; }

		protected override MapView CreateNativeControl () => new MapView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Map> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null && Control == null) {
				SetNativeControl (CreateNativeControl ());
				Control.GetMapAsync (this);
			}
		}

		void IOnMapReadyCallback.OnMapReady (GoogleMap map) => OnMapReady (map);

		protected virtual void OnMapReady (GoogleMap map) => NativeMap = map;
	}
}
