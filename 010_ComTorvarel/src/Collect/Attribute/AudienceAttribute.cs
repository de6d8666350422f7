/*
 * Exposes the Java class com.torvarel.collect.attribute.AudienceAttribute as a managed peer that
 * derives from BaseAttribute. A single static peer-members record describes the JNI class, and the
 * handle, type and threshold members all answer from it. The base class therefore resolves members
 * against this subclass and not against BaseAttribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Collect.Attribute {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.collect.attribute']/class[@name='AudienceAttribute']"
	[global::Android.Runtime.Register ("com/torvarel/collect/attribute/AudienceAttribute", DoNotGenerateAcw=true)]
	public partial class AudienceAttribute : global::Com.Torvarel.Collect.Attribute.BaseAttribute {
		/// <summary>
		/// Built once for the type; its JNI name repeats the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/collect/attribute/AudienceAttribute", typeof (AudienceAttribute));

		/// <summary>
		/// Declared with new to hide BaseAttribute's class_ref, so it yields this subclass's JNI
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base this subclass's Java class and managed
		/// type in place of BaseAttribute's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the Java handle and its ownership mode unchanged up through BaseAttribute to
		/// Java.Lang.Object.
		/// </summary>
		protected AudienceAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
