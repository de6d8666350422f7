/*
 * Declares the managed form of the Java interface QUAVITOModuleMetadataProviderInterface and
 * exposes its two Java getters as read-only string properties; calls on a Java object go through
 * the invoker type named in each attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOModuleMetadataProviderInterface']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/QUAVITOModuleMetadataProviderInterface", "", "Com.Solvinia.EvbeZo.ITMXModuleMetadataProviderInterfaceInvoker")]
	public partial interface ITMXModuleMetadataProviderInterface : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOModuleMetadataProviderInterface']/method[@name='getModuleVersion' and count(parameter)=0]"
		string ModuleVersion {
			// Reading ModuleVersion calls the Java method getModuleVersion, which takes no
			// arguments and returns a String.
			[global::Android.Runtime.Register ("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler:Com.Solvinia.EvbeZo.ITMXModuleMetadataProviderInterfaceInvoker, Solvinia.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/interface[@name='QUAVITOModuleMetadataProviderInterface']/method[@name='getNativeLibName' and count(parameter)=0]"
		string NativeLibName {
			// NativeLibName maps the same way onto getNativeLibName; the text after the comma
			// names the assembly that holds the invoker.
			[global::Android.Runtime.Register ("getNativeLibName", "()Ljava/lang/String;", "GetGetNativeLibNameHandler:Com.Solvinia.EvbeZo.ITMXModuleMetadataProviderInterfaceInvoker, Solvinia.Android")]
			get;
		}
	}
}
