// Stand-in for ARCore (Google.AR.Core): the called members only. The Android host stands in for a
// device that supports AR and has ARCore installed, but whose camera gives no frames: a session is
// made and resumes, and each update is a frame whose camera is not tracking, with no planes and no
// hits, so a measurement waits for planes that never come. The types a tracking session would give
// (planes, hits, anchors, poses) exist for the code that reads them and are never made here.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Google.AR.Core.Exceptions;

namespace Google.AR.Core
{
	[Register ("com/google/ar/core/ArCoreApk", DoNotGenerateAcw = true)]
	public partial class ArCoreApk : Java.Lang.Object
	{
		public static ArCoreApk Instance { get; } = new ArCoreApk ();

		/// <summary>
		/// The install always counts as already done here. ARCore can instead return
		/// InstallRequested and start its install flow, or throw when the user declines.
		/// </summary>
		public virtual InstallStatus RequestInstall (Activity activity, bool userRequestedInstall) => InstallStatus.Installed;

		/// <summary>
		/// The context is ignored, and the device always counts as supported with ARCore installed.
		/// ARCore checks the real device and can report it unsupported or not installed.
		/// </summary>
		public virtual Availability CheckAvailability (Context context) => Availability.SupportedInstalled;

		[Register ("com/google/ar/core/ArCoreApk$Availability", DoNotGenerateAcw = true)]
		public sealed partial class Availability : Java.Lang.Enum
		{
			public static readonly Availability SupportedInstalled = new Availability ("SUPPORTED_INSTALLED", true);
			public static readonly Availability UnsupportedDeviceNotCapable = new Availability ("UNSUPPORTED_DEVICE_NOT_CAPABLE", false);

			readonly string name;

			Availability (string name, bool supported) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
				IsSupported = supported;
			}

			public bool IsSupported { get; }

			public override string ToString () => name;
		}

		[Register ("com/google/ar/core/ArCoreApk$InstallStatus", DoNotGenerateAcw = true)]
		public sealed partial class InstallStatus : Java.Lang.Enum
		{
			public static readonly InstallStatus Installed = new InstallStatus ("INSTALLED", 0);
			public static readonly InstallStatus InstallRequested = new InstallStatus ("INSTALL_REQUESTED", 1);

			InstallStatus (string name, int ordinal) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => this.name = name;

			readonly string name;

			public override string ToString () => name;
		}
	}

	[Register ("com/google/ar/core/TrackingState", DoNotGenerateAcw = true)]
	public sealed partial class TrackingState : Java.Lang.Enum
	{
		public static readonly TrackingState Tracking = new TrackingState ("TRACKING", 0);
		public static readonly TrackingState Paused = new TrackingState ("PAUSED", 1);
		public static readonly TrackingState Stopped = new TrackingState ("STOPPED", 2);

		TrackingState (string name, int ordinal) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => this.name = name;

		readonly string name;

		public override string ToString () => name;
	}

	[Register ("com/google/ar/core/Session", DoNotGenerateAcw = true)]
	public partial class Session : Java.Lang.Object
	{
		/// <summary>
		/// This constructor never throws. ARCore's Session constructor throws the Unavailable
		/// exceptions below when ARCore is missing, too old or unsupported.
		/// </summary>
		public Session (Context context) { }

		public virtual void SetCameraTextureName (int textureId) { }
		public virtual void SetDisplayGeometry (int rotation, int widthPx, int heightPx) { }
		/// <summary>
		/// Each call gives a fresh frame and never throws, whatever texture and display geometry
		/// were set. ARCore returns the latest camera frame and can throw
		/// CameraNotAvailableException.
		/// </summary>
		public virtual Frame Update () => new Frame { Camera = new Camera (), LightEstimate = new LightEstimate () };
		public virtual void Resume () { }
		public virtual void Pause () { }
		/// <summary>
		/// The result is always empty and the filter type is ignored.
		/// </summary>
		public virtual ICollection<ITrackable> GetAllTrackables (Java.Lang.Class filterType) => new List<ITrackable> ();
	}

	[Register ("com/google/ar/core/Frame", DoNotGenerateAcw = true)]
	public partial class Frame : Java.Lang.Object
	{
		protected internal Frame () { }

		public virtual Camera Camera { get; protected internal set; }
		public virtual LightEstimate LightEstimate { get; protected internal set; }
		/// <summary>
		/// The result is always an empty list, whatever point is tested.
		/// </summary>
		public virtual IList<HitResult> HitTest (float xPx, float yPx) => new JavaList<HitResult> ();
		public virtual PointCloud AcquirePointCloud () => new PointCloud ();
	}

	[Register ("com/google/ar/core/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		protected internal Camera () { }

		public virtual TrackingState TrackingState => TrackingState.Paused;
		public virtual Pose DisplayOrientedPose => Pose.Identity;
		/// <summary>
		/// The dest array is left untouched here, whereas ARCore writes 16 floats at the offset.
		/// The same holds for GetViewMatrix below.
		/// </summary>
		public virtual void GetProjectionMatrix (float [] dest, int offset, float near, float far) { }
		public virtual void GetViewMatrix (float [] dest, int offset) { }
	}

	[Register ("com/google/ar/core/LightEstimate", DoNotGenerateAcw = true)]
	public partial class LightEstimate : Java.Lang.Object
	{
		public virtual float PixelIntensity => 0;
	}

	[Register ("com/google/ar/core/PointCloud", DoNotGenerateAcw = true)]
	public partial class PointCloud : Java.Lang.Object
	{
		public virtual void Release () { }
	}

	[Register ("com/google/ar/core/Trackable", "", "Google.AR.Core.ITrackableInvoker")]
	public partial interface ITrackable : IJavaObject
	{
		TrackingState TrackingState { get; }
	}

	[Register ("com/google/ar/core/Plane", DoNotGenerateAcw = true)]
	public partial class Plane : Java.Lang.Object, ITrackable
	{
		protected Plane () { }

		public virtual TrackingState TrackingState => TrackingState.Stopped;
		public virtual bool IsPoseInPolygon (Pose pose) => false;
	}

	[Register ("com/google/ar/core/HitResult", DoNotGenerateAcw = true)]
	public partial class HitResult : Java.Lang.Object
	{
		protected HitResult () { }

		public virtual ITrackable Trackable { get; protected set; }
		public virtual Pose HitPose { get; protected set; }
		public virtual Anchor CreateAnchor () => new Anchor (HitPose);
	}

	[Register ("com/google/ar/core/Anchor", DoNotGenerateAcw = true)]
	public partial class Anchor : Java.Lang.Object
	{
		internal Anchor (Pose pose) => Pose = pose;

		public virtual Pose Pose { get; }
		public virtual TrackingState TrackingState { get; private set; } = TrackingState.Tracking;
		public virtual void Detach () => TrackingState = TrackingState.Stopped;
	}

	// A position (translation in meters) and a rotation (unit quaternion x, y, z, w).
	[Register ("com/google/ar/core/Pose", DoNotGenerateAcw = true)]
	public partial class Pose : Java.Lang.Object
	{
		public static readonly Pose Identity = new Pose (new float [3], new float [] { 0, 0, 0, 1 });

		readonly float [] translation, rotation;

		public Pose (float [] translation, float [] rotation)
		{
			this.translation = (float []) translation.Clone ();
			this.rotation = (float []) rotation.Clone ();
		}

		public virtual float Tx () => translation [0];
		public virtual float Ty () => translation [1];
		public virtual float Tz () => translation [2];

		// Column-major 4x4 matrix of the rotation and translation, as OpenGL takes it.
		public virtual void ToMatrix (float [] dest, int offset)
		{
			float x = rotation [0], y = rotation [1], z = rotation [2], w = rotation [3];
			var m = new float [] {
				1 - 2 * (y * y + z * z), 2 * (x * y + z * w), 2 * (x * z - y * w), 0,
				2 * (x * y - z * w), 1 - 2 * (x * x + z * z), 2 * (y * z + x * w), 0,
				2 * (x * z + y * w), 2 * (y * z - x * w), 1 - 2 * (x * x + y * y), 0,
				translation [0], translation [1], translation [2], 1,
			};
			Array.Copy (m, 0, dest, offset, 16);
		}
	}
}

namespace Google.AR.Core.Exceptions
{
	[Register ("com/google/ar/core/exceptions/UnavailableException", DoNotGenerateAcw = true)]
	public partial class UnavailableException : Java.Lang.Exception
	{
		public UnavailableException () { }
		public UnavailableException (string message) : base (message) { }
	}

	[Register ("com/google/ar/core/exceptions/UnavailableArcoreNotInstalledException", DoNotGenerateAcw = true)]
	public partial class UnavailableArcoreNotInstalledException : UnavailableException { }

	[Register ("com/google/ar/core/exceptions/UnavailableUserDeclinedInstallationException", DoNotGenerateAcw = true)]
	public partial class UnavailableUserDeclinedInstallationException : UnavailableException { }

	[Register ("com/google/ar/core/exceptions/UnavailableApkTooOldException", DoNotGenerateAcw = true)]
	public partial class UnavailableApkTooOldException : UnavailableException { }

	[Register ("com/google/ar/core/exceptions/UnavailableSdkTooOldException", DoNotGenerateAcw = true)]
	public partial class UnavailableSdkTooOldException : UnavailableException { }

	[Register ("com/google/ar/core/exceptions/UnavailableDeviceNotCompatibleException", DoNotGenerateAcw = true)]
	public partial class UnavailableDeviceNotCompatibleException : UnavailableException
	{
		public UnavailableDeviceNotCompatibleException () : base ("This device does not support AR") { }
	}

	[Register ("com/google/ar/core/exceptions/CameraNotAvailableException", DoNotGenerateAcw = true)]
	public partial class CameraNotAvailableException : Java.Lang.Exception
	{
		public CameraNotAvailableException () : base ("No camera on this device") { }
	}
}
