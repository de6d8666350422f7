/*
 * Binds a Java callback whose run method receives a java.util.Map. The binding exposes that map as
 * a dictionary from string keys to TargetingResult values.
 */
using Android.Runtime;

namespace Com.Cynovik.Digital;

[Register("com/cynovik/digital/ICynovikProjectEvaluationCallback", "", "Com.Cynovik.Digital.ICynovikProjectEvaluationCallbackInvoker")]
public partial interface ICynovikProjectEvaluationCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The JNI signature only says Map, so the key and value types come from the C# declaration.
	/// </summary>
	[Register("run", "(Ljava/util/Map;)V", "GetRun_Ljava_util_Map_Handler:Com.Cynovik.Digital.ICynovikProjectEvaluationCallbackInvoker, CynovikBinding.Android")]
	void Run(global::System.Collections.Generic.IDictionary<string, TargetingResult> p0);
}
