using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOModuleInitializerInterface']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOModuleInitializerInterface", "", "Com.Solvinia.EvbeZo.ITMXModuleInitializerInterfaceInvoker")]
	public partial interface ITMXModuleInitializerInterface : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOModuleInitializerInterface']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()Landroid/util/Pair;", "GetInitializeHandler:Com.Solvinia.EvbeZo.ITMXModuleInitializerInterfaceInvoker, Solvinia.Android")]
		global::Android.Util.Pair Initialize ();
	}
}
