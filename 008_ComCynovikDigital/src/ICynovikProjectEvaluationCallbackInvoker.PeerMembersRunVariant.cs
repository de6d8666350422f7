/*
 * Calls the Java run method with a dictionary of TargetingResult values. The dictionary is first
 * turned into a Java map reference, that reference is passed through JNI, and it is then deleted.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Cynovik.Digital;
using Java.Interop;

namespace Com.Cynovik.Digital;

public partial class ICynovikProjectEvaluationCallbackInvoker
{
	#region ICynovikProjectEvaluationCallback implementation

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikProjectEvaluationCallback']"
	[Register(
		"run",
		"(Ljava/util/Map;)V",
		"GetRun_Ljava_util_Map_Handler:Com.Cynovik.Digital.ICynovikProjectEvaluationCallbackInvoker, CynovikBinding.Android")]
	public unsafe void Run(global::System.Collections.Generic.IDictionary<string, TargetingResult>? p0)
	{
		const string __id = "run.(Ljava/util/Map;)V";
		// Produces a fresh local JNI reference to a Java map holding the dictionary's entries. A
		// null dictionary yields a zero handle, so Java receives null.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, TargetingResult>.ToLocalJniHandle(p0);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The map handle is passed as the only JNI argument.
			__args[0] = new JniArgumentValue(native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		finally
		{
			// Runs on every path, including a throwing call. It releases the local reference so
			// repeated calls do not pile up references in the current JNI frame.
			JNIEnv.DeleteLocalRef(native_p0);
		}
	}

	#endregion
}
