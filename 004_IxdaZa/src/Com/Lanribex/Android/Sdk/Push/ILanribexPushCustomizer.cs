/*
 * Declares the push customization getters a client supplies: three integer icons and the Java
 * class of a custom action activity, each read through its Java getter.
 */
namespace Com.Lanribex.Android.Sdk.Push {

	/// <summary>
	///       Push notification customization interface methods. </summary>
	/// <remarks>
	///       Push notification customization interface methods. 
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/push/ILanribexPushCustomizer", "", "Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker")]
	public interface ILanribexPushCustomizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each Register gives the Java getter name and its JNI signature ()I. It also names the
		/// handler on ILanribexPushCustomizerInvoker that the runtime uses to connect that getter
		/// to a managed implementation.
		/// </summary>
		int ApproveActionIcon {
			[global::Android.Runtime.Register ("getApproveActionIcon", "()I", "GetGetApproveActionIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, Lanribex.Android")] get;
		}

		/// <summary>
		/// Returns a Java Class object, not an activity instance.
		/// </summary>
		global::Java.Lang.Class? CustomActionActivity {
			[global::Android.Runtime.Register ("getCustomActionActivity", "()Ljava/lang/Class;", "GetGetCustomActionActivityHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, Lanribex.Android")] get;
		}

		int DenyActionIcon {
			[global::Android.Runtime.Register ("getDenyActionIcon", "()I", "GetGetDenyActionIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, Lanribex.Android")] get;
		}

		int SmallIcon {
			[global::Android.Runtime.Register ("getSmallIcon", "()I", "GetGetSmallIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, Lanribex.Android")] get;
		}
}
}
