using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='PublishSettingsUpdateListener']"
	[Register ("com/torvarel/internal/listeners/PublishSettingsUpdateListener", "", "Com.Torvarel.Internal.Listeners.IPublishSettingsUpdateListenerInvoker")]
	public interface IPublishSettingsUpdateListener : global::Com.Torvarel.Internal.Listeners.IBackgroundListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='PublishSettingsUpdateListener']/method[@name='onPublishSettingsUpdate' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.data.PublishSettings']]"
		[Register ("onPublishSettingsUpdate", "(Lcom/torvarel/internal/data/PublishSettings;)V", "GetOnPublishSettingsUpdate_Lcom_torvarel_internal_data_PublishSettings_Handler:Com.Torvarel.Internal.Listeners.IPublishSettingsUpdateListenerInvoker, LanbeRex.Droid")]
		void OnPublishSettingsUpdate (global::Com.Torvarel.Internal.Data.PublishSettings p0);
	}
}
