using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='IInternalService']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/IInternalService", "", "Com.Solvinia.EvbeZo.IInternalServiceInvoker")]
	public partial interface IInternalService : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='IInternalService']/method[@name='getResults' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getResults", "(Ljava/util/List;)Ljava/util/List;", "GetGetResults_Ljava_util_List_Handler:Com.Solvinia.EvbeZo.IInternalServiceInvoker, Solvinia.Android")]
		global::System.Collections.Generic.IList<string> GetResults (global::System.Collections.Generic.IList<string> p0);
	}
}
