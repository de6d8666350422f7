// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init, which readies the real Xamarin.Forms core
// on the Android host (platform services, device info, system resources, exported handlers).
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		public static bool IsInitialized { get; private set; }

		[Obsolete ("Context is obsolete as of version 2.5. Please use a local context instead.")]
		public static Context Context { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
#pragma warning disable 618
			Context = activity;
#pragma warning restore 618
			// As on Android, each activity's Init makes the platform services current again.
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider> ();
			if (IsInitialized)
				return;
			// [assembly: ExportRenderer / ExportEffect / ExportFont ...] of the loaded assemblies.
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute), typeof (ExportCellAttribute), typeof (ExportImageSourceHandlerAttribute), typeof (ExportFontAttribute) });
			IsInitialized = true;
		}
	}
}
