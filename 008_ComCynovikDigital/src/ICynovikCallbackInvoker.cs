/*
 * Forwards a .NET call on a wrapped Java callback to its Java run method through JNI. The
 * TargetingResult's handle is passed as the only argument, and the object is kept alive for the
 * length of the call.
 */
using System;
using Android.Runtime;
using Com.Cynovik.Digital;
using Java.Interop;

namespace Com.Cynovik.Digital;

public partial class ICynovikCallbackInvoker
{
	#region ICynovikCallback implementation

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikCallback']"
	[Register(
		"run",
		"(Lcom/cynovik/digital/TargetingResult;)V",
		"GetCynovikCallbackRunner_Lcom_cynovik_digital_TargetingResult_Handler:Com.Cynovik.Digital.ICynovikCallbackInvoker, CynovikBinding.Android")]
	public unsafe void CynovikCallbackRunner(global::Com.Cynovik.Digital.TargetingResult p0)
	{
		// This key is the method name and JNI signature joined by a dot. It must match the Java
		// declaration exactly for the method lookup to succeed.
		const string __id = "run.(Lcom/cynovik/digital/TargetingResult;)V";
		try
		{
			// The one-slot argument array lives on the stack and is gone when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		finally
		{
			// Only p0's raw handle went to Java, so this holds the managed peer reachable until
			// the call has returned.
			global::System.GC.KeepAlive(p0);
		}
	}

	#endregion
}
