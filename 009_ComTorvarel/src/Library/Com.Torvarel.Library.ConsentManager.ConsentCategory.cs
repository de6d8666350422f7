/*
 * Exposes the Java ConsentCategory class to managed code. Its category strings are C# constants,
 * so reading them never crosses into Java. The static _members table, keyed by the JNI class name,
 * backs the class handle, the threshold overrides and the parameterless constructor. That
 * constructor asks Java to create an instance, adopts the returned local reference as this
 * object's handle and then finishes construction. The protected (IntPtr, JniHandleOwnership)
 * constructor instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Library {
	public sealed partial class ConsentManager {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']"
		[global::Android.Runtime.Register ("com/torvarel/library/ConsentManager$ConsentCategory", DoNotGenerateAcw=true)]
		public class ConsentCategory : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='AFFILIATES']"
			[Register ("AFFILIATES")]
			public const string Affiliates = (string) "affiliates";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='ANALYTICS']"
			[Register ("ANALYTICS")]
			public const string Analytics = (string) "analytics";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='BIG_DATA']"
			[Register ("BIG_DATA")]
			public const string BigData = (string) "big_data";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='CDP']"
			[Register ("CDP")]
			public const string Cdp = (string) "cdp";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='COOKIEMATCH']"
			[Register ("COOKIEMATCH")]
			public const string Cookiematch = (string) "cookiematch";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='CRM']"
			[Register ("CRM")]
			public const string Crm = (string) "crm";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='DISPLAY_ADS']"
			[Register ("DISPLAY_ADS")]
			public const string DisplayAds = (string) "display_ads";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='EMAIL']"
			[Register ("EMAIL")]
			public const string Email = (string) "email";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='ENGAGEMENT']"
			[Register ("ENGAGEMENT")]
			public const string Engagement = (string) "engagement";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='MISC']"
			[Register ("MISC")]
			public const string Misc = (string) "misc";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='MOBILE']"
			[Register ("MOBILE")]
			public const string Mobile = (string) "mobile";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='MONITORING']"
			[Register ("MONITORING")]
			public const string Monitoring = (string) "monitoring";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='PERSONALIZATION']"
			[Register ("PERSONALIZATION")]
			public const string Personalization = (string) "personalization";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='SEARCH']"
			[Register ("SEARCH")]
			public const string Search = (string) "search";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/field[@name='SOCIAL']"
			[Register ("SOCIAL")]
			public const string Social = (string) "social";
			/// <summary>
			/// Raw JNI class handle, read from the shared _members table on every access rather
			/// than stored separately.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the table for this exact Java class, so member lookups on instances use
			/// ConsentManager$ConsentCategory and its signatures.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The class handle and the managed type below come from the same table, so both always
			/// describe ConsentCategory itself, even for an instance of a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// One table per wrapper type, keyed by the JNI class name, in which '$' separates the
			/// outer Java class from the nested one.
			/// </summary>
			static readonly JniPeerMembers _members =             new XAPeerMembers ("com/torvarel/library/ConsentManager$ConsentCategory", typeof (ConsentManager.ConsentCategory));

			/// <summary>
			/// Binds to a Java object that already exists; transfer says whether the wrapper takes
			/// over the reference (such as TransferLocalRef) or leaves it with the caller
			/// (DoNotTransfer).
			/// </summary>
			protected ConsentCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentCategory']/constructor[@name='ConsentManager.ConsentCategory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ConsentCategory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object is bound, so creation is
				// skipped and no second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// Passing the runtime type rather than typeof(ConsentCategory) tells
				// StartCreateInstance which managed type, possibly a subclass, is being
				// constructed.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Setting the handle between Start and Finish is required: the wrapper must own
				// the new local reference before FinishCreateInstance completes the Java
				// constructor call on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
