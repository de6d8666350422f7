using Android.Runtime;

namespace Com.Torvarel.Collect.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='BadgeUpdateListener']"
	[Register ("com/torvarel/collect/listeners/BadgeUpdateListener", "", "Com.Torvarel.Collect.Listeners.IBadgeUpdateListenerInvoker")]
	public partial interface IBadgeUpdateListener : global::Com.Torvarel.Collect.Listeners.ICollectUpdateListener, global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.collect.listeners']/interface[@name='BadgeUpdateListener']/method[@name='onBadgeUpdate' and count(parameter)=2 and parameter[1][@type='com.torvarel.collect.attribute.BadgeAttribute'] and parameter[2][@type='com.torvarel.collect.attribute.BadgeAttribute']]"
		[Register ("onBadgeUpdate", "(Lcom/torvarel/collect/attribute/BadgeAttribute;Lcom/torvarel/collect/attribute/BadgeAttribute;)V", "GetOnBadgeUpdate_Lcom_torvarel_collect_attribute_BadgeAttribute_Lcom_torvarel_collect_attribute_BadgeAttribute_Handler:Com.Torvarel.Collect.Listeners.IBadgeUpdateListenerInvoker, LanbeRex.Droid")]
		void OnBadgeUpdate (global::Com.Torvarel.Collect.Attribute.BadgeAttribute p0, global::Com.Torvarel.Collect.Attribute.BadgeAttribute p1);
	}
}
