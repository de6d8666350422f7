/*
 * Binds the Java class com/lanribex/android/sdk/utils/FileUtils to a managed type. No Java members
 * are exposed here, and all handle and type properties resolve through one static peer-members
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/utils/FileUtils", DoNotGenerateAcw=true)]
	public partial class FileUtils : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/utils/FileUtils", typeof (FileUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, given to the base class as the Java class this
			// binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Although the class itself is not abstract, this protected constructor is the only way a
		/// wrapper gets built, and it needs an existing Java reference.
		/// </summary>
		protected FileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
