/*
 * Binds a Java callback interface whose single void method receives a TargetingResult. Calls made
 * from .NET on a Java-side object go through ICynovikCallbackInvoker.
 */
using Android.Runtime;

namespace Com.Cynovik.Digital;

[Register("com/cynovik/digital/ICynovikCallback", "", "Com.Cynovik.Digital.ICynovikCallbackInvoker")]
public partial interface ICynovikCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The C# name CynovikCallbackRunner maps to the Java method run.
	/// </summary>
	[Register("run", "(Lcom/cynovik/digital/TargetingResult;)V", "GetCynovikCallbackRunner_Lcom_cynovik_digital_TargetingResult_Handler:Com.Cynovik.Digital.ICynovikCallbackInvoker, CynovikBinding.Android")]
	void CynovikCallbackRunner(TargetingResult p0);
}
