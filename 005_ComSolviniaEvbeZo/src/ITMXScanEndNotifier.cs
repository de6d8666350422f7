/*
 * Binds a Java callback interface so managed code can receive a no-argument completion call
 * through the registered invoker.
 */
namespace Com.Solvinia.EvbeZo {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOScanEndNotifier", "", "Com.Solvinia.EvbeZo.ITMXScanEndNotifierInvoker")]
	public interface ITMXScanEndNotifier : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Maps to Java `complete` with signature `()V`: no arguments, void return.
		/// </summary>
		[global::Android.Runtime.Register ("complete", "()V", "GetCompleteHandler:Com.Solvinia.EvbeZo.ITMXScanEndNotifierInvoker, Solvinia.Android")]
		void Complete ();
	}
}
