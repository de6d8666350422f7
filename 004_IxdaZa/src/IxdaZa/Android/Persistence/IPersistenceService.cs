using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Persistence {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']"
	[Register ("com/lanribex/android/sdk/persistence/IPersistenceService", "", "IxdaZa.Android.Persistence.IPersistenceServiceInvoker")]
	public partial interface IPersistenceService : IJavaObject, IJavaPeerable {
	}
}
