using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOEndNotifier']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOEndNotifier", "", "Com.Solvinia.EvbeZo.ITMXEndNotifierInvoker")]
	public partial interface ITMXEndNotifier : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOEndNotifier']/method[@name='complete' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOProfilingHandle.Result']]"
		[global::Android.Runtime.Register ("complete", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingHandle$Result;)V", "GetComplete_Lcom_solvinia_EvbeZo_QUAVITOProfilingHandle_Result_Handler:Com.Solvinia.EvbeZo.ITMXEndNotifierInvoker, Solvinia.Android")]
		void Complete (global::Com.Solvinia.EvbeZo.QUAVITOProfilingHandleResult p0);
	}
}
