/*
 * Sends a string-to-InitializationResult dictionary to the Java callback's run method. A Java map
 * reference is built from the dictionary for the call and is deleted afterwards in the finally
 * block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Cynovik.Digital;
using Java.Interop;

namespace Com.Cynovik.Digital;

public partial class ICynovikProjectInitializationCallbackInvoker
{
	#region ICynovikProjectInitializationCallback implementation

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikProjectInitializationCallback']"
	[Register(
		"run",
		"(Ljava/util/Map;)V",
		"GetRun_Ljava_util_Map_Handler:Com.Cynovik.Digital.ICynovikProjectInitializationCallbackInvoker, CynovikBinding.Android")]
	public unsafe void Run(global::System.Collections.Generic.IDictionary<string, InitializationResult>? p0)
	{
		const string __id = "run.(Ljava/util/Map;)V";
		// A new local Java map reference is created here, and this method owns it. If p0 is null,
		// the handle is zero and Java sees null.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, InitializationResult>.ToLocalJniHandle(p0);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(native_p0);
			// run returns void, so the void invoke is used and no result is unwrapped.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		finally
		{
			// Deletes the map reference created above whether or not the JNI call throws.
			JNIEnv.DeleteLocalRef(native_p0);
		}
	}

	#endregion
}
