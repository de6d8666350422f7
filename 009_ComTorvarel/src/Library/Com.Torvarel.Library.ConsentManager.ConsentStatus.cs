/*
 * Wraps the Java ConsentStatus class. Its three status values are C# string constants, read
 * without any Java call. One static _members table, keyed by the JNI name, supplies the class
 * handle, the threshold overrides and the Java-side construction in the parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Library {
	public sealed partial class ConsentManager {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentStatus']"
		[global::Android.Runtime.Register ("com/torvarel/library/ConsentManager$ConsentStatus", DoNotGenerateAcw=true)]
		public class ConsentStatus : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentStatus']/field[@name='CONSENTED']"
			[Register ("CONSENTED")]
			public const string Consented = (string) "consented";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentStatus']/field[@name='NOT_CONSENTED']"
			[Register ("NOT_CONSENTED")]
			public const string NotConsented = (string) "notConsented";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentStatus']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public const string Unknown = (string) "unknown";
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Paired with ThresholdClass; both read the ConsentStatus entries of _members, not
			/// those of any subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members =             new XAPeerMembers ("com/torvarel/library/ConsentManager$ConsentStatus", typeof (ConsentManager.ConsentStatus));

			/// <summary>
			/// Adopts an existing Java object; transfer decides who owns the reference.
			/// </summary>
			protected ConsentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.library']/class[@name='ConsentManager.ConsentStatus']/constructor[@name='ConsentManager.ConsentStatus' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ConsentStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A bound handle means the Java object already exists, so none is created.
				if (Handle != IntPtr.Zero)
					return;

				// Start, SetHandle and Finish must stay in this order: the wrapper takes ownership
				// of the new local reference before the Java constructor call is finished on it.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
