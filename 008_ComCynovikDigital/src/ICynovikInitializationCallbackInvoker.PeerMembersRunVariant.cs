/*
 * Relays Run from .NET to the wrapped Java callback's run method over JNI. The
 * InitializationResult peer's handle is passed as the single argument, and the peer stays
 * reachable until Java returns.
 */
using System;
using Android.Runtime;
using Com.Cynovik.Digital;
using Java.Interop;

namespace Com.Cynovik.Digital;

public partial class ICynovikInitializationCallbackInvoker
{
	#region ICynovikInitializationCallback implementation

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikInitializationCallback']"
	[Register(
		"run",
		"(Lcom/cynovik/digital/InitializationResult;)V",
		"GetRun_Lcom_cynovik_digital_InitializationResult_Handler:Com.Cynovik.Digital.ICynovikInitializationCallbackInvoker, CynovikBinding.Android")]
	public unsafe void Run(global::Com.Cynovik.Digital.InitializationResult p0)
	{
		// The name and JNI signature together select the Java overload. A mismatch with the Java
		// class means the method cannot be resolved.
		const string __id = "run.(Lcom/cynovik/digital/InitializationResult;)V";
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The cast to Java.Lang.Object exposes the peer's existing JNI handle, which is passed
			// directly.
			__args[0] = new JniArgumentValue(((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		finally
		{
			// Runs after the call even if it throws, so the GC cannot collect p0 while Java may
			// still read its handle.
			global::System.GC.KeepAlive(p0);
		}
	}

	#endregion
}
