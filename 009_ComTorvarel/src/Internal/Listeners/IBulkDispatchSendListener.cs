using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='BulkDispatchSendListener']"
	[Register ("com/torvarel/internal/listeners/BulkDispatchSendListener", "", "Com.Torvarel.Internal.Listeners.IBulkDispatchSendListenerInvoker")]
	public partial interface IBulkDispatchSendListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='BulkDispatchSendListener']/method[@name='onBulkDispatchSend' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.torvarel.internal.data.Dispatch&gt;']]"
		[Register ("onBulkDispatchSend", "(Ljava/util/List;)V", "GetOnBulkDispatchSend_Ljava_util_List_Handler:Com.Torvarel.Internal.Listeners.IBulkDispatchSendListenerInvoker, Torvarel.Platform.Droid")]
		void OnBulkDispatchSend (global::System.Collections.Generic.IList<global::Com.Torvarel.Internal.Data.Dispatch> dispatches);
	}
}
