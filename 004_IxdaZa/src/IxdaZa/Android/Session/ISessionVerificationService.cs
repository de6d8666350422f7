/*
 * Binds the Java interface com/lanribex/android/sdk/session/ISessionVerificationService to a
 * managed interface. Every member is registered against a Java method and a handler on
 * ISessionVerificationServiceInvoker in Lanribex.Android. Any required order of Start, Stop,
 * UpdateInterval and lifecycle registration lives in the Java implementation, not here.
 */
#pragma warning disable 1591

namespace IxdaZa.Android.Session
{
	/// <java-name>
	/// com/lanribex/android/sdk/session/ISessionVerificationService
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/session/ISessionVerificationService", "", "IxdaZa.Android.Session.ISessionVerificationServiceInvoker")]
	public interface ISessionVerificationService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// getInitialDelay
		/// </java-name>
		long InitialDelay {
			// "()J" means no arguments and a Java long result, a 64-bit value that maps exactly to
			// C# long. The code does not give its unit. The property is read-only because only
			// getInitialDelay is registered.
			[global::Android.Runtime.Register ("getInitialDelay", "()J", "GetGetInitialDelayHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, Lanribex.Android")] get;
		}

		/// <java-name>
		/// registerActivityLifecycleCallbacks
		/// </java-name>
		[global::Android.Runtime.Register ("registerActivityLifecycleCallbacks", "()V", "GetRegisterActivityLifecycleCallbacksHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, Lanribex.Android")]
		void RegisterActivityLifecycleCallbacks ();

		/// <java-name>
		/// start
		/// </java-name>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, Lanribex.Android")]
		void Start ();

		/// <java-name>
		/// stop
		/// </java-name>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, Lanribex.Android")]
		void Stop ();

		/// <java-name>
		/// updateInterval
		/// </java-name>
		[global::Android.Runtime.Register ("updateInterval", "()V", "GetUpdateIntervalHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, Lanribex.Android")]
		void UpdateInterval ();

	}
}
