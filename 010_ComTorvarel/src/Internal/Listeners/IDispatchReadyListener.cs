using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchReadyListener']"
	[Register ("com/torvarel/internal/listeners/DispatchReadyListener", "", "Com.Torvarel.Internal.Listeners.IDispatchReadyListenerInvoker")]
	public interface IDispatchReadyListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DispatchReadyListener']/method[@name='onDispatchReady' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onDispatchReady", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetOnDispatchReady_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Listeners.IDispatchReadyListenerInvoker, LanbeRex.Droid")]
		void OnDispatchReady (global::Com.Torvarel.Internal.Data.Dispatch p0);
	}
}
