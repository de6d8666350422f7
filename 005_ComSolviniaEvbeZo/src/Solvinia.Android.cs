namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath interface reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface", "", "Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceInvoker")]
	public interface ITMXProfilingConnectionsInterface : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface']/method[@name='cancelProfiling' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelProfiling", "()V", "GetCancelProfilingHandler:Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceInvoker, Solvinia.Android")]
		void CancelProfiling ();

		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface']/method[@name='httpRequest' and count(parameter)=5 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.QUAVITOCallback']]"
		[global::Android.Runtime.Register ("httpRequest", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback;)V", "GetHttpRequest_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_HttpMethod_Ljava_lang_String_Ljava_util_Map_arrayBLcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_QUAVITOCallback_Handler:Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceInvoker, Solvinia.Android")]
		void HttpRequest (global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceHttpMethod p0, string? p1, global::System.Collections.Generic.IDictionary<string, string>? p2, byte[]? p3, global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceQUAVITOCallback? p4);

		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface']/method[@name='resolveHostByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("resolveHostByName", "(Ljava/lang/String;)V", "GetResolveHostByName_Ljava_lang_String_Handler:Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceInvoker, Solvinia.Android")]
		void ResolveHostByName (string? p0);

		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface']/method[@name='socketRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("socketRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSocketRequest_Ljava_lang_String_ILjava_lang_String_Handler:Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceInvoker, Solvinia.Android")]
		void SocketRequest (string? p0, int p1, string? p2);

	}

	// Metadata.xml XPath interface reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface$QUAVITOCallback']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOCallback", "", "Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceQUAVITOCallbackInvoker")]
	public interface ITMXProfilingConnectionsInterfaceQUAVITOCallback : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingConnectionsInterface$QUAVITOCallback']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='com.solvinia.EvbeZo.QUAVITOProfilingConnectionsInterface.QUAVITOHttpResponseCode'] and parameter[2][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("onComplete", "(Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface$QUAVITOHttpResponseCode;Ljava/io/InputStream;)Z", "GetOnComplete_Lcom_solvinia_EvbeZo_QUAVITOProfilingConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_Handler:Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterfaceQUAVITOCallbackInvoker, Solvinia.Android")]
		bool OnComplete (global::Com.Solvinia.EvbeZo.QUAVITOProfilingConnectionsInterfaceQUAVITOHttpResponseCode? p0, global::System.IO.Stream? p1);

	}

	// Metadata.xml XPath interface reference: path="//interface[@name='QUAVITOProfilingHandle']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOProfilingHandle", "", "Com.Solvinia.EvbeZo.ITMXProfilingHandleInvoker")]
	public interface ITMXProfilingHandle : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingHandle']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Solvinia.EvbeZo.ITMXProfilingHandleInvoker, Solvinia.Android")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="//interface[@name='QUAVITOProfilingHandle']/method[@name='getSessionID' and count(parameter)=0]"
		string? SessionID {
			// The Register attribute sits on the getter rather than the property because the Java
			// side has only the method getSessionID, so the binding maps this read-only property
			// to that call. The JNI signature "()Ljava/lang/String;" means no arguments and a
			// java.lang.String result, which arrives here as a nullable string, so callers must
			// handle null. The third argument names the static handler lookup on
			// ITMXProfilingHandleInvoker in the Solvinia.Android assembly. The runtime resolves the
			// Java name, the signature and that type and assembly name by string at run time, so
			// renaming the interface, the invoker or the assembly, or changing the signature,
			// without updating this attribute breaks dispatch at run time rather than at compile
			// time. A setter added here would have no Java method to bind to.
			[global::Android.Runtime.Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:Com.Solvinia.EvbeZo.ITMXProfilingHandleInvoker, Solvinia.Android")]
			get;
		}

	}
}
