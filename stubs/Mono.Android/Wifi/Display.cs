// Stand-in for the Android host (Mono.Android): the display metrics and configuration the WIFI
// head (020) rescales its font with. The host's one display: a phone of density 2 (320 dpi),
// 1080 x 1920 pixels; font scale 1 until the app changes it.
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }

		public float Density { get; set; }
		public int DensityDpi { get; set; }
		public float ScaledDensity { get; set; }
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }

		public virtual void SetTo (DisplayMetrics o)
		{
			Density = o.Density;
			DensityDpi = o.DensityDpi;
			ScaledDensity = o.ScaledDensity;
			WidthPixels = o.WidthPixels;
			HeightPixels = o.HeightPixels;
			Xdpi = o.Xdpi;
			Ydpi = o.Ydpi;
		}

		internal static DisplayMetrics HostDisplay () => new DisplayMetrics {
			Density = 2f, DensityDpi = 320, ScaledDensity = 2f, WidthPixels = 1080, HeightPixels = 1920, Xdpi = 320f, Ydpi = 320f,
		};
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		public Configuration () { }
		/// <summary>
		/// Only FontScale is copied, unlike Android, whose copy constructor copies every field of
		/// the configuration.
		/// </summary>
		public Configuration (Configuration o) { if (o != null) FontScale = o.FontScale; }

		public float FontScale { get; set; } = 1f;
	}

	public partial class Resources
	{
		Configuration wifiConfiguration;
		DisplayMetrics wifiDisplayMetrics;

		public virtual Configuration Configuration => wifiConfiguration ?? (wifiConfiguration = new Configuration ());
		public virtual DisplayMetrics DisplayMetrics => wifiDisplayMetrics ?? (wifiDisplayMetrics = DisplayMetrics.HostDisplay ());
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		// A context whose resources use this configuration: here the host's one context.
		public virtual Context CreateConfigurationContext (Configuration overrideConfiguration) => this;
	}
}

namespace Android.Views
{
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object
	{
		internal Display () { }

		/// <summary>
		/// The metrics are always the fixed host values, unlike Android, where they describe the
		/// real screen.
		/// </summary>
		public virtual void GetMetrics (DisplayMetrics outMetrics) => outMetrics.SetTo (DisplayMetrics.HostDisplay ());
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	sealed partial class HostWindowManager : Java.Lang.Object, IWindowManager
	{
		internal static readonly HostWindowManager Instance = new HostWindowManager ();
		readonly Display display = new Display ();

		public Display DefaultDisplay => display;
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual IWindowManager WindowManager => HostWindowManager.Instance;
	}
}
