using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DisableListener']"
	[Register ("com/torvarel/internal/listeners/DisableListener", "", "Com.Torvarel.Internal.Listeners.IDisableListenerInvoker")]
	public interface IDisableListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='DisableListener']/method[@name='onDisable' and count(parameter)=1 and parameter[1][@type='com.torvarel.library.Torvarel']]"
		[Register ("onDisable", "(Lcom/torvarel/library/Torvarel;)V", "GetOnDisable_Lcom_torvarel_library_Torvarel_Handler:Com.Torvarel.Internal.Listeners.IDisableListenerInvoker, LanbeRex.Droid")]
		void OnDisable (global::Com.Torvarel.Library.Torvarel p0);
	}
}
