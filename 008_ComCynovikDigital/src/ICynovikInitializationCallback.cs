/*
 * Binds a Java callback interface whose run method receives one InitializationResult.
 * ICynovikInitializationCallbackInvoker forwards .NET calls to the Java object.
 */
using Android.Runtime;

namespace Com.Cynovik.Digital;

[Register("com/cynovik/digital/ICynovikInitializationCallback", "", "Com.Cynovik.Digital.ICynovikInitializationCallbackInvoker")]
public partial interface ICynovikInitializationCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Here the C# and Java method names agree, both run.
	/// </summary>
	[Register("run", "(Lcom/cynovik/digital/InitializationResult;)V", "GetRun_Lcom_cynovik_digital_InitializationResult_Handler:Com.Cynovik.Digital.ICynovikInitializationCallbackInvoker, CynovikBinding.Android")]
	void Run(InitializationResult p0);
}
