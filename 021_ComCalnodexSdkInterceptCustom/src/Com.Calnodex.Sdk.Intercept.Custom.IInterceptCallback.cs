using System;
using Android.Runtime;

namespace Com.Calnodex.Sdk.Intercept.Custom {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calnodex.sdk.intercept.custom']/interface[@name='IInterceptCallback']"
	[global::Android.Runtime.Register ("com/calnodex/sdk/intercept/custom/IInterceptCallback", "", "Com.Calnodex.Sdk.Intercept.Custom.IInterceptCallbackInvoker")]
	public partial interface IInterceptCallback : IJavaObject, IDisposable {
	}
}
