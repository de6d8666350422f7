/*
 * Binds a Java callback interface so managed code can receive a list of certificate definitions
 * through it.
 */
using Android.Runtime;

namespace Com.Lanvaren.Sdk {
	[Register ("com/lanvaren/sdk/ICertificateReceiverCallback", "", "Com.Lanvaren.Sdk.ICertificateReceiverCallbackInvoker")]
	public interface ICertificateReceiverCallback : IJavaObject {

		/// <summary>
		/// The JNI signature takes one java.util.List and returns void, and the named handler is
		/// found on the invoker type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCertificateListReceived", "(Ljava/util/List;)V", "GetOnCertificateListReceived_Ljava_util_List_Handler:Com.Lanvaren.Sdk.ICertificateReceiverCallbackInvoker, ObneTra-SDK")]
		void OnCertificateListReceived (global::System.Collections.Generic.IList<global::Com.Lanvaren.Bizlib.Model.CertificateDefinition> p0);

	}
}
