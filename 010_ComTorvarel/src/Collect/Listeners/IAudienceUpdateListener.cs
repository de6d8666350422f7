using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='AudienceUpdateListener']"
	[Register ("com/torvarel/collect/listeners/AudienceUpdateListener", "", "Com.Torvarel.Collect.Listeners.IAudienceUpdateListenerInvoker")]
	public partial interface IAudienceUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='AudienceUpdateListener']/method[@name='onAudienceUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.AudienceAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.AudienceAttribute']]"
		[Register ("onAudienceUpdate", "(Lcom/torvarel/collect/attribute/AudienceAttribute;Lcom/torvarel/collect/attribute/AudienceAttribute;)V", "GetOnAudienceUpdate_Lcom_torvarel_collect_attribute_AudienceAttribute_Lcom_torvarel_collect_attribute_AudienceAttribute_Handler:Com.Torvarel.Collect.Listeners.IAudienceUpdateListenerInvoker, LanbeRex.Droid")]
		void OnAudienceUpdate (global::Com.Torvarel.Collect.Attribute.AudienceAttribute p0, global::Com.Torvarel.Collect.Attribute.AudienceAttribute p1);
	}
}
