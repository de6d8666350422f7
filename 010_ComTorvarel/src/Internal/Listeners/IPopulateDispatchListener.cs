using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='PopulateDispatchListener']"
	[Register ("com/torvarel/internal/listeners/PopulateDispatchListener", "", "Com.Torvarel.Internal.Listeners.IPopulateDispatchListenerInvoker")]
	public interface IPopulateDispatchListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='PopulateDispatchListener']/method[@name='onPopulateDispatch' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.Dispatch']]"
		[Register ("onPopulateDispatch", "(Lcom/torvarel/internal/data/Dispatch;)V", "GetOnPopulateDispatch_Lcom_torvarel_internal_data_Dispatch_Handler:Com.Torvarel.Internal.Listeners.IPopulateDispatchListenerInvoker, LanbeRex.Droid")]
		void OnPopulateDispatch (global::Com.Torvarel.Internal.Data.Dispatch p0);
	}
}
