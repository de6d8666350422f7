using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='AddRemoteCommandListener']"
	[Register ("com/torvarel/internal/listeners/AddRemoteCommandListener", "", "Com.Torvarel.Internal.Listeners.IAddRemoteCommandListenerInvoker")]
	public interface IAddRemoteCommandListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='AddRemoteCommandListener']/method[@name='onAddRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("onAddRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "GetOnAddRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_Handler:Com.Torvarel.Internal.Listeners.IAddRemoteCommandListenerInvoker, LanbeRex.Droid")]
		void OnAddRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand p0);
	}
}
