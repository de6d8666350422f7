/*
 * Binds a Java callback interface whose run method takes a java.util.Map. On the .NET side that
 * map appears as a string-keyed dictionary of InitializationResult.
 */
using Android.Runtime;

namespace Com.Cynovik.Digital;

[Register("com/cynovik/digital/ICynovikProjectInitializationCallback", "", "Com.Cynovik.Digital.ICynovikProjectInitializationCallbackInvoker")]
public partial interface ICynovikProjectInitializationCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The generic value type is fixed by the C# declaration, not by the JNI signature.
	/// </summary>
	[Register("run", "(Ljava/util/Map;)V", "GetRun_Ljava_util_Map_Handler:Com.Cynovik.Digital.ICynovikProjectInitializationCallbackInvoker, CynovikBinding.Android")]
	void Run(global::System.Collections.Generic.IDictionary<string, InitializationResult> p0);
}
